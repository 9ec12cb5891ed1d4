// Stand-in for the RapidControl driver base's screens (Agilent.LCDrivers.RapidControl.RCDriverBase and .UIControls): configuration, soft configuration and method screens over the driver's business objects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Common flow of the driver screens: the host may hand in its services, the driver adds its own
    /// (OnAddServices), the config business object is created through the driver's business-object service,
    /// each SetConfigSettings applies the XML, then OnConfigChanged, OnCreateBindings and OnUpdateReadOnlyState follow.
    /// </summary>
    public abstract class DriverUIBase : DriverControlBase
    {
        private readonly DriverServiceSet m_serviceSet;
        private bool m_readOnly;

        protected DriverUIBase(string moduleType)
        {
            ModuleType = moduleType;
            m_serviceSet = new DriverServiceSet(OnAddServices);
        }

        public string ModuleType { get; }

        protected abstract IBOService BOService { get; }

        protected IGenericConfigBO ConfigBO { get; private set; }

        /// <summary>The services the host offers the driver (e.g. IDriverStorageService); call before the first config.</summary>
        public void SetHostServices(IServiceProvider hostServices)
        {
            m_serviceSet.SetHostServices(hostServices);
        }

        protected ServiceProvider DriverServices
        {
            get { return m_serviceSet.Services; }
        }

        /// <summary>Adds the driver storage service unless the host gave one; derived screens add theirs after calling the base.</summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            DriverServiceSet.AddDefaultStorage(provider, ModuleType);
        }

        /// <summary>Applies the config XML to the screen's config business object (created by the first call).</summary>
        public void SetConfigSettings(string configSettings)
        {
            bool first = ConfigBO == null;
            if (first)
            {
                var service = BOService as IConfigBOService;
                if (service == null) throw new InvalidOperationException("The business-object service of " + GetType().Name + " creates no configurations.");
                ConfigBO = service.Create(DriverServices);
            }
            ConfigSettings.DeserializeCurrentConfig(configSettings);
            OnCreateBusinessObjects(first);
            OnConfigChanged(first);
            OnCreateBindings();
            FollowBoundObjects();
            OnUpdateReadOnlyState();
        }

        private readonly List<Action> m_unfollow = new List<Action>();

        /// <summary>
        /// The screen's bindings to a data object show its changes: when the object raises PropertyChanged the bindings to
        /// that property read it again (Mono's bindings do not re-read on INotifyPropertyChanged). A focused control that
        /// writes the value is the one that changed it and is left alone.
        /// </summary>
        private void FollowBoundObjects()
        {
            foreach (Action unfollow in m_unfollow) unfollow();
            m_unfollow.Clear();
            var bindings = new List<Binding>();
            CollectBindings(this, bindings);
            var followed = new HashSet<object>();
            foreach (Binding binding in bindings)
            {
                var source = binding.DataSource as INotifyPropertyChanged;
                if (source == null || source is BindingSource || !followed.Add(source)) continue;
                PropertyChangedEventHandler handler = (s, e) =>
                {
                    foreach (Binding b in bindings)
                    {
                        if (!ReferenceEquals(b.DataSource, s)) continue;
                        if (!string.IsNullOrEmpty(e.PropertyName) && b.BindingMemberInfo.BindingField != e.PropertyName) continue;
                        if (b.DataSourceUpdateMode != DataSourceUpdateMode.Never && b.Control != null && b.Control.ContainsFocus) continue;
                        b.ReadValue();
                    }
                };
                source.PropertyChanged += handler;
                m_unfollow.Add(() => source.PropertyChanged -= handler);
            }
        }

        private static void CollectBindings(Control control, List<Binding> bindings)
        {
            foreach (Binding binding in control.DataBindings) bindings.Add(binding);
            foreach (Control child in control.Controls) CollectBindings(child, bindings);
        }

        /// <summary>
        /// The config as edited on the screen. It is validated first: the screen's controls are notified of the results,
        /// and an inconsistent config is refused: its errors are shown and an RCDriverException names them.
        /// </summary>
        public void GetConfigSettings(out string configSettings)
        {
            List<BOValidationError> errors = ConfigBO.CurrentConfig.Validate();
            NotifyValidationResults(this);
            if (errors.Count > 0)
            {
                string text = string.Join(Environment.NewLine, errors.ConvertAll(e => e.Message));
                MessageBox.Show(this, text, ModuleType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new RCDriverException(text);
            }
            configSettings = ConfigSettings.SerializeCurrentConfig();
        }

        private static void NotifyValidationResults(Control control)
        {
            foreach (Control child in control.Controls)
            {
                var client = child as IValidationResultClient;
                if (client != null) client.NotifyValidationResults();
                NotifyValidationResults(child);
            }
        }

        private IConfigSettingsBO ConfigSettings
        {
            get
            {
                var settings = ConfigBO as IConfigSettingsBO;
                if (settings == null) throw new InvalidOperationException("No config business object that reads config XML.");
                return settings;
            }
        }

        /// <summary>Creates the business objects that depend on the config (e.g. the method).</summary>
        protected virtual void OnCreateBusinessObjects(bool firstSetConfigSettings) { }

        protected virtual void OnConfigChanged(bool firstSetConfigSettings) { }

        /// <summary>Binds the controls to the business objects; called after every config.</summary>
        protected virtual void OnCreateBindings() { }

        /// <summary>When true, the screen shows the data without letting it be changed.</summary>
        public bool ReadOnly
        {
            get { return m_readOnly; }
            set
            {
                m_readOnly = value;
                OnUpdateReadOnlyState();
            }
        }

        protected virtual void OnUpdateReadOnlyState() { }

        protected BindingSource CreateBindingSource(BindingSource parent, string dataMember)
        {
            var child = new BindingSource(parent, dataMember);
            // Under Mono the child keeps the list it read first: setting its member again makes it follow the parent's data source.
            parent.DataSourceChanged += (s, e) => { child.DataMember = string.Empty; child.DataMember = dataMember; };
            return child;
        }
    }

    /// <summary>
    /// The configuration screen of an LC driver: binds the device name editor to the config's display name; the
    /// connection settings button edits the config's connection info.
    /// </summary>
    public abstract class LCConfigUIBase : DriverUIBase
    {
        private Control m_deviceName;
        private Control[] m_connectionControls = new Control[0];
        private Control m_connectionSettings;

        protected LCConfigUIBase(string moduleType) : base(moduleType) { }

        protected void Initialize(bool showConnectionControls, HelpProvider helpProvider, string helpFile, string helpTopic,
            UltraTextEditor deviceName, UltraLabel connectionTypeLabel, UltraComboEditor connectionType,
            UltraLabel addressLabel, UltraTextEditor address, UltraLabel subAddressLabel, UltraTextEditor subAddress,
            UltraButton connectionSettings, List<string> helpComponents)
        {
            InitHelp(helpProvider, helpFile, helpTopic);
            m_deviceName = deviceName;
            m_connectionControls = new Control[] { connectionTypeLabel, connectionType, addressLabel, address, subAddressLabel, subAddress };
            foreach (Control c in m_connectionControls) c.Visible = showConnectionControls;
            m_connectionSettings = connectionSettings;
            connectionSettings.Click += ConnectionSettings_Click;
        }

        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();
            if (m_deviceName == null) return;
            m_deviceName.DataBindings.Clear();
            m_deviceName.DataBindings.Add("Text", ConfigBO.CurrentConfig, "DisplayName", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            if (m_deviceName != null) m_deviceName.Enabled = !ReadOnly;
            if (m_connectionSettings != null) m_connectionSettings.Enabled = !ReadOnly;
            foreach (Control c in m_connectionControls) c.Enabled = !ReadOnly;
        }

        /// <summary>Edits the connection info of the config in a property grid.</summary>
        private void ConnectionSettings_Click(object sender, EventArgs e)
        {
            if (ConfigBO == null) return;
            PropertyDescriptor property = TypeDescriptor.GetProperties(ConfigBO.CurrentConfig)["ConnectionInfo"];
            using (var form = new Form())
            using (var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = property?.GetValue(ConfigBO.CurrentConfig) })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Text = "Connection settings";
                form.ClientSize = new Size(360, 260);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(grid);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.ShowDialog(this);
            }
        }
    }

    /// <summary>The soft configuration screen (settings that may change while the instrument runs).</summary>
    public abstract class SoftConfigUIBase : DriverUIBase
    {
        protected SoftConfigUIBase(string moduleType) : base(moduleType) { }

        protected void Initialize(HelpProvider helpProvider, string helpFile, string helpTopic)
        {
            InitHelp(helpProvider, helpFile, helpTopic);
        }
    }

    /// <summary>The method screen of an LC driver; the timetable group header shows the number of entries.</summary>
    public abstract class LCMethodUIBase : MethodUIBase
    {
        private UltraExplorerBarGroup m_timeTableGroup;
        private string m_timeTableGroupText;

        protected LCMethodUIBase(string moduleType) : base(moduleType) { }

        /// <summary>The group's header shows its text and the number of timetable entries of the method.</summary>
        protected void InitTimeTableGroupHeaderNaming(UltraExplorerBarGroup group)
        {
            m_timeTableGroup = group;
            m_timeTableGroupText = group.Text;
            UpdateTimeTableGroupHeader();
        }

        protected override void OnCreateBusinessObjects(bool firstSetConfigSettings)
        {
            base.OnCreateBusinessObjects(firstSetConfigSettings);
            MethodBaseType method = CurrentMethod;
            if (firstSetConfigSettings && method != null)
                method.Timetable.PropertyChanged += (s, e) => UpdateTimeTableGroupHeader();
            UpdateTimeTableGroupHeader();
        }

        protected override void OnSetMethodSettings()
        {
            base.OnSetMethodSettings();
            UpdateTimeTableGroupHeader();
        }

        private void UpdateTimeTableGroupHeader()
        {
            if (m_timeTableGroup == null) return;
            MethodBaseType method = CurrentMethod;
            int count = method != null ? method.Timetable.Count : 0;
            m_timeTableGroup.Text = string.Format(CultureInfo.CurrentCulture, "{0} ({1} {2})", m_timeTableGroupText, count, count == 1 ? "entry" : "entries");
        }
    }
}

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    /// <summary>
    /// A method screen: the first config creates the method business object; the host sets and gets the method
    /// XML; PerformBusinessValidation returns the method's plausibility errors and the screen's own.
    /// </summary>
    public abstract class MethodUIBase : DriverUIBase
    {
        protected MethodUIBase(string moduleType) : base(moduleType) { }

        protected IGenericMethodBO MethodBO { get; private set; }

        private IMethodSettingsBO MethodSettings
        {
            get
            {
                var settings = MethodBO as IMethodSettingsBO;
                if (settings == null) throw new InvalidOperationException("No method business object that reads method XML.");
                return settings;
            }
        }

        protected MethodBaseType CurrentMethod { get { return (MethodBO as IMethodSettingsBO)?.CurrentMethod; } }

        protected override void OnCreateBusinessObjects(bool firstSetConfigSettings)
        {
            base.OnCreateBusinessObjects(firstSetConfigSettings);
            if (firstSetConfigSettings)
                MethodBO = ((IMethodBOService)BOService).Create(ConfigBO.CurrentConfig);
        }

        public void SetMethodSettings(string methodSettings)
        {
            MethodSettings.DeserializeCurrentMethod(methodSettings);
            OnSetMethodSettings();
        }

        public void GetMethodSettings(out string methodSettings)
        {
            methodSettings = MethodSettings.SerializeCurrentMethod();
        }

        /// <summary>Called after a method has been set.</summary>
        protected virtual void OnSetMethodSettings() { }

        public List<BOValidationError> PerformBusinessValidation()
        {
            return OnPerformBusinessValidation();
        }

        protected virtual List<BOValidationError> OnPerformBusinessValidation()
        {
            return MethodSettings.CheckPlausibility();
        }
    }

    /// <summary>An item that shows the driver's method screen in a window of its own, OK taking the edited method once it passes validation (the errors are shown, the dialog stays open).</summary>
    public abstract class ShowMethodUIInternallyItem : ActionItemBase
    {
        protected abstract MethodUIBase CreateMethodUI();

        /// <summary>The method shown (null: the default method); OK replaces it by the edited one.</summary>
        public string MethodSettings { get; set; }

        public bool ReadOnlyMode { get; set; }

        public override string Name { get { return "Method..."; } }
        public override string Description { get { return "Shows the method of the module."; } }
        public override bool IsCheckStyleItem { get { return false; } }
        public override bool IsStatusUpdateRequired { get { return false; } }
        public override EItemCheckState CheckState { get { return EItemCheckState.Invisible; } }

        public override void Execute()
        {
            using (MethodUIBase methodUI = CreateMethodUI())
            using (var form = new Form())
            {
                methodUI.SetHostServices(ServiceProvider);
                methodUI.SetConfigSettings(((IConfigSettingsBO)ConfigBO).SerializeCurrentConfig());
                if (MethodSettings != null) methodUI.SetMethodSettings(MethodSettings);
                methodUI.ReadOnly = ReadOnlyMode;

                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", Enabled = !ReadOnlyMode };
                var errorText = new Label { AutoSize = true, MaximumSize = new Size(Math.Max(methodUI.Width, 400) - 180, 0), ForeColor = Color.Red };
                ok.Click += (s, e) =>
                {
                    List<BOValidationError> errors = methodUI.PerformBusinessValidation();
                    if (errors.Count == 0) form.DialogResult = DialogResult.OK;
                    else errorText.Text = string.Join(Environment.NewLine, errors.ConvertAll(x => x.PropertyPath + ": " + x.Message).ToArray());
                };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                buttons.Controls.Add(errorText);
                methodUI.Dock = DockStyle.Fill;
                form.Text = Name.TrimEnd('.');
                form.ClientSize = new Size(Math.Max(methodUI.Width, 400), methodUI.Height + 40);
                form.Controls.Add(methodUI);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    methodUI.GetMethodSettings(out string edited);
                    MethodSettings = edited;
                }
            }
        }
    }
}
