/*
 * Two modes that select which event the leak sensor raises.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public enum LeakSensorEventModeEnum
	{
		LeakErrorEvent,
		CondensationInfoEvent,
	}
}
