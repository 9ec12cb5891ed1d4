using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnTags' object.
	/// This object is implemented as a 'ColumnTags'.
	/// This object is a 'Root'
	/// </summary>
	public interface IColumnTags: IColumnTagsPart
	{
		/// <summary>
		/// The configuration decides whether the left and right tags exist.
		/// </summary>
		IColumnCompConfiguration Configuration{get;}
		IColumnTags Default {get;}
		bool LeftTagSpecified{get;}
		IColumnTag LeftTag{get;}
		bool RightTagSpecified{get;}
		IColumnTag RightTag{get;}
		/// <summary>
		/// Replaces the configuration that the tag presence is based on.
		/// </summary>
		void UpdateConfiguration(IColumnCompConfiguration config);
	}
}
