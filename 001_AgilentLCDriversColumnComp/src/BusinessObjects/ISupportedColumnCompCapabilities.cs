/*
 * Declares read-only flags and counts that tell which column compartment features a device
 * supports, such as a right temperature zone, a column switching valve and its tag, column id
 * tags, cooling, door status checks and a pressure cluster partner. The two counts sit beside the
 * matching booleans for temperature controls and id tags.
 */
using System;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'SupportedColumnCompCapabilities' object.
	/// This object is a 'Holder'.
	/// This object is a part of 'ColumnCompartmentDeviceCapability' object.
	/// </summary>
	public interface ISupportedColumnCompCapabilities : IDeviceCapabilitiesPart
	{
		#region Object related methods/properties
		bool IsRightTemperatureControlSupported{get;}
		int NumberOfTemperatureControlsSupported{get;}
		bool IsColumnSwitchingValveSupported{get;}
		bool IsNotReadyLimitSupported{get;}
		bool IsRemoteTemperatureControlSupported{get;}
		bool IsTemperatureCorrectionSupported{get;}
		bool IsCoolingSupported{get;}
		bool IsColumnIdTagSupported{get;}
		int NumberOfColumnIdTagsSupported{get;}
		bool IsColumnSwitchingValveTagSupported{get;}
		bool IsDoorStatusCheckSupported{get;}
		bool IsPressureClusterPartnerSupported{get;}
		#endregion
	}
}
