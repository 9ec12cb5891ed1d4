using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// This is the BOService interface for the ColumnTags
	/// </summary>
	public interface IColumnTagsBOService : IBOService
	{
		ResourceManager ResourceManager{get;}
		/// <summary>
		/// Builds the tags root for the given configuration.
		/// </summary>
		ColumnTagsBO Create(IColumnCompConfiguration config);
	}
}
