// Stand-in for the RapidControl driver base's action items (Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base): enabled state, check state, sub-item containers and items that show a dialog.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    public enum EItemCheckState
    {
        Invisible
    }

    public enum EUIMode
    {
        Modal
    }

    public delegate void CloseEventHandler();

    /// <summary>
    /// An entry of a driver's action menu: its texts, whether it is enabled now (IsEnabled, re-read by
    /// UpdateEnabledState, reported by EnabledChanged), and what it executes. The command service and the
    /// manual-control mode come from the service provider given to Initialize.
    /// </summary>
    public abstract class BaseAction
    {
        public abstract string Name { get; }
        public abstract string Description { get; }
        public abstract bool IsCheckStyleItem { get; }
        public abstract bool IsStatusUpdateRequired { get; }

        protected IGenericLCConfigBO ConfigBO { get; private set; }
        protected IGenericLCStatusBO StatusBO { get; private set; }
        protected IServiceProvider ServiceProvider { get; private set; }

        /// <summary>Hands commands to the module; null when the item is not tied to a control interface.</summary>
        protected ICommandService CommandService
        {
            get { return ServiceProvider?.GetService(typeof(ICommandService)) as ICommandService; }
        }

        protected ManualControlModeEnum ManualControlMode
        {
            get
            {
                var controlIF = ServiceProvider?.GetService(typeof(IControlIF)) as IControlIF;
                return controlIF != null ? controlIF.ManualControlMode : ManualControlModeEnum.DisallowManualControl;
            }
        }

        public bool Enabled { get; private set; }

        public event EventHandler EnabledChanged;

        public virtual void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            ConfigBO = configBO;
            StatusBO = statusBO;
            ServiceProvider = serviceProvider;
        }

        protected virtual bool IsEnabled()
        {
            return ConfigBO != null && StatusBO != null;
        }

        /// <summary>Re-reads IsEnabled and reports a change.</summary>
        public void UpdateEnabledState()
        {
            bool enabled = IsEnabled();
            if (enabled == Enabled) return;
            Enabled = enabled;
            EnabledChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Runs the item (a container runs nothing).</summary>
        public virtual void Execute() { }
    }

    /// <summary>An item that does one thing, e.g. sends a command.</summary>
    public abstract class ActionItemBase : BaseAction
    {
        public abstract EItemCheckState CheckState { get; }

        public abstract override void Execute();
    }

    /// <summary>A menu group: its sub-items are created from GetSubTypeList and enabled while one of them is.</summary>
    public abstract class ContainerItemBase : BaseAction
    {
        private readonly List<BaseAction> m_subItems = new List<BaseAction>();

        protected abstract List<Type> GetSubTypeList();

        public IList<BaseAction> SubItems { get { return m_subItems; } }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            foreach (BaseAction old in m_subItems) old.EnabledChanged -= SubItem_EnabledChanged;
            m_subItems.Clear();
            foreach (Type type in GetSubTypeList())
            {
                var item = (BaseAction)Activator.CreateInstance(type);
                item.Initialize(configBO, statusBO, serviceProvider);
                item.EnabledChanged += SubItem_EnabledChanged;
                m_subItems.Add(item);
            }
            UpdateEnabledState();
        }

        protected override bool IsEnabled()
        {
            return base.IsEnabled() && m_subItems.Exists(i => i.Enabled);
        }

        private void SubItem_EnabledChanged(object sender, EventArgs e)
        {
            UpdateEnabledState();
        }
    }

    /// <summary>An item that shows a dialog (its ActionUIBase control) in a window of its own.</summary>
    public abstract class UIItemBase : BaseAction
    {
        protected abstract ActionUIBase GetControl();

        public abstract string Caption { get; }

        public virtual EUIMode Mode { get { return EUIMode.Modal; } }

        /// <summary>Whether the dialog may be closed now.</summary>
        public virtual bool CanClose() { return true; }

        public override void Execute()
        {
            ActionUIBase control = GetControl();
            control.Initialize(ConfigBO, StatusBO, ServiceProvider);
            using (var form = new Form())
            {
                form.Text = Caption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = control.Size;
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing && !control.IsClosing && !CanClose()) e.Cancel = true; };
                form.FormClosed += (s, e) => control.DoClose();
                form.ShowDialog();
            }
        }
    }
}
