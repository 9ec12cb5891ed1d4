/*
 * Groups the switch-conditioning-on and switch-conditioning-off actions under one container entry.
 * The base class gets the child action types from GetSubTypeList. The overridden properties give a
 * name and description from the driver resources and set both style flags to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Controls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.DataRepositories;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Helpers.Exceptions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Helpers;
using Agilent.LCDrivers.RapidControl.RCDriverBase;



namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class ConditioningContainerItem : ContainerItemBase
    {
        #region ContainerItemBase Member

        /// <summary>
        /// Builds a new list on each call holding exactly two action types, with the on action
        /// added before the off action.
        /// </summary>
        protected override List<Type> GetSubTypeList()
        {
            List<Type> list = new List<Type>();

            list.Add(typeof(SwitchConditioningOnItem));
            list.Add(typeof(SwitchConditioningOffItem));
            return list;
        }

        #endregion

        #region BaseAction Member

        public override string Description
        {
            get { return Resources.DriverResources.String_Item_ConditioningContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }     

        /// <summary>
        /// Like IsCheckStyleItem, this returns a constant false, whatever the state of the device.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }
     
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_ConditioningContainerName; }
        }        
       
        #endregion
    }
}
