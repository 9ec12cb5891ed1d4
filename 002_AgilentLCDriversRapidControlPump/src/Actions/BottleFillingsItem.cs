/*
 * Provides a bottle-fillings menu item that opens a modal BottleFillingsUI control and keeps its
 * enabled state in step with device status. Initialize runs the base setup, computes the enabled
 * state once, then subscribes to status property changes. Later changes to ConnectionState or
 * IsAcquisitionJobExecuting recompute the state through IsEnabled. Caption, name and description
 * all come from driver resources.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class BottleFillingsItem : UIItemBase
    {
        /// <summary>
        /// The checks run in order, and the first one that fails disables the item: base rules,
        /// then a missing command service, then the connection state.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            // Only the Connected state enables the item; every other state disables it.
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // Computing the state before subscribing gives the item a correct state at once,
            // without waiting for the first status change.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property names are compared as literal strings, so renaming either status
            // property would silently stop these updates; all other properties are ignored.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        /// <summary>
        /// Each call builds a fresh control instance.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new BottleFillingsUI();
        }

        /// <summary>
        /// Closing is always allowed.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get
            {
                return DriverResources.String_Item_BottleFillingsCaption;
            }
        }

        public override EUIMode Mode
        {
            get
            {
                return EUIMode.Modal;
            }
        }

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_BottleFillingsDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get
            {
                return DriverResources.String_Item_BottleFillingsName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }
    }
}
