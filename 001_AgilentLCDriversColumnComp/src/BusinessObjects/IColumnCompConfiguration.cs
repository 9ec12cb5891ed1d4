/*
 * Declares the column compartment's configuration: whether a column switching valve is installed,
 * its version, its position count, the maximum pressure, and the port, position and pressure
 * figures of a generic valve. Each value pairs with a read-only ...Specified flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentConfiguration' object.
	/// This object is implemented as an 'Component'.
	/// This object is a 'part' of 'Configuration' object.
	/// </summary>
	public interface IColumnCompConfiguration : ILCConfiguration
	{
		#region Object related methods/properties
		bool IsColumnSwitchingValveInstalled{get; set;}
		bool IsColumnSwitchingValveInstalledSpecified{get;}
		ValveVersionEnum ColumnValveVersion{get; set;}
		bool ColumnValveVersionSpecified{get;}
		int NumColumnValvePositions{get;}
		bool NumColumnValvePositionsSpecified{get;}
		int MaxPressure{get;}
		bool MaxPressureSpecified{get;}
		/// <summary>
		/// The GenericValve_ figures have setters, unlike NumColumnValvePositions and MaxPressure
		/// above, which are read-only here.
		/// </summary>
		int GenericValve_NumPorts{get; set;}
		bool GenericValve_NumPortsSpecified{get;}
		int GenericValve_NumPositions{get; set;}
		bool GenericValve_NumPositionsSpecified{get;}
		int GenericValve_MaxPressure{get; set;}
		bool GenericValve_MaxPressureSpecified{get;}
		#endregion
	}
}
