using System;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentTTChangeLeftTemperature' object.
	/// This object is implemented as a 'TimetableCommand'.
	/// This object is a 'part' of 'TimetableCommand' object.
	/// </summary>
	public interface ITTChangeLeftTemperature : ITimetableEntry
	{
		#region Object related methods/properties
		/// <summary>
		/// A timetable entry that changes only the left side's temperature control.
		/// </summary>
		ITemperatureControl TemperatureControl { get; }
		#endregion
	}

}
