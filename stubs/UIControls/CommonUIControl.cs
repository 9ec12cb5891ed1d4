// Stands in for the maker's Agilent.LCDrivers.RapidControl.UIControls.CommonUIControl: a whole screen hosted by the instrument-control program.
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>A screen the host shows (e.g. the post-auto-configuration page); binding and help come from <see cref="CommonBaseControl"/>.</summary>
    public class CommonUIControl : CommonBaseControl
    {
    }
}
