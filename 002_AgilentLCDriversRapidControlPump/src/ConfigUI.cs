/*
 * Windows Forms configuration control for the pump valve cluster driver, built on LCConfigUIBase.
 * The constructor lays out the designer controls, then hands the help provider, device name editor
 * and connection button to the base class. OnAddServices creates four solvent and system
 * description services over one shared storage service and registers them with the provider.
 * OnCreateBindings and both button handlers use fields that are only assigned in OnAddServices, so
 * that method must run first. The standard and extended solvent buttons save their lists only when
 * their dialog returns OK, and the read-only state switches the controls on both tab pages on or
 * off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using LCPvC = Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Pump = Agilent.LCDrivers.Pump.BusinessObjects;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
	/// <summary>
	/// Configuration UI for PumpValveCluster.
	/// </summary>
	public class ConfigUI : RCDriverBase.LCConfigUIBase
	{
		#region Members
		/// <summary>
		/// Reloaded before binding and before its dialog opens, and saved only after that dialog
		/// returns OK.
		/// </summary>
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		/// <summary>
		/// Reloaded and saved the same way as the standard list, but through the extended solvent
		/// type dialog.
		/// </summary>
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
		private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
		private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
		#endregion Members

		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConfigUI() : this("PumpValveCluster") { }

		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigUI(string moduleID)
			: base(moduleID)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// When the control is hosted by the Visual Studio designer process, this returns after
			// building the controls and skips help setup and base initialization. The name check
			// is an exact match.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
			return;

			// Initialize helpsystem
			List<String> configHelpComponents = new List<string>();
			configHelpComponents.Add("PumpValveCluster");
			
			// Only the device name editor and connection settings button are real controls on this
			// form. The labels, combo box and text editors created inline are never added to its
			// Controls.
			base.Initialize(false,
				this.helpProviderConfigUI,
				"RC1200PumpValveClusterEnu.chm",
				"LC_PumpValveCluster_Config.htm",
				this.ultraTextEditorDeviceName,
				new UltraLabel(),
				new UltraComboEditor(),
				new UltraLabel(),
				new UltraTextEditor(),
				new UltraLabel(),
				new UltraTextEditor(),
				this.ultraButtonConnectionSettings,
				configHelpComponents);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets the Config BO - the PumpValveClusterConfigBO
		/// </summary>
		protected PumpValveClusterConfigBO ConfigBO
		{
			// The cast throws InvalidCastException if the base class holds any other business
			// object type.
			get { return (PumpValveClusterConfigBO)base.ConfigBO; }
		}
		#endregion Properties
		#region Overrides (LCConfigUIBase)
		protected override IBOService BOService
		{
			get { return LCPvC.Services.Service; }
		}		

		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);
			// The storage service is read after base.OnAddServices, so it sees what the base class
			// registered. All four services created below share this one instance.
			IDriverStorageService simpleFileStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(simpleFileStorageService);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(simpleFileStorageService);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(simpleFileStorageService);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(simpleFileStorageService);
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}
		
		protected override void OnCreateBindings()
		{
			//load solvent definition lists first, so that the pump solvent configurations can be validated correctly
			m_solventTypeDefinitionsService.Reload();
			m_extendedSolventTypeDefinitionsService.Reload();

			//add missing solvent entries to the configuration so that the pump plumbing gui can be correctly initialized
			ConfigBO.Config.UpdateSolventListWithMissingEntries();

			// Base bindings run only after the solvent lists are reloaded and the configuration is
			// patched. The two user controls below then receive that same patched Config object.
			base.OnCreateBindings();

			this.pumpValvePlumbing1.SetData(ConfigBO.Config);

			this.solventConfiguration1.SetData(ConfigBO.Config);

			//bind solvent type definition button visibility
			this.ultraButtonSolventTypes.DataBindings.Clear();
			// Clearing first prevents a second call from adding another Visible binding, which
			// WinForms would reject. DataSourceUpdateMode.Never keeps the Visible value from ever
			// writing back to the capabilities object.
			Binding solventTypeButtonBinding = new Binding("Visible", ConfigBO.Config.SupportedPumpCapabilities, "SolventTypeDefinitionSupported", true, DataSourceUpdateMode.Never);
			solventTypeButtonBinding.Format += new ConvertEventHandler(solventTypeBinding_Format);
			this.ultraButtonSolventTypes.DataBindings.Add(solventTypeButtonBinding);

			//bind extended solvent type definition button visibility
			this.ultraButtonExtendedSolventTypes.DataBindings.Clear();
			// Both buttons bind the same property, and their Format handlers decide which one is
			// shown. SolventType shows only the standard button, ExtendedSolventType shows only
			// the extended one, and any other value hides both.
			Binding extendedSolventTypeButtonBinding = new Binding("Visible", ConfigBO.Config.SupportedPumpCapabilities, "SolventTypeDefinitionSupported", true, DataSourceUpdateMode.Never);
			extendedSolventTypeButtonBinding.Format += new ConvertEventHandler(extendedSolventTypeBinding_Format);
			this.ultraButtonExtendedSolventTypes.DataBindings.Add(extendedSolventTypeButtonBinding);
		}

		void solventTypeBinding_Format(object sender, ConvertEventArgs e)
		{
			// The incoming e.Value is ignored. The result comes from the current capabilities,
			// converted to a bool for Visible.
			e.Value = (ConfigBO.Config.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.SolventType);
		}

		void extendedSolventTypeBinding_Format(object sender, ConvertEventArgs e)
		{
			e.Value = (ConfigBO.Config.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedSolventType);
		}

		private void ultraButtonExtendedSolventTypes_Click(object sender, EventArgs e)
		{
			// Reloading makes the dialog open with the stored definitions. Any result other than
			// OK skips Save.
			m_extendedSolventTypeDefinitionsService.Reload();
			using (ExtendedSolventTypeList dlg = new ExtendedSolventTypeList(ConfigBO))
			{
				DialogResult result = dlg.ShowDialog();
				if (result == DialogResult.OK)
				{
					m_extendedSolventTypeDefinitionsService.Save();
				}
			}
		}

		private void ultraButtonSolventTypes_Click(object sender, EventArgs e)
		{
			m_solventTypeDefinitionsService.Reload();
			using (SolventTypeList dlg = new SolventTypeList(ConfigBO))
			{
				DialogResult result = dlg.ShowDialog();
				if (result == DialogResult.OK)
				{
					m_solventTypeDefinitionsService.Save();
				}
			}
		}

		protected override void OnUpdateReadOnlyState()
		{
			base.OnUpdateReadOnlyState();
			// Only the direct children of each tab page are toggled, and nested controls follow
			// their parent's Enabled state. Controls on the shared controls page are not reached,
			// because that page is not any tab's TabPage.
			if (ReadOnly)
			{
				foreach (UltraTab tab in this.ultraTabConfiguration.Tabs)
				{
					foreach (Control control in tab.TabPage.Controls)
					{
						control.Enabled = false;
					}
				}
			}
			else
			{
				foreach (UltraTab tab in this.ultraTabConfiguration.Tabs)
				{
					foreach (Control control in tab.TabPage.Controls)
					{
						control.Enabled = true;
					}
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where no components container was ever created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageConfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pumpValvePlumbing1 = new Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.PumpValvePlumbing();
			this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageSolvents = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.solventConfiguration1 = new Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.SolventConfiguration();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonExtendedSolventTypes = new Infragistics.Win.Misc.UltraButton();
			this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
			this.ultraTabConfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageConfiguration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pumpValvePlumbing1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
			this.ultraGroupBoxCommunication.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
			this.ultraTabPageSolvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.solventConfiguration1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabConfiguration)).BeginInit();
			this.ultraTabConfiguration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageConfiguration
			// 
			this.ultraTabPageConfiguration.Controls.Add(this.pumpValvePlumbing1);
			this.ultraTabPageConfiguration.Controls.Add(this.ultraGroupBoxCommunication);
			resources.ApplyResources(this.ultraTabPageConfiguration, "ultraTabPageConfiguration");
			this.ultraTabPageConfiguration.Name = "ultraTabPageConfiguration";
			// 
			// pumpValvePlumbing1
			// 
			this.pumpValvePlumbing1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.pumpValvePlumbing1, "pumpValvePlumbing1");
			this.pumpValvePlumbing1.MinimumSize = new System.Drawing.Size(540, 350);
			this.pumpValvePlumbing1.Name = "pumpValvePlumbing1";
			this.helpProviderConfigUI.SetShowHelp(this.pumpValvePlumbing1, ((bool)(resources.GetObject("pumpValvePlumbing1.ShowHelp"))));
			// 
			// ultraGroupBoxCommunication
			// 
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
			this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
			resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
			this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
			// 
			// ultraButtonConnectionSettings
			// 
			this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
			this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
			this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// appearance1
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabelDeviceName.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
			this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
			this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
			// 
			// ultraTextEditorDeviceName
			// 
			resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
			this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
			// 
			// ultraTabPageSolvents
			// 
			this.ultraTabPageSolvents.Controls.Add(this.solventConfiguration1);
			this.ultraTabPageSolvents.Controls.Add(this.ultraGroupBox1);
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraTabPageSolvents, resources.GetString("ultraTabPageSolvents.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraTabPageSolvents, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTabPageSolvents.HelpNavigator"))));
			resources.ApplyResources(this.ultraTabPageSolvents, "ultraTabPageSolvents");
			this.ultraTabPageSolvents.Name = "ultraTabPageSolvents";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTabPageSolvents, ((bool)(resources.GetObject("ultraTabPageSolvents.ShowHelp"))));
			// 
			// solventConfiguration1
			// 
			this.solventConfiguration1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.solventConfiguration1, "solventConfiguration1");
			this.solventConfiguration1.Name = "solventConfiguration1";
			this.helpProviderConfigUI.SetShowHelp(this.solventConfiguration1, ((bool)(resources.GetObject("solventConfiguration1.ShowHelp"))));
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraButtonSolventTypes);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonExtendedSolventTypes);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// ultraButtonSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonSolventTypes, "ultraButtonSolventTypes");
			this.ultraButtonSolventTypes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonSolventTypes, resources.GetString("ultraButtonSolventTypes.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonSolventTypes.HelpNavigator"))));
			this.ultraButtonSolventTypes.Name = "ultraButtonSolventTypes";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonSolventTypes, ((bool)(resources.GetObject("ultraButtonSolventTypes.ShowHelp"))));
			this.ultraButtonSolventTypes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonSolventTypes.Click += new System.EventHandler(this.ultraButtonSolventTypes_Click);
			// 
			// ultraButtonExtendedSolventTypes
			// 
			resources.ApplyResources(this.ultraButtonExtendedSolventTypes, "ultraButtonExtendedSolventTypes");
			this.ultraButtonExtendedSolventTypes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonExtendedSolventTypes, resources.GetString("ultraButtonExtendedSolventTypes.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonExtendedSolventTypes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonExtendedSolventTypes.HelpNavigator"))));
			this.ultraButtonExtendedSolventTypes.Name = "ultraButtonExtendedSolventTypes";
			this.helpProviderConfigUI.SetShowHelp(this.ultraButtonExtendedSolventTypes, ((bool)(resources.GetObject("ultraButtonExtendedSolventTypes.ShowHelp"))));
			this.ultraButtonExtendedSolventTypes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButtonExtendedSolventTypes.Click += new System.EventHandler(this.ultraButtonExtendedSolventTypes_Click);
			// 
			// helpProviderConfigUI
			// 
			resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
			// 
			// ultraTabConfiguration
			// 
			this.ultraTabConfiguration.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabConfiguration.Controls.Add(this.ultraTabPageConfiguration);
			this.ultraTabConfiguration.Controls.Add(this.ultraTabPageSolvents);
			resources.ApplyResources(this.ultraTabConfiguration, "ultraTabConfiguration");
			this.helpProviderConfigUI.SetHelpKeyword(this.ultraTabConfiguration, resources.GetString("ultraTabConfiguration.HelpKeyword"));
			this.ultraTabConfiguration.Name = "ultraTabConfiguration";
			this.ultraTabConfiguration.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.TabPage = this.ultraTabPageConfiguration;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			ultraTab2.TabPage = this.ultraTabPageSolvents;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			this.ultraTabConfiguration.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.helpProviderConfigUI.SetShowHelp(this.ultraTabSharedControlsPage1, ((bool)(resources.GetObject("ultraTabSharedControlsPage1.ShowHelp"))));
			// 
			// ConfigUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraTabConfiguration);
			this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "ConfigUI";
			this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ultraTabPageConfiguration.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pumpValvePlumbing1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
			this.ultraGroupBoxCommunication.ResumeLayout(false);
			this.ultraGroupBoxCommunication.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
			this.ultraTabPageSolvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.solventConfiguration1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabConfiguration)).EndInit();
			this.ultraTabConfiguration.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProviderConfigUI;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabConfiguration;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageConfiguration;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageSolvents;
		/// <summary>
		/// Receives ConfigBO.Config through SetData in OnCreateBindings.
		/// </summary>
		private Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.PumpValvePlumbing pumpValvePlumbing1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
		private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
		private Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.SolventConfiguration solventConfiguration1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Its visibility is bound in OnCreateBindings, and its Click handler edits the standard
		/// solvent type list.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ultraButtonSolventTypes;
		private Infragistics.Win.Misc.UltraButton ultraButtonExtendedSolventTypes;
		#endregion
		#endregion
	}
}
