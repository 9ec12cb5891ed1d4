using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

// needed for accessing device tray config settings: 
using Agilent.LCDrivers.RapidControl.Pump;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Valve;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Implementation of IPostAutoConfigUIInterface, integrated in the common UIControl. 
    /// </summary>
    public partial class PostAutoConfigUI : UIControls.CommonUIControl, IPostAutoConfigUIInterface
    {
        private readonly ServiceProvider m_serviceProvider;
        private readonly PumpValveClusterConfigBO m_configBO;

        /// <summary>
        /// Overloaded Ctor, to be called from the PostAutoConfigurationDialog
        /// </summary>
        /// <param name="serviceProvider"></param>
        public PostAutoConfigUI(ServiceProvider serviceProvider)
        {
            // The incoming provider is wrapped in a new one, so the solvent and calibration
            // services added below stay local to this dialog.
            m_serviceProvider = new ServiceProvider(serviceProvider);

            // set up the services needed by the pump business objects
            var driverStorage = (IDriverStorageService)m_serviceProvider.GetService(typeof(IDriverStorageService));
            // These services have to be registered before the config business object is created on
            // the same provider, because the pump business objects resolve them from it.
            m_serviceProvider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(driverStorage));
            m_serviceProvider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(driverStorage));
            m_serviceProvider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(driverStorage));
            m_serviceProvider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(driverStorage));

            // The group config is created once and collects every detected pump and valve in
            // SetDeviceInformation.
            m_configBO = (PumpValveClusterConfigBO) ((IConfigBOService) Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(m_serviceProvider);

            InitializeComponent();
            // InitHelp needs the help provider that InitializeComponent creates, so it has to come
            // after that call.
            InitHelp(helpProviderPostAutoConfigUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_PostAutoConfig_Cluster.htm");

            // Sets dialog in pump valve fitting mode
            pumpValvePlumbing1.SetPostAutoConfigMode();
        }

        #region IPostAutoConfigUIInterface Members

        /// <summary>
        /// Get settings to store them on the BiosComm board.
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="autoConfigSettings"></param>
        void IPostAutoConfigUIInterface.GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings)
        {
            // The whole group is reported as a single device, whatever modules were detected.
            deviceID = new [] { "p1" };  

            // The merged pump and valve setup is serialized into one settings string that pairs
            // with the single device ID.
            autoConfigSettings = new[] { m_configBO.SerializeCurrentConfig() }; ;
        }

        /// <summary>
        /// Set IPumpConfigSettings from the slave board.
        /// </summary>
        /// <param name="deviceID"></param> 
        /// <param name="autoConfigSettings"></param>
        void IPostAutoConfigUIInterface.SetDeviceInformation(string[] deviceID, string[] autoConfigSettings)
        {
            // deviceID and autoConfigSettings are parallel arrays, and autoConfigSettings must
            // have at least as many entries as deviceID. IDs that match no case are skipped.
            for (int i = 0; i < deviceID.Length; i++)
            {
                switch (deviceID[i])
                {
                    case "1b":
                    case "1c":
                        // We can get a valid pumpConfigSettings only if the GetPumpConfigSettings is called 
                        // from the Common control first, because the configSettings is an internal data of the pumpTrayControl.
                        IRCConfigIFAutoCFGBase pumpIF = new Pump.ConfigIF();
                        // The raw auto-config string is turned into config settings by the pump
                        // driver's own interface before the pump business object can read it.
                        pumpIF.SetAutoConfigSettings(autoConfigSettings[i]);
                        string pumpConfigSettings;
                        pumpIF.GetConfigSettings(out pumpConfigSettings);

                        PumpConfigBO pumpConfig = (PumpConfigBO) ((IConfigBOService) Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(m_serviceProvider);
                        pumpConfig.DeserializeCurrentConfig(pumpConfigSettings);

                        // A "1b" or "1c" entry adds a pump module and overwrites the pump
                        // sub-config and connection info. When both IDs appear, the later entry's
                        // values are the ones kept.
                        m_configBO.Config.AddPumpModule(pumpConfig.Config.ModuleType);
                        m_configBO.Config.PumpConfig.CopyFromSubConfig(pumpConfig.Config);
                        // Copy StationInformation (Serial#, CalDate and StationNr from pump.            
                        m_configBO.Config.ConnectionInfo.CopyFrom(pumpConfig.Config.ConnectionInfo);

                        break;
                    case "10":
                        // Valves are added only while the group config still accepts one. Further
                        // valve entries are dropped silently.
                        if (m_configBO.Config.AddValvePossible)
                        {
                            IRCConfigIFAutoCFGBase valveIF = new Valve.ConfigIF();
                            valveIF.SetAutoConfigSettings(autoConfigSettings[i]);
                            string valveConfigSettings;
                            valveIF.GetConfigSettings(out valveConfigSettings);

                            ValveConfigBO valveConfig = (ValveConfigBO) ((IConfigBOService) Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(m_serviceProvider);
                            valveConfig.DeserializeCurrentConfig(valveConfigSettings);

                            m_configBO.Config.AddValveModule(valveConfig.Config.ModuleType, valveConfig.Config.ValveVersion);

                            // Add valve subconfig
                            var valveSubConfig = (ValveSubConfig) m_configBO.Config.ValveConfigs[m_configBO.Config.ValveConfigs.Count - 1];
                            valveSubConfig.CopyFromSubConfig(valveConfig.Config);
                        }
                        break;
                }
            }
            // The plumbing view gets the config only after all modules are merged, so it shows the
            // full group.
            pumpValvePlumbing1.SetData(m_configBO.Config);

            // Display the device name.
            this.ultraTextEditorDeviceName.DataBindings.Clear();
            // OnPropertyChanged writes each keystroke straight into DisplayName, so
            // GetDeviceInformation serializes the name as currently typed.
            this.ultraTextEditorDeviceName.DataBindings.Add("Text", m_configBO.Config, "DisplayName", true,
                                                            DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Show post auto config online help.
        /// </summary>
        void IPostAutoConfigUIInterface.ShowHelp()
        {
            ShowHelp();
        }


        /// <summary>
        /// Check if everything is ready to start read out.
        /// </summary>
        /// <returns></returns>
        bool IPostAutoConfigUIInterface.ValidateConfigSettings()
        {
            // The read-out may start only when the merged config passes the business object's own
            // consistency check.
            return m_configBO.IsConfigConsistent();
        }

        /// <summary>
        /// Returns the dialog title
        /// </summary>
        /// <returns></returns>
        public string DialogTitle
        {
            get { return DriverResources.String_PostAutoConfigDialogTitle; }
        }
        #endregion
    }
}
