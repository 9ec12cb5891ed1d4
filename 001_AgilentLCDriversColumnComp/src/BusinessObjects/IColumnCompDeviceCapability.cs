using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentDeviceCapability' object.
	/// This object is implemented as a 'Composite'.
	/// This object is a 'part' of 'DeviceCapabilities' object.
	/// </summary>
	public interface IColumnCompDeviceCapability: ILCDeviceCapability
	{
		/// <summary>
		/// Says which column compartment features the device supports.
		/// </summary>
		ISupportedColumnCompCapabilities SupportedColumnCompCapabilities
		{
			get;
		}
	}

}
