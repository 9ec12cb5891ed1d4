// Stand-in for the RapidControl driver base's action dialogs (Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base and .Actions): dialog base, the module control dialog with device settings and its menu item.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>What the driver's screens and dialogs share: their help topic, binding sources over a type, designer initialization.</summary>
    public abstract class DriverControlBase : UserControl, ISupportInitialize
    {
        private string m_helpFile;
        private string m_helpTopic;

        protected void InitHelp(HelpProvider helpProvider, string helpFile, string helpTopic)
        {
            m_helpFile = helpFile;
            m_helpTopic = helpTopic;
            helpProvider.HelpNamespace = helpFile;
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, helpTopic);
            helpProvider.SetShowHelp(this, true);
        }

        /// <summary>Opens the help topic of the control.</summary>
        public void ShowHelp()
        {
            if (m_helpFile != null) Help.ShowHelp(this, m_helpFile, HelpNavigator.Topic, m_helpTopic);
        }

        protected BindingSource CreateBindingSource(Type dataType)
        {
            return new BindingSource { DataSource = dataType };
        }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }

        void ISupportInitialize.EndInit() { ResumeLayout(false); }
    }

    /// <summary>The control an action item shows: the item's config, status and command service, help, closing.</summary>
    public class ActionUIBase : DriverControlBase
    {
        protected IGenericLCConfigBO ConfigBO { get; private set; }
        protected IGenericLCStatusBO StatusBO { get; private set; }
        protected IServiceProvider ServiceProvider { get; private set; }

        protected ICommandService CommandService
        {
            get { return ServiceProvider?.GetService(typeof(ICommandService)) as ICommandService; }
        }

        /// <summary>Raised once when the dialog closes.</summary>
        public event CloseEventHandler Close;

        internal bool IsClosing { get; private set; }

        public virtual void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            ConfigBO = configBO;
            StatusBO = statusBO;
            ServiceProvider = serviceProvider;
        }

        /// <summary>Closes the dialog: raises Close and closes the window showing it.</summary>
        public void DoClose()
        {
            if (IsClosing) return;
            IsClosing = true;
            Close?.Invoke();
            Form form = FindForm();
            if (form != null && !form.IsDisposed && form.Visible) form.Close();
        }
    }
}

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    /// <summary>
    /// The module control dialog: on load it asks the module for its device settings (wait box shown, OK disabled),
    /// reads the answer into the device-settings business object and calls OnDeviceSettingsChanged; OK validates
    /// (ValidateControlUI), calls OnOkClicked and closes; Cancel closes.
    /// </summary>
    public class ControlUIBase : ActionUIBase, IResponseRequester
    {
        private UltraButton m_okButton;
        private Control m_waitControl;

        /// <summary>The module's device settings; null until the module has answered.</summary>
        protected IDeviceSettingsXmlBO DeviceSettingsBO { get; private set; }

        protected void InitializeControls(HelpProvider helpProvider, string helpFile, string helpTopic,
            UltraButton helpButton, UltraButton okButton, UltraButton cancelButton, UltraGroupBox waitGroupBox)
        {
            InitHelp(helpProvider, helpFile, helpTopic);
            m_okButton = okButton;
            m_waitControl = waitGroupBox;
            helpButton.Click += (s, e) => ShowHelp();
            okButton.Click += (s, e) => OkClicked();
            cancelButton.Click += (s, e) => DoClose();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (m_okButton != null) m_okButton.Enabled = false;
            if (m_waitControl != null)
            {
                m_waitControl.Visible = true;
                m_waitControl.BringToFront();
            }
            CommandService.RequestResponse(new CommonRequest_GetDeviceSettingsType(ConfigBO.Config), this);
        }

        /// <summary>The module's answer to the device-settings request.</summary>
        public void SetResponse(IResponse response)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<IResponse>(SetResponse), response);
                return;
            }
            var settings = response as IResponseReturnDeviceSettings;
            if (settings == null) return;
            var service = ConfigBO.Config.Service as IDeviceSettingsBOService;
            if (service == null) throw new InvalidOperationException("The business-object service creates no device settings.");
            var settingsBO = (IDeviceSettingsXmlBO)service.Create(ConfigBO);
            settingsBO.DeserializeCurrentSettings(settings.DeviceSettings);
            DeviceSettingsBO = settingsBO;
            if (m_waitControl != null) m_waitControl.Visible = false;
            if (m_okButton != null) m_okButton.Enabled = true;
            OnDeviceSettingsChanged();
        }

        protected virtual void OnDeviceSettingsChanged() { }

        protected virtual void OnOkClicked() { }

        protected virtual bool ValidateControlUI() { return true; }

        /// <summary>Checks the dialog's input (ValidateControlUI).</summary>
        protected bool PerformBusinessValidation()
        {
            return ValidateControlUI();
        }

        /// <summary>Sends a command to the module.</summary>
        protected void DirectControl(CommandBaseType command)
        {
            CommandService.DoDirectControl(command);
        }

        /// <summary>Sends the edited device settings to the module.</summary>
        protected void UpdateDeviceSettings()
        {
            if (DeviceSettingsBO == null) return;
            var command = new CommonCommand_UpdateDeviceSettingsType(ConfigBO.Config);
            command.DeviceSettings = DeviceSettingsBO.SerializeCurrentSettings();
            DirectControl(command);
        }

        private void OkClicked()
        {
            if (!ValidateControlUI()) return;
            OnOkClicked();
            DoClose();
        }
    }

    /// <summary>The menu item of the module control dialog: enabled while the module is connected.</summary>
    public abstract class ControlUIBaseItem : UIItemBase
    {
        public override string Name { get { return "Control..."; } }
        public override string Description { get { return "Opens the control dialog of the module."; } }
        public override string Caption { get { return "Control"; } }
        public override bool IsCheckStyleItem { get { return false; } }
        public override bool IsStatusUpdateRequired { get { return true; } }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null) StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
        }

        protected override bool IsEnabled()
        {
            return base.IsEnabled() && CommandService != null && StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected;
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ConnectionState") UpdateEnabledState();
        }
    }
}
