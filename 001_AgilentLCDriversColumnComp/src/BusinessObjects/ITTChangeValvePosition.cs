/*
 * A timetable entry holding one readable and writable column valve position, typed by the LC base
 * valve enumeration.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public interface ITTChangeValvePosition :
		Agilent.DriverBase.DriverBaseBO.ITimetableEntry
	{
		Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum ColumnValvePosition
		{
			get;
			set;
		}
	}
}
