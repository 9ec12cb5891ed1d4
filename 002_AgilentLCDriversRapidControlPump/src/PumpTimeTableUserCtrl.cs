/*
 * A WinForms control that shows a pump method's timetable in an Infragistics grid bound to a
 * BindingSource of PumpTimeTableRow objects. SetMethodBO and ResumePumpTimeTableControl rebuild
 * the list the same way: clear it, add the fixed header row, run
 * ConvertMethodBOTimeTableToPumpTimeTableBindingSource, then call InitGrid, UpdateUI and
 * SortTimeColumn. Suspend and Resume unhook and hook the method's ObjectChanged event and must
 * alternate, starting with Resume. While hooked, each change refreshes the rows and the UI.
 * AddEntryToDataSource merges one timetable entry into a row, and two MapContactState overloads
 * translate contact modes to and from checkbox states.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.Shared.CustomEnterpriseLogging;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls.Grids;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Shared by the grid and all row logic; after a rebuild, index 0 holds the fixed header
        /// row and data rows follow it.
        /// </summary>
        private BindingSource m_bindingSourcePumpTimeTableRows = null;
        /// <summary>
        /// Null until SetMethodBO is called; Suspend and Resume change event hooks only when it is
        /// set.
        /// </summary>
        private PumpValveClusterMethodBO MethodBO = null;

        private List<PumpTimeTableRow> m_clipList = new List<PumpTimeTableRow>();

        private bool m_bReadOnly = false;
        private bool m_bMethodBOChangeExpected = false;
        /// <summary>
        /// Starts true, so the first lifecycle call must be ResumePumpTimeTableControl; calling
        /// Suspend first throws.
        /// </summary>
        private bool m_bSuspended = true;

        /// <summary>
        /// Backing field for CanSwitchView; writes go through its setter so listeners are told of
        /// changes.
        /// </summary>
        private bool m_bCanSwitchView = true;

        public PumpTimeTableUserCtrl()
        {
            InitializeComponent();

            // The grid is bound once here; later rebuilds clear and refill this same source
            // instead of replacing it, so the binding stays valid.
            m_bindingSourcePumpTimeTableRows = CreateBindingSource(typeof(PumpTimeTableRow));
            timeTable.SetDataBinding(m_bindingSourcePumpTimeTableRows, null);

            UpdateButtonState();
        }

        public bool CanSwitchView
        {
            get { return m_bCanSwitchView; }
            // The event is raised only when the value really changes; setting the same value again
            // notifies no one.
            private set 
            { 
                if (m_bCanSwitchView != value)
                {
                    m_bCanSwitchView = value;
                    FireCanSwitchViewChanged();
                }            
            }
        }

        public bool ReadOnly
        {
            get { return m_bReadOnly; }
        }

        /// <summary>
        /// Only the reference is stored here; the ObjectChanged handler is attached solely in
        /// ResumePumpTimeTableControl, so changes to this method raise no refresh until a
        /// Suspend/Resume pair runs.
        /// </summary>
        public void SetMethodBO(PumpValveClusterMethodBO methodBO)
        {
            CustomLogger.AddDebugLog("PumpTimeTable: SetMethodBO called", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

            // Save methodBO reference locally            
            MethodBO = methodBO;

            // Process each BindingSource list change
            m_bindingSourcePumpTimeTableRows.Clear();
         
            // Add fixed headerRow           
            PumpTimeTableRow headerRow = new PumpTimeTableRow(MethodBO, true);
            m_bindingSourcePumpTimeTableRows.Add(headerRow);
            // The header row is refreshed right after it is added and before the entries are
            // converted; methodBO_ObjectChanged uses the reverse order.
            UpdateFixedHeaderRow();

            ConvertMethodBOTimeTableToPumpTimeTableBindingSource();
            
            // Initialize grid display
            InitGrid();

            // Update UI - active values etc. ...
            UpdateUI();

            // Sort time column
            SortTimeColumn();
        }

        /// <summary>
        /// An empty returned list means the table is valid; callers merge these errors with other
        /// validation results.
        /// </summary>
        public List<BOValidationError> PerformBusinessValidation()
        {
            List<BOValidationError> errorList = new List<BOValidationError>();

            if (ContainsEmptyRows())
            {
                // One error is added no matter how many rows are empty, so the count shows nothing
                // about how many rows failed.
                errorList.Add(new BOValidationError("TimetableEntry", "Property_Timetable_TimetableEntry", null, 
                    TimeTableResources.Validation_ErrorEmptyTimeTableRow, null, null));

                CustomLogger.AddDebugLog("PumpTimeTable: PerformBusinessValidation - contains errors", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }
            else
            {
                CustomLogger.AddDebugLog("PumpTimeTable: PerformBusinessValidation - contains no errors", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }

            return errorList;
        }

        /// <summary>
        /// Throws when already suspended, so every Suspend must follow a Resume.
        /// </summary>
        public void SuspendPumpTimeTableControl()
        {
            if (false == m_bSuspended)
            {
                m_bSuspended = true;

                // The flag is set before this null check, so the alternation is still tracked when
                // no method has been assigned.
                if (null == MethodBO) return;

                // Removing the method group matches the handler added in
                // ResumePumpTimeTableControl; after this, method changes no longer reach the grid.
                MethodBO.Method.ObjectChanged -= methodBO_ObjectChanged;

                CustomLogger.AddDebugLog("PumpTimeTable: SuspendPumpTimeTableControl - Control suspended", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }
            else
            {
                CustomLogger.AddDebugLog("PumpTimeTable: SuspendPumpTimeTableControl - Control already suspended", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                throw new System.Exception("Already suspended!");
            }
        }

        /// <summary>
        /// Throws when not suspended; on success it reattaches change tracking and rebuilds the
        /// grid from the method.
        /// </summary>
        public void ResumePumpTimeTableControl()
        {
            if (m_bSuspended)
            {
                m_bSuspended = false;

                // With no method set, only the flag changes and the grid is left as it is.
                if (null == MethodBO) return;

                MethodBO.Method.ObjectChanged += new System.EventHandler(methodBO_ObjectChanged);

                CustomLogger.AddDebugLog("PumpTimeTable: ResumePumpTimeTableControl - Control resumed", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                // A full rebuild is needed because method changes made while suspended never
                // reached the rows.
                m_bindingSourcePumpTimeTableRows.Clear();

                // Add fixed headerRow           
                PumpTimeTableRow headerRow = new PumpTimeTableRow(MethodBO, true);
                m_bindingSourcePumpTimeTableRows.Add(headerRow);
                UpdateFixedHeaderRow();

                ConvertMethodBOTimeTableToPumpTimeTableBindingSource();

                // Initialize grid display
                InitGrid();

                // Update UI - active values etc. ...
                UpdateUI();

                // Sort time column
                SortTimeColumn();
            }
            else
            {
                CustomLogger.AddDebugLog("PumpTimeTable: ResumePumpTimeTableControl - Control was not suspended", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                throw new System.Exception("Not suspended!");
            }
        }

        /// <summary>
        /// Only stores the flag and calls UpdateUI; the rows and their binding are not touched.
        /// </summary>
        public void SetReadOnlyMode(bool readOnly)
        {
            m_bReadOnly = readOnly;

            UpdateUI();
        }

        public event System.EventHandler CanSwitchViewChanged;
        private void FireCanSwitchViewChanged()
        {
            if (CanSwitchViewChanged != null)
            {
                CanSwitchViewChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Refreshes the existing rows without clearing the list, re-adding the header, calling
        /// InitGrid or re-sorting the time column.
        /// </summary>
        private void methodBO_ObjectChanged(object sender, System.EventArgs e)
        {
            CustomLogger.AddDebugLog("PumpTimeTable: methodBO_ObjectChanged", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

            ConvertMethodBOTimeTableToPumpTimeTableBindingSource();
            UpdateFixedHeaderRow();

            // Update UI - active values etc. ...
            UpdateUI();
        }

        /// <summary>
        /// Writes one timetable entry into the row at nDataSourceIndex, which must be a valid
        /// index, so a -1 from GetPumpTimeTableDataSourceIndexByTime must not reach it. If that row
        /// already holds a value of the entry's kind, a new row with the entry's time is appended
        /// and filled instead. For example, two ChangeFlowType entries at time 2.0 fill the found
        /// row with the first flow, and the second sees ContainsFlowValue true and goes into a new
        /// row at 2.0. The entry's ObjectID is stored on the row so that value can be traced back
        /// to its entry.
        /// </summary>
        private void AddEntryToDataSource(TimeTableEntryBaseType entry, int nDataSourceIndex)
        {
            CustomLogger.AddDebugLog("PumpTimeTable: nDataSourceIndex " + nDataSourceIndex, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

            // Update only one value - check BO type
            if (entry is ChangeSolventCompositionType)
            {
                CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeSolventCompositionType", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                // The solvent slot counts as taken if the row has either composition percentages
                // or a curve type.
                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsSolventValues || ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsCurveType)
                {
                    CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeSolventCompositionType - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                    // BindingSource.Add returns the new item's position, so every write below goes
                    // to the appended row.
                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentA = ((ChangeSolventCompositionType)entry).PercentA;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentB = ((ChangeSolventCompositionType)entry).PercentB;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentC = ((ChangeSolventCompositionType)entry).PercentC;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentD = ((ChangeSolventCompositionType)entry).PercentD;
                // The curve type is copied only when the entry specifies one; otherwise the row
                // keeps its current curve value.
                if (((ChangeSolventCompositionType)entry).CurveTypeSpecified) ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).CurveType = ((ChangeSolventCompositionType)entry).CurveType;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeSolventObjectID = new System.Guid(entry.ObjectID);
            }
            else if (entry is ChangeFlowType)
            {
                CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeFlowType", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsFlowValue)
                {
                    CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeFlowType - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).Flow = ((ChangeFlowType)entry).Flow;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeFlowObjectID = new System.Guid(entry.ObjectID);
            }
            else if (entry is ChangePressureType)
            {
                CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangePressureType", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsHighPressureLimitValue)
                {
                    CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangePressureType - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).HighPressureLimit = ((ChangePressureType)entry).HighPressureLimit;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeHighPressureLimitObjectID = new System.Guid(entry.ObjectID);
            }
            else if (entry is ChangeExternalContacts)
            {
                // A contact value other than A to D matches no case and leaves the row unchanged.
                switch(((ChangeExternalContacts)entry).Contact)
                {
                    case ExtContactsEnum.ExtContact_A:
                        CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_A", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                        if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactAValue)
                        {
                            CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                            nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                        }

                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactA = MapContactState(((ChangeExternalContacts)entry).ContactState);
                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactAObjectID = new System.Guid(entry.ObjectID);

                        break;

                    case ExtContactsEnum.ExtContact_B:
                        CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_B", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                        if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactBValue)
                        {
                            CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                            nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                        }

                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactB = MapContactState(((ChangeExternalContacts)entry).ContactState);
                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactBObjectID = new System.Guid(entry.ObjectID);

                        break;

                    case ExtContactsEnum.ExtContact_C:
                        CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_C", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                        if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactCValue)
                        {
                            CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                            nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                        }

                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactC = MapContactState(((ChangeExternalContacts)entry).ContactState);
                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactCObjectID = new System.Guid(entry.ObjectID);

                        break;

                    case ExtContactsEnum.ExtContact_D:
                        CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_D", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                        if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactDValue)
                        {
                            CustomLogger.AddDebugLog("PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);

                            nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(MethodBO, entry.Time));
                        }

                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactD = MapContactState(((ChangeExternalContacts)entry).ContactState);
                        ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactDObjectID = new System.Guid(entry.ObjectID);

                        break;
                }
            }

            // Reset PumpTimeTableRow IsModified state to unmodified state for further TimeTable content update
            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ResetModified();
        }

        /// <summary>
        /// Returns the index of the first non-header row whose time is set and equals dTime, or -1
        /// if none matches.
        /// </summary>
        private int GetPumpTimeTableDataSourceIndexByTime(double dTime)
        {
            foreach (PumpTimeTableRow pumpTimeTableRow in m_bindingSourcePumpTimeTableRows.List)
            {
                if ((false == pumpTimeTableRow.IsFixed) && (pumpTimeTableRow.ContainsTimeValue))
                {
                    // The comparison is exact, so a time computed as 0.1 + 0.2 does not match a
                    // stored 0.3, and a new row gets created for it.
                    if (pumpTimeTableRow.Time.Value == dTime)
                    {
                        // IndexOf searches the list again and returns the first position holding
                        // this row object.
                        return m_bindingSourcePumpTimeTableRows.List.IndexOf(pumpTimeTableRow);
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Linear search of the method's timetable; MethodBO must be set, and null is returned when
        /// no entry matches.
        /// </summary>
        private TimeTableEntryBaseType GetTimeTableEntryByObjectID(string strObjectID)
        {
            foreach (TimeTableEntryBaseType entry in MethodBO.Method.Timetable.TimetableEntry)
            {
                // string.Compare without options is culture-sensitive and case-sensitive, so IDs
                // that differ only in letter case do not match.
                if (string.Compare(entry.ObjectID, strObjectID) == 0)
                {
                    return entry;
                }
            }

            return null;
        }

        private CheckState MapContactState(ExtContactsModeEnum state)
        {
            // Indeterminate is also the result for any mode not listed in the switch.
            CheckState checkState = CheckState.Indeterminate;

            switch (state)
            {
                case ExtContactsModeEnum.High:
                    checkState = CheckState.Checked;
                    break;
                case ExtContactsModeEnum.DontCare:
                    checkState = CheckState.Indeterminate;
                    break;
                case ExtContactsModeEnum.Low:
                    checkState = CheckState.Unchecked;
                    break;
            }

            return checkState;
        }

        /// <summary>
        /// Inverse of the overload above, so a mode survives a round trip through the grid; states
        /// not listed default to DontCare.
        /// </summary>
        private ExtContactsModeEnum MapContactState(CheckState state)
        {
            ExtContactsModeEnum extContactsModeEnum = ExtContactsModeEnum.DontCare;

            switch (state)
            {
                case CheckState.Checked:
                    extContactsModeEnum = ExtContactsModeEnum.High;
                    break;
                case CheckState.Indeterminate:
                    extContactsModeEnum = ExtContactsModeEnum.DontCare;
                    break;
                case CheckState.Unchecked:
                    extContactsModeEnum = ExtContactsModeEnum.Low;
                    break;
            }

            return extContactsModeEnum;
        }
    }
}
