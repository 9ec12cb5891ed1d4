// Stands in for the maker's Agilent.LCDrivers.RapidControl.UIControls.HelpHelper and IDefaultFocusControl.
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>The help provider shared by controls that have none of their own.</summary>
    public static class HelpHelper
    {
        public static HelpProvider HelpProvider { get; } = new HelpProvider();
    }

    /// <summary>A screen that puts the focus on its first input when the host shows it.</summary>
    public interface IDefaultFocusControl
    {
        void SetFocusToDefaultControl();
    }
}
