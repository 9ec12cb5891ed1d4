/*
 * Implements the action that puts the pump into standby. Initialize must run first: it subscribes
 * to status changes, computes the enabled state and prepares a switch command whose State is
 * StandBy. Changes to connection, acquisition or PumpPower re-run IsEnabled through
 * UpdateEnabledState, and Execute sends the stored command through the command service.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Utilities;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchPowerStandbyItem : ActionItemBase
    {
        private PumpValveClusterCommand_SwitchType m_Action;
        /// <summary>
        /// Enabled if the base allows it, a command service exists, the device is connected and
        /// power is anything other than StandBy. For example, On, Off and Unknown all leave it
        /// enabled.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).PumpPower==PumpPowerEnum.StandBy)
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
            // Removes the handler from the outgoing status object before base.Initialize replaces
            // it, so re-initializing leaves only one active subscription.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Execute sends this command, so it depends on Initialize having run.
            m_Action=new PumpValveClusterCommand_SwitchType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.State=PumpSwitchType.StandBy;
        }
        
        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // These literal property names are the only triggers for recomputing the enabled
            // state.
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
            get { return DriverResources.String_Item_SwitchPowerStandbyDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerStandbyName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
