/*
 * Converts pressure signal data into the pump's configured pressure unit for display, but only
 * when the application settings allow configurable signal units. GetDisplayUnit picks the target
 * unit, and ConvertUnitsForDisplay calls it and then rewrites the caller's array in place.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    internal static class PumpValveClusterHelpers
    {
        public static UnitEnum GetDisplayUnit(UnitEnum dataUnit, PumpValveClusterConfigBO configBO)
        {
            // With this setting off, every unit is returned unchanged, so no conversion happens.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable)
            {
                switch (dataUnit)
                {
                    case UnitEnum.PressPa:
                    case UnitEnum.PressBar:
                    case UnitEnum.PressPsi:
                    case UnitEnum.PressKpa:
                    case UnitEnum.PressMpa:
                        // Any of the five pressure units maps to the configured one. For example,
                        // PressPa data with a psi configuration gives PressPsi. Non-pressure units
                        // fall through to return dataUnit.
                        switch (configBO.Config.PumpConfig.PressureUnit)
                        {
                            case PumpSubConfigPressureUnit.bar:
                                return UnitEnum.PressBar;

                            case PumpSubConfigPressureUnit.psi:
                                return UnitEnum.PressPsi;

                            case PumpSubConfigPressureUnit.kPa:
                                return UnitEnum.PressKpa;

                            // A configured unit other than bar, psi or kPa throws here instead of
                            // passing through.
                            default:
                                throw new System.ArgumentException(string.Format("Unit Enum value {0} not supported", configBO.Config.PumpConfig.PressureUnit.ToString()));
                        }
                }
            }
            return dataUnit;
        }

        public static void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, PumpValveClusterConfigBO configBO)
        {
            UnitEnum displayUnit = GetDisplayUnit(dataUnit, configBO);
            // When the units match, the array is left untouched. Otherwise each element is
            // overwritten.
            if (displayUnit != dataUnit)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = (double)UnitConversion.ConvertUnitValue(dataUnit, displayUnit, data[i]);
                }
            }
        }
    }
}
