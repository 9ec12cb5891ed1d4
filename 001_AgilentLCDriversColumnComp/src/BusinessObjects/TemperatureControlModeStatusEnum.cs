/*
 * Two status control modes that match the first two method-setting modes by name.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public enum TemperatureControlModeStatusEnum
	{
		NotControlled,
		TemperatureSet,
	}
}
