/*
 * Copies the pump timetable grid rows from the binding source back into the method's timetable
 * entry list, then prunes entries that no row still uses and re-validates the table. A row can own
 * one solvent-composition entry, one flow entry, one pressure-limit entry and four
 * external-contact entries, each linked by an object ID stored on the row; a row with a quick-mix
 * ID keeps that entry as well. Every existing entry starts in a removal set, and each row takes
 * out the IDs it still references, so whatever is left at the end is deleted. Entries added past
 * the configured maximum put a limit error on the row's cells, and a final backwards pass clears
 * limit errors that no longer match surplus entries. The whole run sits in one try block, so a
 * failure is logged and the remaining steps are skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Pump.Localization.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls.MethodEdit;
using Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.Base;
using Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.PresentationObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    #region PumpTimeTableUserCtrl
    /// <summary>
    /// PumpTimeTableUserCtrl
    /// </summary>
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {	
		#region private methods
		#region ConvertPumpTimeTableBindingSourceToMethodBOTimeTable
        /// <summary>
        /// Converts the pump time table binding source to method bo time table.
        /// </summary>
        private void ConvertPumpTimeTableBindingSourceToMethodBOTimeTable()
        {
            // Any exception from here on is logged by the catch below and swallowed. Changes
            // already made to the method's timetable before the failure stay in place, and
            // validation does not run.
            try
			{
				this.RemoveSortIndicatoOfTimeColumn();
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - Before adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                // Takes a snapshot of the grid rows and the method timetable before anything
                // changes, so it can be compared with the snapshot written after adaptation near
                // the end.
                PumpTimeTableHelper.WriteTimeTablesToLog(this.m_bindingSourcePumpTimeTableRows, this.MethodBO);
                // Starts as the set of every current timetable entry, keyed by object ID. Each ID
                // that a row still references is taken out below, and whatever remains is deleted
                // from the timetable. A duplicate ObjectID makes Dictionary.Add throw, which ends
                // the conversion in the catch before the timetable is touched.
                Dictionary<string, TimeTableEntryBaseType> m_dictTimeTableRowToRemove = new Dictionary<string, TimeTableEntryBaseType>();
                foreach (TimeTableEntryBaseType ttEntry in this.MethodBO.Method.Timetable.TimetableEntry)
                {
                    m_dictTimeTableRowToRemove.Add(ttEntry.ObjectID, ttEntry);
                }

                // Rows are visited in binding-source list order. Entries created for rows are
                // appended to the timetable in that same order.
                foreach (PumpTimeTableRow row in this.m_bindingSourcePumpTimeTableRows.List)
                {
                    // Fixed rows are skipped entirely, so none of their IDs are taken out of the
                    // removal set.
                    if (!row.IsFixed)
                    {
                        // Only modified rows write values into the timetable. An unmodified row
                        // only keeps its existing entries alive, in the else branch.
                        if (row.Modified)
                        {
                            // A single ChangeSolventCompositionType entry carries %B, %C, %D and
                            // the curve type together, so any one of these values in the row needs
                            // that one shared entry.
                            if (row.ContainsSolventValues || row.ContainsCurveType)
                            {
                                ChangeSolventCompositionType ctSolventComp = null;
                                if (row.ChangeSolventObjectIDSpecified)
                                {
                                    // The explicit cast throws InvalidCastException if the entry
                                    // found under this ID is of another type, and that ends in the
                                    // catch. A null lookup result stays null and leads to a new
                                    // entry below.
                                    ctSolventComp = (ChangeSolventCompositionType) this.GetTimeTableEntryByObjectID(row.ChangeSolventObjectID.ToString());
                                }

                                // A new entry is created and appended when the row had no ID or
                                // its ID resolved to nothing. The new ID is then stored on the
                                // row, so the next conversion finds and updates this same entry
                                // instead of creating another one.
                                if (ctSolventComp == null)
                                {
                                    ctSolventComp = (ChangeSolventCompositionType) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangeSolventCompositionType));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctSolventComp);
                                    row.ChangeSolventObjectID = new Guid(ctSolventComp.ObjectID);

                                    // The entry is added first and the limit is checked
                                    // afterwards, so an entry over the maximum still stays in the
                                    // timetable and the errors only mark the row. For example,
                                    // with a maximum of 50 and 50 existing entries, adding this
                                    // one makes 51 and flags the row.
                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										// All four solvent-related cells get the same error,
										// because they share the one entry just created.
										row.SetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
										row.SetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
										row.SetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
										row.SetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                // A null row value leaves the entry's previous value untouched
                                // instead of clearing it. A newly created entry keeps whatever
                                // CreateInstruction gave it.
                                if (row.Time.HasValue)
                                {
                                    ctSolventComp.Time = row.Time.Value;
                                }

                                // Solvent indexes 1, 2 and 3 are paired here with %B, %C and %D. A
                                // percentage for a channel that IsSolventAvailable rejects is not
                                // copied, and the entry keeps its earlier value for that channel.
                                if (row.PercentB.HasValue && PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 1))
                                {
                                    ctSolventComp.PercentB = row.PercentB.Value;
                                }
                                if (row.PercentC.HasValue && PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 2))
                                {
                                    ctSolventComp.PercentC = row.PercentC.Value;
                                }
                                if (row.PercentD.HasValue && PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 3))
                                {
                                    ctSolventComp.PercentD = row.PercentD.Value;
                                }
                                // After the curve type is copied, the row's current ID is taken
                                // out of the removal set. For a freshly created entry that key was
                                // never in the set, and Dictionary.Remove just returns false.
                                if (row.CurveType.HasValue)
                                {
                                    ctSolventComp.CurveType = row.CurveType.Value;
                                }
                                //IMPORTANT: Remove CA timnetable entries from "The Table"

                                m_dictTimeTableRowToRemove.Remove((row.ChangeSolventObjectID.ToString()));
                            }

                            // A row with a flow value keeps its flow entry alive. A row whose flow
                            // cell was cleared no longer enters this block, so its old flow entry
                            // stays in the removal set and is deleted at the end. The same holds
                            // for each other kind of value.
                            if (row.ContainsFlowValue)
                            {
                                ChangeFlowType ctFlow = null;
                                if (row.ChangeFlowObjectIDSpecified)
                                {
                                    ctFlow = (ChangeFlowType) this.GetTimeTableEntryByObjectID(row.ChangeFlowObjectID.ToString());
                                }

                                if (ctFlow == null)
                                {
                                    ctFlow = (ChangeFlowType) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangeFlowType));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctFlow);
                                    row.ChangeFlowObjectID = new Guid(ctFlow.ObjectID);

                                    // The limit is checked per new entry, right after it is added,
                                    // so one row can collect both solvent and flow errors if both
                                    // of its new entries go over the maximum.
                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }
                                // Set on every pass, for new and existing entries alike. "f3" is a
                                // .NET numeric format with three decimals, so 0.5 renders as
                                // 0.500.
                                ctFlow.Flow_FormatString = "f3";

                                if (row.Time.HasValue)
                                {
                                    ctFlow.Time = row.Time.Value;
                                }

                                if (row.Flow.HasValue)
                                {
                                    ctFlow.Flow = row.Flow.Value;
                                }

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeFlowObjectID.ToString()));
                            }

                            // Uses the same find-or-create steps for the high pressure limit, with
                            // its own ID on the row and its own cell for the limit error.
                            if (row.ContainsHighPressureLimitValue)
                            {
                                ChangePressureType ctPressure = null;
                                if (row.ChangeHighPressureLimitObjectIDSpecified)
                                {
                                    ctPressure = (ChangePressureType) this.GetTimeTableEntryByObjectID(row.ChangeHighPressureLimitObjectID.ToString());
                                }

                                if (ctPressure == null)
                                {
                                    ctPressure = (ChangePressureType) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangePressureType));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctPressure);
                                    row.ChangeHighPressureLimitObjectID = new Guid(ctPressure.ObjectID);

                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (row.Time.HasValue)
                                {
                                    ctPressure.Time = row.Time.Value;
                                }

                                // Like the other values, a null limit leaves an existing entry's
                                // earlier limit in place.
                                if (row.HighPressureLimit.HasValue)
                                {
                                    ctPressure.HighPressureLimit = row.HighPressureLimit.Value;
                                }

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeHighPressureLimitObjectID.ToString()));
                            }
                            //
                            // Contact A
                            //
                            if (row.ContainsContactAValue)
                            {

                                // Each of the four contacts gets its own ChangeExternalContacts
                                // entry. Because all four share one entry type, only the Contact
                                // field set further down tells them apart.
                                ChangeExternalContacts ctContact = null;
                                if (row.ChangeContactAObjectIDSpecified)
                                {
                                    ctContact = (ChangeExternalContacts) this.GetTimeTableEntryByObjectID(row.ChangeContactAObjectID.ToString());
                                }

                                if (ctContact == null)
                                {
                                    ctContact = (ChangeExternalContacts) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangeExternalContacts));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctContact);
                                    row.ChangeContactAObjectID = new Guid(ctContact.ObjectID);

                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (row.Time.HasValue)
                                {
                                    ctContact.Time = row.Time.Value;
                                }

                                // Contact and state are written on every pass, even for an
                                // existing entry. The state comes from MapContactState applied to
                                // the row's contact A value.
                                ctContact.Contact = ExtContactsEnum.ExtContact_A;
                                ctContact.ContactState = this.MapContactState(row.ContactA);

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeContactAObjectID.ToString()));
                            }
                            //
                            // Contact B
                            //
                            if (row.ContainsContactBValue)
                            {

                                // Contact B repeats the contact A steps, with its own row ID, its
                                // own error cell and ExtContact_B.
                                ChangeExternalContacts ctContact = null;
                                if (row.ChangeContactBObjectIDSpecified)
                                {
                                    ctContact = (ChangeExternalContacts) this.GetTimeTableEntryByObjectID(row.ChangeContactBObjectID.ToString());
                                }

                                if (ctContact == null)
                                {
                                    ctContact = (ChangeExternalContacts) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangeExternalContacts));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctContact);
                                    row.ChangeContactBObjectID = new Guid(ctContact.ObjectID);

                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (row.Time.HasValue)
                                {
                                    ctContact.Time = row.Time.Value;
                                }

                                // Fixed to contact B here, because an entry found by ID could
                                // otherwise not be told apart from the other contacts by type
                                // alone.
                                ctContact.Contact = ExtContactsEnum.ExtContact_B;
                                ctContact.ContactState = this.MapContactState(row.ContactB);

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeContactBObjectID.ToString()));
                            }

                            //
                            // Contact C
                            //
                            if (row.ContainsContactCValue)
                            {

                                // Contact C follows the same find-or-create pattern, keyed by the
                                // row's contact C ID.
                                ChangeExternalContacts ctContact = null;
                                if (row.ChangeContactCObjectIDSpecified)
                                {
                                    ctContact = (ChangeExternalContacts) this.GetTimeTableEntryByObjectID(row.ChangeContactCObjectID.ToString());
                                }

                                if (ctContact == null)
                                {
                                    ctContact = (ChangeExternalContacts) this.MethodBO.Method.Timetable.CreateInstruction(typeof (ChangeExternalContacts));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctContact);
                                    row.ChangeContactCObjectID = new Guid(ctContact.ObjectID);

                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (row.Time.HasValue)
                                {
                                    ctContact.Time = row.Time.Value;
                                }

                                ctContact.Contact = ExtContactsEnum.ExtContact_C;
                                ctContact.ContactState = this.MapContactState(row.ContactC);

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeContactCObjectID.ToString()));
                            }

                            //
                            // Contact D
                            //
                            if (row.ContainsContactDValue)
                            {

                                // Contact D follows the same steps. It is the last of the four
                                // contacts before the quick-mix ID is kept alive.
                                ChangeExternalContacts ctContact = null;
                                if (row.ChangeContactDObjectIDSpecified)
                                {
                                    ctContact = (ChangeExternalContacts) this.GetTimeTableEntryByObjectID(row.ChangeContactDObjectID.ToString());
                                }

                                if (ctContact == null)
                                {
                                    ctContact =
                                            (ChangeExternalContacts) this.MethodBO.Method.Timetable.CreateInstruction(
                                                                 typeof (ChangeExternalContacts));
                                    this.MethodBO.Method.Timetable.TimetableEntry.Add(ctContact);
                                    row.ChangeContactDObjectID = new Guid(ctContact.ObjectID);

                                    if (this.MethodBO.Method.Timetable.TimetableEntry.Count > this.MethodBO.Method.Configuration.MaxTimeTableEntries)
                                    {
										row.SetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit, string.Format(TimeTableResources.Validation_ErrorTimeTableEntryLimit, this.MethodBO.Method.Configuration.MaxTimeTableEntries));
                                    }
                                }

                                if (row.Time.HasValue)
                                {
                                    ctContact.Time = row.Time.Value;
                                }

                                ctContact.Contact = ExtContactsEnum.ExtContact_D;
                                // The state of D, like A to C, is always taken from the row, even
                                // when the row's contact value may be unset, since there is no
                                // HasValue check here.
                                ctContact.ContactState = this.MapContactState(row.ContactD);

                                //IMPORTANT: Remove CA timnetable entries from "The Table"
                                m_dictTimeTableRowToRemove.Remove((row.ChangeContactDObjectID.ToString()));
                            }

                            // The QuickMix entry is not written here, but it is still in use by
                            // the row and must survive the removal loop.
                            if (row.ChangeQuickMixSolventObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeQuickMixSolventObjectID.ToString());
                            }

                            // The flag is raised and logged only once per call, at the first
                            // modified row. After this, the row's modified mark is reset, so a
                            // later conversion treats the row as unchanged unless it is edited
                            // again.
                            if (!this.m_bMethodBOChangeExpected)
                            {
                                this.m_bMethodBOChangeExpected = true;
                                CustomLogger.AddDebugLog(
                                    "PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - MethodBOChange expected",
                                    new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                            }

                            //  Reset the Modified Flag for following logical coding.

                            row.ResetModified();
                        }
                        else
                        {
                            // An unmodified row keeps every entry it already references, including
                            // quick-mix, without rewriting any values. Each removal is guarded by
                            // its Specified flag, so unset IDs are never used as keys.
                            if (row.ChangeSolventObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeSolventObjectID.ToString());
                            }
                            if (row.ChangeQuickMixSolventObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeQuickMixSolventObjectID.ToString());
                            }
                            if (row.ChangeFlowObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeFlowObjectID.ToString());
                            }
                            if (row.ChangeHighPressureLimitObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeHighPressureLimitObjectID.ToString());
                            }
                            if (row.ChangeContactAObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeContactAObjectID.ToString());
                            }
                            if (row.ChangeContactBObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeContactBObjectID.ToString());
                            }
                            if (row.ChangeContactCObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeContactCObjectID.ToString());
                            }
                            if (row.ChangeContactDObjectIDSpecified)
                            {
                                m_dictTimeTableRowToRemove.Remove(row.ChangeContactDObjectID.ToString());
                            }
                        }
                    }
                }

                // Deletes whatever no non-fixed row claimed: entries of cleared cells, entries of
                // rows no longer in the list, and entries referenced only by fixed rows. The loop
                // enumerates the dictionary but removes from the timetable list, so the
                // enumeration is not disturbed.
                foreach (KeyValuePair<string, TimeTableEntryBaseType> item in m_dictTimeTableRowToRemove)
                {
                    this.MethodBO.Method.Timetable.TimetableEntry.Remove(item.Value);
                }

                //---Setting errors that are generated from undo/redo. 
                int lenPptr = this.MethodBO.Method.Timetable.TimetableEntry.Count - this.MethodBO.Method.Configuration.MaxTimeTableEntries;
                // lenPptr is the number of entries over the maximum after pruning, and it can be
                // zero or negative. countPptr counts the limit errors met so far. Scanning from
                // the last row upward, the first lenPptr errors found keep their flag and every
                // later one is reset. For example, 52 entries with a maximum of 50 gives lenPptr
                // 2, so the two lowest flagged cells stay marked and the rest are cleared. With 50
                // or fewer entries, every limit error is cleared.
                int countPptr = 0;
                // Walking from the last row upward charges the surplus to the rows lowest in the
                // grid. This loop does not skip fixed rows.
                for (int i = this.m_bindingSourcePumpTimeTableRows.List.Count - 1; i >= 0; i--)
                {
                    PumpTimeTableRow row = (PumpTimeTableRow)this.m_bindingSourcePumpTimeTableRows.List[i];

                    // Within a row, the kinds are checked in a fixed order: contact D to A, then
                    // pressure, flow, quick-mix and solvent. That order decides which cell of a
                    // row keeps its flag when only part of the surplus falls on that row.
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit);
                        }
                        // countPptr rises whether or not the error was kept, so each flagged cell
                        // uses up one place of the surplus.
                        countPptr++;
                    }
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    // Quick-mix limit errors are never set in this method, yet any that exist are
                    // counted and cleared here like the others.
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                    // The four solvent cells stand for one shared entry. If any of them carries
                    // the error they count once together, and they are cleared together.
                    if (!string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit)) || !string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit))
                        || !string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit)) || !string.IsNullOrEmpty(row.GetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit)))
                    {
                        if (lenPptr <= countPptr)
                        {
                            row.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit);
                            row.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit);
                            row.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit);
                            row.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit);
                        }
                        countPptr++;
                    }
                }
                //---END Setting errors that are generated from undo/redo. 

                CustomLogger.AddDebugLog("PumpTimeTable: ConvertPumpTimeTableBindingSourceToMethodBOTimeTable - After adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                // Second snapshot, taken after pruning and error reconciliation, for comparison
                // with the one written at the start.
                PumpTimeTableHelper.WriteTimeTablesToLog(this.m_bindingSourcePumpTimeTableRows, this.MethodBO);

                // Validation runs only when every earlier step succeeded. It sees the timetable
                // after removals, together with the adjusted limit errors.
                this.ValidatePumpTimeTable();
			}
			catch (Exception ex)
			{
				// The exception is only logged. The caller gets no signal that the conversion
				// stopped part way.
				CustomLogger.AddExceptionLog(ex);
			}
        }
		#endregion
		#endregion		
    }
	#endregion
}
