/*
 * Implements the action that starts conditioning on the pump valve cluster. Initialize must run
 * first: it attaches a status listener, computes the initial enabled state and builds the command
 * with ConditioningOn true. Status changes then re-run IsEnabled through UpdateEnabledState, and
 * Execute sends the stored command through the command service.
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
    public class SwitchConditioningOnItem : ActionItemBase
    {
        private PumpValveClusterCommand_ConditioningType m_Action;
        /// <summary>
        /// Mirrors the off action: the same checks apply, but conditioning must not be running.
        /// When the status is specified and the other checks pass, exactly one of the on and off
        /// items is enabled.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            // An unspecified running flag disables the item even though IsConditioningExecuting
            // might read false.
            if(((PumpValveClusterStatus)StatusBO.Status).IsConditioningExecutingSpecified==false)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsConditioningExecuting==true)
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
            // Unhooks the handler from the old status object before base.Initialize swaps it out,
            // which prevents duplicate or stale subscriptions when Initialize is called again.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Built once per Initialize from the config current at that moment; Execute needs this
            // field set.
            m_Action=new PumpValveClusterCommand_ConditioningType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.ConditioningOn=true;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these three literal property names trigger a re-evaluation; other status
            // changes leave the enabled state as it is.
            if(e.PropertyName=="ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "IsConditioningExecuting")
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
            get { return DriverResources.String_Item_SwitchConditioningOnDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchConditioningOnName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
