/*
 * Groups the filter back-flush on and off actions under one container item, with a localized name
 * and description. It is neither check-styled nor updated from status, since both flags return
 * constant false.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class FilterBackFlushContainerItem : ContainerItemBase
    {
        /// <summary>
        /// Builds a fresh list on each call, with the on-action type ahead of the off-action type.
        /// </summary>
        protected override List<System.Type> GetSubTypeList()
        {
            List<System.Type> list = new List<System.Type>();
            list.Add(typeof(SwitchFilterBackFlushOnItem));
            list.Add(typeof(SwitchFilterBackFlushOffItem));
            return list;
        }

        public override string Description
        {
            get { return DriverResources.String_Item_FilterBackFlushContainerDescription; }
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
            get { return DriverResources.String_Item_FilterBackFlushContainerName; }
        }
    }
}
