using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentNotReadyLimit' object.
	/// This object is implemented as a 'Holder'.
	/// This object is a 'part' of 'TemperatureControl' object.
	/// </summary>
	public interface IColumnCompNotReadyLimit : IMethodPart
	{

		/// <summary>
		/// A switch, independent of whether NotReadyLimitValue is specified.
		/// </summary>
		bool NotReadyLimitOn{get; set;}
		double NotReadyLimitValue{get; set;}
		bool NotReadyLimitValueSpecified{get;}
		/// <summary>
		/// Unit, format string and input mask used to show and enter NotReadyLimitValue.
		/// </summary>
		string NotReadyLimitValue_Unit{get;}
		string NotReadyLimitValue_FormatString{get;}
		string NotReadyLimitValue_InputMask{get;}
	}
}
