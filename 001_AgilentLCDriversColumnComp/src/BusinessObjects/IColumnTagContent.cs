/*
 * Declares the data held for a column tag: identifying strings, column dimensions and limits, an
 * injection count and a comment. Length, diameter, particle size, void volume, maximum pressure
 * and maximum temperature each also expose read-only _Unit, _FormatString and _InputMask strings
 * for display and input. MaxPH and Injections have no such strings.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'Holder' object.
	/// This object is implemented as a 'Holder'.
	/// This object is a 'part' of 'Content' object.
	/// </summary>
	public interface IColumnTagContent:IColumnTagsPart
	{
		#region Object related methods/properties

		string Description{get;set;}
		int Length{get;set;}
		double Diameter{get;set;}
		double ParticleSize{get;set;}
		string ProductNumber{get;set;}
		string SerialNumber{get;set;}
		string BatchNumber{get;set;}
		double VoidVolume{get;set;}
		/// <summary>
		/// MaxPressure and MaxTemperature are integers, as is Length, while Diameter, ParticleSize
		/// and VoidVolume are doubles.
		/// </summary>
		int MaxPressure{get;set;}
		int MaxTemperature{get;set;}
		double MaxPH {get;set;}
		int Injections {get;set;}
		string Comment {get;set;}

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
