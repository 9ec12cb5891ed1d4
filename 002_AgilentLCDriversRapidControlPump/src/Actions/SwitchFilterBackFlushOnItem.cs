/*
 * Implements the action that turns filter back-flush on for the pump valve cluster. Initialize has
 * to run first: it subscribes to status changes, sets the initial enabled state and prepares a
 * command with FilterBackFlushOn true. Status changes then re-evaluate IsEnabled through
 * UpdateEnabledState, and Execute submits the command to the command service.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchFilterBackFlushOnItem : ActionItemBase
    {
        private PumpValveClusterCommand_FilterBackFlushType m_Action;
        /// <summary>
        /// Same checks as the off action, except that back-flush must not be running. With the
        /// status specified and the other checks passing, exactly one of the pair is enabled at a
        /// time.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            // Unknown running state disables the item rather than letting a default false value
            // enable it.
            if(((PumpValveClusterStatus)StatusBO.Status).IsFilterBackFlushExecutingSpecified==false)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsFilterBackFlushExecuting==true)
                return false;
            
            // Allow enables, Disallow disables, and any other mode enables only while no
            // acquisition job is executing.
            switch(base.ManualControlMode)
            {
                case ManualControlModeEnum.AllowManualControl:
                    return true;
                case ManualControlModeEnum.DisallowManualControl:
                    return false;
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the status object being replaced before base.Initialize installs the
            // new one, keeping a single live subscription.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Created once per Initialize from the current config; Execute depends on it.
            m_Action=new PumpValveClusterCommand_FilterBackFlushType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.FilterBackFlushOn=true;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these literal property names refresh the enabled state.
            if(e.PropertyName=="ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "IsFilterBackFlushExecuting")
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
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchFilterBackFlushOnDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchFilterBackFlushOnName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
