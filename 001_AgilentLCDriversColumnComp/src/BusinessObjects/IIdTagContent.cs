/*
 * Declares column data carried in the compartment status through an id tag. It has the same value,
 * unit, format and input-mask members as IColumnTagContent, but derives from IStatusPart instead
 * of IColumnTagsPart.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'Holder' object.
	/// This object is implemented as a 'Holder'.
	/// This object is a 'part' of 'Content' object.
	/// </summary>
	public interface IIdTagContent:IStatusPart
	{
		#region IIdTagContent Members
		string Description{get;set;}
		int Length{get;set;}
		double Diameter{get;set;}
		double ParticleSize{get;set;}
		string ProductNumber{get;set;}
		string SerialNumber{get;set;}
		string BatchNumber{get;set;}
		double VoidVolume{get;set;}
		int MaxPressure{get;set;}
		int MaxTemperature{get;set;}
		double MaxPH {get;set;}
		int Injections {get;set;}
		string Comment {get;set;}

		/// <summary>
		/// The unit, format and input-mask strings are read-only and cover only the six measured
		/// values. Description, the number strings, MaxPH, Injections and Comment have none.
		/// </summary>
		string Length_Unit{get;}
		string Length_FormatString{get;}
		string Length_InputMask{get;}
		string Diameter_Unit{get;}
		string Diameter_FormatString{get;}
		string Diameter_InputMask{get;}
		string ParticleSize_Unit{get;}
		string ParticleSize_FormatString{get;}
		string ParticleSize_InputMask{get;}
		string VoidVolume_Unit{get;}
		string VoidVolume_FormatString{get;}
		string VoidVolume_InputMask{get;}
		string MaxPressure_Unit{get;}
		string MaxPressure_FormatString{get;}
		string MaxPressure_InputMask{get;}
		string MaxTemperature_Unit{get;}
		string MaxTemperature_FormatString{get;}
		string MaxTemperature_InputMask{get;}
		#endregion
	}
}
