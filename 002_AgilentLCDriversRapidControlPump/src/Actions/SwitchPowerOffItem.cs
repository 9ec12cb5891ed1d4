/*
 * Implements the action that switches pump power off. Initialize must be called first: it
 * subscribes to status changes, computes the enabled state and prepares a switch command whose
 * State is Off. Changes to connection, acquisition or PumpPower re-run IsEnabled through
 * UpdateEnabledState, and Execute sends the prepared command through the command service.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Utilities;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchPowerOffItem : ActionItemBase
    {
        private PumpValveClusterCommand_SwitchType m_Action;
        /// <summary>
        /// Enabled if the base allows it, a command service exists, the device is connected and
        /// power is anything other than Off. For example, On, StandBy and Unknown all leave it
        /// enabled, unlike the on action, which treats Unknown as disabling.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).PumpPower==PumpPowerEnum.Off)
                return false;
            
            // Allow enables, Disallow disables, and any other mode enables only while no
            // acquisition job runs.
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
            // Unsubscribes from the status object about to be replaced, so repeated Initialize
            // calls leave no listener on the old object.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Execute uses this command, so it requires Initialize to have run.
            m_Action=new PumpValveClusterCommand_SwitchType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.State=PumpSwitchType.Off;
        }
        
        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Literal names are matched here, so renaming the PumpPower status property would stop
            // this item from refreshing.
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
            get { return DriverResources.String_Item_SwitchPowerOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
