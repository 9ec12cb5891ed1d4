/*
 * Groups the three pump power actions (on, off and standby) under one container item with a
 * localized name and description. The check-style and status-update flags both return constant
 * false, so the container never tracks device status itself.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class PowerContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Builds a fresh list on each call, in the order on, off, standby.
        /// </summary>
        protected override List<System.Type> GetSubTypeList()
        {
            List<System.Type> list = new List<System.Type>();
            list.Add(typeof(SwitchPowerOnItem));
            list.Add(typeof(SwitchPowerOffItem));
            list.Add(typeof(SwitchPowerStandbyItem));
            return list;
        }

        public override string Description
        {
            get { return DriverResources.String_Item_PowerContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_PowerContainerName; }
        }
    }
}
