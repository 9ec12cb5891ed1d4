using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UITypeEditors;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;

using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Configuration interface for the pump-and-valve module; it also exposes the trace interfaces
    /// by forwarding each call to ConfigIFTraceImpl.
    /// </summary>
    public class ConfigIF : LCConfigIFBase<PumpValveClusterConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace, IRCConfigIFExpectedTrace
    {

        /// <summary>
        /// The default module type string identifies this driver to the base class.
        /// </summary>
        public ConfigIF()
            : this("PumpValveCluster")
        {
        }

        public ConfigIF(string moduleType)
            : base(moduleType)
        {
        }


        /*************************************************************************
         * Create extreme services
         *************************************************************************/
        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base services are added first, because the storage service fetched next comes
            // from the provider.
            base.OnAddServices(provider);

            // All four pump services below share this one storage service, so they read and write
            // the same driver storage.
            IDriverStorageService driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            // The fields keep references to the services so OnConfigChanged can reload them later.
            m_solventTypeDefinitionsService = new Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_extendedSolventTypeDefinitionsService = new Agilent.LCDrivers.Pump.BusinessObjects.ExtendedSolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            m_flowSensorSolventCalibrationService = new Agilent.LCDrivers.Pump.BusinessObjects.FlowSensorSolventCalibrationDefinitionsService(driverStorageService);
            provider.Add(typeof(Agilent.LCDrivers.Pump.BusinessObjects.IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            m_iSET1SystemDescriptionsService = new Agilent.LCDrivers.Pump.BusinessObjects.ISET1SystemDescriptionsService(driverStorageService);
            provider.Add(typeof(Agilent.LCDrivers.Pump.BusinessObjects.IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        /// <summary>
        /// Pump specific services
        /// </summary>
        private Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base handling runs first so the services reload against the new configuration.
            base.OnConfigChanged(firstSetConfigSettings);

            /*************************************************************************
             * Reload extreme services with new config
             *************************************************************************/
            m_solventTypeDefinitionsService.Reload();

            // The calibration and system description services are reloaded as well.
            m_extendedSolventTypeDefinitionsService.Reload();
            m_flowSensorSolventCalibrationService.Reload();
            m_iSET1SystemDescriptionsService.Reload();
        }

        #region AutoConfig

        /// <summary>
        /// Class that is used to resolve AutoConfig XMLs from previous versions to 
        /// current version. It basically just passes back the original XML.
        /// </summary>
        private class PumpValveClusterAutoConfigResolver : IAutoConfigResolver
        {
            /// <summary>
            /// Constructor. 
            /// </summary>
            public PumpValveClusterAutoConfigResolver()
            {
            }

            /// <summary>
            /// Returns the input unchanged, so every stored AutoConfig XML is taken as current.
            /// </summary>
            public string GetConfigXml(string autoConfigXml)
            {
                return autoConfigXml;
            }
        } // ENDOF: PumpValveClusterAutoConfigResolver

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            // Return a resolver that just passes back the XML as there are no previous versions
            return new PumpValveClusterAutoConfigResolver();
        }
        #endregion // AutoConfig

        #region ConfigIFTrace implementation

        /// <summary>
        /// Gets the chromatogram trace configuration for the specified trace.
        /// </summary>
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            // Each trace method forwards to the shared helper, so trace numbering and counts are
            // defined in one place.
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
            return;
        }

        /// <summary>
        /// Gets the number of chromatogram traces that could possibly be created.
        /// </summary>
        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return (ConfigIFTraceImpl.GetTotalNumberOfChromTraces());
        }


        /// <summary>
        /// Gets the auxiliary trace configuration for the specified trace.
        /// </summary>
        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
            return;
        }

        /// <summary>
        /// Gets the number of auxiliary traces that could possibly be created.
        /// </summary>
        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return (ConfigIFTraceImpl.GetTotalNumberOfAuxTraces());
        }


        /// <summary>
        /// Gets the monitor trace configuration for the specified trace.
        /// </summary>
        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
            return;
        }

        /// <summary>
        /// Gets the total number of monitor traces that could possibly be created.
        /// </summary>
        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return (ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces());
        }


        /// <summary>
        /// Gets the expected trace configuration for the specified trace.
        /// </summary>
        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
            return;
        }

        /// <summary>
        /// Gets the number of expected traces that could possibly be created.
        /// </summary>
        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return (ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces());
        }
        #endregion // ConfigIFTrace implementation



        /***************************************************************************
        * GetSubModuleDescriptions
        ***************************************************************************/
        protected override List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
        {
            //1. Get the base one.
            List<ConfigModuleDescriptionHelper> list = base.GetSubModuleDescriptions();

            //2. Add the pump.
            if (ConfigBO.Config.PumpConfigSpecified)
            {
                // The pump entry is added only when its configuration is present; without it the
                // list holds just the base entries and any valves.
                ConfigModuleDescriptionHelper pump = new ConfigModuleDescriptionHelper();
                // Submodules reuse the cluster's own address and mark the port as shared, since
                // they all sit on one connection.
                pump.ConnectionInfo.Address = ConfigBO.Config.ConnectionInfo.Address;
                pump.ConnectionInfo.SubAddress = "";
                pump.ConnectionInfo.SharedPort = true;
                pump.ConnectionInfo.Type = "TCPIP";
                pump.ConnectionInfo.Details = "none";
                pump.FirmwareRevision = ConfigBO.Config.PumpConfig.FirmwareRevision;
                pump.ModuleID = ConfigBO.Config.PumpConfig.ModuleType;
                pump.ModuleDisplayName = DriverResources.String_Pump;
                pump.SerialNumber = ConfigBO.Config.PumpConfig.SerialNumber;
                list.Add(pump);
            }

            //3. Add the valves.
            foreach (ValveSubConfig valveConfig in ConfigBO.Config.ValveConfigs)
            {
                // One entry per valve configuration; an empty valve list adds nothing.
                ConfigModuleDescriptionHelper valve = new ConfigModuleDescriptionHelper();
                valve.ConnectionInfo.Address = ConfigBO.Config.ConnectionInfo.Address;
                valve.ConnectionInfo.SubAddress = "";
                valve.ConnectionInfo.SharedPort = true;
                valve.ConnectionInfo.Type = "TCPIP";
                valve.ConnectionInfo.Details = "none";
                valve.FirmwareRevision = valveConfig.FirmwareRevision;
                valve.ModuleID = valveConfig.ModuleType;
                // Valves use their own description as display name, unlike the pump's fixed
                // resource string.
                valve.ModuleDisplayName = valveConfig.ValveDescription;
                valve.SerialNumber = valveConfig.SerialNumber;
                list.Add(valve);
            }

            return list;
        }


        /// <summary>
        /// Gets the business object service that should be used by the driver
        /// instance for some device and driver specific business object mapping stuff.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }

        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            // The storage name scopes this driver's stored data; changing it would leave
            // previously stored data behind.
            options.UniqueStorageName = "AgilentPumpValveClusterDriver";
            options.HideExpectedTraceGraph = false;   //Let expected trace be shown, because quaternary solvent delivery model creation needs that feature.
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        /// <summary>
        /// Gets which key slots are relevant for the driver.
        /// </summary>
        protected override int[] GetKeySlots()
        {
            // This driver uses only the single key slot 1200.
            return new int[] { 1200 };
        }

        protected override UnitEnum GetDisplayUnit(UnitEnum dataUnit)
        {
            // A new helper is created on each call; the display unit depends on both the data unit
            // and the current configuration.
            IModuleUnitHelper moduleUnitHelper = new PumpValveClusterModuleUnitHelperHelpers();

            return moduleUnitHelper.GetDisplayUnit(dataUnit, ConfigBO.Config);
        }
    }
}
