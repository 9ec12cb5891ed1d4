using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// The 'ColumnCompartmentCommand' object.
	/// This object is implemented as a 'Command'.
	/// This object is a 'part' of 'Command' object.
	/// </summary>
	public interface ICommandTemperatureControl : ICommand
	{
		/// <summary>
		/// True turns temperature control on and false turns it off.
		/// </summary>
		bool SwitchOn{get; set;}

	}

}
