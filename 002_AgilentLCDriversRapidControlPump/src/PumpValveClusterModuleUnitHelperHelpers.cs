/*
 * Maps a signal's data unit to the unit it should be displayed in, and rescales sample arrays to
 * match. ConvertUnitsForDisplay calls GetDisplayUnit and converts each value in place through
 * UnitConversion, but only when the two units differ. Only pressure units are remapped, and only
 * when the application settings make signal units configurable; every other unit is shown as
 * recorded.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    class PumpValveClusterModuleUnitHelperHelpers : IModuleUnitHelper
    {
        #region IModuleUnitHelper Members

        public UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration configBO)
        {
            // When this setting is off, every unit passes through unchanged and no conversion
            // happens.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable)
            {
                switch (dataUnit)
                {
                    case UnitEnum.PressBar:
                    case UnitEnum.PressMbar:
                    case UnitEnum.PressPa:
                    case UnitEnum.PressMpa:
                    case UnitEnum.PressPsi:
                        // configBO must be a PumpValveClusterConfig for this cast. For example,
                        // PressMpa data with PressureUnit bar yields PressBar.
                        switch (((PumpValveClusterConfig)configBO).PumpConfig.PressureUnit)
                        {
                            case PumpSubConfigPressureUnit.bar:
                                return UnitEnum.PressBar;
                            case PumpSubConfigPressureUnit.psi:
                                return UnitEnum.PressPsi;
                            case PumpSubConfigPressureUnit.kPa:
                                return UnitEnum.PressKpa;
                            // Any pressure-unit setting other than bar, psi or kPa raises
                            // ArgumentException.
                            default:
                                throw new ArgumentException(String.Format("Unit Enum value {0} not supported",
                                    ((PumpValveClusterConfig)configBO).PumpConfig.PressureUnit.ToString()));
                        }
                }
            }

            return dataUnit;
        }


        public void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, ILCConfiguration configBO)
        {
            UnitEnum displayUnit = GetDisplayUnit(dataUnit, configBO);
            if (displayUnit != dataUnit)
            {
                // The caller's array is overwritten, so pass a copy if the raw values are still
                // needed.
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = (double)UnitConversion.ConvertUnitValue(dataUnit, displayUnit, data[i]);
                }
            }
        }
        #endregion
    }
}
