/*
 * Adapts the pump-valve cluster module to the rapid-control driver base by supplying its
 * business-object service, module access and unit helper. During service setup it builds four
 * solvent, calibration and system-description services over one shared driver storage service and
 * registers them with the provider, keeping references for later use. When the configuration
 * changes, it reloads the solvent definitions every time, and reloads the system descriptions only
 * when emulation mode is on. Sampler settings from the consumer interface go to module access, and
 * only the first entry is used.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public class ControlIF :
        ControlIFBase<PumpValveClusterConfigBO,
                      PumpValveClusterMethodBO,
                      PumpValveClusterStatusBO,
                      PumpValveClusterModuleAccess>, 
        IControlIFSamplerDeviceConfigConsumer,
        IControlIF
    {
    /// <summary>
    /// These are kept so OnConfigChanged can reload them. They are assigned in OnAddServices, so
    /// config changes depend on that setup having run first.
    /// </summary>
    private Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
    private Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
    private Agilent.LCDrivers.Pump.BusinessObjects.IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
    private Agilent.LCDrivers.Pump.BusinessObjects.IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        public ControlIF()
            : base("PumpValveCluster")
        {
        }


        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }


        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            // This is taken from the provider after the base class has added its services, and all
            // four services below read from this same storage service.
            IDriverStorageService driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);
            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);
            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorageService);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);
            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageService);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        protected override void OnMergeConfigChanges(PumpValveClusterConfigBO newConfig)
        {
            base.OnMergeConfigChanges(newConfig);
            // Solvent configurations are copied into the current config explicitly, after the base
            // merge has run.
            ConfigBO.Config.CopyFromSolventConfigs(newConfig.Config.SolventConfigs);
        }
     
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            m_solventTypeDefinitionsService.Reload();
            m_extendedSolventTypeDefinitionsService.Reload();
            // Both the Specified flag and its value must be true, so an unspecified flag counts as
            // emulation being off.
            if (ConfigBO.Config.PumpConfig.IsEmulationModeEnabledSpecified && ConfigBO.Config.PumpConfig.IsEmulationModeEnabled)
            {
                m_iSET1SystemDescriptionsService.Reload();
            }
        }

        protected override PumpValveClusterModuleAccess CreateModuleAccess()
        {
            // Module access gets the config held at this moment, cast to the cluster config
            // interface.
            return new PumpValveClusterModuleAccess(m_LCDevDrv, (IPumpValveClusterConfig)ConfigBO.Config);
        }

        protected override IModuleUnitHelper OnGetModuleUnitHelper()
        {
            return new PumpValveClusterModuleUnitHelperHelpers();
        }

        public void SetSamplerConfigs(List<ISamplerConfigParameter> param)
        {
            // An empty list reports the sampler as absent, with an empty module ID and zero
            // volumes. Otherwise the first parameter's module ID, syringe volume and seat volume
            // are sent, and any later entries are ignored.
            if (param.Count > 0)
            {
                ModuleAccess.SetSamplerConfig(true, param[0].Module.ModuleID, param[0].SyringeVolume, param[0].SeatVolume);
            }
            else
            {
                ModuleAccess.SetSamplerConfig(false, string.Empty, 0, 0);
            }
        }
    }
}
