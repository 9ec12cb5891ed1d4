using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentDeviceSettings' object.
	/// This object is implemented as a 'Composite'.
	/// This object is a 'part' of 'DeviceSettings' object.
	/// </summary>
	public interface IColumnCompDeviceSettings: ILCDeviceSettings
	{
		#region Object related methods/properties

		/// <summary>
		/// A setting applied when the device powers on.
		/// </summary>
		bool AtPowerOn_TurnOnTemperatureControl { get; set; }
		LeakSensorEventModeEnum LeakSensorEventMode { get; set; }
		/// <summary>
		/// May be absent, and PressureClusterPartnerSpecified tells whether it is present.
		/// </summary>
		IPressureClusterPartner PressureClusterPartner { get; }
		bool PressureClusterPartnerSpecified { get; }

		#endregion
	}
}
