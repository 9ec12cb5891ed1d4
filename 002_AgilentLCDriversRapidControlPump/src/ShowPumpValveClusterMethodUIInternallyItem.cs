using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// ShowMethodUIInternallyItem, Pump specific implementation.
    /// </summary>
    public class ShowPumpValveClusterMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        /// <summary>Method to create a method UI control.</summary>
        protected override MethodUIBase CreateMethodUI()
        {
            // Each call builds a new MethodUI instance, so every internally shown method view gets
            // its own control.
            return new MethodUI();
        }
    }
}
