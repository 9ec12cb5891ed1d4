/*
 * Groups the prime on and off actions under one container item with a localized name and
 * description. Both the check-style and status-update flags are constant false, so nothing here
 * reacts to device status.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class PrimeContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Builds a fresh list on each call, with the on-action type ahead of the off-action type.
        /// </summary>
        protected override List<System.Type> GetSubTypeList()
        {
            List<System.Type> list = new List<System.Type>();
            list.Add(typeof(SwitchPrimeOnItem));
            list.Add(typeof(SwitchPrimeOffItem));
            return list;
        }

        public override string Description
        {
            get { return DriverResources.String_Item_PrimeContainerDescription; }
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
            get { return DriverResources.String_Item_PrimeContainerName; }
        }
    }
}
