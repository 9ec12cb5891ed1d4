/*
 * Builds debug-log output for a pump time table and answers simple questions about a method's
 * solvent channels. The bindingSource overload of WriteTimeTablesToLog first calls
 * CreateTimeTableEntryDictionaries, which sorts every non-fixed PumpTimeTableRow into up to eight
 * dictionaries keyed by the row's change object ID, one per kind of change. It also collects the
 * method's own timetable entries by ObjectID. The dictionary overload then formats each entry of
 * each dictionary, one category after another, and writes one low-priority debug log per entry.
 * The class keeps no state between calls; each method works only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Static helper with no fields, so its methods can be called in any order and from any caller
    /// without setup.
    /// </summary>
    internal static class PumpTimeTableHelper
    {
        #region Public (class) Methods

        /// <summary>
        /// Scans the method's SolventComposition in order and returns the Used flag of the first
        /// element whose PumpChannel equals channel. It returns false when MethodBO is null or no
        /// element matches. A null Method or SolventComposition is not guarded and throws on
        /// access.
        /// </summary>
        public static bool IsSolventUsed(PumpValveClusterMethodBO MethodBO, int channel)
        {
            if (MethodBO != null)
            {
                // Check solvent is used
                foreach (MethodSolventElementType methodSolventElement in MethodBO.Method.SolventComposition)
                {
                    // Only the first matching element decides the result, so later elements with
                    // the same channel are never looked at.
                    if (methodSolventElement.PumpChannel == channel)
                    {
                        return methodSolventElement.Used;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike IsSolventUsed, this ignores the Used flag and only asks whether the channel is
        /// listed at all. For example, a channel listed with Used false gives true here but false
        /// from IsSolventUsed. A null MethodBO gives false.
        /// </summary>
        public static bool IsSolventAvailable(PumpValveClusterMethodBO MethodBO, int channel)
        {
            if (MethodBO != null)
            {
                // Check solvent is available
                foreach (MethodSolventElementType methodSolventElement in MethodBO.Method.SolventComposition)
                {
                    if (methodSolventElement.PumpChannel == channel)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool IsQuickMixSolventUsed(PumpValveClusterMethodBO MethodBO, QuickMixSolventEnum quickMixSolvent)
        {
            return false;
        }

        public static bool IsQuickMixSolventAvailable(PumpValveClusterMethodBO MethodBO, QuickMixSolventEnum quickMixSolvent)
        {
            return false;
        }

        /// <summary>
        /// Maps the enum to a zero-based index: Second gives 1, Third gives 2 and Fourth gives 3.
        /// </summary>
        public static int MapQuickMixSolventEnumToInt(QuickMixSolventEnum quickMixSolventChannel)
        {
            // Any value not matched by a case falls through to 0, so First and any other or
            // undefined enum value both map to 0.
            switch(quickMixSolventChannel)
            {
                case QuickMixSolventEnum.Second:
                    return 1;
                case QuickMixSolventEnum.Third:
                    return 2;
                case QuickMixSolventEnum.Fourth:
                    return 3;
            }

            //first
            return 0;
        }

        /// <summary>
        /// Enum.Parse matches member names case-sensitively. It throws ArgumentNullException for
        /// null and ArgumentException for a name that is not defined. It also accepts a numeric
        /// string, which can yield a value that is not a named member.
        /// </summary>
        public static PumpTimeTableRowProperty GetPropertyByString(string strProperty)
        {
            return (PumpTimeTableRowProperty)Enum.Parse(typeof(PumpTimeTableRowProperty), strProperty);
        }


        /// <summary>
        /// Prints the time tables to log.
        /// </summary>
        /// <param name="dictPumpTimeTableSolventEntries">The dict pump time table solvent entries.</param>
        /// <param name="dictPumpTimeTableQiuckMixSolventEntries">The dict pump time table quick mix solvent entries.</param>
        /// <param name="dictPumpTimeTableFlowEntries">The dict pump time table flow entries.</param>
        /// <param name="dictPumpTimeTableHighPressureEntries">The dict pump time table high pressure limit entries.</param>
        /// <param name="dictPumpTimeTableContactAEntries">The dict pump time table contact A entries.</param>
        /// <param name="dictPumpTimeTableContactBEntries">The dict pump time table contact B entries.</param>
        /// <param name="dictPumpTimeTableContactCEntries">The dict pump time table contact C entries.</param>
        /// <param name="dictPumpTimeTableContactDEntries">The dict pump time table contact D entries.</param>
        /// <param name="dictTimeTableEntries">The dict time table entries.</param>
        public static void WriteTimeTablesToLog(
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQiuckMixSolventEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries,
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries,
            Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries)
        {
            // Holds the formatted text of the current row and is overwritten before every log
            // call.
            string strTimetableRow = string.Empty;
            // Positional templates filled by string.Format; the placeholder count must match the
            // number of arguments passed in each loop, or Format throws FormatException.
            string strSolvents = "Solvent - Time: {0} A: {1} B: {2} C: {3} C: {4}";
            string strSolventsCurve = "Solvent - Time: {0} A: {1} B: {2} C: {3} C: {4} Curve: {5}";
            string strQuickMixSolvents = "QuickMixSolvent - Time: {0} 1: {1} 2: {2} 3: {3} 4: {4}";
            string strFlow = "Flow - Time: {0} Flow: {1}";
            string strHighPressureLimit = "HighPressureLimit - Time: {0} Flow: {1}";
            string strContact = "Contact - Time: {0} Contact: {1} Value: {2}";
            string strBO = "BOEntry - Time: {0} Function: {1} Value: {2}";
            // The per-value strings are declared once and reset at the top of each loop, so a
            // value a row does not contain prints as empty instead of repeating the previous row's
            // value.
            string strTime = string.Empty;
            string strSolventStepValueA = string.Empty;
            string strSolventStepValueB = string.Empty;
            string strSolventStepValueC = string.Empty;
            string strSolventStepValueD = string.Empty;
            string strCurve = string.Empty;
            string strQuickMixSolventStepValue1 = string.Empty;
            string strQuickMixSolventStepValue2 = string.Empty;
            string strQuickMixSolventStepValue3 = string.Empty;
            string strQuickMixSolventStepValue4 = string.Empty;
            string strFlowValue = string.Empty;
            string strHighPreassureLimitValue = string.Empty;
            string strContactValue = string.Empty;
            string strBOFunction = string.Empty;
            string strBOParameter = string.Empty;

            // Each dictionary is logged in full before the next category starts, so log lines are
            // grouped by category, not by time.
            foreach (var timeTableRow in dictPumpTimeTableSolventEntries)
            {
                // Solvents

                strTime = string.Empty;
                strSolventStepValueA = string.Empty;
                strSolventStepValueB = string.Empty;
                strSolventStepValueC = string.Empty;
                strSolventStepValueD = string.Empty;

                // The time is printed only when the row flags that it carries one; otherwise the
                // Time field stays empty.
                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                // All four percentages are set together under one flag, so a row without solvent
                // values logs four empty fields.
                if (timeTableRow.Value.ContainsSolventValues)
                {
                    strSolventStepValueA = timeTableRow.Value.PercentA.ToString();
                    strSolventStepValueB = timeTableRow.Value.PercentB.ToString();
                    strSolventStepValueC = timeTableRow.Value.PercentC.ToString();
                    strSolventStepValueD = timeTableRow.Value.PercentD.ToString();
                }
                // A curve type switches to the six-placeholder template. strCurve is not reset per
                // row, but it is only read in this branch, right after it has been assigned.
                if (timeTableRow.Value.ContainsCurveType)
                {
                    strCurve = timeTableRow.Value.CurveType.ToString();
                    strTimetableRow = string.Format(strSolventsCurve, new object[] { strTime, strSolventStepValueA, strSolventStepValueB, strSolventStepValueC, strSolventStepValueD, strCurve });
                }
                else
                {
                    strTimetableRow = string.Format(strSolvents, new object[] { strTime, strSolventStepValueA, strSolventStepValueB, strSolventStepValueC, strSolventStepValueD });
                }
                // Every category is written with the same tag pair and Low priority, so these
                // lines are filtered together by the logger's debug settings.
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            //QuickMixSolvents
            foreach (var timeTableRow in dictPumpTimeTableQiuckMixSolventEntries)
            {

                // Quick-mix rows have no curve variant, so a single five-placeholder template is
                // always used.
                strTime = string.Empty;
                strQuickMixSolventStepValue1 = string.Empty;
                strQuickMixSolventStepValue2 = string.Empty;
                strQuickMixSolventStepValue3 = string.Empty;
                strQuickMixSolventStepValue4 = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                // The four quick-mix percentages share one flag, just as the A to D percentages do
                // in the solvent loop.
                if (timeTableRow.Value.ContainsQuickMixSolventValues)
                {
                    strQuickMixSolventStepValue1 = timeTableRow.Value.PercentSolvent1.ToString();
                    strQuickMixSolventStepValue2 = timeTableRow.Value.PercentSolvent2.ToString();
                    strQuickMixSolventStepValue3 = timeTableRow.Value.PercentSolvent3.ToString();
                    strQuickMixSolventStepValue4 = timeTableRow.Value.PercentSolvent4.ToString();
                }
                strTimetableRow = string.Format(strQuickMixSolvents, new object[] { strTime, strQuickMixSolventStepValue1, strQuickMixSolventStepValue2, strQuickMixSolventStepValue3, strQuickMixSolventStepValue4 });
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // Flow
            foreach (var timeTableRow in dictPumpTimeTableFlowEntries)
            {
                // Flow rows produce two fields. For example, a row with Time 2 and Flow 0.5 yields
                // "Flow - Time: 2 Flow: 0.5", with numbers rendered by ToString under the current
                // culture.
                strTime = string.Empty;
                strFlowValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsFlowValue)
                {
                    strFlowValue = timeTableRow.Value.Flow.ToString();
                }
                strTimetableRow = string.Format(strFlow, strTime, strFlowValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // High pressure limit  
            foreach (var timeTableRow in dictPumpTimeTableHighPressureEntries)
            {
                // Same pattern as flow, reading HighPressureLimit under its own Contains flag.
                strTime = string.Empty;
                strHighPreassureLimitValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsHighPressureLimitValue)
                {
                    strHighPreassureLimitValue = timeTableRow.Value.HighPressureLimit.ToString();
                }
                strTimetableRow = string.Format(strHighPressureLimit, strTime, strHighPreassureLimitValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // Contact A
            foreach (var timeTableRow in dictPumpTimeTableContactAEntries)
            {
                // The four contact loops differ only in which Contains flag and value they read,
                // and in the letter literal passed as the second format argument.
                strTime = string.Empty;
                strContactValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsContactAValue)
                {
                    strContactValue = timeTableRow.Value.ContactA.ToString();
                }
                // For example, a row with Time 3 and a contact value logs "Contact - Time: 3
                // Contact: A Value: " followed by that value's ToString text.
                strTimetableRow = string.Format(strContact, strTime, "A", strContactValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // Contact B
            foreach (var timeTableRow in dictPumpTimeTableContactBEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsContactBValue)
                {
                    strContactValue = timeTableRow.Value.ContactB.ToString();
                }
                strTimetableRow = string.Format(strContact, strTime, "B", strContactValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // Contact C
            foreach (var timeTableRow in dictPumpTimeTableContactCEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsContactCValue)
                {
                    strContactValue = timeTableRow.Value.ContactC.ToString();
                }
                strTimetableRow = string.Format(strContact, strTime, "C", strContactValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // Contact D
            foreach (var timeTableRow in dictPumpTimeTableContactDEntries)
            {
                strTime = string.Empty;
                strContactValue = string.Empty;

                if (timeTableRow.Value.ContainsTimeValue)
                {
                    strTime = timeTableRow.Value.Time.ToString();
                }
                if (timeTableRow.Value.ContainsContactDValue)
                {
                    strContactValue = timeTableRow.Value.ContactD.ToString();
                }
                strTimetableRow = string.Format(strContact, strTime, "D", strContactValue);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }

            // BOEntries
            foreach (var timeTableRow in dictTimeTableEntries)
            {
                // Method timetable entries have no Contains flags, so Time is always printed.
                // Function and Parameter are inserted as they are, and string.Format renders a
                // null argument as an empty string.
                strTime = timeTableRow.Value.Time.ToString();
                strBOFunction = timeTableRow.Value.Function;
                strBOParameter = timeTableRow.Value.Parameter;
                strTimetableRow = string.Format(strBO, strTime, strBOFunction, strBOParameter);
                CustomLogger.AddDebugLog("PumpTimeTable: ConvertMethodBOTimeTableToPumpTimeTableBindingSource - Row" + strTimetableRow, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Low);

            }
        }

        /// <summary>
        /// Convenience overload that first builds the dictionaries from the UI binding list and the
        /// method, then logs them through the dictionary overload.
        /// </summary>
        public static void WriteTimeTablesToLog(BindingSource bindingSource, PumpValveClusterMethodBO MethodBO)
        {
            // These instances are discarded, because CreateTimeTableEntryDictionaries assigns a
            // new dictionary to every ref argument; they only satisfy the rule that a ref argument
            // must be assigned before the call.
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQuickMixSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries = new Dictionary<string, PumpTimeTableRow>();
            Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries = new Dictionary<string, TimeTableEntryBaseType>();

            // Must run before the logging call, since the dictionaries are empty until it fills
            // them.
            CreateTimeTableEntryDictionaries(bindingSource, MethodBO, ref dictPumpTimeTableSolventEntries, ref dictPumpTimeTableQuickMixSolventEntries,
                ref dictPumpTimeTableFlowEntries, ref dictPumpTimeTableHighPressureEntries,
                ref dictPumpTimeTableContactAEntries,
                ref dictPumpTimeTableContactBEntries,
                ref dictPumpTimeTableContactCEntries,
                ref dictPumpTimeTableContactDEntries,
                ref dictTimeTableEntries);

            WriteTimeTablesToLog(dictPumpTimeTableSolventEntries, dictPumpTimeTableQuickMixSolventEntries,
                dictPumpTimeTableFlowEntries, dictPumpTimeTableHighPressureEntries,
                dictPumpTimeTableContactAEntries,
                dictPumpTimeTableContactBEntries,
                dictPumpTimeTableContactCEntries,
                dictPumpTimeTableContactDEntries,
                dictTimeTableEntries);
        }

        /// <summary>
        /// Assigns a new empty dictionary to every ref parameter, then fills them, so whatever the
        /// caller passed in is dropped. bindingSource.List items are cast to PumpTimeTableRow, and
        /// an item of another type throws InvalidCastException. Dictionary.Add throws
        /// ArgumentException on a duplicate key, so two non-fixed rows with the same change object
        /// ID in one category, or two method entries with the same ObjectID, make the whole call
        /// fail. A null MethodBO is not guarded.
        /// </summary>
        public static void CreateTimeTableEntryDictionaries(BindingSource bindingSource, PumpValveClusterMethodBO MethodBO,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableSolventEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableQuickMixSolventEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableFlowEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableHighPressureEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactAEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactBEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactCEntries,
            ref Dictionary<string, PumpTimeTableRow> dictPumpTimeTableContactDEntries,
            ref Dictionary<string, TimeTableEntryBaseType> dictTimeTableEntries)
        {
            dictPumpTimeTableSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableQuickMixSolventEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableFlowEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableHighPressureEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactAEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactBEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactCEntries = new Dictionary<string, PumpTimeTableRow>();
            dictPumpTimeTableContactDEntries = new Dictionary<string, PumpTimeTableRow>();
            dictTimeTableEntries = new Dictionary<string, TimeTableEntryBaseType>();

            // Create dictionaries from Pump binding dictionary
            foreach (PumpTimeTableRow row in bindingSource.List)
            {
                // Fixed rows are left out of every category dictionary; only rows with IsFixed
                // true are skipped.
                if (row.IsFixed != true)
                {
                    // Solvents and Curves
                    if (row.ChangeSolventObjectIDSpecified)
                    {
                        // The key is the ID's ToString text, so lookups must use the same string
                        // form of the ID.
                        dictPumpTimeTableSolventEntries.Add(row.ChangeSolventObjectID.ToString(), row);
                    }

                    // QuickMixSolvents
                    if (row.ChangeQuickMixSolventObjectIDSpecified)
                    {
                        dictPumpTimeTableQuickMixSolventEntries.Add(row.ChangeQuickMixSolventObjectID.ToString(), row);
                    }

                    // Flow
                    if (row.ChangeFlowObjectIDSpecified)
                    {
                        dictPumpTimeTableFlowEntries.Add(row.ChangeFlowObjectID.ToString(), row);
                    }

                    // High pressure limit
                    if (row.ChangeHighPressureLimitObjectIDSpecified)
                    {
                        dictPumpTimeTableHighPressureEntries.Add(row.ChangeHighPressureLimitObjectID.ToString(), row);
                    }

                    // Contact A
                    if (row.ChangeContactAObjectIDSpecified)
                    {
                        dictPumpTimeTableContactAEntries.Add(row.ChangeContactAObjectID.ToString(), row);
                    }

                    // Contact B
                    if (row.ChangeContactBObjectIDSpecified)
                    {
                        dictPumpTimeTableContactBEntries.Add(row.ChangeContactBObjectID.ToString(), row);
                    }

                    // Contact C
                    if (row.ChangeContactCObjectIDSpecified)
                    {
                        dictPumpTimeTableContactCEntries.Add(row.ChangeContactCObjectID.ToString(), row);
                    }

                    // Contact D
                    if (row.ChangeContactDObjectIDSpecified)
                    {
                        dictPumpTimeTableContactDEntries.Add(row.ChangeContactDObjectID.ToString(), row);
                    }
                }
            }

            // Create dictionary from method time table binding list
            foreach (TimeTableEntryBaseType methodBOTimeTableRow in MethodBO.Method.Timetable.TimetableEntry)
            {
                // ObjectID is already a string and is used as the key directly.
                dictTimeTableEntries.Add(methodBOTimeTableRow.ObjectID, methodBOTimeTableRow);
            }
        }
        #endregion
    }
}
