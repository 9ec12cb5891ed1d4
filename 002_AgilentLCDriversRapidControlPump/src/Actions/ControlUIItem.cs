/*
 * Supplies this item's control: GetControl creates and returns a new ControlUI instance every time
 * it is called.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class ControlUIItem : ControlUIBaseItem
    {
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }    
    }	
}
