/*
 * Stands up the control side of the driver the way the host wires it. A service provider carries a
 * folder-backed driver storage and the module object. A ControlIF is configured and optionally
 * connected, and a GenericIF tied to it supplies the action items. Both interfaces get the same
 * XML, built from the config business object for a pump type and optionally edited first.
 * RunDialog and Find drive the modal windows the items open, and Dispose deletes the storage
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

// The dialogs are modal windows found through Application.OpenForms: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PumpDriver.ControlTests
{
    /// <summary>The driver as the host joins it: ControlIF and GenericIF on a temp driver storage and a module stand-in.</summary>
    internal sealed class Driver : IDisposable
    {
        /// <summary>
        /// A fresh folder per instance, handed to the storage service and removed by Dispose.
        /// </summary>
        private readonly string m_storage = Path.Combine(Path.GetTempPath(), "pumpdriver-control-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Services exist before either interface receives them, ControlIF is configured (and
        /// connected) before GenericIF is linked to it, and the items are read last.
        /// </summary>
        public Driver(string pumpType, Action<PumpValveClusterConfig> edit = null, bool connect = true)
        {
            Services = new ServiceProvider();
            Services.Add(typeof(IDriverStorageService), new FolderDriverStorageService(m_storage));
            // Module comes from a property initializer, so it already exists when it is registered
            // here.
            Services.Add(typeof(PumpValveClusterModule), Module);
            string xml = ConfigXml(pumpType, edit);
            Control = new ControlIF();
            Control.SetHostServices(Services);
            Control.SetConfigSettings(xml);
            if (connect) Control.Connect();
            Generic = new GenericIF();
            Generic.SetHostServices(Services);
            Generic.SetConfigSettings(xml);
            Generic.SetControlIF(Control);
            Items = Generic.GetItems();
        }

        public PumpValveClusterModule Module { get; } = new PumpValveClusterModule();
        public ServiceProvider Services { get; }
        public ControlIF Control { get; }
        public GenericIF Generic { get; }
        public List<BaseAction> Items { get; }
        public PumpValveClusterDeviceSettings Settings { get { return Module.DeviceSettingsBO.DeviceSettings; } }

        public string ConfigXml(string pumpType, Action<PumpValveClusterConfig> edit = null)
        {
            // Creates a default config for the pump type through the business-object service, lets
            // edit change it, and serializes the result. It needs Services, so the constructor
            // calls it only after Services is set.
            var bo = (PumpValveClusterConfigBO)((IConfigBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(Services, pumpType);
            edit?.Invoke(bo.Config);
            return bo.SerializeCurrentConfig();
        }

        /// <summary>
        /// Searches the whole item tree; Single throws if the type occurs zero times or more than
        /// once.
        /// </summary>
        public T Item<T>() where T : BaseAction { return All(Items).OfType<T>().Single(); }

        /// <summary>
        /// Depth-first, yielding each parent before its sub-items, and recursing into containers at
        /// any depth.
        /// </summary>
        public static IEnumerable<BaseAction> All(IEnumerable<BaseAction> items)
        {
            foreach (BaseAction item in items)
            {
                yield return item;
                if (item is ContainerItemBase c) foreach (BaseAction sub in All(c.SubItems)) yield return sub;
            }
        }

        /// <summary>
        /// Runs a dialog item: once its window is shown, edit fills it in and OK is pressed. Returns whether OK closed it;
        /// otherwise the still open window is handed to refused and closed.
        /// </summary>
        public static bool RunDialog(BaseAction item, Action<Form> edit, Action<Form> refused = null)
        {
            Form seen = null;
            bool accepted = true;
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside the modal loop that Execute runs, so
            // the handler reaches the dialog while Execute is still blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The first visible modal form counts as the dialog.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (form == null) return;
                    try
                    {
                        // First sighting: fill in and press OK. If OK closes the form, later ticks
                        // find none and do nothing.
                        if (seen == null)
                        {
                            seen = form;
                            edit(form);
                            Find<Button>(form, b => b.Text == "OK").PerformClick();
                            return;
                        }
                        // Any visible modal form on a later tick, whether the same dialog or a
                        // message box it raised, counts as OK refused.
                        timer.Stop();
                        accepted = false;
                        refused?.Invoke(form);
                    }
                    catch (Exception x)
                    {
                        // An exception thrown here would not reach the caller through Execute, so
                        // it is kept and rethrown once Execute returns.
                        failure = x;
                    }
                    // Closing the form ends the modal loop, so Execute returns.
                    if (failure != null || !accepted) { timer.Stop(); form.Close(); }
                };
                timer.Start();
                item.Execute();
            }
            if (failure != null) throw new Exception("dialog: " + failure.Message, failure);
            return accepted;
        }

        public static T Find<T>(Control root, string name) where T : Control { return Find<T>(root, c => c.Name == name); }

        /// <summary>
        /// Depth-first, so a child's descendants are searched before its next sibling. Returns null
        /// when nothing matches.
        /// </summary>
        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t && match(t)) return t;
                T found = Find(c, match);
                if (found != null) return found;
            }
            return null;
        }

        public void Dispose()
        {
            // Recursive delete removes the storage files the driver wrote.
            if (Directory.Exists(m_storage)) Directory.Delete(m_storage, true);
        }
    }
}
