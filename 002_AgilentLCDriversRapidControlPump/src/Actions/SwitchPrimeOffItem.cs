/*
 * Provides a non-check action item that tells the pump valve cluster to stop priming. Initialize
 * builds a prime command with PrimeOn false and subscribes to the status object's PropertyChanged
 * event. Changes to the connection, acquisition or priming properties then call
 * UpdateEnabledState. IsEnabled allows the item only while the device is connected and priming is
 * reported as running, subject to the manual control mode. Execute sends the prepared command
 * through the command service.
 */
using System;

using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchPrimeOffItem : ActionItemBase
    {
        /// <summary>
        /// The action command for switching prime off.
        /// </summary>
        private PumpValveClusterCommand_PrimeType m_Action;

        /// <summary>
        /// Each check returns false early. Priming must be both specified and true, so this item is
        /// never enabled together with the prime-on item, which needs priming to be false. The
        /// casts assume the status object is a PumpValveClusterStatus.
        /// </summary>
        protected override bool IsEnabled()
        {
            //1. Check default value.
            if (!base.IsEnabled())
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            if (!((PumpValveClusterStatus)StatusBO.Status).IsPrimingExecutingSpecified)
            {
                return false;
            }

            if (!((PumpValveClusterStatus)StatusBO.Status).IsPrimingExecuting)
            {
                return false;
            }

            // Any mode other than the two named ones enables the item only when no acquisition job
            // runs; for example, a running job makes the result false.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.AllowManualControl:
                    return true;
                case RCDriverBase.ManualControlModeEnum.DisallowManualControl:
                    return false;
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            //Remove status changed handle.
            if (StatusBO != null)
            {
                // Detaching first means that calling Initialize again leaves only one handler
                // attached, on the status object present after base.Initialize.
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            //Call base firstly.
            base.Initialize(configBO, statusBO, serviceProvider);

            //Update state.
            UpdateEnabledState();

            //Add status changed handle.
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            //Initialize action object.
            m_Action = new PumpValveClusterCommand_PrimeType((PumpValveClusterConfig)ConfigBO.Config);
            m_Action.PrimeOn = false;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these three names trigger an update, and they match the status properties
            // IsEnabled reads.
            if ((e.PropertyName == "ConnectionState") ||
                (e.PropertyName == "IsAcquisitionJobExecuting") ||
                (e.PropertyName == "IsPrimingExecuting"))
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Invisible; }
        }

        public override void Execute()
        {
            // Relies on Initialize having created m_Action; the same command object is sent on
            // every call.
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description { get { return DriverResources.String_Item_SwitchPrimeOffDescription; } }

        public override bool IsCheckStyleItem { get { return false; } }

        public override string Name { get { return DriverResources.String_Item_SwitchPrimeOffName; } }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }

}
