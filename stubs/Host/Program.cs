// Stand-in for the host program (the instrument-control system): it creates the driver's ConfigIF, ControlIF,
// ProcessIF and GenericIF with their parameterless constructors, hands them the services and a config, opens the
// screen or runs the job named on the command line and prints what the job produces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;

namespace Host
{
    internal static class Program
    {
        private const string Usage =
@"usage: Host <job> [--config FILE | --module TYPE] [--method FILE] [--storage DIR] [--auto]
  config | softconfig        the configuration screens; OK prints the saved config XML
  postautoconfig --device ID=FILE ...   post auto-config with device information; OK prints the cluster config
  method                     the method screen; OK prints the saved method XML (a method failing validation is refused)
  methoditem                 the method screen through the driver's ShowPumpValveClusterMethodUIInternallyItem; OK prints the method XML
  control [--config2 FILE] [--sampler TYPE:SYRINGE:SEAT]   module access, sampler configs, merged config changes
  actions                    the action menu items with their enabled state
  action ITEM [ITEM...]      runs action items (by name or class name) in order on one module; prints the commands sent and the status after each
  bottlefillings             the bottle fillings dialog
  traces [--runtime MIN]     aux trace run infos (for the run time the host specifies) and expected trace data of the method
  configinfo [--autoconfig FILE]   config XML (from FILE, an auto-config read-out, when given), consistency errors,
                             sub-modules, options, key slots, display units, trace infos
--auto presses OK on each dialog as soon as it is shown; a dialog that refuses OK is closed: config, softconfig, postautoconfig,
  method and methoditem then exit with code 1; action and bottlefillings go on (exit code 0).
--signalunits true: the host's customization lets signal data show in the configured units (default: false).
--readonly true: config read-only (the user may not change the configuration); softconfig has no read-only state.
--run true: a run is going (the module's status says an acquisition job is executing).
--manualcontrol MODE: the control interface's manual-control mode (AllowManualControl, DisallowManualControl, AllowManualControlWhenIdle).";

        private static readonly Dictionary<string, string> Options = new Dictionary<string, string>();
        private static readonly List<string> Devices = new List<string>();
        private static ServiceProvider s_services;
        private static PumpValveClusterModule s_module;

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0) { Console.WriteLine(Usage); return 2; }
            string job = args[0];
            var names = new List<string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--auto") Options["auto"] = "1";
                else if (args[i] == "--device") Devices.Add(args[++i]);
                else if (args[i].StartsWith("--")) Options[args[i].Substring(2)] = args[++i];
                else names.Add(args[i]);
            }
            Application.EnableVisualStyles();
            if (Options.ContainsKey("auto")) StartAutoOk();
            if (Option("signalunits") != null)
                Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable = bool.Parse(Option("signalunits"));

            s_module = new PumpValveClusterModule();
            if (Option("run") != null) s_module.SetAcquisitionJobExecuting(bool.Parse(Option("run")));
            s_services = new ServiceProvider();
            string storage = Option("storage") ?? Path.Combine(Environment.CurrentDirectory, "host-storage");
            s_services.Add(typeof(IDriverStorageService), new FolderDriverStorageService(storage));
            s_services.Add(typeof(PumpValveClusterModule), s_module);
            try
            {
                switch (job)
                {
                    case "config": return Config(new ConfigUI());
                    case "softconfig": return Config(new SoftConfigUI());
                    case "postautoconfig": return PostAutoConfig();
                    case "method": return Method();
                    case "methoditem": return MethodItem();
                    case "control": return Control();
                    case "actions": return Actions(null);
                    case "action": return Actions(names);
                    case "bottlefillings": return Actions(new List<string> { "BottleFillingsItem" });
                    case "traces": return Traces();
                    case "configinfo": return ConfigInfo();
                    default: Console.WriteLine(Usage); return 2;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e);
                return 1;
            }
        }

        private static string Option(string name) { return Options.TryGetValue(name, out string v) ? v : null; }

        /// <summary>The config XML from --config, or the default config of --module (a pump type), or of the cluster.</summary>
        private static string ConfigXml(string option = "config")
        {
            string file = Option(option);
            if (file != null) return File.ReadAllText(file);
            var bo = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(s_services, Option("module") ?? "PumpValveCluster");
            return bo.SerializeCurrentConfig();
        }

        /// <summary>The cluster's config business object holding the config XML.</summary>
        private static PumpValveClusterConfigBO LoadConfigBO(string xml)
        {
            var configBO = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(s_services, "PumpValveCluster");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        /// <summary>Shows a screen in a dialog with OK and Cancel; OK runs onOk, which says whether the dialog may close.</summary>
        private static bool ShowScreen(Control screen, string title, Func<bool> onOk)
        {
            using (var form = new Form { Text = title, StartPosition = FormStartPosition.CenterScreen })
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK" };
                ok.Click += (s, e) =>
                {
                    if (onOk()) form.DialogResult = DialogResult.OK;
                    else if (Options.ContainsKey("auto")) form.DialogResult = DialogResult.Abort;
                };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.ClientSize = new System.Drawing.Size(Math.Max(screen.Width, 300), screen.Height + 40);
                screen.Dock = DockStyle.Fill;
                form.Controls.Add(screen);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static int Config(DriverUIBase ui)
        {
            ui.SetHostServices(s_services);
            ui.SetConfigSettings(ConfigXml());
            if (Option("readonly") != null) ui.ReadOnly = bool.Parse(Option("readonly"));
            bool ok = ShowScreen(ui, ui.GetType().Name, () =>
            {
                try
                {
                    ui.GetConfigSettings(out string xml);
                    Console.WriteLine(xml);
                    return true;
                }
                catch (RCDriverException e)
                {
                    Console.WriteLine("config refused:" + Environment.NewLine + e.Message);
                    return false;
                }
            });
            return ok ? 0 : 1;
        }

        private static int PostAutoConfig()
        {
            var ids = new List<string>();
            var settings = new List<string>();
            foreach (string device in Devices)
            {
                int eq = device.IndexOf('=');
                ids.Add(device.Substring(0, eq));
                settings.Add(File.ReadAllText(device.Substring(eq + 1)));
            }
            var ui = new PostAutoConfigUI(s_services);
            var host = (IPostAutoConfigUIInterface)ui;
            host.SetDeviceInformation(ids.ToArray(), settings.ToArray());
            bool ok = ShowScreen(ui, ui.DialogTitle, () =>
            {
                if (!host.ValidateConfigSettings())
                {
                    Console.WriteLine("the cluster configuration is not consistent");
                    return false;
                }
                host.GetDeviceInformation(out string[] outIds, out string[] outSettings);
                for (int i = 0; i < outIds.Length; i++) Console.WriteLine("{0}:\n{1}", outIds[i], outSettings[i]);
                return true;
            });
            return ok ? 0 : 1;
        }

        private static int Method()
        {
            var ui = new MethodUI();
            ui.SetHostServices(s_services);
            ui.SetConfigSettings(ConfigXml());
            if (Option("method") != null) ui.SetMethodSettings(File.ReadAllText(Option("method")));
            bool ok = ShowScreen(ui, "Method", () =>
            {
                List<BOValidationError> errors = ui.PerformBusinessValidation();
                if (errors.Count > 0)
                {
                    string text = string.Join(Environment.NewLine, errors.Select(e => e.PropertyPath + ": " + e.Message));
                    Console.WriteLine("method refused:" + Environment.NewLine + text);
                    if (!Options.ContainsKey("auto")) MessageBox.Show(text, "Method");
                    return false;
                }
                ui.GetMethodSettings(out string xml);
                Console.WriteLine(xml);
                return true;
            });
            return ok ? 0 : 1;
        }

        private static int MethodItem()
        {
            PumpValveClusterConfigBO configBO = LoadConfigBO(ConfigXml());
            var item = new ShowPumpValveClusterMethodUIInternallyItem();
            item.Initialize(configBO, null, s_services);
            if (Option("method") != null) item.MethodSettings = File.ReadAllText(Option("method"));
            string before = item.MethodSettings;
            item.Execute();
            if (item.MethodSettings == before) { Console.WriteLine("no method taken"); return 1; }
            Console.WriteLine(item.MethodSettings);
            return 0;
        }

        private static ControlIF ConnectedControlIF()
        {
            var control = new ControlIF();
            control.SetHostServices(s_services);
            control.SetConfigSettings(ConfigXml());
            if (Option("manualcontrol") != null) control.ManualControlMode = (ManualControlModeEnum)Enum.Parse(typeof(ManualControlModeEnum), Option("manualcontrol"));
            control.Connect();
            return control;
        }

        /// <summary>The commands the module received (those after the first from), and its state.</summary>
        private static void PrintModule(int from = 0)
        {
            List<string> commands = s_module.ReceivedCommands.Skip(from).ToList();
            foreach (string command in commands) Console.WriteLine("command: " + command);
            if (commands.Contains("Update device settings"))
                Console.WriteLine("module's device settings:\n" + s_module.DeviceSettingsBO.SerializeCurrentSettings());
            Console.WriteLine("module: {0}, pump {1}, priming {2}, purging {3}, conditioning {4}, filter back flush {5}, run {6}", s_module.ConnectionState,
                s_module.PumpPower, s_module.IsPriming, s_module.IsExtendedPurging, s_module.IsConditioning, s_module.IsFilterBackFlushing, s_module.IsAcquisitionJobExecuting);
        }

        private sealed class SamplerConfig : ISamplerConfigParameter
        {
            public ConfigModuleDescriptionHelper Module { get; } = new ConfigModuleDescriptionHelper();
            public double SyringeVolume { get; set; }
            public double SeatVolume { get; set; }
        }

        private static int Control()
        {
            ControlIF control = ConnectedControlIF();
            Console.WriteLine("connected to the module of {0}", control.ModuleType);
            if (Option("sampler") != null)
            {
                string[] parts = Option("sampler").Split(':');
                var sampler = new SamplerConfig { SyringeVolume = double.Parse(parts[1]), SeatVolume = double.Parse(parts[2]) };
                sampler.Module.ModuleID = parts[0];
                control.SetSamplerConfigs(new List<ISamplerConfigParameter> { sampler });
                Console.WriteLine("module's sampler: {0} {1}, syringe {2}, seat {3}", s_module.HasSampler, s_module.SamplerModuleId, s_module.SamplerSyringeVolume, s_module.SamplerSeatVolume);
            }
            if (Option("config2") != null)
            {
                control.SetConfigSettings(ConfigXml("config2"));
                control.GetConfigSettings(out string merged);
                Console.WriteLine("merged config:\n" + merged);
            }
            PrintModule();
            return 0;
        }

        private static void PrintItems(IEnumerable<BaseAction> items, string indent)
        {
            foreach (BaseAction item in items)
            {
                string check = item is ActionItemBase a ? " " + a.CheckState : "";
                Console.WriteLine("{0}{1} [{2}] {3}{4}", indent, item.Name, item.GetType().Name, item.Enabled ? "enabled" : "disabled", check);
                if (item is ContainerItemBase c) PrintItems(c.SubItems, indent + "  ");
            }
        }

        private static BaseAction Find(IEnumerable<BaseAction> items, string name)
        {
            foreach (BaseAction item in items)
            {
                if (item.Name == name || item.GetType().Name == name) return item;
                if (item is ContainerItemBase c && Find(c.SubItems, name) is BaseAction found) return found;
            }
            return null;
        }

        private static void UpdateEnabledStates(IEnumerable<BaseAction> items)
        {
            foreach (BaseAction item in items)
            {
                if (item is ContainerItemBase c) UpdateEnabledStates(c.SubItems);
                item.UpdateEnabledState();
            }
        }

        private static int Actions(List<string> names)
        {
            ControlIF control = ConnectedControlIF();
            var generic = new GenericIF();
            generic.SetHostServices(s_services);
            generic.SetConfigSettings(ConfigXml());
            generic.SetControlIF(control);
            List<BaseAction> items = generic.GetItems();
            UpdateEnabledStates(items);
            if (names == null)
            {
                PrintItems(items, "");
                return 0;
            }
            int printed = 0;
            foreach (string name in names)
            {
                BaseAction action = Find(items, name);
                if (action == null) { Console.WriteLine("no item " + name); return 2; }
                Console.WriteLine("{0}: {1}", action.Name, action.Enabled ? "enabled" : "disabled");
                if (!action.Enabled) return 1;
                action.Execute();
                PrintModule(printed);
                printed = s_module.ReceivedCommands.Count;
                UpdateEnabledStates(items);
            }
            PrintItems(items, "");
            return 0;
        }

        private static int Traces()
        {
            var process = new ProcessIF();
            process.SetHostServices(s_services);
            process.SetConfigSettings(ConfigXml());
            if (Option("runtime") != null) process.SpecifiedRuntime = double.Parse(Option("runtime"), System.Globalization.CultureInfo.InvariantCulture);
            if (Option("method") != null) process.SetMethodSettings(File.ReadAllText(Option("method")));
            var config = new ConfigIF();
            config.SetHostServices(s_services);
            config.SetConfigSettings(ConfigXml());
            for (int n = 1; n <= ((IRCConfigIFAuxTrace)config).GetTotalNumberOfAuxTraces(); n++)
            {
                ((IRCProcessIFAuxTrace)process).GetAuxTraceRunInfo(n, out IRCAuxTraceRunInfo info);
                Console.WriteLine("aux trace {0}: {1} [{2}] x{3} run time {4} min, {5} Hz", n, info.TraceName, info.YAxisTitle, info.YAxisMult, info.RunTime, info.SampleFreq);
            }
            for (int n = 1; n <= ((IRCConfigIFExpectedTrace)config).GetTotalNumberOfExpectedTraces(); n++)
            {
                ((IRCConfigIFExpectedTrace)config).GetExpectedTraceInfo(n, out IRCExpectedTraceInfo info);
                if (!((IRCProcessIFExpectedTrace)process).GetExpectedTraceData(n, out double[] time, out double[] data))
                {
                    Console.WriteLine("expected trace {0}: {1}: no data", n, info.TraceName);
                    continue;
                }
                Console.WriteLine("expected trace {0}: {1} [{2}]", n, info.TraceName, info.YAxisTitle);
                for (int i = 0; i < time.Length; i++) Console.WriteLine("  {0,8:0.###} {1,10:0.###}", time[i], data[i]);
            }
            return 0;
        }

        private static void PrintTraceInfos(string kind, int count, Func<int, IRCTraceInfo> get)
        {
            Console.WriteLine("{0} traces: {1}", kind, count);
            for (int n = 1; n <= count; n++)
            {
                IRCTraceInfo info = get(n);
                Console.WriteLine("  {0}: {1} [{2}] x{3}", n, info.TraceName, info.YAxisTitle, info.YAxisMultiplier);
            }
        }

        private static int ConfigInfo()
        {
            var config = new ConfigIF();
            config.SetHostServices(s_services);
            if (Option("autoconfig") != null) config.SetAutoConfigSettings(File.ReadAllText(Option("autoconfig")));
            else config.SetConfigSettings(ConfigXml());
            config.GetConfigSettings(out string xml);
            Console.WriteLine(xml);
            foreach (BOValidationError error in LoadConfigBO(xml).Config.Validate()) Console.WriteLine("consistency error: " + error.Message);
            foreach (ConfigModuleDescriptionHelper module in config.SubModuleDescriptions)
                Console.WriteLine("sub-module {0} \"{1}\" serial {2} firmware {3} at {4}{5}", module.ModuleID, module.ModuleDisplayName, module.SerialNumber,
                    module.FirmwareRevision, module.ConnectionInfo.Address, module.ConnectionInfo.SharedPort ? " (shared port)" : "");
            IRCConfigOptions options = config.ConfigOptions;
            Console.WriteLine("storage name: {0}; hide expected trace graph: {1}", options.UniqueStorageName, options.HideExpectedTraceGraph);
            Console.WriteLine("key slots: " + string.Join(", ", config.KeySlots));
            Console.WriteLine("display unit of pressure (bar): " + config.DisplayUnitOf(UnitEnum.PressBar));
            var c = (IRCConfigIFChromTrace)config;
            PrintTraceInfos("chrom", c.GetTotalNumberOfChromTraces(), n => { c.GetChromTraceInfo(n, out IRCChromTraceInfo i); return i; });
            var a = (IRCConfigIFAuxTrace)config;
            PrintTraceInfos("aux", a.GetTotalNumberOfAuxTraces(), n => { a.GetAuxTraceInfo(n, out IRCAuxTraceInfo i); return i; });
            var m = (IRCConfigIFMonitorTrace)config;
            PrintTraceInfos("monitor", m.GetTotalNumberOfMonitorTraces(), n => { m.GetMonitorTraceInfo(n, out IRCMonitorTraceInfo i); return i; });
            var e = (IRCConfigIFExpectedTrace)config;
            PrintTraceInfos("expected", e.GetTotalNumberOfExpectedTraces(), n => { e.GetExpectedTraceInfo(n, out IRCExpectedTraceInfo i); return i; });
            return 0;
        }

        /// <summary>A dialog without an accept button: its visible, enabled button labelled OK, if any.</summary>
        private static IButtonControl OkButton(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Visible && b.Enabled && string.Equals(b.Text, "OK", StringComparison.OrdinalIgnoreCase)) return b;
                if (OkButton(c) is IButtonControl found) return found;
            }
            return null;
        }

        /// <summary>--auto: presses the OK (accept) button of each dialog once it is shown; a dialog that refuses OK is closed (Abort).</summary>
        private static void StartAutoOk()
        {
            var pressed = new HashSet<Form>();
            var timer = new Timer { Interval = 400 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !form.Modal || pressed.Contains(form) || !((form.AcceptButton ?? OkButton(form)) is IButtonControl ok)) continue;
                    pressed.Add(form);
                    form.BeginInvoke((Action)(() =>
                    {
                        ok.PerformClick();
                        if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
                    }));
                }
            };
            timer.Start();
        }
    }
}
