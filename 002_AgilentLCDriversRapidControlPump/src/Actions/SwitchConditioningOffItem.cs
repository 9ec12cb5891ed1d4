/*
 * Implements the action that stops conditioning on the pump valve cluster. Initialize must run
 * first: it attaches a status listener, computes the initial enabled state and builds the command
 * with ConditioningOn false. After that, each relevant status change re-evaluates IsEnabled
 * through UpdateEnabledState, and Execute passes the stored command to the command service.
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
    public class SwitchConditioningOffItem : ActionItemBase
    {
        private PumpValveClusterCommand_ConditioningType m_Action;
        /// <summary>
        /// Enabled only if the base allows it, a command service exists, the device is connected
        /// and conditioning is reported as running. If IsConditioningExecutingSpecified is false,
        /// the item is disabled whatever the running flag says.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsConditioningExecutingSpecified==false)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsConditioningExecuting==false)
                return false;
            
            // Manual control mode decides last: Allow enables, Disallow disables, and any other
            // mode enables only while no acquisition job runs.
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
            // Detaches from the previous status object before base.Initialize replaces it, so a
            // repeated Initialize leaves no listener behind; removal through a new delegate works
            // because delegates compare by target and method.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Execute depends on this field, so calling it before Initialize has no command to
            // send.
            m_Action=new PumpValveClusterCommand_ConditioningType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.ConditioningOn=false;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names are matched as string literals; renaming these status properties would
            // silently stop enabled-state updates.
            if(e.PropertyName=="ConnectionState" || e.PropertyName=="IsAcquisitionJobExecuting" || e.PropertyName=="IsConditioningExecuting")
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
            get { return DriverResources.String_Item_SwitchConditioningOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchConditioningOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
