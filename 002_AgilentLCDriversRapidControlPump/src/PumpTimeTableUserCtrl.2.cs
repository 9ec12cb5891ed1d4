/*
 * Brings the pump time-table grid's binding source into line with the time table held in MethodBO,
 * updating rows already shown where it can instead of rebuilding them. Unless a MethodBO change
 * was flagged as expected, the grid is first reset to a single initial row. A helper then sorts
 * grid rows into one dictionary per kind of change and MethodBO entries into one shared
 * dictionary. MethodBO entries whose key and time match a grid row of their kind copy their values
 * into that row, grid cells left unmatched are blanked, and MethodBO entries still unmatched are
 * merged into a row with the same time or into a newly appended row. The dictionaries are then
 * rebuilt for logging and the table is validated, while any exception is logged and swallowed.
 */
#define OPENING_USER_CONTROL
#define OFFLINE_USER_CONTROL

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.ClusterBase;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;

using ValveCommunicationStatusEnum = Agilent.LCDrivers.RapidControl.ClusterBase.ClusterBaseUserControl.CommunicationStatusEnum;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Displays a user control for the time table.
    /// </summary>
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Works in three passes over keyed dictionaries: match and update, blank what the grid has
        /// but MethodBO no longer has, then add what MethodBO has but the grid lacks, so rows that
        /// still agree keep their place and identity.
        /// </summary>
        void //PumpTimeTableUserCtrl::
        ConvertMethodBOTimeTableToPumpTimeTableBindingSource()
        {
            // Exceptions are caught at the bottom and only logged, so a failure partway leaves the
            // binding source with whatever changes were already made and skips validation.
            try
            {
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Begin", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                // When the flag is set, the existing rows are kept and only reconciled; resetting
                // it here means it suppresses the rebuild for this one call only.
                if (m_bMethodBOChangeExpected)
                {
                    m_bMethodBOChangeExpected = false;

                    CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Expected MethodBOChange", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                }
                else
                {
                    // Rebuild path: all existing rows are dropped, so every later match can only
                    // be against the single initial row added below.
                    m_bindingSourcePumpTimeTableRows.Clear();

                    PumpTimeTableRow InitialTimeTableRow = new PumpTimeTableRow(MethodBO, true);

                    m_bindingSourcePumpTimeTableRows.Add(InitialTimeTableRow);
                    // Called after the initial row is in the binding source, so the header update
                    // sees that row.
                    UpdateFixedHeaderRow();

                    CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Unexpected MethodBOChange", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                }

                // Grid-side dictionaries, one per column kind, each filled by the helper with rows
                // keyed so they can be looked up by a MethodBO entry's key.
                Dictionary<String, PumpTimeTableRow> ChangeSolventCompositionGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeQuickMixGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeFlowGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeHighPressureLimitGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeContactAGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeContactBGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeContactCGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                Dictionary<String, PumpTimeTableRow> ChangeContactDGridDictionary = new Dictionary<String, PumpTimeTableRow>();
                // Filled with every MethodBO time-table entry under the same key scheme as the
                // grid dictionaries.
                Dictionary<String, TimeTableEntryBaseType> MethodBOTimeTableDictionary = new Dictionary<String, TimeTableEntryBaseType>();
                // Matched entries are recorded here and removed from MethodBOTimeTableDictionary
                // only after the loop, because removing from a dictionary while enumerating it
                // with foreach throws InvalidOperationException.
                Dictionary<String, TimeTableEntryBaseType> MatchedMethodBOTimeTableDictionary = new Dictionary<String, TimeTableEntryBaseType>();

                // Both sides are built from the current binding source and MethodBO, so on the
                // rebuild path the grid dictionaries reflect only the initial row.
                PumpTimeTableHelper.CreateTimeTableEntryDictionaries(m_bindingSourcePumpTimeTableRows, MethodBO,
                    ref ChangeSolventCompositionGridDictionary, ref ChangeQuickMixGridDictionary,
                    ref ChangeFlowGridDictionary, ref ChangeHighPressureLimitGridDictionary,
                    ref ChangeContactAGridDictionary, ref ChangeContactBGridDictionary,
                    ref ChangeContactCGridDictionary, ref ChangeContactDGridDictionary,
                    ref MethodBOTimeTableDictionary);

                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Before adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                // Logs both sides before matching so the state that drove the reconciliation can
                // be compared with the log written at the end.
                PumpTimeTableHelper.WriteTimeTablesToLog(
                    ChangeSolventCompositionGridDictionary, ChangeQuickMixGridDictionary,
                    ChangeFlowGridDictionary, ChangeHighPressureLimitGridDictionary,
                    ChangeContactAGridDictionary, ChangeContactBGridDictionary,
                    ChangeContactCGridDictionary, ChangeContactDGridDictionary,
                    MethodBOTimeTableDictionary);

                // Reused by every branch; it is always reassigned before it is read, so a value
                // left over from an earlier entry is never used. MethodBO entries of a type
                // handled by none of the branches below match nothing and go on to the add step.
                PumpTimeTableRow RowFound = null;

                //Try to match all MethodBO time entries to grid time entries
                foreach (KeyValuePair<String, TimeTableEntryBaseType> MethodBOTimeTableEntry in MethodBOTimeTableDictionary)
                {
                    //Matching ChangeSolventComposition
                    if (MethodBOTimeTableEntry.Value is ChangeSolventCompositionType)
                    {
                        // Cannot be null because the is test above has already succeeded.
                        ChangeSolventCompositionType MatchingCandidate = MethodBOTimeTableEntry.Value as ChangeSolventCompositionType;

                        // A match needs both the same key and the same Time. If only the key
                        // agrees, the entry stays unmatched, the grid row's composition cells are
                        // blanked later, and the entry is added again by its time.
                        if (ChangeSolventCompositionGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                        {
                            RowFound = ChangeSolventCompositionGridDictionary[MethodBOTimeTableEntry.Key];

                            // Example: a MethodBO entry with key K at time 2.0 with PercentB 40
                            // and a grid row K at 2.0 with PercentB 30 leaves the row at 2.0 with
                            // PercentB 40, and K moves from the grid dictionary to the matched
                            // dictionary.
                            if (MatchingCandidate.Time == RowFound.Time)
                            {
                                // Solvents 1, 2 and 3 guard PercentB, PercentC and PercentD
                                // respectively; for a solvent that is not available the row keeps
                                // whatever value it already had.
                                if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 1))
                                {
                                    // Writes only when the values differ, so a row whose value
                                    // already agrees is not assigned again.
                                    if (MatchingCandidate.PercentB != RowFound.PercentB) RowFound.PercentB = MatchingCandidate.PercentB;
                                }

                                if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 2))
                                {
                                    if (MatchingCandidate.PercentC != RowFound.PercentC) RowFound.PercentC = MatchingCandidate.PercentC;
                                }

                                if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, 3))
                                {
                                    if (MatchingCandidate.PercentD != RowFound.PercentD) RowFound.PercentD = MatchingCandidate.PercentD;
                                }

                                // CurveType is compared only when at least one side marks it as
                                // specified, so an unspecified curve type on both sides leaves the
                                // row untouched.
                                if (MatchingCandidate.CurveTypeSpecified || RowFound.CurveTypeSpecified)
                                {
                                    if (MatchingCandidate.CurveType != RowFound.CurveType) RowFound.CurveType = MatchingCandidate.CurveType;
                                }

                                // Removing the row from the grid dictionary protects it from the
                                // blanking pass below, which clears only rows still left in these
                                // dictionaries.
                                ChangeSolventCompositionGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                            }
                        }
                    }

                    //Matching ChangeFlow
                    else if (MethodBOTimeTableEntry.Value is ChangeFlowType)
                    {
                        // Same key-and-time matching as for solvent composition, applied to the
                        // flow column.
                        ChangeFlowType MatchingCandidate = MethodBOTimeTableEntry.Value as ChangeFlowType;

                        if (ChangeFlowGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                        {
                            RowFound = ChangeFlowGridDictionary[MethodBOTimeTableEntry.Key];

                            // A flow entry whose time differs from the keyed row's time is left
                            // for the add step, and that row's flow cell is blanked.
                            if (MatchingCandidate.Time == RowFound.Time)
                            {
                                if (MatchingCandidate.Flow != RowFound.Flow) RowFound.Flow = MatchingCandidate.Flow;

                                ChangeFlowGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                            }
                        }
                    }

                    //Matching ChangePressure
                    else if (MethodBOTimeTableEntry.Value is ChangePressureType)
                    {
                        // ChangePressureType entries are matched against the high pressure limit
                        // column.
                        ChangePressureType MatchingCandidate = MethodBOTimeTableEntry.Value as ChangePressureType;

                        if (ChangeHighPressureLimitGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                        {
                            RowFound = ChangeHighPressureLimitGridDictionary[MethodBOTimeTableEntry.Key];

                            if (MatchingCandidate.Time == RowFound.Time)
                            {
                                // The high pressure limit value is copied only when it differs
                                // from the row's current value.
                                if (MatchingCandidate.HighPressureLimit != RowFound.HighPressureLimit) RowFound.HighPressureLimit = MatchingCandidate.HighPressureLimit;

                                ChangeHighPressureLimitGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                            }
                        }
                    }

                    //Matching ChangeExternalContacts
                    else if (MethodBOTimeTableEntry.Value is ChangeExternalContacts)
                    {
                        // Contact entries are routed by their Contact value to one of four
                        // per-contact dictionaries; each case repeats the key-and-time match
                        // against its own column.
                        ChangeExternalContacts MatchingCandidate = MethodBOTimeTableEntry.Value as ChangeExternalContacts;

                        switch (MatchingCandidate.Contact)
                        {
                            case ExtContactsEnum.ExtContact_A:
                                {
                                    if (ChangeContactAGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                                    {
                                        RowFound = ChangeContactAGridDictionary[MethodBOTimeTableEntry.Key];

                                        if (MatchingCandidate.Time == RowFound.Time)
                                        {
                                            // MapContactState converts the entry's contact state
                                            // into the row's contact value; it is called a second
                                            // time for the assignment.
                                            if (MapContactState(MatchingCandidate.ContactState) != RowFound.ContactA) RowFound.ContactA = MapContactState(MatchingCandidate.ContactState);

                                            ChangeContactAGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                            MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                                        }
                                    }
                                    
                                    break;
                                }

                            case ExtContactsEnum.ExtContact_B:
                                {
                                    if (ChangeContactBGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                                    {
                                        RowFound = ChangeContactBGridDictionary[MethodBOTimeTableEntry.Key];

                                        if (MatchingCandidate.Time == RowFound.Time)
                                        {
                                            // Contact B: same pattern, writing ContactB and
                                            // clearing the entry from the contact B dictionary.
                                            if (MapContactState(MatchingCandidate.ContactState) != RowFound.ContactB) RowFound.ContactB = MapContactState(MatchingCandidate.ContactState);

                                            ChangeContactBGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                            MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                                        }
                                    }

                                    break;
                                }

                            case ExtContactsEnum.ExtContact_C:
                                {
                                    if (ChangeContactCGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                                    {
                                        RowFound = ChangeContactCGridDictionary[MethodBOTimeTableEntry.Key];

                                        if (MatchingCandidate.Time == RowFound.Time)
                                        {
                                            // Contact C: same pattern, writing ContactC and
                                            // clearing the entry from the contact C dictionary.
                                            if (MapContactState(MatchingCandidate.ContactState) != RowFound.ContactC) RowFound.ContactC = MapContactState(MatchingCandidate.ContactState);

                                            ChangeContactCGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                            MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                                        }
                                    }

                                    break;
                                }

                            case ExtContactsEnum.ExtContact_D:
                                {
                                    if (ChangeContactDGridDictionary.ContainsKey(MethodBOTimeTableEntry.Key))
                                    {
                                        RowFound = ChangeContactDGridDictionary[MethodBOTimeTableEntry.Key];

                                        if (MatchingCandidate.Time == RowFound.Time)
                                        {
                                            // Contact D: same pattern, writing ContactD and
                                            // clearing the entry from the contact D dictionary.
                                            if (MapContactState(MatchingCandidate.ContactState) != RowFound.ContactD) RowFound.ContactD = MapContactState(MatchingCandidate.ContactState);

                                            ChangeContactDGridDictionary.Remove(MethodBOTimeTableEntry.Key);
                                            MatchedMethodBOTimeTableDictionary.Add(MethodBOTimeTableEntry.Key, MethodBOTimeTableEntry.Value);
                                        }
                                    }

                                    break;
                                }

                            // Any other Contact value matches no column here, so the entry is not
                            // recorded as matched and goes on to the add step.
                            default:
                                {
                                    break;
                                }
                        }

                    }
                }

                //Clearing all unmatched grid time entries

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeSolventCompositionGridEntry in ChangeSolventCompositionGridDictionary)
                {
                    // Rows stay in the binding source; only the composition cells and their object
                    // ID are cleared, marking that this row no longer carries a composition
                    // change.
                    ChangeSolventCompositionGridEntry.Value.PercentB = null;
                    ChangeSolventCompositionGridEntry.Value.PercentC = null;
                    ChangeSolventCompositionGridEntry.Value.PercentD = null;
                    ChangeSolventCompositionGridEntry.Value.CurveType = null;
                    ChangeSolventCompositionGridEntry.Value.ChangeSolventObjectID = Guid.Empty;
                }

                // No branch of the matching loop removes entries from this dictionary, so every
                // row the helper placed in it has its quick-mix cells and object ID cleared here.
                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeQuickMixGridEntry in ChangeQuickMixGridDictionary)
                {
                    ChangeQuickMixGridEntry.Value.PercentSolvent2 = null;
                    ChangeQuickMixGridEntry.Value.PercentSolvent3 = null;
                    ChangeQuickMixGridEntry.Value.PercentSolvent4 = null;
                    ChangeQuickMixGridEntry.Value.ChangeQuickMixSolventObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> PumpFlowGridEntry in ChangeFlowGridDictionary)
                {
                    // Unmatched flow cells are set to null and their object ID to Guid.Empty.
                    PumpFlowGridEntry.Value.Flow = null;
                    PumpFlowGridEntry.Value.ChangeFlowObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeHighPressureLimitGridEntry in ChangeHighPressureLimitGridDictionary)
                {
                    // Unmatched high pressure limit cells are set to null and their object ID to
                    // Guid.Empty.
                    ChangeHighPressureLimitGridEntry.Value.HighPressureLimit = null;
                    ChangeHighPressureLimitGridEntry.Value.ChangeHighPressureLimitObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeContactAGridEntry in ChangeContactAGridDictionary)
                {
                    // Contact cells are reset to CheckState.Indeterminate instead of null, along
                    // with an empty object ID.
                    ChangeContactAGridEntry.Value.ContactA = CheckState.Indeterminate;
                    ChangeContactAGridEntry.Value.ChangeContactAObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeContactBGridEntry in ChangeContactBGridDictionary)
                {
                    // Same reset for contact B.
                    ChangeContactBGridEntry.Value.ContactB = CheckState.Indeterminate;
                    ChangeContactBGridEntry.Value.ChangeContactBObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeContactCGridEntry in ChangeContactCGridDictionary)
                {
                    // Same reset for contact C.
                    ChangeContactCGridEntry.Value.ContactC = CheckState.Indeterminate;
                    ChangeContactCGridEntry.Value.ChangeContactCObjectID = Guid.Empty;
                }

                foreach (KeyValuePair<String, PumpTimeTableRow> ChangeContactDGridEntry in ChangeContactDGridDictionary)
                {
                    // Same reset for contact D.
                    ChangeContactDGridEntry.Value.ContactD = CheckState.Indeterminate;
                    ChangeContactDGridEntry.Value.ChangeContactDObjectID = Guid.Empty;
                }

                //Removing all matched grid time entries from unmatched method time entries

                foreach (KeyValuePair<String, TimeTableEntryBaseType> MatchedMethodBOTimeTableEntry in MatchedMethodBOTimeTableDictionary)
                {
                    // After this loop MethodBOTimeTableDictionary holds only the entries that
                    // found no grid row.
                    if (MethodBOTimeTableDictionary.ContainsKey(MatchedMethodBOTimeTableEntry.Key))
                        MethodBOTimeTableDictionary.Remove(MatchedMethodBOTimeTableEntry.Key);
                }

                //Add unmatched method time entries to data source
                int IndexFound = -1;

                foreach (KeyValuePair<String, TimeTableEntryBaseType> UnmatchedMethodBOTimeTableEntry in MethodBOTimeTableDictionary)
                {
                    // A result of -1 means no row with this time was found. Otherwise the entry is
                    // written into the row at that index, alongside the other columns it already
                    // holds.
                    IndexFound = this.GetPumpTimeTableDataSourceIndexByTime(UnmatchedMethodBOTimeTableEntry.Value.Time);

                    if (IndexFound == -1)
                    {
                        // BindingSource.Add returns the index of the appended row, which tells
                        // AddEntryToDataSource where to write. Example: an unmatched entry at time
                        // 5.0 with no row at 5.0 appends a new row for time 5.0 at the end of the
                        // list. A later unmatched entry at 5.0 is looked up against a binding
                        // source that already contains that row.
                        AddEntryToDataSource(UnmatchedMethodBOTimeTableEntry.Value, 
                            m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, UnmatchedMethodBOTimeTableEntry.Value.Time)));
                    }
                    else
                    {
                        // The existing row at this time takes the entry into its matching column.
                        AddEntryToDataSource(UnmatchedMethodBOTimeTableEntry.Value, IndexFound);
                    }
                }

                // From here on the binding source is final; the work below only logs and
                // validates.
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - After adapting data sources", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                //Update view on the latest data source.
                PumpTimeTableHelper.CreateTimeTableEntryDictionaries(m_bindingSourcePumpTimeTableRows, MethodBO,
                    ref ChangeSolventCompositionGridDictionary, ref ChangeQuickMixGridDictionary,
                    ref ChangeFlowGridDictionary, ref ChangeHighPressureLimitGridDictionary,
                    ref ChangeContactAGridDictionary, ref ChangeContactBGridDictionary,
                    ref ChangeContactCGridDictionary, ref ChangeContactDGridDictionary,
                    ref MethodBOTimeTableDictionary);

                // Logs the post-reconciliation dictionaries, which pair with the log written
                // before matching.
                PumpTimeTableHelper.WriteTimeTablesToLog(
                    ChangeSolventCompositionGridDictionary, ChangeQuickMixGridDictionary,
                    ChangeFlowGridDictionary, ChangeHighPressureLimitGridDictionary,
                    ChangeContactAGridDictionary, ChangeContactBGridDictionary,
                    ChangeContactCGridDictionary, ChangeContactDGridDictionary,
                    MethodBOTimeTableDictionary);

                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - End", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                // Runs only once every row has been updated, blanked or added, and is skipped if
                // any earlier step threw.
                ValidatePumpTimeTable();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller is not told that
                // reconciliation failed.
                CustomLogger.AddExceptionLog(ex);
            }
        }
        
    }//class PumpTimeTableUserCtrl
}//namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
