/*
 * A method part with a settable control mode and temperature, a read-only specified flag, and
 * unit, format and input-mask strings for the value.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public interface ITemperatureControl : IMethodPart
    {
        TemperatureControlModeEnum TemperatureControlMode { get; set; }
        double Temperature { get; set; }
        bool TemperatureSpecified { get; }
        string Temperature_Unit { get; }
        string Temperature_FormatString { get; }
        string Temperature_InputMask { get; }
    }
}
