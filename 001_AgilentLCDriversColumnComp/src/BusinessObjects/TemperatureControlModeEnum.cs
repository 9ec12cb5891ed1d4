/*
 * Four control modes for method settings; the status enumeration offers only the first two.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public enum TemperatureControlModeEnum
	{
		NotControlled,
		TemperatureSet,
		AsDetectorCell,
		Combined,
	}
}
