using System.Collections.Generic;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
    /// <summary>
    /// Timetable driver Item for the column compartment
    /// </summary>
    public sealed class ColumnCompTimeTableDriverItem : LCTimeTableDriverItem<ColumnCompConfig,ColumnCompMethod>
    {
        /// <summary>
        /// Returns a list of all possible timetable entries
        /// </summary>
        /// <returns>List of all timetable entries for column compartment</returns>
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // The base list comes first, so the column compartment entries are always appended
            // after the generic ones.
            var retval = base.GetPossibleTableEntries();

            // Left temperature is offered unconditionally; only the right side and the valve
            // depend on device capability.
            retval.Add(new TimeTableDriverItemLeftTemperature());

            // Right Temperature
            if (Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported )
            {
                retval.Add(new TimeTableDriverItemRightTemperature());
            }
            
            // Column Switching
            if ( Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported
                 && Config.IsColumnSwitchingValveInstalled )
            {
                // The valve entry needs both the capability and an installed valve, so a capable
                // device without a valve never lists it.
                retval.Add(new TimeTableDriverItemColumnValvePosition());
            }

            return retval;
        }
    }//class
}
