/*
 * Root capabilities object for the column compartment; OnCreateDeviceCapability supplies a
 * ColumnCompDeviceCapabilityType built on this root as its device capability.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;


namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	#region Public methods

	public sealed class ColumnCompDeviceCapabilities : LCCapabilitiesBaseType
	{
		internal ColumnCompDeviceCapabilities(IBOService service)
			: base(service)
		{
		}

		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
			return new ColumnCompDeviceCapabilityType(this);
		}
	}

	#endregion
}
