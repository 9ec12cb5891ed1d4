/*
 * Dialog for editing solvent and waste bottle fill levels and their not-ready limits, loaded from
 * the device and written back to it. The constructor loads the style file and help topic.
 * Initialize builds the settings object from the configuration and hides the waste section when
 * the pump does not support it. On Load the dialog shows a wait panel and requests the current
 * settings. SetResponse, run on the UI thread, deserializes them, binds the controls and grid, and
 * reveals the editor. OK validates, serializes and sends the settings, then closes. Initialize
 * must run before a response arrives, since SetResponse uses the object it creates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;


using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;


namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    internal partial class BottleFillingsUI : ActionUIBase, IResponseRequester
    {
        /// <summary>
        /// Created in Initialize from the configuration and filled from the device response in
        /// SetResponse; it is the single data source for every bound control and for the command
        /// sent on OK.
        /// </summary>
        private PumpValveClusterDeviceSettingsBO deviceSettingsBO;

        /// <summary>
        /// Matches SetResponse so a response arriving on a worker thread can be re-dispatched
        /// through Invoke.
        /// </summary>
        private delegate void ResponseDelegate(IResponse response);

        public BottleFillingsUI ()
        {
            // -----------------------------------------------------
            // Load styles
            // -----------------------------------------------------
            try
            {
                // Any failure to load the style file is swallowed, so the dialog still opens with
                // default styling.
                Infragistics.Win.AppStyling.StyleManager.Load(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
            }
            catch
            {
                // Probably invalid/corruption AgilentLC style 
            }

            InitializeComponent();

            // Initialize help with exe/addin filename and help/search filename
            InitHelp(helpProviderBottleFillingUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Control_SolventBottleFillings.htm");
        }

        /// <summary>
        /// Initialize the dialog
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // First let the base class initialize
            base.Initialize(configBO, statusBO, serviceProvider);

            // Store given configuration and status BO's
            PumpValveClusterConfigBO pumpValveClusterConfigBO = (PumpValveClusterConfigBO)configBO;

            // Waste support is read here and again in ValidateInput and SetResponse, so the hidden
            // section is neither validated nor bound.
            deviceSettingsBO = new PumpValveClusterDeviceSettingsBO(pumpValveClusterConfigBO);
            if (deviceSettingsBO.Config.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                this.ultraGroupBoxWaste.Visible = true;
            }
            else
            {
                // The form shrinks by the gap between the waste group's top and the OK button's
                // top. For example, with OK at 600 and the waste group at 400, it loses 200
                // pixels. MinimumSize is then lowered to match, so the designer's 470x714 floor no
                // longer holds the old height.
                this.ultraGroupBoxWaste.Visible = false;

                // Adjust the height of the form.
                this.Height = this.Height - (this.ultraButtonOk.Top - this.ultraGroupBoxWaste.Top);
                this.MinimumSize = new Size(this.Width, this.Height);
            }
        }

        /// <summary>
        /// Event handler called when device settings bo have been changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceSettings_ObjectChanged(object sender, EventArgs e)
        {
            // Re-validates on every settings change so error marks track edits live, as the
            // bindings push control values straight into the settings.
            ValidateInput();
        }

        /// <summary>
        /// Returns false if any rule fails, but still checks every rule so all offending fields get
        /// marked. Errors from the previous pass are cleared first, on both the form's error
        /// provider and each bottle row. All volumes must lie in 0 to 100 in the volume unit, and a
        /// fill level must not exceed its maximum.
        /// </summary>
        private bool ValidateInput()
        {
            Boolean validInput = true;

            String errorMessage = String.Empty;
            errorProvider.Clear();

            // Valid user entry but not between 0 ml and max volume ml
            foreach (BottleSolvent bs in deviceSettingsBO.DeviceSettings.BottleSolvents)
            {
                ((IDataErrorInfoSet)bs).ClearErrors();

                // A value of 120 fails here. It also fails the fill-above-maximum check below when
                // the maximum is 100, so both checks set an error.
                if (bs.BottleFilling < 0 || bs.BottleFilling > 100)
                {
                    errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, bs.BottleFilling, 0, 100, DriverResources.String_VolumeUnit);
                    ((IDataErrorInfoSet)bs).SetDataPropertyError("BottleFilling", errorMessage);
                    validInput = false;
                }

                if (bs.BottleMaxFilling < 0 || bs.BottleMaxFilling > 100)
                {
                    errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, bs.BottleMaxFilling, 0, 100, DriverResources.String_VolumeUnit);
                    ((IDataErrorInfoSet)bs).SetDataPropertyError("BottleMaxFilling", errorMessage);
                    validInput = false;
                }

                // This range check sets the same message on both properties, so both grid cells
                // show the conflict.
                if (bs.BottleFilling > bs.BottleMaxFilling)
                {
                    errorMessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, bs.BottleFilling, bs.BottleMaxFilling, DriverResources.String_VolumeUnit);

                    // Valid user entry but not a valid bfl range 
                    ((IDataErrorInfoSet)bs).SetDataPropertyError("BottleFilling", errorMessage);
                    ((IDataErrorInfoSet)bs).SetDataPropertyError("BottleMaxFilling", errorMessage);
                    validInput = false;
                }

            }

            // The solvent not-ready limit is only checked while its box is ticked. An empty
            // editor, with a null Value, passes without error.
            if (ultraCheckEditorNotReadyLimit.Checked)
            {
                if (ultraNumericEditorNotReadyLimit.Value != null)
                {
                    if ((double)ultraNumericEditorNotReadyLimit.Value < 0 || (double)ultraNumericEditorNotReadyLimit.Value > 100)
                    {
                        errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorNotReadyLimit.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorNotReadyLimit, errorMessage);
                        validInput = false;
                    }
                }
            }
            // The waste checks run only when the pump supports waste filling, matching the hidden
            // group set in Initialize.
            if (deviceSettingsBO.Config.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                if (ultraNumericEditorActualWaste.Value != null)
                {
                    if ((double)ultraNumericEditorActualWaste.Value < 0 || (double)ultraNumericEditorActualWaste.Value > 100)
                    {
                        errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorActualWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorActualWaste, errorMessage);
                        validInput = false;
                    }
                }

                if (ultraNumericEditorTotalWaste.Value != null)
                {
                    if ((double)ultraNumericEditorTotalWaste.Value < 0 || (double)ultraNumericEditorTotalWaste.Value > 100)
                    {
                        errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorTotalWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                        errorProvider.SetError(ultraNumericEditorTotalWaste, errorMessage);
                        validInput = false;
                    }
                }

                // Only compared when both editors hold values. For example, an actual value of 60
                // with a total of 50 fails, and the error is placed only on the actual-waste
                // editor.
                if ((ultraNumericEditorActualWaste.Value != null) && (ultraNumericEditorTotalWaste.Value != null))
                {
                    if ((double)ultraNumericEditorActualWaste.Value > (double)ultraNumericEditorTotalWaste.Value)
                    {
                        errorMessage = String.Format(DriverResources.Validation_ErrorVolumeEntryLimit, ultraNumericEditorActualWaste.Value, ultraNumericEditorTotalWaste.Value, DriverResources.String_VolumeUnit);

                        // Valid user entry but not a valid minimum valid
                        errorProvider.SetError(ultraNumericEditorActualWaste, errorMessage);
                        validInput = false;
                    }
                }

                if (ultraCheckEditorNotReadyLimitWaste.Checked)
                {
                    if (ultraNumericEditorNotReadyLimitWaste.Value != null)
                    {
                        if ((double)ultraNumericEditorNotReadyLimitWaste.Value < 0 || (double)ultraNumericEditorNotReadyLimitWaste.Value > 100)
                        {
                            errorMessage = String.Format(DriverResources.Validation_ErrorEntryLimit, ultraNumericEditorNotReadyLimitWaste.Value, 0, 100, DriverResources.String_VolumeUnit);
                            errorProvider.SetError(ultraNumericEditorNotReadyLimitWaste, errorMessage);
                            validInput = false;
                        }
                    }
                }
            }
            return validInput;
        }

        /// <summary>
        /// Keeps the limit editor enabled only while its check box is ticked. SetResponse also
        /// calls this directly once bindings have set the box.
        /// </summary>
        private void ultraCheckEditorNotReadyLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Show the volumes that have been entered for Warning Volume. 
            if (ultraCheckEditorNotReadyLimit.Checked)
            {
                ultraNumericEditorNotReadyLimit.Enabled = true;
            }
            else
            {
                ultraNumericEditorNotReadyLimit.Enabled = false;
            }
        }

        /// <summary>
        /// Waste counterpart of the handler above, wired to the waste check box's CheckedChanged
        /// event.
        /// </summary>
        private void ultraCheckEditorNotReadyLimitWaste_CheckedChanged(object sender, EventArgs e)
        {
            // Show the volumes that have been entered for Warning Volume. 
            if (ultraCheckEditorNotReadyLimitWaste.Checked)
            {
                ultraNumericEditorNotReadyLimitWaste.Enabled = true;
            }
            else
            {
                ultraNumericEditorNotReadyLimitWaste.Enabled = false;
            }
        }
        #region IResponseRequester Members

        /// <summary>
        /// Callback for the device-settings request sent in BottleFillingUI_Load; it may be called
        /// from a non-UI thread.
        /// </summary>
        public void SetResponse(IResponse response)
        {
            if (InvokeRequired)
            {
                ResponseDelegate singleParamDelegate = new ResponseDelegate(SetResponse);

                // Invoke blocks until the re-entrant call finishes on the UI thread, where the
                // else branch does the work.
                this.Invoke(singleParamDelegate, new object[] { response });
            }

            else
            {
                // Any exception, such as a response that is not IResponseReturnDeviceSettings, is
                // swallowed. If it happens before the visibility changes at the end, the wait
                // panel stays up and OK stays disabled.
                try
                {
                    IResponseReturnDeviceSettings responseType = (IResponseReturnDeviceSettings)response;

                    deviceSettingsBO.DeserializeCurrentSettings(responseType.DeviceSettings);
                    // Hooks live validation. BottleFillingsUI_Close removes the handler again.
                    deviceSettingsBO.DeviceSettings.ObjectChanged += new EventHandler(DeviceSettings_ObjectChanged);

                    // Do control bindings for BottleSovents-Limit section
                    this.ultraCheckEditorNotReadyLimit.DataBindings.Clear();
                    // Each binding is cleared before being added, because WinForms rejects two
                    // bindings on the same control property, and a later response would otherwise
                    // throw. OnPropertyChanged writes each edit into the settings at once rather
                    // than on focus loss.
                    this.ultraCheckEditorNotReadyLimit.DataBindings.Add(new Binding("Checked", deviceSettingsBO.DeviceSettings.BottleSolventNotReadyLimit, "NotReadyLimitOn", true, DataSourceUpdateMode.OnPropertyChanged));

                    this.ultraNumericEditorNotReadyLimit.DataBindings.Clear();
                    this.ultraNumericEditorNotReadyLimit.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings.BottleSolventNotReadyLimit, "NotReadyLimitValue", true, DataSourceUpdateMode.OnPropertyChanged));

                    this.ultraCheckEditorPumpOffBelowLimit.DataBindings.Clear();
                    this.ultraCheckEditorPumpOffBelowLimit.DataBindings.Add(new Binding("Checked", deviceSettingsBO.DeviceSettings, "BottleSolventLimitErrorOn", true, DataSourceUpdateMode.OnPropertyChanged));

                    // Do control bindings for WasteBottle-Filling section
                    if (deviceSettingsBO.Config.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
                    {
                        // Waste controls are bound only when supported, so an unsupported pump
                        // leaves them unbound and hidden.
                        this.ultraNumericEditorActualWaste.DataBindings.Clear();
                        this.ultraNumericEditorActualWaste.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings.WasteBottle, "BottleFilling", true, DataSourceUpdateMode.OnPropertyChanged));
                        this.ultraNumericEditorTotalWaste.DataBindings.Clear();
                        this.ultraNumericEditorTotalWaste.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings.WasteBottle, "BottleMaxFilling", true, DataSourceUpdateMode.OnPropertyChanged));

                        this.ultraCheckEditorNotReadyLimitWaste.DataBindings.Clear();
                        this.ultraCheckEditorNotReadyLimitWaste.DataBindings.Add(new Binding("Checked", deviceSettingsBO.DeviceSettings.WasteBottleNotReadyLimit, "NotReadyLimitOn", true, DataSourceUpdateMode.OnPropertyChanged));

                        this.ultraNumericEditorNotReadyLimitWaste.DataBindings.Clear();
                        this.ultraNumericEditorNotReadyLimitWaste.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings.WasteBottleNotReadyLimit, "NotReadyLimitValue", true, DataSourceUpdateMode.OnPropertyChanged));

                        this.ultraCheckEditorPumpOffAboveWasteLimit.DataBindings.Clear();
                        this.ultraCheckEditorPumpOffAboveWasteLimit.DataBindings.Add(new Binding("Checked", deviceSettingsBO.DeviceSettings, "WasteBottleLimitErrorOn", true, DataSourceUpdateMode.OnPropertyChanged));
                    }

                    // Give the grid the settings
                    ultraGridBottles.DataSource = deviceSettingsBO.DeviceSettings.BottleSolvents;

                    // Autosize all the columns.
                    foreach (UltraGridColumn column in ultraGridBottles.DisplayLayout.Bands[0].Columns)
                    {
                        // Assigning DataSource raises InitializeLayout, which hides the unused
                        // columns, so only the four columns shown are auto-sized here.
                        if (column.IsVisibleInLayout)
                        {
                            column.PerformAutoResize(PerformAutoSizeType.None);
                        }
                    }

                    // Repaint the grid
                    ultraGridBottles.Dock = DockStyle.None;
                    // Toggling Dock forces the grid to lay out again at its fill size after the
                    // column resize.
                    ultraGridBottles.Dock = DockStyle.Fill;

                    // OK is enabled only now, so settings can never be sent before a response has
                    // filled them.
                    ultraButtonOk.Enabled = true;
                    this.ultraGroupBoxWait.Visible = false;

                    this.ultraGroupBoxDevSettings.Visible = true;
                    this.ultraGroupBoxDevSettings.BringToFront();

                    // Bindings set Checked without the user, so the handler is called to match the
                    // limit editor's enabled state to the loaded value.
                    ultraCheckEditorNotReadyLimit_CheckedChanged(new object(), new System.EventArgs());
                }
                catch (Exception)
                {
                    // Unable to read the latest device settings
                }
            }
        }

        #endregion


        #region private methods

        /// <summary>
        /// Starts in the waiting state, with settings hidden and OK disabled, until SetResponse
        /// receives the device's answer.
        /// </summary>
        private void BottleFillingUI_Load(object sender, EventArgs e)
        {
            this.ultraGroupBoxDevSettings.Visible = false;
            this.ultraGroupBoxWait.BringToFront();

            ultraButtonOk.Enabled = false;

            // Send a command to get the latest device settings
            CommonRequest_GetDeviceSettingsType request = new CommonRequest_GetDeviceSettingsType((PumpValveClusterConfig)ConfigBO.Config);
            // This object is passed as the response requester, so the answer arrives through
            // SetResponse.
            CommandService.RequestResponse(request, this);
        }

        /// <summary>
        /// The "Ok" button has been pressed, send action to the device.
        /// </summary>
        private void UpdateDeviceSettings()
        {
            // With the current new settings, call UpdateDeviceSettings to update
            CommonCommand_UpdateDeviceSettingsType updateDeviceSettings = new CommonCommand_UpdateDeviceSettingsType((PumpValveClusterConfig)ConfigBO.Config);

            // A failure to serialize or send is swallowed. The OK handler then closes the dialog
            // anyway, so the user gets no indication.
            try
            {
                updateDeviceSettings.DeviceSettings = deviceSettingsBO.SerializeCurrentSettings();
                CommandService.DoDirectControl(updateDeviceSettings);
            }
            catch (Exception)
            {
                // Unable to update the device settings due to some exception.
            }
        }

        #endregion

        #region Private events

        /// <summary>
        /// Invalid input keeps the dialog open with errors shown. Only valid settings are sent
        /// before closing.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // Check for errors
            if (!ValidateInput())
                return;

            UpdateDeviceSettings();

            // Call Close of base class
            DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }


        /// <summary>
        /// Detaches the validation handler added in SetResponse so the settings object no longer
        /// calls into the closed dialog.
        /// </summary>
        private void BottleFillingsUI_Close()
        {
            // Need to unhook the events
            deviceSettingsBO.DeviceSettings.ObjectChanged -= new EventHandler(DeviceSettings_ObjectChanged);
        }

        /// <summary>
        /// Handles setting layout of the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void ultraGridBottles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // SupportDataErrorInfo lets the grid show the per-property errors that ValidateInput
            // sets on each bottle row.
            e.Layout.Bands[0].Columns["ChannelDescription"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["SolventName"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["BottleFilling"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["BottleMaxFilling"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

            e.Layout.Bands[0].Columns["ChannelDescription"].Header.Caption = DriverResources.String_ChannelDescription;
            e.Layout.Bands[0].Columns["SolventName"].Header.Caption = DriverResources.String_SolventName;
            e.Layout.Bands[0].Columns["BottleFilling"].Header.Caption = DriverResources.String_BottleFilling;
            e.Layout.Bands[0].Columns["BottleMaxFilling"].Header.Caption = DriverResources.String_BottleMaxFilling;

            // Make some columns visible, not others
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                // Only the two fill columns are editable. The description and solvent columns are
                // shown but disabled, and every other property of the row type is hidden.
                if ((column.Key == "BottleFilling") ||
                    (column.Key == "BottleMaxFilling"))
                {
                    column.Hidden = false;
                    column.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
                }
                else if ((column.Key == "ChannelDescription") ||
                    (column.Key == "SolventName"))
                {
                    column.Hidden = false;
                    column.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
                    column.CellActivation = Activation.Disabled;
                }
                else
                {
                    column.Hidden = true;
                }
            }

            // Two header lines leave room for the localized captions to wrap.
            e.Layout.Bands[0].ColHeaderLines = 2;

            // Header display order
            e.Layout.Bands[0].Columns["ChannelDescription"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["SolventName"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["BottleFilling"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["BottleMaxFilling"].Header.VisiblePosition = 3;
        }
        #endregion
    }
}
