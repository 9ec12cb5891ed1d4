using Agilent.DriverBase.DriverLibrary;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'RunStartStop' object.
	/// This object is implemented as a 'Holder'.
	/// This object is a 'part' of 'Diag' object.
	/// </summary>
	public interface IRunStartStop : IDiagPart
	{
		/// <summary>
		/// Temperatures recorded at run start or stop.
		/// </summary>
		double LeftTemperature{get; set;}
		string LeftTemperature_Unit{get;}
		string LeftTemperature_FormatString{get;}
		string LeftTemperature_InputMask{get;}
		/// <summary>
		/// Only valid when RightTemperatureSpecified is true.
		/// </summary>
		double RightTemperature{get; set;}
		bool RightTemperatureSpecified{get;}
		string RightTemperature_Unit{get;}
		string RightTemperature_FormatString{get;}
		string RightTemperature_InputMask{get;}
		IValvePositionDiag ValvePosition{get;}
	}
}
