/*
 * Brings the pump timetable grid's layout in line with the current method object. It decides which
 * columns in the PumpTimeTableRow band are visible, which number formats, input masks and header
 * captions they use, and which cells the user may edit. UpdateUI reads the method through
 * MethodBO, the per-channel solvent elements through GetSolventByChannel, and the availability and
 * usage checks through PumpTimeTableHelper. It writes only to the timeTable grid's DisplayLayout.
 * Visibility is settled first, then formats and masks, then captions, and finally cell activation,
 * which depends on the ReadOnly flag.
 */
#region using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
#endregion

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// PumpTimeTable user control
    /// </summary>
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Recomputes the whole grid layout from scratch on each call rather than applying changes,
        /// so it can run again whenever the method, the configuration or the ReadOnly flag changes.
        /// The band key PumpTimeTableRow and every column key used below must exist in the grid's
        /// layout for the lookups to resolve.
        /// </summary>
        private void UpdateUI()
        {
            // Don't update, if we do not have an pump object
            if (MethodBO == null)
            {
                // With no method object there is no configuration to read, and every later step
                // dereferences MethodBO.Method. The grid is therefore left exactly as it was, and
                // UpdateButtonState is not called either.
                return;
            }

            // Buttons are refreshed before any column is touched, on every call that gets past the
            // null check.
            UpdateButtonState();

            // -> Only show the used channel columns
            if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, 0))
            {
                // Channel indices 0 to 3 map to the PercentA to PercentD columns. Each column's
                // Hidden flag is written in both branches, so a channel that drops out of the
                // configuration hides its column on the next call. For example, with only channels
                // 0 and 1 available, PercentA and PercentB show while PercentC and PercentD are
                // hidden.
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, 1))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, 2))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, 3))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = true;
            }

            // The curve type column appears only when the emulation mode is both specified and
            // supports curve entries. Because && short-circuits, EmulationMode is not read at all
            // when EmulationModeSpecified is false.
            if (MethodBO.Method.EmulationModeSpecified && MethodBO.Method.EmulationMode.SupportsTimetableCurveEntries)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = true;
            }

            // The four quick-mix solvent columns follow the same show-or-hide pattern as channels
            // A to D. They are keyed by the QuickMixSolventEnum values First to Fourth rather than
            // by channel index.
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.First))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth))
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = true;
            }

            // All four contact columns share one switch. They show only when the configuration
            // both marks IsExternalContactsBoardInstalled as specified and sets it true, so an
            // unspecified flag hides them even if its value is true.
            if (MethodBO.Method.Configuration.IsExternalContactsBoardInstalledSpecified &&
                MethodBO.Method.Configuration.IsExternalContactsBoardInstalled)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = false;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = false;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = false;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = false;
            }
            else
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = true;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = true;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = true;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = true;
            }

            // The channel A solvent supplies the format string and input mask for all four
            // percentage columns, so B, C and D display and accept values in channel A's pattern.
            // If channel A has no solvent element, the percentage columns keep whatever format and
            // mask they had before.
            MethodSolventElementType solvent = GetSolventByChannel(0);

            // * Set the display format for the grid columns
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Format = MethodBO.Method.Flow_FormatString;
            // Flow and high pressure limit formats come from the method itself and not from any
            // solvent, so they are set even when channel A has no solvent element.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Format = MethodBO.Method.HighPressureLimit_FormatString;
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Format = solvent.Percentage_FormatString;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Format = solvent.Percentage_FormatString;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Format = solvent.Percentage_FormatString;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Format = solvent.Percentage_FormatString;
            }

            // * Set the input mask for the grid columns
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].MaskInput = MethodBO.Method.Flow_InputMask;
            // MaskInput limits what the user can type in the cell editor, while Format controls
            // how a value is shown outside editing. Both come from the same method or solvent
            // object, so what is displayed and what can be entered agree.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].MaskInput = MethodBO.Method.HighPressureLimit_InputMask;
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].MaskInput = solvent.Percentage_InputMask;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].MaskInput = solvent.Percentage_InputMask;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].MaskInput = solvent.Percentage_InputMask;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].MaskInput = solvent.Percentage_InputMask;
            }

            // Each caption is built by String.Format from a resource template and a unit. For
            // instance, a template containing {0} combined with the minutes string gives the time
            // header with its unit filled in. The time unit is always the minutes resource and is
            // not read from the method.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_Time,
                                                                                                             TimeTableResources.String_Minutes);

            // Captions for PercentA to PercentD each use their own channel's solvent unit, unlike
            // the format and mask, which all come from channel A. A null solvent leaves that
            // header's previous caption unchanged.
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_PercentA,
                                                                                                                     solvent.Percentage_Unit);
            }

            // The solvent variable is reassigned for each channel, so from here on it no longer
            // refers to channel A.
            solvent = GetSolventByChannel(1);
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_PercentB,
                                                                                                                     solvent.Percentage_Unit);
            }

            solvent = GetSolventByChannel(2);
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_PercentC,
                                                                                                                     solvent.Percentage_Unit);
            }

            solvent = GetSolventByChannel(3);
            if (solvent != null)
            {
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_PercentD,
                                                                                                                     solvent.Percentage_Unit);
            }

            // Flow and pressure limit headers take their units straight from the method, so they
            // are refreshed on every call regardless of solvent availability.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_Flow,
                                                                                                                          MethodBO.Method.Flow_Unit);

            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Header.Caption = String.Format(TimeTableResources.String_TableHeader_HighPressureLimit,
                                                                                                                                        MethodBO.Method.HighPressureLimit_Unit);

            // Read-only mode disables every listed column, including bookkeeping columns such as
            // ObjectID, the Contains flags, IsFixed and Error, so no cell in the band can be
            // edited. Back colors are not changed in this branch, so a column grayed out by an
            // earlier editable pass keeps its LightGray background.
            if (ReadOnly)
            {
                // Disabled, unlike NoEdit, stops the cell from being activated at all, not just
                // from being edited.
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellActivation = Activation.Disabled;

                // The quick-mix columns are disabled whether or not they are visible, because
                // Hidden and CellActivation are independent settings.
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.Disabled;

                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].CellActivation = Activation.Disabled;


                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].CellActivation = Activation.Disabled;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].CellActivation = Activation.Disabled;
            }
            else
            {
                // In editable mode most columns are enabled unconditionally. PercentA and
                // PercentSolvent1 are not assigned in this branch, so their CellActivation stays
                // whatever it was last set to. The remaining solvent columns get their activation
                // from the usage checks below.
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellActivation = Activation.AllowEdit;
                 

                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].CellActivation = Activation.AllowEdit;
                timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].CellActivation = Activation.AllowEdit;

                // Channels B to D, indices 1 to 3, are editable only when the helper reports the
                // solvent as used. IsSolventUsed is a separate check from IsSolventAvailable
                // above, so a column can be visible yet disabled and gray. For example, if channel
                // 2 is available but not used, PercentC shows in LightGray with editing disabled.
                if (PumpTimeTableHelper.IsSolventUsed(MethodBO, 1))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.AllowEdit;
                    // Copying the Time column's back color restores the normal look after an
                    // earlier call painted this column LightGray. Time works as the reference
                    // because this method never changes its appearance.
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent B Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

                }
                else
                {
                    // Disabled cells are also painted LightGray so an unused channel stands out
                    // from editable ones. Each decision is written to the debug log at low
                    // priority under the PumpTimeTable and Info categories.
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent B Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }

                // Channel C, index 2, follows the same enable-or-gray rule as channel B.
                if (PumpTimeTableHelper.IsSolventUsed(MethodBO, 2))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.AllowEdit;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent C Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
                else
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent C Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }

                // Channel D, index 3, is the last of the A to D channels handled by the same rule.
                if (PumpTimeTableHelper.IsSolventUsed(MethodBO, 3))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.AllowEdit;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent D Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
                else
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent D Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }

                // Quick-mix solvents Second to Fourth follow the same enable-or-gray pattern,
                // decided by IsQuickMixSolventUsed. First is not checked here, in the same way
                // that the channel checks above start at B.
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(MethodBO, QuickMixSolventEnum.Second))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.AllowEdit;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent2 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
                else
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent2 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }

                // The third quick-mix solvent uses the same rule, copying the Time back color when
                // it is used and LightGray when it is not.
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(MethodBO, QuickMixSolventEnum.Third))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.AllowEdit;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent3 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
                else
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent3 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }

                // The fourth quick-mix solvent is the last column decided here. After this, every
                // column in the band has had its activation set for this call except PercentA and
                // PercentSolvent1.
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(MethodBO, QuickMixSolventEnum.Fourth))
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.AllowEdit;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.BackColor = timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent4 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
                else
                {
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.Disabled;
                    timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent4 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);
                }
            }
        }
    }
}
