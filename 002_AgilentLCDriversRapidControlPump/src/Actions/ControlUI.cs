/*
 * A Windows Forms dialog for direct control of a pump valve cluster. The user switches the pump
 * on, off or to standby, starts or stops priming, and edits the seal wash, purge, automatic
 * turn-on, extended purge and seal-wash run mode settings. The constructor builds the controls and
 * the device-settings binding source. Initialize hides the sections the configuration does not
 * support, shrinks the dialog to match, creates and binds the extended-purge binding source, and
 * preselects the control mode from the pump power state. OnDeviceSettingsChanged pushes the
 * current settings into the sub-controls and the binding sources. OnOkClicked validates the input,
 * sends the switch and prime commands, and then updates the device settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    using Resources = Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources.DriverResources;
	/// <summary>
	/// Summary description for ControlUI.
	/// </summary>
	internal class ControlUI : RCDriverBase.Actions.ControlUIBase
    {
        #region Fields

        /// <summary>
        /// Created in Initialize and bound there to the extended purge editors. Its DataSource is
        /// set only in OnDeviceSettingsChanged, so the editors show nothing until settings arrive.
        /// </summary>
        private BindingSource m_bsExtendedPurge;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PumpControl pumpControl;
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private SealWash sealWash;
        /// <summary>
        /// Created once in the constructor for the PumpValveClusterDeviceSettings type and bound in
        /// Initialize to the seal wash run mode combo. OnDeviceSettingsChanged later assigns the
        /// actual settings object as its DataSource.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource m_bsDeviceSettings;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
        private Purge purge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPrime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPrime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPurge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSealWashRunMode;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSealWashRunMode;
        private Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor agtNumericEditorCompositionA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private RapidControl.UIControls.AgtNumericEditor agtNumericEditorCompositionD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionDUnit;
        private RapidControl.UIControls.AgtNumericEditor agtNumericEditorCompositionC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionCUnit;
        private RapidControl.UIControls.AgtNumericEditor agtNumericEditorCompositionB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionBUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionD;
        private RapidControl.UIControls.AgtNumericEditor ultraNumericEditorFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionA;
        private RapidControl.UIControls.AgtNumericEditor ultraNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDurationUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDuration;
        #endregion

        #region Constructors [Public]

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ControlUI"/> class.
        /// </summary>
		public ControlUI()
		{
			// The designer controls must exist before the next two lines, which pass several of
			// them to the base class.
			InitializeComponent();
            m_bsDeviceSettings = CreateBindingSource(typeof(PumpValveClusterDeviceSettings));
            // Hands the help file and topic, the help, OK and cancel buttons, and the wait group
            // box to the base class for its shared behaviour.
            InitializeControls(helpProviderControlUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Control.htm", ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);
        }

        #endregion

        #region Methods [Public]

        /// <summary>
        /// Initializes the specified config BO.
        /// </summary>
        /// <param name="theConfigBO">The config BO.</param>
        /// <param name="theStatusBO">The status BO.</param>
        /// <param name="serviceProvider">The service provider.</param>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO theConfigBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // Both casts assume the concrete pump valve cluster business objects; any other type
            // throws InvalidCastException here.
            PumpValveClusterConfigBO theConfig = (PumpValveClusterConfigBO)theConfigBO;
            PumpValveClusterStatusBO theStatus = (PumpValveClusterStatusBO)theStatusBO;
        
            // Starting height with every optional section shown. Each section hidden below
            // subtracts its own height. For example, with no seal wash and no priming, the result
            // is 655 minus the seal wash, run mode and prime heights.
            int minDiInitialSize = 655;

            if (!theConfig.Config.PumpConfig.IsSealWashInstalled)
            {
                sealWash.Visible = false;
                minDiInitialSize -= (sealWash.Height);
            }

            // The run mode group depends on seal wash being installed too, so a missing seal wash
            // removes both groups and both heights.
            if (!theConfig.Config.PumpConfig.IsSealWashInstalled ||
                !theConfig.Config.SupportedPumpCapabilities.IsSealWashRunModeSupported)
            {
                this.ultraGroupBoxSealWashRunMode.Visible = false;
                minDiInitialSize -= this.ultraGroupBoxSealWashRunMode.Height;
            }
            
            // Purge sits in column 1 of row 0 beside pumpControl, so hiding it frees no height.
            // Instead, pumpControl is widened to span both columns.
            if (!theConfig.Config.SupportedPumpCapabilities.IsFlowSensorSupported)
            {
                purge.Visible = false;
                this.tableLayoutPanel1.SetColumnSpan(this.pumpControl, 2);
            }

            if (theConfig.Config.SupportedPumpCapabilities.IsPrimingSupported)
            {
                ultraGroupBoxPrime.Visible = true;
            }
            else
            {
                ultraGroupBoxPrime.Visible = false;
                minDiInitialSize -= (ultraGroupBoxPrime.Height);
            }

            // Without extended purging the whole group and its height go. With two pump channels
            // the group keeps its place but loses 55 pixels, and the dialog loses the same amount,
            // e.g. 655 becomes 600 when nothing else is hidden.
            if (!theConfig.Config.SupportedPumpCapabilities.IsExtendedPurgingSupported)
            {
                ultraGroupBoxPurge.Visible = false;
                minDiInitialSize -= (ultraGroupBoxPurge.Height);
            }
            else if (theConfig.Config.SupportedPumpCapabilities.NumberOfPumpChannels == 2)
            {
                ultraGroupBoxPurge.Height = ultraGroupBoxPurge.Height - 55;
                minDiInitialSize -= 55;
            }
            // Typed on ExtendedPurgeType so the bindings below can resolve property names before
            // any data is attached.
            m_bsExtendedPurge = CreateBindingSource(typeof(ExtendedPurgeType));

			// OnPropertyChanged writes each edit straight into the bound ExtendedPurge object.
			// ValidateInput therefore checks the settings object, not the editors.
			ultraNumericEditorDuration.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorFlow.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
            agtNumericEditorCompositionB.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "CompositionB", true, DataSourceUpdateMode.OnPropertyChanged));
			// CompositionA uses DataSourceUpdateMode.Never, so the editor shows the value but
			// typing in it never changes the settings.
			agtNumericEditorCompositionA.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "CompositionA", true, DataSourceUpdateMode.Never));
			agtNumericEditorCompositionC.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "CompositionC", true, DataSourceUpdateMode.OnPropertyChanged));
			// The C and D editors and their labels show or hide with the CompositionCSpecified and
			// CompositionDSpecified flags. They are one-way bindings.
			agtNumericEditorCompositionC.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            agtNumericEditorCompositionD.DataBindings.Add(new Binding("Value", m_bsExtendedPurge, "CompositionD", true, DataSourceUpdateMode.OnPropertyChanged));
            agtNumericEditorCompositionD.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            ultraLabelCompositionC.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            ultraLabelCompositionCUnit.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            ultraLabelCompositionD.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            ultraLabelCompositionDUnit.DataBindings.Add(new Binding("Visible", m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            // The two purge option items carry the DataValues true and false, so PurgeOn receives
            // a bool.
            this.ultraOptionSetPurge.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "PurgeOn", true, DataSourceUpdateMode.OnPropertyChanged));
            // The combo lists the run mode entries, shows their DisplayText and writes the chosen
            // Value into SealWashRunMode through the device-settings binding source.
            this.ultraComboSealWashRunMode.DataSource = PumpValveClusterDeviceSettings.GetSealWashRunModeEnumStringList();
            this.ultraComboSealWashRunMode.DisplayMember = "DisplayText";
            this.ultraComboSealWashRunMode.ValueMember = "Value";
            this.ultraComboSealWashRunMode.DataBindings.Add(new Binding("Value", this.m_bsDeviceSettings, "SealWashRunMode", true, DataSourceUpdateMode.OnPropertyChanged));
            // These layout changes make the drop-down look like a plain list: the first column is
            // stretched to the combo width, the second column is hidden and the headers are off.
            this.ultraComboSealWashRunMode.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboSealWashRunMode.Width;
            this.ultraComboSealWashRunMode.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSealWashRunMode.DisplayLayout.Bands[0].ColHeadersVisible = false;
            // Maps the pump power state to option index 0 for On, 1 for Off and 2 for StandBy;
            // OnOkClicked reads the same indexes back. Any other state prefixes the group title
            // with the initializing text and disables the option set, and that makes OnOkClicked
            // skip the switch command.
            switch(theStatus.Status.PumpPower)
			{
				case PumpPowerEnum.Off:
					pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[1];
					break;
               
				case PumpPowerEnum.On:
					pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[0];
					break;
                case PumpPowerEnum.StandBy:
                    pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[2];
                    break;
				default:
                    pumpControl.GroupBox.Text = Resources.String_Initializing + " " + pumpControl.GroupBox.Text;
                    pumpControl.UltraOptionSetControlMode.Enabled = false;
                    break;
			}
            // Applied after all subtractions. AutoScrollMinSize matches, so scrollbars appear if
            // the host makes the control smaller than this.
            Height = minDiInitialSize;
            AutoScrollMinSize = new Size(Width, Height);
        }

		/// <summary>
		/// Called when [device settings changed].
		/// </summary>
		protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            PumpValveClusterConfigBO theConfig = (PumpValveClusterConfigBO)ConfigBO;
            PumpValveClusterDeviceSettingsBO theDeviceSettingsBO = (PumpValveClusterDeviceSettingsBO)DeviceSettingsBO;

            // Only features that Initialize left visible receive data, using the same
            // configuration checks.
            if (theConfig.Config.PumpConfig.IsSealWashInstalled)
            {
                sealWash.SetData(theDeviceSettingsBO.DeviceSettings.SealWash);
            }

            if (theConfig.Config.SupportedPumpCapabilities.IsFlowSensorSupported)
            {
                purge.SetData(theDeviceSettingsBO.DeviceSettings.Purge);
            }
            automaticTurnOn.SetData(theDeviceSettingsBO.DeviceSettings.AutomaticTurnOn);
           
            if (theConfig.Config.SupportedPumpCapabilities.IsPrimingSupported)
            {
                PumpValveClusterStatus theStatus = (PumpValveClusterStatus)StatusBO.Status;
                // The prime option reflects the live status, whether priming is running now, not a
                // stored setting.
                ultraOptionSetPrime.Value = theStatus.IsPrimingExecuting;
            }

            // Assigning DataSource rebinds every extended purge editor to this object.
            // m_bsExtendedPurge is only created in Initialize, so Initialize must have run before
            // this point.
            m_bsExtendedPurge.DataSource = theDeviceSettingsBO.DeviceSettings.ExtendedPurge;
            m_bsDeviceSettings.DataSource = theDeviceSettingsBO.DeviceSettings;
           
        }

		/// <summary>
		/// Called when [ok clicked].
		/// </summary>
		protected override void OnOkClicked()
        {
            // The base handler runs before validation, so it runs even when the input turns out to
            // be invalid.
            base.OnOkClicked();
            // On invalid input no command is sent and no settings are updated; the error markers
            // set by ValidateInput stay visible.
            if (!ValidateInput())
            {
                return;
            }
            
            PumpValveClusterConfigBO theConfig = (PumpValveClusterConfigBO)ConfigBO;
            PumpValveClusterDeviceSettingsBO theDeviceSettingsBO = (PumpValveClusterDeviceSettingsBO)DeviceSettingsBO;
          

            // Skipped when Initialize disabled the option set for an unknown power state.
            if (pumpControl.UltraOptionSetControlMode.Enabled)
            {
                PumpValveClusterCommand_SwitchType theCommand = new PumpValveClusterCommand_SwitchType((PumpValveClusterConfig)ConfigBO.Config);
                // The indexes mirror the mapping in Initialize: 0 On, 1 Off, 2 StandBy.
                switch (pumpControl.UltraOptionSetControlMode.CheckedIndex)
                {
                    case 0:
                        theCommand.State = PumpSwitchType.On;
                        break;
                    case 1:
                        theCommand.State = PumpSwitchType.Off;
                        break;
                    case 2:
                        theCommand.State = PumpSwitchType.StandBy;
                        break;
                }
                DirectControl(theCommand);
            }

            if (theConfig.Config.SupportedPumpCapabilities.IsPrimingSupported)
            {
                PumpValveClusterCommand_PrimeType theCommand = new PumpValveClusterCommand_PrimeType((PumpValveClusterConfig)ConfigBO.Config);
                // The prime option items carry true and false as DataValues, and Value is set from
                // IsPrimingExecuting in OnDeviceSettingsChanged.
                theCommand.PrimeOn = (bool)ultraOptionSetPrime.Value;
                DirectControl(theCommand);
            }

            // Sent after the direct commands. It carries the settings the bindings have already
            // written into the device settings object.
            UpdateDeviceSettings();
        }

        /// <summary>
        /// Validates the input.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
			// Removes the markers from the previous attempt. Every check below runs even after a
			// failure, so each bad field gets its own marker.
			errorProvider.Clear();
            bool result = true;
           
            string errorEntry;
            PumpValveClusterConfig theConfig = (PumpValveClusterConfig)ConfigBO.Config;
            PumpValveClusterDeviceSettings theDeviceSettings = (PumpValveClusterDeviceSettings)DeviceSettingsBO.DeviceSettings;
            if (theConfig.SupportedPumpCapabilities.IsFlowSensorSupported)
            {
                // Purge duration must lie in 0 to 99999 inclusive. The limits appear in the
                // message with one decimal, as "0.0" and "99999.0".
                if (purge.Duration < (double)0 || purge.Duration > (double)99999)
                {
					errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
						purge.Duration,
						string.Format("{0:f1}", (double)0),
						string.Format("{0:f1}", (double)99999), 
						Resources.String_TimeUnit );
                    errorProvider.SetError(purge.UltraNumericEditorDuration, errorEntry);
                    result = false;
				}
			}
            if (theConfig.PumpConfig.IsSealWashInstalled)
            {
                // The checks depend on the seal wash mode: index 1 checks only Duration in 0 to
                // 10, index 2 checks Period and OnFor, and any other index checks nothing.
                if (sealWash.UltraOptionSetSealWashMode.CheckedIndex == 1)
                {
                    if (sealWash.Duration < (double)0 || sealWash.Duration > (double)10)
                    {
						errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
							sealWash.Duration,
							string.Format("{0:f1}", (double)0),
							string.Format("{0:f1}", (double)10), 
							Resources.String_TimeUnit );
                        errorProvider.SetError(sealWash.UltraNumericEditorDuration, errorEntry);
                        result = false;
                    }
                }
                if (sealWash.UltraOptionSetSealWashMode.CheckedIndex == 2)
                {
                    if (sealWash.Period < 0.2 || sealWash.Period > 99)
                    {
						errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
							sealWash.Period,
							string.Format("{0:f1}", 0.2),
							string.Format("{0:f1}", 99), 
							Resources.String_TimeUnit );
                        errorProvider.SetError(sealWash.UltraNumericEditorPeriod, errorEntry);
                        result = false;
                    }
                    if (sealWash.OnFor < 0.1 || sealWash.OnFor > 7)
                    {
						errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
							sealWash.OnFor,
							string.Format("{0:f1}", 0.1),
							string.Format("{0:f1}", 7), 
							Resources.String_TimeUnit );
                        errorProvider.SetError(sealWash.UltraNumericEditorOnFor, errorEntry);
                        result = false;
                    }
                    // OnFor may be at most 70 percent of Period. With Period 5 the limit is 3.5,
                    // so OnFor 4 fails and the message shows "3.5". This check and the range check
                    // above target the same editor, and ErrorProvider keeps only the later
                    // message.
                    if (sealWash.OnFor > (sealWash.Period * 0.7))
                    {
						errorEntry = string.Format(Resources.Validation_ErrorPeriodEntryLimit,
							sealWash.OnFor,
							string.Format("{0:f1}", (0.7 * sealWash.Period)),
							Resources.String_TimeUnit );
                        errorProvider.SetError(sealWash.UltraNumericEditorOnFor, errorEntry);
                        result = false;
                    }
                }
            }
            // The extended purge limits apply only when the settings include an extended purge.
            // The values come from the object the bindings update.
            if (theDeviceSettings.ExtendedPurgeSpecified)
            {
                if (theDeviceSettings.ExtendedPurge.CompositionB < (double)0 ||
                    theDeviceSettings.ExtendedPurge.CompositionB > (double)100)
                {
					errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
						theDeviceSettings.ExtendedPurge.CompositionB,
						string.Format("{0:f2}", (double)0),
						string.Format("{0:f2}", (double)100), 
						Resources.String_PercentUnit );
                    errorProvider.SetError(agtNumericEditorCompositionB, errorEntry);
                    result = false;
                }
                if (theDeviceSettings.ExtendedPurge.CompositionC < (double)0 ||
                    theDeviceSettings.ExtendedPurge.CompositionC > (double)100)
                {
                    // An out-of-range C or D value is flagged only when its Specified flag is set,
                    // which is also when its editor is visible.
                    if (theDeviceSettings.ExtendedPurge.CompositionCSpecified)
                    {
						errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
							theDeviceSettings.ExtendedPurge.CompositionC,
							string.Format("{0:f2}", (double)0),
							string.Format("{0:f2}", (double)100), 
							Resources.String_PercentUnit );
                        errorProvider.SetError(agtNumericEditorCompositionC, errorEntry);
                        result = false;
                    }
                }
                if (theDeviceSettings.ExtendedPurge.CompositionD < (double)0 ||
                    theDeviceSettings.ExtendedPurge.CompositionD > (double)100)
                {
                    if (theDeviceSettings.ExtendedPurge.CompositionDSpecified)
                    {
						errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
							theDeviceSettings.ExtendedPurge.CompositionD,
							string.Format("{0:f2}", (double)0),
							string.Format("{0:f2}", (double)100), 
							Resources.String_PercentUnit );
                        errorProvider.SetError(agtNumericEditorCompositionD, errorEntry);
                        result = false;
                    }
                }

                // Flow must lie in 0 to 10. The limits are shown with three decimals, as "10.000",
                // matching the nnn.nnn mask of the flow editor.
                if (theDeviceSettings.ExtendedPurge.Flow < (double)0 ||
                    theDeviceSettings.ExtendedPurge.Flow > (double)10)
                {
                    errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
						theDeviceSettings.ExtendedPurge.Flow,
						string.Format("{0:f3}", (double)0),
						string.Format("{0:f3}", (double)10), 
						Resources.String_FlowUnit_mlmin );
                    errorProvider.SetError(ultraNumericEditorFlow, errorEntry);
                    result = false;
                }
                
                // Extended purge duration must lie in 0 to 360, shown with two decimals.
                if (theDeviceSettings.ExtendedPurge.Duration < (double)0 ||
                    theDeviceSettings.ExtendedPurge.Duration > (double)360)
                {
					errorEntry = string.Format(Resources.Validation_ErrorEntryLimit,
						theDeviceSettings.ExtendedPurge.Duration,
						string.Format("{0:f2}", (double)0),
						string.Format("{0:f2}", (double)360), 
						Resources.String_TimeUnit );
                    errorProvider.SetError(this.ultraNumericEditorDuration, errorEntry);
                    result = false;
                }
            }

            return(result);
        }
        #endregion

        /// <summary>
        /// Wired in InitializeComponent to the purge control's Validating event. It hands off to
        /// the base class business validation.
        /// </summary>
        private void purge_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.PerformBusinessValidation();
        }

        /// <summary>
        /// Wired in InitializeComponent to the seal wash control's Validating event, with the same
        /// base class call.
        /// </summary>
        private void sealWash_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.PerformBusinessValidation();
        }

        private void ControlsValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.PerformBusinessValidation();
        }

        /// <summary>
        /// Validates the control UI.
        /// </summary>
        /// <returns></returns>
        protected override bool ValidateControlUI()
        {
            // The base class validation hook runs the same checks and sets the same error markers
            // as the OK path.
            return ValidateInput();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
		{
			// Components are disposed only on explicit disposal. errorProvider was created with
			// this container, so it is disposed along with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxSealWashRunMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSealWashRunMode = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.pumpControl = new Agilent.LCDrivers.RapidControl.PumpValveCluster.PumpControl();
            this.sealWash = new Agilent.LCDrivers.RapidControl.PumpValveCluster.SealWash();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.purge = new Agilent.LCDrivers.RapidControl.PumpValveCluster.Purge();
            this.ultraGroupBoxPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.agtNumericEditorCompositionA = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.agtNumericEditorCompositionD = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelCompositionDUnit = new Infragistics.Win.Misc.UltraLabel();
            this.agtNumericEditorCompositionC = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelCompositionCUnit = new Infragistics.Win.Misc.UltraLabel();
            this.agtNumericEditorCompositionB = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelCompositionBUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFlow = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelCompositionC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlowUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelFlow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetPurge = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPrime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPrime = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSealWashRunMode)).BeginInit();
            this.ultraGroupBoxSealWashRunMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSealWashRunMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).BeginInit();
            this.ultraGroupBoxPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrime)).BeginInit();
            this.ultraGroupBoxPrime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSealWashRunMode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pumpControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sealWash, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.purge, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPurge, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPrime, 0, 5);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxSealWashRunMode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxSealWashRunMode, 2);
            this.ultraGroupBoxSealWashRunMode.Controls.Add(this.ultraComboSealWashRunMode);
            resources.ApplyResources(this.ultraGroupBoxSealWashRunMode, "ultraGroupBoxSealWashRunMode");
            this.ultraGroupBoxSealWashRunMode.Name = "ultraGroupBoxSealWashRunMode";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxSealWashRunMode, ((bool)(resources.GetObject("ultraGroupBoxSealWashRunMode.ShowHelp"))));
            // 
            // ultraComboSealWashRunMode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSealWashRunMode.DisplayLayout.Appearance = appearance1;
            this.ultraComboSealWashRunMode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSealWashRunMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboSealWashRunMode.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSealWashRunMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboSealWashRunMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSealWashRunMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSealWashRunMode.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSealWashRunMode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboSealWashRunMode, "ultraComboSealWashRunMode");
            this.ultraComboSealWashRunMode.Name = "ultraComboSealWashRunMode";
            this.helpProviderControlUI.SetShowHelp(this.ultraComboSealWashRunMode, ((bool)(resources.GetObject("ultraComboSealWashRunMode.ShowHelp"))));
            // 
            // pumpControl
            // 
            this.pumpControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pumpControl, "pumpControl");
            this.helpProviderControlUI.SetHelpKeyword(this.pumpControl, resources.GetString("pumpControl.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.pumpControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpControl.HelpNavigator"))));
            this.pumpControl.MinimumSize = new System.Drawing.Size(200, 85);
            this.pumpControl.Name = "pumpControl";
            this.helpProviderControlUI.SetShowHelp(this.pumpControl, ((bool)(resources.GetObject("pumpControl.ShowHelp"))));
            // 
            // sealWash
            // 
            this.sealWash.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.sealWash, 2);
            resources.ApplyResources(this.sealWash, "sealWash");
            this.helpProviderControlUI.SetHelpKeyword(this.sealWash, resources.GetString("sealWash.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.sealWash, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sealWash.HelpNavigator"))));
            this.sealWash.MinimumSize = new System.Drawing.Size(400, 105);
            this.sealWash.Name = "sealWash";
            this.helpProviderControlUI.SetShowHelp(this.sealWash, ((bool)(resources.GetObject("sealWash.ShowHelp"))));
            this.sealWash.Validating += new System.ComponentModel.CancelEventHandler(this.sealWash_Validating);
            // 
            // automaticTurnOn
            // 
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            // 
            // purge
            // 
            this.purge.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.purge, "purge");
            this.helpProviderControlUI.SetHelpKeyword(this.purge, resources.GetString("purge.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.purge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("purge.HelpNavigator"))));
            this.purge.MinimumSize = new System.Drawing.Size(200, 85);
            this.purge.Name = "purge";
            this.helpProviderControlUI.SetShowHelp(this.purge, ((bool)(resources.GetObject("purge.ShowHelp"))));
            this.purge.Validating += new System.ComponentModel.CancelEventHandler(this.purge_Validating);
            // 
            // ultraGroupBoxPurge
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPurge, 2);
            this.ultraGroupBoxPurge.Controls.Add(this.agtNumericEditorCompositionA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxPurge.Controls.Add(this.agtNumericEditorCompositionD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionDUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.agtNumericEditorCompositionC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionCUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.agtNumericEditorCompositionB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionBUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelFlowUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelDurationUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraOptionSetPurge);
            resources.ApplyResources(this.ultraGroupBoxPurge, "ultraGroupBoxPurge");
            this.ultraGroupBoxPurge.Name = "ultraGroupBoxPurge";
            // 
            // agtNumericEditorCompositionA
            // 
            this.agtNumericEditorCompositionA.ButtonsRight.Add(spinEditorButton1);
            resources.ApplyResources(this.agtNumericEditorCompositionA, "agtNumericEditorCompositionA");
            this.helpProviderControlUI.SetHelpKeyword(this.agtNumericEditorCompositionA, resources.GetString("agtNumericEditorCompositionA.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.agtNumericEditorCompositionA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("agtNumericEditorCompositionA.HelpNavigator"))));
            this.agtNumericEditorCompositionA.Increment = 0D;
            this.agtNumericEditorCompositionA.MaskInput = "nnn.nn";
            this.agtNumericEditorCompositionA.Name = "agtNumericEditorCompositionA";
            this.agtNumericEditorCompositionA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.agtNumericEditorCompositionA.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.agtNumericEditorCompositionA, ((bool)(resources.GetObject("agtNumericEditorCompositionA.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // agtNumericEditorCompositionD
            // 
            this.agtNumericEditorCompositionD.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderControlUI.SetHelpKeyword(this.agtNumericEditorCompositionD, resources.GetString("agtNumericEditorCompositionD.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.agtNumericEditorCompositionD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("agtNumericEditorCompositionD.HelpNavigator"))));
            this.agtNumericEditorCompositionD.Increment = 0D;
            resources.ApplyResources(this.agtNumericEditorCompositionD, "agtNumericEditorCompositionD");
            this.agtNumericEditorCompositionD.MaskInput = "nnn.nn";
            this.agtNumericEditorCompositionD.Name = "agtNumericEditorCompositionD";
            this.agtNumericEditorCompositionD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.agtNumericEditorCompositionD.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.agtNumericEditorCompositionD, ((bool)(resources.GetObject("agtNumericEditorCompositionD.ShowHelp"))));
            this.agtNumericEditorCompositionD.Value = 3443D;
            // 
            // ultraLabelCompositionDUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionDUnit, "ultraLabelCompositionDUnit");
            this.ultraLabelCompositionDUnit.Name = "ultraLabelCompositionDUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionDUnit, ((bool)(resources.GetObject("ultraLabelCompositionDUnit.ShowHelp"))));
            // 
            // agtNumericEditorCompositionC
            // 
            this.agtNumericEditorCompositionC.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderControlUI.SetHelpKeyword(this.agtNumericEditorCompositionC, resources.GetString("agtNumericEditorCompositionC.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.agtNumericEditorCompositionC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("agtNumericEditorCompositionC.HelpNavigator"))));
            this.agtNumericEditorCompositionC.Increment = 0D;
            resources.ApplyResources(this.agtNumericEditorCompositionC, "agtNumericEditorCompositionC");
            this.agtNumericEditorCompositionC.MaskInput = "nnn.nn";
            this.agtNumericEditorCompositionC.Name = "agtNumericEditorCompositionC";
            this.agtNumericEditorCompositionC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.agtNumericEditorCompositionC.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.agtNumericEditorCompositionC, ((bool)(resources.GetObject("agtNumericEditorCompositionC.ShowHelp"))));
            this.agtNumericEditorCompositionC.Value = 3443D;
            // 
            // ultraLabelCompositionCUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionCUnit, "ultraLabelCompositionCUnit");
            this.ultraLabelCompositionCUnit.Name = "ultraLabelCompositionCUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionCUnit, ((bool)(resources.GetObject("ultraLabelCompositionCUnit.ShowHelp"))));
            // 
            // agtNumericEditorCompositionB
            // 
            this.agtNumericEditorCompositionB.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderControlUI.SetHelpKeyword(this.agtNumericEditorCompositionB, resources.GetString("agtNumericEditorCompositionB.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.agtNumericEditorCompositionB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("agtNumericEditorCompositionB.HelpNavigator"))));
            this.agtNumericEditorCompositionB.Increment = 0D;
            resources.ApplyResources(this.agtNumericEditorCompositionB, "agtNumericEditorCompositionB");
            this.agtNumericEditorCompositionB.MaskInput = "nnn.nn";
            this.agtNumericEditorCompositionB.Name = "agtNumericEditorCompositionB";
            this.agtNumericEditorCompositionB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.agtNumericEditorCompositionB.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.agtNumericEditorCompositionB, ((bool)(resources.GetObject("agtNumericEditorCompositionB.ShowHelp"))));
            this.agtNumericEditorCompositionB.Value = 3443D;
            // 
            // ultraLabelCompositionBUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionBUnit, "ultraLabelCompositionBUnit");
            this.ultraLabelCompositionBUnit.Name = "ultraLabelCompositionBUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionBUnit, ((bool)(resources.GetObject("ultraLabelCompositionBUnit.ShowHelp"))));
            // 
            // ultraLabelCompositionD
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabelCompositionD.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabelCompositionD, "ultraLabelCompositionD");
            this.ultraLabelCompositionD.Name = "ultraLabelCompositionD";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionD, ((bool)(resources.GetObject("ultraLabelCompositionD.ShowHelp"))));
            // 
            // ultraNumericEditorFlow
            // 
            this.ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlow.HelpNavigator"))));
            this.ultraNumericEditorFlow.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.MaskInput = "nnn.nnn";
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorFlow, ((bool)(resources.GetObject("ultraNumericEditorFlow.ShowHelp"))));
            // 
            // ultraLabelCompositionC
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabelCompositionC.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabelCompositionC, "ultraLabelCompositionC");
            this.ultraLabelCompositionC.Name = "ultraLabelCompositionC";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionC, ((bool)(resources.GetObject("ultraLabelCompositionC.ShowHelp"))));
            // 
            // ultraLabelFlowUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowUnit, "ultraLabelFlowUnit");
            this.ultraLabelFlowUnit.Name = "ultraLabelFlowUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelFlowUnit, ((bool)(resources.GetObject("ultraLabelFlowUnit.ShowHelp"))));
            // 
            // ultraLabelCompositionB
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.ultraLabelCompositionB.Appearance = appearance15;
            resources.ApplyResources(this.ultraLabelCompositionB, "ultraLabelCompositionB");
            this.ultraLabelCompositionB.Name = "ultraLabelCompositionB";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionB, ((bool)(resources.GetObject("ultraLabelCompositionB.ShowHelp"))));
            // 
            // ultraLabelCompositionA
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraLabelCompositionA.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabelCompositionA, "ultraLabelCompositionA");
            this.ultraLabelCompositionA.Name = "ultraLabelCompositionA";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionA, ((bool)(resources.GetObject("ultraLabelCompositionA.ShowHelp"))));
            // 
            // ultraNumericEditorDuration
            // 
            this.ultraNumericEditorDuration.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorDuration, resources.GetString("ultraNumericEditorDuration.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDuration.HelpNavigator"))));
            this.ultraNumericEditorDuration.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.MaskInput = "nnn.nn";
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorDuration, ((bool)(resources.GetObject("ultraNumericEditorDuration.ShowHelp"))));
            // 
            // ultraLabelFlow
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraLabelFlow.Appearance = appearance17;
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelFlow, ((bool)(resources.GetObject("ultraLabelFlow.ShowHelp"))));
            // 
            // ultraLabelDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelDurationUnit, "ultraLabelDurationUnit");
            this.ultraLabelDurationUnit.Name = "ultraLabelDurationUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDurationUnit, ((bool)(resources.GetObject("ultraLabelDurationUnit.ShowHelp"))));
            // 
            // ultraLabelDuration
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabelDuration.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabelDuration, "ultraLabelDuration");
            this.ultraLabelDuration.Name = "ultraLabelDuration";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDuration, ((bool)(resources.GetObject("ultraLabelDuration.ShowHelp"))));
            // 
            // ultraOptionSetPurge
            // 
            this.ultraOptionSetPurge.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPurge, resources.GetString("ultraOptionSetPurge.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPurge.HelpNavigator"))));
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = false;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetPurge.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPurge.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetPurge, "ultraOptionSetPurge");
            this.ultraOptionSetPurge.Name = "ultraOptionSetPurge";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPurge, ((bool)(resources.GetObject("ultraOptionSetPurge.ShowHelp"))));
            // 
            // ultraGroupBoxPrime
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPrime, 2);
            this.ultraGroupBoxPrime.Controls.Add(this.ultraOptionSetPrime);
            resources.ApplyResources(this.ultraGroupBoxPrime, "ultraGroupBoxPrime");
            this.ultraGroupBoxPrime.Name = "ultraGroupBoxPrime";
            // 
            // ultraOptionSetPrime
            // 
            this.ultraOptionSetPrime.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPrime, resources.GetString("ultraOptionSetPrime.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPrime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPrime.HelpNavigator"))));
            valueListItem3.DataValue = true;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = false;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetPrime.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetPrime.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetPrime, "ultraOptionSetPrime");
            this.ultraOptionSetPrime.Name = "ultraOptionSetPrime";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPrime, ((bool)(resources.GetObject("ultraOptionSetPrime.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabelWait.Appearance = appearance19;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSealWashRunMode)).EndInit();
            this.ultraGroupBoxSealWashRunMode.ResumeLayout(false);
            this.ultraGroupBoxSealWashRunMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSealWashRunMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).EndInit();
            this.ultraGroupBoxPurge.ResumeLayout(false);
            this.ultraGroupBoxPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agtNumericEditorCompositionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrime)).EndInit();
            this.ultraGroupBoxPrime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
