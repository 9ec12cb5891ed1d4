/*
 * Implements the action that switches pump power on. Initialize must come first: it subscribes to
 * status changes, computes the enabled state and prepares a switch command whose State is On.
 * Later changes to connection, acquisition or PumpPower re-evaluate IsEnabled through
 * UpdateEnabledState, and Execute passes the stored command to the command service.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchPowerOnItem : ActionItemBase
    {
        private PumpValveClusterCommand_SwitchType m_Action;
        /// <summary>
        /// Enabled if the base allows it, a command service exists and the device is connected;
        /// power must also be neither On nor Unknown.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=DeviceConnectionStates.Connected)
                return false;
            
            // Unknown disables this item even though the off and standby items remain enabled in
            // that state. Off or StandBy therefore enables it, and On or Unknown does not.
            if(((PumpValveClusterStatus)StatusBO.Status).PumpPower==PumpPowerEnum.On 
                || ((PumpValveClusterStatus) StatusBO.Status).PumpPower==PumpPowerEnum.Unknown)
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
        
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the previous status object before base.Initialize sets a new one, so a
            // second Initialize does not leave a stale subscription behind.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Execute relies on this command being built, so Initialize must precede it.
            m_Action=new PumpValveClusterCommand_SwitchType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.State=PumpSwitchType.On;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names are compared as literals; only these three properties cause the enabled state
            // to refresh.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting"
                || e.PropertyName == "PumpPower")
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
            get {return DriverResources.String_Item_SwitchPowerOnDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOnName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
