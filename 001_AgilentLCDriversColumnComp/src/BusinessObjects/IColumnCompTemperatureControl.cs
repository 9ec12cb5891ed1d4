using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentTemperatureControl' object.
	/// This object is implemented as a 'Component'.
	/// This object is a 'part' of 'Method' object.
	/// </summary>
	public interface IColumnCompTemperatureControl: IMethodPart
	{
		/// <summary>
		/// Mode and setpoint for one side of the compartment.
		/// </summary>
		TemperatureControlModeEnum TemperatureControlMode{get; set;}
		double Temperature{get; set;}
		bool TemperatureSpecified{get;}
		/// <summary>
		/// Optional, so check NotReadyLimitSpecified first.
		/// </summary>
		IColumnCompNotReadyLimit NotReadyLimit{get;}
		bool NotReadyLimitSpecified{get;}


		/// <summary>
		/// Unit, format string and input mask for Temperature.
		/// </summary>
		string Temperature_Unit{get;}
		string Temperature_FormatString{get;}
		string Temperature_InputMask{get;}
	}
}
