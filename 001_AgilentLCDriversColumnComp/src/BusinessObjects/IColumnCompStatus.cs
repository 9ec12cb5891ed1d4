using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentStatus' object.
	/// This object is implemented as a 'Component'.
	/// This object is a 'part' of 'TopLevelStatus' object.
	/// </summary>

	public interface IColumnCompStatus: ILCStatus
	{
		/// <summary>
		/// Status for the thermostat, both temperature sides, the valve and the column tags.
		/// </summary>
		bool ThermostatOn{get; set;}
		ITemperatureStatus LeftTemperature{get;}
		ITemperatureStatus RightTemperature{get;}
		bool RightTemperatureSpecified{get;}
		/// <summary>
		/// A zero-based enum value. ValvePos_1 is 0.
		/// </summary>
		ColumnValvePositionStateEnum ColumnSwitchingValvePosition{get; set;}
		string LeftColumnTagId{get; set;}
		/// <summary>
		/// These flags can be set, unlike most Specified flags, so a caller can mark the tag ids as
		/// present.
		/// </summary>
		bool LeftColumnTagIdSpecified{get;set;}
		string RightColumnTagId{get; set;}
		bool RightColumnTagIdSpecified{get; set;}
		/// <summary>
		/// Structured tag data, next to the plain tag id strings above.
		/// </summary>
		IIdTag LeftColumnTag{get;}
		bool LeftColumnTagSpecified{get;}
		IIdTag RightColumnTag{get;}
		bool RightColumnTagSpecified{get;}
		bool IsFrontDoorOpen{get; set;}
		bool IsFrontDoorOpenSpecified{get;}
		ILCValveTagInfo ValveTagInfo{get;}
		bool ValveTagInfoSpecified{get;}
	}
	
}
