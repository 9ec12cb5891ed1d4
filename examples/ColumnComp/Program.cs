// Example of the column compartment library: each job goes through Services.Service and the driver items
// and prints what the library makes of the module type or XML files given to it.
using System;
using System.Collections.Generic;
using System.IO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.DriverItems;

namespace ColumnCompExample
{
    /// <summary>
    /// Each job reads its arguments, gets objects through Services.Service cast to one service
    /// interface, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Verbatim string; printed when there are no arguments or when the job name is unknown.
        /// </summary>
        private const string Usage =
@"usage: ColumnComp <job> ...   (CONFIG is a module type such as G1316C, or a config XML file)
  capabilities                          capabilities of every module type
  config CONFIG                         config XML and its consistency errors
  method CONFIG [METHOD.xml]            method, plausibility errors, after make-plausible, timetable texts
  adapt CONFIG METHOD.xml               a method written for another config: inconsistencies, adapted method
  upgrade METHOD.xml                    an old method upgraded to the current schema
  status CONFIG [STATUS.xml]            status texts, ID tag states, next valve position
  command CONFIG COMMAND.xml            the command read from XML
  settings CONFIG [SETTINGS.xml]        device settings and their validation
  diag CONFIG [DIAG.xml]                run start/stop records
  tags CONFIG [TARGET]                  column ID tags: defaults, update to the TARGET config (default G4283A)
  driveritems CONFIG [METHOD.xml]       valve position item, timetable driver items, column tags engine
  report CONFIG [METHOD.xml]            report names and value texts, valve version lists";

        /// <summary>
        /// Exit codes: 2 for usage, 1 for any exception (only its message is printed), 0 for
        /// success. A missing required argument reaches the job as null; for example "upgrade" with
        /// no file calls File.ReadAllText(null), which throws ArgumentNullException and ends with
        /// "error: ..." and 1.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length == 0) { Console.WriteLine(Usage); return 2; }
            try
            {
                switch (args[0])
                {
                    case "capabilities": Capabilities(); break;
                    case "config": Config(Arg(args, 1)); break;
                    case "method": Method(Arg(args, 1), Arg(args, 2)); break;
                    case "adapt": Adapt(Arg(args, 1), Arg(args, 2)); break;
                    case "upgrade": Upgrade(Arg(args, 1)); break;
                    case "status": Status(Arg(args, 1), Arg(args, 2)); break;
                    case "command": Command(Arg(args, 1), Arg(args, 2)); break;
                    case "settings": Settings(Arg(args, 1), Arg(args, 2)); break;
                    case "diag": Diag(Arg(args, 1), Arg(args, 2)); break;
                    case "tags": Tags(Arg(args, 1), Arg(args, 2)); break;
                    case "driveritems": DriverItems(Arg(args, 1), Arg(args, 2)); break;
                    case "report": Report(Arg(args, 1), Arg(args, 2)); break;
                    default: Console.WriteLine(Usage); return 2;
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the argument is absent; the jobs treat null as
        /// "not given".
        /// </summary>
        private static string Arg(string[] args, int i) { return args.Length > i ? args[i] : null; }

        /// <summary>
        /// An existing file path wins: the string is first tried with File.Exists and read as
        /// config XML. Otherwise it is taken as a module type; for example "G1316C" with no such
        /// file calls Create(null, "G1316C"). Null gives the service's default config. A module
        /// type that happens to match a file name in the working directory is read as XML.
        /// </summary>
        private static ColumnCompConfigBO LoadConfig(string moduleTypeOrFile)
        {
            var service = (IConfigBOService)Services.Service;
            if (moduleTypeOrFile != null && File.Exists(moduleTypeOrFile))
            {
                var bo = (ColumnCompConfigBO)service.Create(null);
                bo.DeserializeCurrentConfig(File.ReadAllText(moduleTypeOrFile));
                return bo;
            }
            return (ColumnCompConfigBO)(moduleTypeOrFile == null ? service.Create(null) : service.Create(null, moduleTypeOrFile));
        }

        private static ColumnCompMethodBO LoadMethod(ColumnCompConfigBO configBO, string methodFile)
        {
            // The method object is built on the config object's Config; without a file it keeps
            // whatever Create set up.
            var bo = (ColumnCompMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            if (methodFile != null) bo.DeserializeCurrentMethod(File.ReadAllText(methodFile));
            return bo;
        }

        /// <summary>
        /// The errors are enumerated once into a list so the count and the lines agree; an empty
        /// list prints "none", and a unit is added in parentheses only when it is non-empty.
        /// </summary>
        private static void PrintErrors(string title, IEnumerable<BOValidationError> errors)
        {
            var list = new List<BOValidationError>(errors);
            Console.WriteLine("{0}: {1}", title, list.Count == 0 ? "none" : list.Count.ToString());
            foreach (BOValidationError e in list) Console.WriteLine("  {0}: {1}{2}", e.PropertyPath, e.Message, string.IsNullOrEmpty(e.Unit) ? "" : " (" + e.Unit + ")");
        }

        private static void Capabilities()
        {
            // The cast assumes every capability is a column compartment capability; any other type
            // throws and the run ends with exit code 1.
            foreach (DeviceCapabilityBaseType cap in Services.Service.Capabilities.DeviceCapabilities)
            {
                var cc = (ColumnCompDeviceCapabilityType)cap;
                SupportedColumnCompCapabilitiesType s = cc.SupportedColumnCompCapabilities;
                Console.WriteLine("{0}: cooling={1} rightTemperature={2} valve={3} valveTag={4} idTag={5} notReadyLimit={6} remoteTemperature={7} temperatureCorrection={8} doorStatus={9} pressurePartner={10} temperatureControls={11} timetableEntries={12}",
                    cap.ModuleType, s.IsCoolingSupported, s.IsRightTemperatureControlSupported, s.IsColumnSwitchingValveSupported,
                    s.IsColumnSwitchingValveTagSupported, s.IsColumnIdTagSupported, s.IsNotReadyLimitSupported, s.IsRemoteTemperatureControlSupported,
                    s.IsTemperatureCorrectionSupported, s.IsDoorStatusCheckSupported, s.IsPressureClusterPartnerSupported,
                    s.NumberOfTemperatureControlsSupported, cap.MaxTimeTableEntries);
            }
        }

        private static void Config(string config)
        {
            ColumnCompConfigBO bo = LoadConfig(config);
            Console.WriteLine("{0} ({1}), valve: {2}", bo.FullDeviceName, bo.Config.ModuleType, ColumnCompConfig.GetValveVersionString(bo.Config));
            Console.WriteLine(bo.SerializeCurrentConfig());
            PrintErrors("consistency errors", bo.Config.Validate());
        }

        private static void PrintMethod(ColumnCompMethodBO bo)
        {
            Console.WriteLine(bo.SerializeCurrentMethod());
            PrintTimetable(bo);
        }

        private static void PrintTimetable(ColumnCompMethodBO bo)
        {
            foreach (TimeTableEntryBaseType e in bo.Method.Timetable.TimetableEntry)
                Console.WriteLine("  {0,8} {1}: {2}", e.Time, e.Function, e.Parameter);
        }

        /// <summary>
        /// Checks, makes plausible, then prints and checks again, so the two error lists can be
        /// compared.
        /// </summary>
        private static void Method(string config, string methodFile)
        {
            ColumnCompMethodBO bo = LoadMethod(LoadConfig(config), methodFile);
            PrintMethod(bo);
            PrintErrors("plausibility errors", bo.CheckPlausibility());
            bo.MakePlausible();
            Console.WriteLine("after make-plausible:");
            PrintMethod(bo);
            PrintErrors("plausibility errors", bo.CheckPlausibility());
        }

        private static void Adapt(string config, string methodFile)
        {
            ColumnCompMethodBO bo = LoadMethod(LoadConfig(config), methodFile);
            var inconsistencies = new List<BOValidationError>();
            // Fills the list and returns a resolution; AdaptToConfig then runs whatever the
            // resolution was.
            ResolutionEnum resolution = bo.Method.IsConsistentWithConfig(inconsistencies);
            Console.WriteLine("resolution: " + resolution);
            PrintErrors("inconsistencies", inconsistencies);
            bo.Method.AdaptToConfig();
            Console.WriteLine("adapted method:");
            PrintMethod(bo);
        }

        private static void Upgrade(string methodFile)
        {
            // Whatever Resolve returns for the file's text is printed as it is.
            var engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            Console.WriteLine(engine.Resolve(File.ReadAllText(methodFile)));
        }

        private static void Status(string config, string statusFile)
        {
            ColumnCompConfigBO configBO = LoadConfig(config);
            var bo = (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            // Status XML is read before Status is taken, so s reflects the file.
            if (statusFile != null) bo.DeserializeCurrentStatus(File.ReadAllText(statusFile));
            ColumnCompStatus s = bo.Status;
            Console.WriteLine(bo.SerializeCurrentStatus());
            Console.WriteLine("{0}, {1}, {2}, runtime {3}, {4}, {5}", s.NotReadyState, s.ErrorState, s.RunState, s.Runtime, s.ConnectionState, s.AcquisitionJobState);
            Console.WriteLine("thermostat on: {0}; left {1} {2} (set {3})", s.ThermostatOn, s.LeftTemperature.ActualTemperature,
                s.LeftTemperature.ActualTemperature_Unit, bo.GetEnumValue(s.LeftTemperature.TemperatureControlMode));
            // Runs before the tag lines are printed, so they show the state after this update.
            bo.UpdateTagStatusTexts(s);
            if (s.LeftColumnTagSpecified) Console.WriteLine("left column tag: " + s.LeftColumnTagId);
            if (s.RightColumnTagSpecified) Console.WriteLine("right column tag: " + s.RightColumnTagId);
            // The valve lines are printed only when the config specifies a valve version.
            if (configBO.Config.ColumnValveVersionSpecified)
            {
                Console.WriteLine("valve position: {0}", bo.GetEnumValue(s.ColumnSwitchingValvePosition));
                Console.WriteLine("next valve position: {0}", ColumnCompStatus.GetNextPosition(configBO.Config, s.ColumnSwitchingValvePosition));
            }
        }

        private static void Command(string config, string commandFile)
        {
            var bo = (ColumnCompCommandBO)((ICommandBOService)Services.Service).Create(LoadConfig(config).Config);
            CommandBaseType command = bo.CreateCommand(File.ReadAllText(commandFile));
            // Pattern matching picks the command type; a command of neither type prints only its
            // XML.
            if (command is ColumnCompCommand_SwitchColumnValveType valve) Console.WriteLine("switch column valve to position " + valve.Position);
            if (command is ColumnCompCommand_TemperatureControlType temperature) Console.WriteLine("temperature control " + (temperature.SwitchOn ? "on" : "off"));
            Console.WriteLine(bo.SerializeCommand(command));
        }

        private static void Settings(string config, string settingsFile)
        {
            var bo = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(LoadConfig(config));
            if (settingsFile != null) bo.DeserializeCurrentSettings(File.ReadAllText(settingsFile));
            Console.WriteLine(bo.SerializeCurrentSettings());
            PrintErrors("validation errors", bo.Settings.Validate());
        }

        private static void Diag(string config, string diagFile)
        {
            // Run start, then run stop, with the diag XML printed after each, so the two outputs
            // show what each notification changed.
            var bo = (ColumnCompDiagBO)((IDiagBOService)Services.Service).Create(LoadConfig(config));
            if (diagFile != null) bo.DeserializeCurrentDiag(File.ReadAllText(diagFile));
            bo.Diag.NotifyRunStart();
            Console.WriteLine("after run start:");
            Console.WriteLine(bo.SerializeCurrentDiag());
            bo.Diag.NotifyRunStop();
            Console.WriteLine("after run stop:");
            Console.WriteLine(bo.SerializeCurrentDiag());
        }

        private static void PrintTags(IColumnTags tags)
        {
            // A tag that is not specified prints "not supported" instead of a state.
            Console.WriteLine("left tag: {0}", tags.LeftTagSpecified ? tags.LeftTag.State.ToString() : "not supported");
            Console.WriteLine("right tag: {0}", tags.RightTagSpecified ? tags.RightTag.State.ToString() : "not supported");
        }

        private static void Tags(string config, string target)
        {
            ColumnCompConfigBO configBO = LoadConfig(config);
            ColumnTagsBO bo = ((IColumnTagsBOService)Services.Service).Create(configBO.Config);
            bo.SetDefaults();
            Console.WriteLine("defaults for {0}:", configBO.Config.ModuleType);
            PrintTags(bo.Tags);
            // With no target, the config falls back to module type "G4283A", as the usage text
            // says; the tags built for the first config are then updated to it.
            ColumnCompConfigBO other = LoadConfig(target ?? "G4283A");
            bo.Tags.UpdateConfiguration(other.Config);
            Console.WriteLine("after update to {0}:", other.Config.ModuleType);
            PrintTags(bo.Tags);
        }

        private static void DriverItems(string config, string methodFile)
        {
            ColumnCompConfigBO configBO = LoadConfig(config);
            ColumnCompMethodBO methodBO = LoadMethod(configBO, methodFile);
            // The method is made plausible before any driver item reads it.
            methodBO.MakePlausible();

            var valveItem = new DriverItem_ColumnValvePosition();
            // A second method object, loaded from the same file but not made plausible, is passed
            // as Init's third argument; the line after SetValue prints its ColumnValvePosition.
            ColumnCompMethodBO writeCache = LoadMethod(configBO, methodFile);
            valveItem.Init(configBO.Config, methodBO.Method, writeCache.Method);
            if (valveItem.ConfigConditionFulfilled())
            {
                valveItem.GetValue(out string current);
                Console.WriteLine("{0}: {1} (choices: {2})", valveItem.Name, current, string.Join(", ", valveItem.EnumEntries.ConvertAll(e => e.ID)));
                // C# evaluates arguments left to right, so SetValue runs before
                // ColumnValvePosition is read and the printed cache value is the one after the
                // set.
                Console.WriteLine("set Position2: {0} -> write cache {1}", valveItem.SetValue("Position2"), writeCache.Method.ColumnValvePosition);
            }
            else Console.WriteLine("{0}: not available with this configuration", valveItem.Name);

            var timetable = new ColumnCompTimeTableDriverItem();
            timetable.Init(configBO.Config, methodBO.Method);
            foreach (ComplexTimeTableEntry entry in timetable.PossibleTableEntries)
                Console.WriteLine("timetable entry {0} ({1}): {2}", entry.ID, entry.Name, string.Join(", ", new List<AutomationItemArgumentDescriptor>(entry.Elements).ConvertAll(d => d.ID)));
            List<ComplexTimeTableEntryValue> values = timetable.GetValue();
            foreach (ComplexTimeTableEntryValue v in values) Console.WriteLine("  " + v);
            // The values just read are written back unchanged; PrintTimetable then shows the
            // method's timetable after that round trip.
            Console.WriteLine("set back: " + timetable.SetValue(values));
            PrintTimetable(methodBO);

            ColumnTagsBO tagsBO = ((IColumnTagsBOService)Services.Service).Create(configBO.Config);
            // The same Tags object is passed for both tag arguments, in ReadOnly mode.
            var engine = new ColumnTagsAutomationEngine(configBO.Config, tagsBO.Tags, tagsBO.Tags, AutomationEngineMode.ReadOnly);
            foreach (string path in engine.GetPropertyPaths())
                Console.WriteLine("column tags {0} = {1}", path, engine.GetValueText(path));
        }

        private static void Report(string config, string methodFile)
        {
            ColumnCompConfigBO configBO = LoadConfig(config);
            foreach (var v in ColumnCompConfig.GetValveVersionEnumStringList(configBO))
                Console.WriteLine("valve version: " + v.DisplayText);
            foreach (string property in new[] { "IsColumnSwitchingValveInstalled", "ColumnValveVersion" })
            {
                // The printed name comes from GetReportPropertyAttributes; from this first call
                // only the excluded flag is used.
                configBO.GetReportPropertyName(property, out string name, out bool excluded);
                // Reflection reads the value by property name, so each name in the array must be a
                // public property of ColumnCompConfig, or GetProperty returns null and the call
                // throws.
                object value = typeof(ColumnCompConfig).GetProperty(property).GetValue(configBO.Config, null);
                configBO.GetReportPropertyAttributes(property, value, null, out name, out string text, out _);
                Console.WriteLine("config {0} = {1}{2}", name, text, excluded ? " (not reported)" : "");
            }
            ColumnCompMethodBO methodBO = LoadMethod(configBO, methodFile);
            ColumnCompMethod m = methodBO.Method;
            Report(methodBO, "LeftTemperatureControl_TemperatureControlMode", m.LeftTemperatureControl.TemperatureControlMode);
            Report(methodBO, "LeftTemperatureControl_Temperature", m.LeftTemperatureControl.Temperature);
            // The valve position is reported only when the method specifies one.
            if (m.ColumnValvePositionSpecified) Report(methodBO, "ColumnValvePosition", m.ColumnValvePosition);
            foreach (TimeTableEntryBaseType e in m.Timetable.TimetableEntry)
                Report(methodBO, "Timetable_TimetableEntry_Function", e.GetType().Name);
        }

        /// <summary>
        /// Prints one method property: the report name and value text, marked when the property is
        /// excluded from reports.
        /// </summary>
        private static void Report(ColumnCompMethodBO bo, string property, object value)
        {
            bo.GetReportPropertyName(property, out string name, out bool excluded);
            bo.GetReportPropertyAttributes(property, value, null, out name, out string text, out _);
            Console.WriteLine("method {0} = {1}{2}", name, text, excluded ? " (not reported)" : "");
        }
    }
}
