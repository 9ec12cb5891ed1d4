using System;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnTagsPart' object.
	/// This object is implemented as a 'Root'.
	/// This object is a 'part' of 'Root' object.
	/// </summary>
	public interface IColumnTagsPart: IBusinessObjectWithUnits
	{
		#region Object related methods/properties
		/// <summary>
		/// A default instance of this part.
		/// </summary>
		IColumnTagsPart Default{get;} 
		/// <summary>
		/// The ColumnTags object at the top of the tree.
		/// </summary>
		IColumnTags Root{get;}
		#endregion
	}
}
