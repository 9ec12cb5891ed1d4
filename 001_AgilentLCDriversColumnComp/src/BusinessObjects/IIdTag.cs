using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// Separate from ColumnTagStateEnum, although it has the same members.
	/// </summary>
	public enum ColumnCompIdTagStateEnum {NotPresent, Inserted, ReadingData} ;

	/// <summary>
	/// The 'ColumnIdTag' object.
	/// This object is implemented as a 'Component'.
	/// This object is a 'part' of 'Status' object.
	/// </summary>

	public interface IIdTag : IStatusPart
	{
		ColumnCompIdTagStateEnum State { get; set;}
		/// <summary>
		/// Read Content only when this is true.
		/// </summary>
		bool ContentSpecified{get;}
		IIdTagContent Content{get;}
	}
}
