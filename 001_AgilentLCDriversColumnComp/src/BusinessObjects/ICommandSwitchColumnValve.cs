using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentCommand' object.
	/// This object is implemented as a 'Command'.
	/// This object is a 'part' of 'Command' object.
	/// </summary>
	public interface ICommandSwitchColumnValve : ICommand
	{
		/// <summary>
		/// Target valve position. Its range is not set by this interface.
		/// </summary>
		int Position { get; set; }
	}
}
