/*
 * Edits the emulation target sampler settings of a pump-valve cluster configuration in a dialog,
 * working on a temporary clone so the caller's object changes only when OK passes validation. The
 * constructor clones the config and binds the editors through a chain of binding sources: clone,
 * then PumpConfig, then EmulationTargetSampler. It also ties each sampler control's Enabled state
 * to the EmulationTargetSamplerSpecified flag. Every binding source gets its own error provider,
 * and each ObjectChanged on the clone re-validates and refreshes all of them. OK copies only
 * PumpConfig back, while Cancel has no handler and copies nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public class ISETConfigurationForm : CommonUIForm
    {      
        private readonly PumpValveClusterConfig m_config;
        /// <summary>
        /// Working copy that every binding and validation acts on, so the original stays untouched
        /// until OK succeeds.
        /// </summary>
        private readonly PumpValveClusterConfig m_configClone;        
       
        #region Constructor/Dispose

        public ISETConfigurationForm(PumpValveClusterConfig config)
		{

			m_config = config;
            m_configClone = (PumpValveClusterConfig)m_config.CreateTemporaryClone();
		    // Filled from the original before any binding exists, so the editors open showing the
		    // current values.
		    m_configClone.CopyFrom(m_config);
            // Subscribed before any error provider exists; a change raised now would refresh an
            // empty list.
            m_configClone.ObjectChanged += configCloneObjectChanged;

            InitializeComponent();

            // Each call also creates an error provider, so it must run after InitializeComponent
            // has built the form that the provider uses as its container.
            var configCloneBindingSource = CreateBindingSource(m_configClone);

			var pumpConfigBindingSource = CreateBindingSource(configCloneBindingSource, "PumpConfig");
			// Child sources follow the parent's current item. If PumpConfig or its sampler object
			// is replaced, these bindings pick up the new instance through the chain.
			var emulationTargetSamplerBindingSource = CreateBindingSource(pumpConfigBindingSource,
				"EmulationTargetSampler");

			// Bind the emulation target sampler controls
			ultraCheckEditorSamplerInstalled.DataBindings.Add("Checked", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
			// OnPropertyChanged pushes each keystroke or spin into the clone at once, so
			// validation feedback comes while typing, not on focus loss.
			ultraTextEditorSamplerType.DataBindings.Add("Value", emulationTargetSamplerBindingSource, "Type", true,
				DataSourceUpdateMode.OnPropertyChanged);
			tallalorNumericEditorSeat.DataBindings.Add("Value", emulationTargetSamplerBindingSource, "Seat", true,
				DataSourceUpdateMode.OnPropertyChanged);
			tallalorNumericEditorSyringe.DataBindings.Add("Value", emulationTargetSamplerBindingSource, "Syringe", true,
				DataSourceUpdateMode.OnPropertyChanged);

			// Enable/disable emulation target sampler controls based on ISET installed check-box.
			ultraLabelSamplerType.DataBindings.Add("Enabled", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.Never);
			// Never makes Enabled one-way: the flag drives the control and the control never
			// writes back to the config.
			ultraTextEditorSamplerType.DataBindings.Add("Enabled", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.Never);
			ultraLabelSyringe.DataBindings.Add("Enabled", pumpConfigBindingSource, "EmulationTargetSamplerSpecified", true,
				DataSourceUpdateMode.Never);
			ultraLabelSyringeUnit.DataBindings.Add("Enabled", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.Never);
			tallalorNumericEditorSyringe.DataBindings.Add("Enabled", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.Never);
			ultraLabelSeat.DataBindings.Add("Enabled", pumpConfigBindingSource, "EmulationTargetSamplerSpecified", true,
				DataSourceUpdateMode.Never);
			ultraLabelSeatUnit.DataBindings.Add("Enabled", pumpConfigBindingSource, "EmulationTargetSamplerSpecified",
				true, DataSourceUpdateMode.Never);
			tallalorNumericEditorSeat.DataBindings.Add("Enabled", pumpConfigBindingSource,
				"EmulationTargetSamplerSpecified", true, DataSourceUpdateMode.Never);

			
			// Links F1 help to a topic in the pump-valve cluster help file.
			InitHelp(helpProviderISETConfigUI, "RC1200PumpValveClusterEnu.chm", "LC_BinPump1290ValveCluster_Config_Options_ISET.htm");            
		}

        /// <summary>
        /// Keeps the error icons in step with the clone. Validate runs first so the providers read
        /// fresh results when they rebind.
        /// </summary>
        private void configCloneObjectChanged(object sender, EventArgs e)
        {
            m_configClone.Validate();
            OnNotifyValidationResults();  
        }

	    /// <summary>
	    /// m_components owns every binding source and error provider made by CreateBindingSource,
	    /// so it is disposed along with the designer container.
	    /// </summary>
	    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (m_components != null)
                {
                    m_components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        protected BindingSource CreateBindingSource(Type dataSourceType)
        {
            var source = CreateBindingSource();
            source.DataSource = dataSourceType;
            return source;
        }

        protected BindingSource CreateBindingSource(BusinessObject dataSource)
        {
            var source = CreateBindingSource();
            source.DataSource = dataSource;
            return source;
        }

        protected BindingSource CreateBindingSource(BindingSource dataSource, string dataMember)
        {
            var source = CreateBindingSource();
            source.DataSource = dataSource;
            source.DataMember = dataMember;
            return source;
        }

        /// <summary>
        /// Pairs each new binding source with its own error provider, so validation errors show
        /// next to the controls bound through that source. Both are owned by m_components.
        /// </summary>
        protected BindingSource CreateBindingSource()
        {
            var binding = new BindingSource(m_components);
            var errorProvider = new ErrorProvider(m_components);
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = binding;
            errorProvider.DataMember = ""; //Error provider can only bind to formatted lists
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            // Kept so OnNotifyValidationResults can refresh every provider after validation.
            m_errorProviders.Add(errorProvider);
            return binding;
        
        }

        private readonly List<ErrorProvider> m_errorProviders = new List<ErrorProvider>();
        private readonly IContainer m_components = new Container();

        protected void OnNotifyValidationResults()
        {
            foreach (var provider in m_errorProviders)
            {
                // Sources with suspended binding are skipped; their providers are left as they are
                // until a later change refreshes them.
                if (!((BindingSource)provider.DataSource).IsBindingSuspended)
                {
                    provider.UpdateBinding();
                }
            }
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // Validates the clone again rather than trusting the last live result. If any error
            // remains, the dialog stays open so the user can correct it.
            List<BOValidationError> errors = m_configClone.Validate();
            if (errors.Count > 0)
            {
                return;
            }
           
            // Only the pump part of the cluster config is copied back. Any other edits on the
            // clone are dropped when the form closes.
            m_config.PumpConfig.CopyFrom(m_configClone.PumpConfig);

            Close();
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Looks up the descriptions service through the original config's service provider and
            // casts it to the concrete class the list dialog expects. The using block disposes the
            // modal dialog once it closes.
            using (var dialog = new ISETDescriptionList((ISET1SystemDescriptionsService)m_config.ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService)), "RC1200PumpValveClusterEnu.chm", "LC_BinPump1290ValveCluster_Config_Options_ISET_Descriptions.htm"))
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Hides the descriptions button, leaving the user to edit only the sampler fields shown on
        /// this form.
        /// </summary>
        public void SetPostAutoConfigMode()
        {
            ultraButtonISETDescriptions.Visible = false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container, distinct from m_components; Dispose checks it for null before
        /// disposing either one.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderISETConfigUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxISETConfig;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSyringeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeatUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSamplerType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSyringe;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSamplerType;
        private TallalorNumericEditor tallalorNumericEditorSeat;
        private TallalorNumericEditor tallalorNumericEditorSyringe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSamplerInstalled;
        private Infragistics.Win.Misc.UltraButton ultraButtonISETDescriptions;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ISETConfigurationForm));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProviderISETConfigUI = new System.Windows.Forms.HelpProvider();
            this.ultraLabelSyringeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSeat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSamplerType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSyringe = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSamplerType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tallalorNumericEditorSeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorSyringe = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorSamplerInstalled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonISETDescriptions = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxISETConfig = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSamplerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSyringe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxISETConfig)).BeginInit();
            this.ultraGroupBoxISETConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpProviderISETConfigUI
            // 
            resources.ApplyResources(this.helpProviderISETConfigUI, "helpProviderISETConfigUI");
            // 
            // ultraLabelSyringeUnit
            // 
            resources.ApplyResources(this.ultraLabelSyringeUnit, "ultraLabelSyringeUnit");
            this.ultraLabelSyringeUnit.Name = "ultraLabelSyringeUnit";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSyringeUnit, ((bool)(resources.GetObject("ultraLabelSyringeUnit.ShowHelp"))));
            // 
            // ultraLabelSeatUnit
            // 
            resources.ApplyResources(this.ultraLabelSeatUnit, "ultraLabelSeatUnit");
            this.ultraLabelSeatUnit.Name = "ultraLabelSeatUnit";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSeatUnit, ((bool)(resources.GetObject("ultraLabelSeatUnit.ShowHelp"))));
            // 
            // ultraLabelSeat
            // 
            resources.ApplyResources(this.ultraLabelSeat, "ultraLabelSeat");
            this.ultraLabelSeat.Name = "ultraLabelSeat";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSeat, ((bool)(resources.GetObject("ultraLabelSeat.ShowHelp"))));
            // 
            // ultraLabelSamplerType
            // 
            resources.ApplyResources(this.ultraLabelSamplerType, "ultraLabelSamplerType");
            this.ultraLabelSamplerType.Name = "ultraLabelSamplerType";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSamplerType, ((bool)(resources.GetObject("ultraLabelSamplerType.ShowHelp"))));
            // 
            // ultraLabelSyringe
            // 
            resources.ApplyResources(this.ultraLabelSyringe, "ultraLabelSyringe");
            this.ultraLabelSyringe.Name = "ultraLabelSyringe";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraLabelSyringe, ((bool)(resources.GetObject("ultraLabelSyringe.ShowHelp"))));
            // 
            // ultraTextEditorSamplerType
            // 
            resources.ApplyResources(this.ultraTextEditorSamplerType, "ultraTextEditorSamplerType");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraTextEditorSamplerType, resources.GetString("ultraTextEditorSamplerType.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraTextEditorSamplerType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSamplerType.HelpNavigator"))));
            this.ultraTextEditorSamplerType.Name = "ultraTextEditorSamplerType";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraTextEditorSamplerType, ((bool)(resources.GetObject("ultraTextEditorSamplerType.ShowHelp"))));
            // 
            // tallalorNumericEditorSeat
            // 
            resources.ApplyResources(this.tallalorNumericEditorSeat, "tallalorNumericEditorSeat");
            this.tallalorNumericEditorSeat.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderISETConfigUI.SetHelpKeyword(this.tallalorNumericEditorSeat, resources.GetString("tallalorNumericEditorSeat.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.tallalorNumericEditorSeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorSeat.HelpNavigator"))));
            this.tallalorNumericEditorSeat.Increment = 0D;
            this.tallalorNumericEditorSeat.MaskInput = "{double:4.2}";
            this.tallalorNumericEditorSeat.Name = "tallalorNumericEditorSeat";
            this.tallalorNumericEditorSeat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorSeat.PromptChar = ' ';
            this.helpProviderISETConfigUI.SetShowHelp(this.tallalorNumericEditorSeat, ((bool)(resources.GetObject("tallalorNumericEditorSeat.ShowHelp"))));
            // 
            // tallalorNumericEditorSyringe
            // 
            resources.ApplyResources(this.tallalorNumericEditorSyringe, "tallalorNumericEditorSyringe");
            this.tallalorNumericEditorSyringe.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderISETConfigUI.SetHelpKeyword(this.tallalorNumericEditorSyringe, resources.GetString("tallalorNumericEditorSyringe.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.tallalorNumericEditorSyringe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorSyringe.HelpNavigator"))));
            this.tallalorNumericEditorSyringe.Increment = 0D;
            this.tallalorNumericEditorSyringe.MaskInput = "{double:4.0}";
            this.tallalorNumericEditorSyringe.Name = "tallalorNumericEditorSyringe";
            this.tallalorNumericEditorSyringe.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorSyringe.PromptChar = ' ';
            this.helpProviderISETConfigUI.SetShowHelp(this.tallalorNumericEditorSyringe, ((bool)(resources.GetObject("tallalorNumericEditorSyringe.ShowHelp"))));
            // 
            // ultraCheckEditorSamplerInstalled
            // 
            resources.ApplyResources(this.ultraCheckEditorSamplerInstalled, "ultraCheckEditorSamplerInstalled");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraCheckEditorSamplerInstalled, resources.GetString("ultraCheckEditorSamplerInstalled.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraCheckEditorSamplerInstalled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSamplerInstalled.HelpNavigator"))));
            this.ultraCheckEditorSamplerInstalled.Name = "ultraCheckEditorSamplerInstalled";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraCheckEditorSamplerInstalled, ((bool)(resources.GetObject("ultraCheckEditorSamplerInstalled.ShowHelp"))));
            // 
            // ultraButtonISETDescriptions
            // 
            resources.ApplyResources(this.ultraButtonISETDescriptions, "ultraButtonISETDescriptions");
            this.ultraButtonISETDescriptions.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Infragistics90ToolButton;
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonISETDescriptions, resources.GetString("ultraButtonISETDescriptions.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonISETDescriptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonISETDescriptions.HelpNavigator"))));
            this.ultraButtonISETDescriptions.Name = "ultraButtonISETDescriptions";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonISETDescriptions, ((bool)(resources.GetObject("ultraButtonISETDescriptions.ShowHelp"))));
            this.ultraButtonISETDescriptions.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButtonISETDescriptions.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonOK, resources.GetString("ultraButtonOK.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOK.HelpNavigator"))));
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // ultraGroupBoxISETConfig
            // 
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonISETDescriptions);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSyringeUnit);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSeatUnit);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSeat);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSamplerType);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraLabelSyringe);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraTextEditorSamplerType);
            this.ultraGroupBoxISETConfig.Controls.Add(this.tallalorNumericEditorSeat);
            this.ultraGroupBoxISETConfig.Controls.Add(this.tallalorNumericEditorSyringe);
            this.ultraGroupBoxISETConfig.Controls.Add(this.ultraCheckEditorSamplerInstalled);
            resources.ApplyResources(this.ultraGroupBoxISETConfig, "ultraGroupBoxISETConfig");
            this.helpProviderISETConfigUI.SetHelpKeyword(this.ultraGroupBoxISETConfig, resources.GetString("ultraGroupBoxISETConfig.HelpKeyword"));
            this.helpProviderISETConfigUI.SetHelpNavigator(this.ultraGroupBoxISETConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxISETConfig.HelpNavigator"))));
            this.ultraGroupBoxISETConfig.Name = "ultraGroupBoxISETConfig";
            this.helpProviderISETConfigUI.SetShowHelp(this.ultraGroupBoxISETConfig, ((bool)(resources.GetObject("ultraGroupBoxISETConfig.ShowHelp"))));
            // 
            // ISETConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxISETConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProviderISETConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ISETConfigurationForm";
            this.helpProviderISETConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSamplerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSyringe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSamplerInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxISETConfig)).EndInit();
            this.ultraGroupBoxISETConfig.ResumeLayout(false);
            this.ultraGroupBoxISETConfig.PerformLayout();
            this.ResumeLayout(false);

		}

	    #endregion
    }
}
