using Agilent.LCDrivers.RapidControl.UIControls;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster {
	/// <summary>
	/// 	<para>Configuration dialog for the Pump Valve Cluster module</para>	
	/// </summary>
	public class PumpConfigUI : CommonUIForm {
		public PumpConfigUI(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig config) {
			InitializeComponent();

			if (config.HasAtLeastNumDriveAssembles(2)) {
				InitHelp(this.helpProvider, "RC1200PumpValveClusterEnu.chm", @"LC_BinPumpValve%20Cluster_Config_Options.htm");
				this.helpProvider.SetHelpKeyword(this.ultraGroupBox1,  @"LC_BinPumpValve%20Cluster_Config_Options.htm");
			} else if (config.HasAtLeastNumPumpChannels(1)) {
				InitHelp(this.helpProvider, "RC1200PumpValveClusterEnu.chm", @"LC_QuatPumpValve%20Cluster_Config_Options.htm");
				this.helpProvider.SetHelpKeyword(this.ultraGroupBox1,  @"LC_QuatPumpValve%20Cluster_Config_Options.htm"); 
			}


			m_config = config;
			m_config.PumpConfig.InstalledMixer.ObjectChanged += new EventHandler(InstalledMixer_ObjectChanged);			
			this.ultraTextEditorType.DataBindings.Add("Text", config.PumpConfig, "ModuleType", true, DataSourceUpdateMode.Never);
			this.ultraTextEditorSerialNumber.DataBindings.Add("Text", config.PumpConfig, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraTextEditorFirmwareRevision.DataBindings.Add("Text", config.PumpConfig, "FirmwareRevision", true, DataSourceUpdateMode.Never);            
			this.ultraComboEditorPressureUnit.DataSource = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpSubConfig.GetPressureUnitEnumStringList();
			this.ultraComboEditorPressureUnit.DisplayMember = "DisplayText";
			this.ultraComboEditorPressureUnit.ValueMember   = "Value";
			this.ultraComboEditorPressureUnit.DataBindings.Add("Value", config.PumpConfig, "PressureUnit", true, DataSourceUpdateMode.OnPropertyChanged);
			if (config.SupportedPumpCapabilities.IsSolventSelectionValveMandatory) {
				this.ultraCheckEditorSSV.Visible = false;
			}
			else {
				this.ultraCheckEditorSSV.DataBindings.Add("Visible", config.SupportedPumpCapabilities, "IsSolventSelectionValveSupported", true, DataSourceUpdateMode.OnPropertyChanged);
			}
			this.ultraCheckEditorSSV.DataBindings.Add("Checked", config.PumpConfig, "IsSolventSelectionValveInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraCheckEditorSealWash.DataBindings.Add("Visible", config.SupportedPumpCapabilities, "IsSealWashSupported", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraCheckEditorSealWash.DataBindings.Add("Checked", config.PumpConfig, "IsSealWashInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraCheckEditorExternalContacts.DataBindings.Add("Visible", config.SupportedPumpCapabilities, "IsExternalContactsBoardSupported", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraCheckEditorExternalContacts.DataBindings.Add("Checked", config.PumpConfig, "IsExternalContactsBoardInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

			if (config.SupportedPumpCapabilities.IsMixerTagCheckSupported || config.SupportedPumpCapabilities.IsMixerSelectionSupported) {
				BindingSource mixerBindingSource = new BindingSource(config.PumpConfig, "InstalledMixer");
				this.errorProvider.DataSource = mixerBindingSource;
				this.errorProvider.DataMember = "";
				this.ultraLabelCustomMixer.DataBindings.Clear();
				this.ultraLabelCustomMixer.DataBindings.Add("Enabled", mixerBindingSource, "CustomMixerSpecified", true, DataSourceUpdateMode.Never);
				this.ultraTextEditorCustomMixer.DataBindings.Clear();
				this.ultraTextEditorCustomMixer.DataBindings.Add("Enabled", mixerBindingSource, "CustomMixerSpecified", true, DataSourceUpdateMode.Never);
                this.ultraTextEditorCustomMixer.DataBindings.Add("Text", mixerBindingSource, "CustomMixer", true, DataSourceUpdateMode.OnPropertyChanged);
				this.ultraComboEditorInstalledMixer.DataBindings.Clear();
				this.ultraComboEditorInstalledMixer.DataSource = config.PumpConfig.GetSupportedMixerTypesStringList();
				this.ultraComboEditorInstalledMixer.DisplayMember = "DisplayText";
				this.ultraComboEditorInstalledMixer.ValueMember = "Value";
				this.ultraComboEditorInstalledMixer.DataBindings.Add(new System.Windows.Forms.Binding("Value", mixerBindingSource, "MixerType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				this.ultraLabelCustomMixer.Visible = true;
				this.ultraTextEditorCustomMixer.Visible = true;
				this.ultraLabelInstalledMixer.Visible = true;
				this.ultraComboEditorInstalledMixer.Visible = true;
			}
			else {
				this.ultraLabelInstalledMixer.Visible = false;
				this.ultraLabelCustomMixer.Visible = false;
				this.ultraTextEditorCustomMixer.Visible = false;
				this.ultraComboEditorInstalledMixer.Visible = false;
			}
			this.ultraCheckEditorISETInstalled.DataBindings.Add("Visible", config.PumpConfig, "IsEmulationModeEnabledSpecified", true, DataSourceUpdateMode.Never);
			this.ultraCheckEditorISETInstalled.DataBindings.Add("Checked", config.PumpConfig, "IsEmulationModeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraButtonISETConfiguration.DataBindings.Add("Visible", config.PumpConfig, "IsEmulationModeEnabledSpecified", true, DataSourceUpdateMode.Never);
			this.ultraButtonISETConfiguration.DataBindings.Add("Enabled", config.PumpConfig, "IsEmulationModeEnabled", true, DataSourceUpdateMode.Never);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			m_config.PumpConfig.InstalledMixer.ObjectChanged -= new EventHandler(InstalledMixer_ObjectChanged);
			if (disposing && (components != null)) {
				components.Dispose();
			}              
			base.Dispose(disposing);
		}

		/// <summary>
		/// Set the flag for Auto Config Mode.
		/// </summary>
		public void SetPostAutoConfigMode() {
			this.m_postAutoConfigMode = true;
		}

		private readonly Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig m_config;
		private bool m_postAutoConfigMode = false;
		private IContainer components;
		private UltraButton ultraButtonOK;
		private UltraGroupBox ultraGroupBox1;
		private UltraGroupBox ultraGroupBoxCommunication;
		private UltraTextEditor ultraTextEditorFirmwareRevision;
		private UltraLabel ultraLabelFirmwareRevision;
		private UltraTextEditor ultraTextEditorSerialNumber;
		private UltraLabel ultraLabelSerialNumber;
		private UltraGroupBox ultraGroupBoxOptions;
		private UltraComboEditor ultraComboEditorPressureUnit;
		private UltraLabel ultraLabelPressureUnit;
		private UltraCheckEditor ultraCheckEditorSSV;
		private UltraCheckEditor ultraCheckEditorSealWash;
		private UltraCheckEditor ultraCheckEditorExternalContacts;
		private UltraTextEditor ultraTextEditorType;
		private UltraLabel ultraLabelTypeID;
		private UltraButton ultraButtonCancel;		
		private UltraComboEditor ultraComboEditorInstalledMixer;
		private UltraLabel ultraLabelCustomMixer;
		private UltraLabel ultraLabelInstalledMixer;
		private UltraTextEditor ultraTextEditorCustomMixer;
		private ErrorProvider errorProvider;
		private UltraButton ultraButtonISETConfiguration;
		private UltraCheckEditor ultraCheckEditorISETInstalled;
		private HelpProvider helpProvider;

		private void InstalledMixer_ObjectChanged(object sender, EventArgs e) {
			m_config.Validate();
			errorProvider.UpdateBinding();
		}


		private void ultraButtonOK_Click(object sender, EventArgs e) {
			DialogResult = (m_config.Validate().Count > 0) ? DialogResult.None : DialogResult.OK;
		}

		private void ultraButtonISETConfiguration_Click(object sender, EventArgs e) {
			using (ISETConfigurationForm form = new ISETConfigurationForm(m_config)) {
			    if (m_postAutoConfigMode) {
			    	form.SetPostAutoConfigMode();
			    }
				form.ShowDialog();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonISETConfiguration = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorISETInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorInstalledMixer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelCustomMixer = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInstalledMixer = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorCustomMixer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboEditorPressureUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorSSV = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSealWash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorISETInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorInstalledMixer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCustomMixer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealWash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProvider.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProvider.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraGroupBoxOptions
            // 
            this.ultraGroupBoxOptions.Controls.Add(this.ultraButtonISETConfiguration);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorISETInstalled);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorInstalledMixer);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelCustomMixer);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelInstalledMixer);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraTextEditorCustomMixer);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorPressureUnit);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelPressureUnit);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorSSV);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorSealWash);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            // 
            // ultraButtonISETConfiguration
            // 
            resources.ApplyResources(this.ultraButtonISETConfiguration, "ultraButtonISETConfiguration");
            this.ultraButtonISETConfiguration.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ultraButtonISETConfiguration.Name = "ultraButtonISETConfiguration";
            this.ultraButtonISETConfiguration.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButtonISETConfiguration.Click += new System.EventHandler(this.ultraButtonISETConfiguration_Click);
            // 
            // ultraCheckEditorISETInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorISETInstalled, "ultraCheckEditorISETInstalled");
            this.ultraCheckEditorISETInstalled.Name = "ultraCheckEditorISETInstalled";
            // 
            // ultraComboEditorInstalledMixer
            // 
            resources.ApplyResources(this.ultraComboEditorInstalledMixer, "ultraComboEditorInstalledMixer");
            this.ultraComboEditorInstalledMixer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditorInstalledMixer.Name = "ultraComboEditorInstalledMixer";
            // 
            // ultraLabelCustomMixer
            // 
            resources.ApplyResources(this.ultraLabelCustomMixer, "ultraLabelCustomMixer");
            this.ultraLabelCustomMixer.Name = "ultraLabelCustomMixer";
            // 
            // ultraLabelInstalledMixer
            // 
            resources.ApplyResources(this.ultraLabelInstalledMixer, "ultraLabelInstalledMixer");
            this.ultraLabelInstalledMixer.Name = "ultraLabelInstalledMixer";
            // 
            // ultraTextEditorCustomMixer
            // 
            resources.ApplyResources(this.ultraTextEditorCustomMixer, "ultraTextEditorCustomMixer");
            this.ultraTextEditorCustomMixer.Name = "ultraTextEditorCustomMixer";
            // 
            // ultraComboEditorPressureUnit
            // 
            resources.ApplyResources(this.ultraComboEditorPressureUnit, "ultraComboEditorPressureUnit");
            this.ultraComboEditorPressureUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditorPressureUnit.Name = "ultraComboEditorPressureUnit";
            //
            // ultraLabelPressureUnit
            //
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelPressureUnit.Appearance = appearance1;
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            // 
            // ultraCheckEditorSSV
            // 
            resources.ApplyResources(this.ultraCheckEditorSSV, "ultraCheckEditorSSV");
            this.ultraCheckEditorSSV.Name = "ultraCheckEditorSSV";
            // 
            // ultraCheckEditorSealWash
            // 
            resources.ApplyResources(this.ultraCheckEditorSealWash, "ultraCheckEditorSealWash");
            this.ultraCheckEditorSealWash.Name = "ultraCheckEditorSealWash";
            // 
            // ultraCheckEditorExternalContacts
            // 
            resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorType);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            // 
            // ultraTextEditorType
            // 
            resources.ApplyResources(this.ultraTextEditorType, "ultraTextEditorType");
            this.ultraTextEditorType.Name = "ultraTextEditorType";
            this.ultraTextEditorType.ReadOnly = true;
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelFirmwareRevision.Appearance = appearance2;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelTypeID.Appearance = appearance3;
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelSerialNumber.Appearance = appearance4;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // PumpConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PumpConfigUI";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.ultraGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorISETInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorInstalledMixer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCustomMixer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealWash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
