using System;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// Same values as ColumnCompIdTagStateEnum but a separate type, so converting needs a cast or a
	/// mapping.
	/// </summary>
	public enum ColumnTagStateEnum {NotPresent, Inserted, ReadingData} ;

	/// <summary>
	/// The 'ColumnTag' object.
	/// This object is implemented as a 'Root'.
	/// This object is a 'part' of 'Root' object.
	/// </summary>
	public interface IColumnTag: IColumnTagsPart
	{
		#region Object related methods/properties

		/// <summary>
		/// Content is valid only when ContentSpecified is true.
		/// </summary>
		ColumnTagStateEnum State { get; set;}
		IColumnTagContent Content {get;}
		bool ContentSpecified{get;}

		#endregion
	}
}
