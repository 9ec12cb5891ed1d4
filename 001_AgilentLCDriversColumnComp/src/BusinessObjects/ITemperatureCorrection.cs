/*
 * A method part with two settable values, Linear and Offset, each paired with its own read-only
 * unit, format string and input-mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public interface ITemperatureCorrection :
		Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		double Linear
		{
			get;
			set;
		}
		double Offset
		{
			get;
			set;
		}
		string Linear_Unit
		{
			get;
		}
		string Linear_FormatString
		{
			get;
		}
		string Linear_InputMask
		{
			get;
		}
		string Offset_Unit
		{
			get;
		}
		string Offset_FormatString
		{
			get;
		}
		string Offset_InputMask
		{
			get;
		}
	}
}
