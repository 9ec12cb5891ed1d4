/*
 * Provides the soft configuration page for the pump-valve cluster, which hosts one solvent
 * configuration control and a help provider. It registers the same four storage-backed definition
 * services as the driver interface. On the first OnCreateBindings it reloads the solvent
 * definitions, and on each call it fills missing solvent entries before the base bindings and the
 * control receive the config. A flag makes sure the reload happens only once, and help setup is
 * skipped inside the designer process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    // Derived from RCDriverBase.
    public class SoftConfigUI : RCDriverBase.SoftConfigUIBase
    {
        /// <summary>
        /// Help page opened by the help provider, passed to Initialize together with the help file.
        /// </summary>
        const string m_configPageLink = "LC_PumpValveCluster_ConfigSolvents.htm";
        ISolventTypeDefinitionsService m_solventTypeDefinitionsService = null;
        IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService = null;
        IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService = null;
        IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService = null;
        
        #region Constructor
        public SoftConfigUI() : this("PumpValveCluster") { }
        #endregion
        
        #region m_beforeInitialSetConfigSettings
        /// <summary>
        /// True until the first OnCreateBindings, so later binding rebuilds reuse the definitions
        /// already loaded.
        /// </summary>
        bool m_beforeInitialSetConfigSettings = true;
        #endregion
        
        #region SoftConfigUI(string moduleID)
        // Constructor.
        public SoftConfigUI(string moduleID)
            : base(moduleID)
        {
            InitializeComponent();

            // When the running process is named devenv, the control is still built but help
            // initialization is skipped.
            if (Process.GetCurrentProcess().ProcessName.CompareTo(@"devenv") == 0)
            {
                return;
            }

            Initialize(helpProviderConfigUI, @"RC1200PumpValveClusterEnu.chm", m_configPageLink);
        }
        #endregion

        /// <summary>
        /// The fields set here must exist before OnCreateBindings calls Reload on them.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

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

        #region PumpValveClusterConfigBO ConfigBO { get; }
        /// <summary>
        /// Hides the base property with a typed cast, which throws if the base config object has
        /// another type.
        /// </summary>
        protected PumpValveClusterConfigBO ConfigBO
        {
            get { return (PumpValveClusterConfigBO)base.ConfigBO; }
        }
        #endregion

        #region IBOService BOService { get; }
        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }
        #endregion

        #region OnCreateBindings()
        protected override void OnCreateBindings()
        {
            if (m_beforeInitialSetConfigSettings)
            {
                // no called in OnFirstSetConfigSettings because solvent type definitions not yet available
                // don't called in package_Load() because of performance impact
                m_solventTypeDefinitionsService.Reload();
                m_extendedSolventTypeDefinitionsService.Reload();
            }
            // Cleared after the check whatever its value, so the reload block runs at most once
            // per instance.
            m_beforeInitialSetConfigSettings = false;

            // Runs after the first reload and before the base bindings and SetData, so both work
            // on the completed solvent list.
            ConfigBO.Config.UpdateSolventListWithMissingEntries();

            base.OnCreateBindings();
            // Handed over after the base bindings are created, so the control receives the same
            // config object those bindings use.
            solventConfiguration1.SetData(ConfigBO.Config);
        }
        #endregion
      
        #region InitializeComponent()
        /// <summary>
        /// Layout and help settings come from the class's resource file through
        /// ComponentResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftConfigUI));
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            this.solventConfiguration1 = new Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.SolventConfiguration();
            ((System.ComponentModel.ISupportInitialize)(this.solventConfiguration1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // solventConfiguration1
            // 
            this.solventConfiguration1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.solventConfiguration1, "solventConfiguration1");
            this.solventConfiguration1.Name = "solventConfiguration1";
            this.helpProviderConfigUI.SetShowHelp(this.solventConfiguration1, ((bool)(resources.GetObject("solventConfiguration1.ShowHelp"))));
            // 
            // SoftConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.solventConfiguration1);
            this.Name = "SoftConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.solventConfiguration1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private SolventConfiguration solventConfiguration1;
        #endregion

        #region Dispose(bool disposing)
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer; base
            // disposal follows in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
