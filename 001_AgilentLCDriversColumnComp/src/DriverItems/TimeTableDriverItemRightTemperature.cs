/*
 * Maps a ChangeRightTemperature timetable record onto two automation arguments, a control mode and
 * a temperature, mirroring the left-temperature item under its own ID and resource texts. OnInit
 * must run first because it creates the two descriptors that GetValue, SetValue and
 * CreateElementValue all read. GetValue emits the mode and, when the record says a temperature is
 * specified, the temperature. SetValue applies incoming values to the record and strips each key
 * it consumes from the dictionary.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
    /// <summary>
    /// Timetable item for changing the column temperature.
    /// </summary>
    public sealed class TimeTableDriverItemRightTemperature : ComplexTimeTableEntry<ColumnCompConfig, ColumnCompMethod, ChangeRightTemperature>
    {
        #region private fields

        /// <summary>
        /// Turns TemperatureControlModeEnum values into string arguments and back through MapValue.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        /// <summary>
        /// Holds the unit, the limits and the default for the temperature argument.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;

        #endregion //private fields

        /// <summary>
        /// The ID of this Timetable item.
        /// </summary>
        public override string ID
        {
            get
            {
                // Differs from the left item's identifier.
                return "TemperatureControl2";
            }
        }

        /// <summary>
        /// The name of this Timetable item.
        /// </summary>
        public override string Name
        {
            get
            {
                return ColumnCompMethodResources.TT_ChangeRightTemperature;
            }
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // The choice list has two entries, NotControlled and TemperatureSet, each with a
            // string key and a localized label.
            var modes = new List<EnumEntry>();
            modes.Add(new EnumEntry("NotControlled", TemperatureControlModeEnum.NotControlled, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_NotControlled));
            modes.Add(new EnumEntry("Set", TemperatureControlModeEnum.TemperatureSet, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_TemperatureSet));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(
                this, "Mode",
                ColumnCompMethodResources.Property_RightTemperatureControl_TemperatureControlMode,
                FullDefault.TemperatureControl.TemperatureControlMode,
                modes, false, true);
            AddElement(m_modeDescriptor);


            // Uses the same limit and default sources as the left item, with right-hand resource
            // texts.
            m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(
                this, "Temperature",
                ColumnCompMethodResources.Property_RightTemperatureControl_Temperature,
                FullDefault.TemperatureControl.Temperature_Unit,
                LowerLimit.TemperatureControl.Temperature,
                UpperLimit.TemperatureControl.Temperature,
                FullDefault.TemperatureControl.Temperature,
                true, true);
            AddElement(m_temperatureDescriptor);
        }


        /// <summary>
        /// Gets the value of the timetable item
        /// </summary>
        /// <param name="entryValue">Accumulator for returned timetable items</param>
        /// <param name="timeTableEntry">Temperature control configuration</param>
        /// <returns>Ok if everything ran through without problems, otherwise a Error value</returns>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeRightTemperature timeTableEntry)
        {
            // The base call runs first; its result is returned as is, and the entries added here
            // follow anything it added.
            var result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.TemperatureControl.TemperatureControlMode));
            // The temperature is left out when not specified; SetValue expects it back only under
            // this same flag.
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID,
                    timeTableEntry.TemperatureControl.Temperature));
            }

            return result;
        }

        /// <summary>
        /// Copies the values from the timetable parameters into the timetableEntry 
        /// </summary>
        /// <param name="timeTableEntry">destination</param>
        /// <param name="paramDict">values</param>
        /// <param name="rollbackSeverity">severity in case of error</param>
        /// <returns>Result value of operation</returns>
        protected override IAutomationItemResult SetValue(ChangeRightTemperature timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The indexer assumes the mode key exists and holds a string value; without it,
            // KeyNotFoundException is thrown.
            timeTableEntry.TemperatureControl.TemperatureControlMode = (TemperatureControlModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
            // Removing used keys leaves only unconsumed parameters in the dictionary.
            paramDict.Remove(m_modeDescriptor.ID);

            // Reads the record's flag after the new mode has been stored, not anything in the
            // incoming parameters.
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                if (!paramDict.ContainsKey(m_temperatureDescriptor.ID))
                {
                    // At this point the mode is already stored and its key gone; this
                    // missing-parameter result replaces the base result.
                    return MissingParameterResult(m_temperatureDescriptor.ID);
                }

                // A value that is not a double becomes null under `as` and throws
                // NullReferenceException on `.Value`.
                timeTableEntry.TemperatureControl.Temperature = (paramDict[m_temperatureDescriptor.ID] as IAutomationItemValueDouble).Value;
                paramDict.Remove(m_temperatureDescriptor.ID);
            }
            return result;
        }

        /// <summary>
        /// Create default values of an element.
        /// </summary>
        /// <param name="entryID">identifier of entry to be returned</param>
        /// <returns>Default element</returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Matches the requested ID against the two descriptor IDs; for example the temperature
            // ID returns the full default temperature, and any unknown ID is handed to the base.
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.TemperatureControl.TemperatureControlMode);
            }
            if (entryID == m_temperatureDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_temperatureDescriptor.ID, FullDefault.TemperatureControl.Temperature);
            }
            return base.CreateElementValue(entryID);
        }
    }//class
}
