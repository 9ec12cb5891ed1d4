/*
 * A timetable entry that exposes a temperature control part, which this interface lets callers
 * read but not replace.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public interface ITTChangeRightTemperature :
		Agilent.DriverBase.DriverBaseBO.ITimetableEntry
	{
		ITemperatureControl TemperatureControl
		{
			get;
		}
	}
}
