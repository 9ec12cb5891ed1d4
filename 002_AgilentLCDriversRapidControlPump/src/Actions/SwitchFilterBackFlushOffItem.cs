/*
 * Implements the action that turns filter back-flush off on the pump valve cluster. Initialize
 * must be called first: it subscribes to status changes, sets the initial enabled state and
 * prepares a command with FilterBackFlushOn false. Later status changes re-run IsEnabled through
 * UpdateEnabledState, and Execute submits the prepared command to the command service.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    public class SwitchFilterBackFlushOffItem : ActionItemBase
    {
        private PumpValveClusterCommand_FilterBackFlushType m_Action;
        /// <summary>
        /// Enabled only if the base agrees, a command service exists, the device is connected and
        /// back-flush is reported as running. An unspecified IsFilterBackFlushExecuting disables
        /// the item outright.
        /// </summary>
        protected override bool IsEnabled()
        {
            if(!base.IsEnabled())
                return false;
            
            if(CommandService==null)
                return false;
            
            if(StatusBO.Status.ConnectionState!=Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsFilterBackFlushExecutingSpecified==false)
                return false;
            
            if(((PumpValveClusterStatus)StatusBO.Status).IsFilterBackFlushExecuting==false)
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
            // Removes the handler from the previous status object before base.Initialize replaces
            // it, so re-initializing does not keep the old status object calling back into this
            // item.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // Execute sends this object, so it relies on Initialize having run.
            m_Action=new PumpValveClusterCommand_FilterBackFlushType((PumpValveClusterConfig)base.ConfigBO.Config);
            m_Action.FilterBackFlushOn=false;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The names are compared as literals; a renamed status property would no longer
            // refresh the enabled state.
            if(e.PropertyName=="ConnectionState" || e.PropertyName=="IsAcquisitionJobExecuting" || e.PropertyName=="IsFilterBackFlushExecuting")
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
            get { return DriverResources.String_Item_SwitchFilterBackFlushOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchFilterBackFlushOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
