/*
 * A status part with a settable actual temperature, set temperature and control mode. Each
 * temperature has read-only unit, format and input-mask strings, and only the set temperature has
 * a specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public interface ITemperatureStatus : IStatusPart
    {
        double ActualTemperature { get; set; }
        string ActualTemperature_Unit { get; }
        string ActualTemperature_FormatString { get; }
        string ActualTemperature_InputMask { get; }
        TemperatureControlModeStatusEnum TemperatureControlMode { get; set; }
        double SetTemperature { get; set; }
        bool SetTemperatureSpecified { get; }
        string SetTemperature_Unit { get; }
        string SetTemperature_FormatString { get; }
        string SetTemperature_InputMask { get; }
    }

}
