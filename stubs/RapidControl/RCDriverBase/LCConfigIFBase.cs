// Stand-in for the RapidControl driver base's configuration interface (Agilent.LCDrivers.RapidControl.RCDriverBase): config XML, options, sub-module descriptions, auto-config and the trace infos of a configuration.
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Ser = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>Turns an auto-configuration XML (possibly of an older version) into the current config XML.</summary>
    public interface IAutoConfigResolver
    {
        string GetConfigXml(string autoConfigXml);
    }

    /// <summary>How a (sub-)module is reached.</summary>
    public class ConfigModuleConnectionInfo
    {
        public string Address { get; set; }
        public string SubAddress { get; set; }
        public bool SharedPort { get; set; }
        public string Type { get; set; }
        public string Details { get; set; }
    }

    /// <summary>Description of one module of a configuration, as the host lists it.</summary>
    public class ConfigModuleDescriptionHelper
    {
        public ConfigModuleConnectionInfo ConnectionInfo { get; } = new ConfigModuleConnectionInfo();
        public string FirmwareRevision { get; set; }
        public string ModuleID { get; set; }
        public string ModuleDisplayName { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>The options a driver sets for the host.</summary>
    public class RCConfigOptions : IRCConfigOptions
    {
        public string UniqueStorageName { get; set; }
        public bool HideExpectedTraceGraph { get; set; }
        public bool EnablePDA { get; set; }
        public bool EnableSEC { get; set; }
        public bool SampleIdentification { get; set; }
    }

    /// <summary>A trace description built from the configuration's trace properties.</summary>
    internal sealed class RCTraceInfo : IRCChromTraceInfo, IRCAuxTraceInfo, IRCMonitorTraceInfo, IRCExpectedTraceInfo
    {
        public string TraceName { get; set; }
        public string YAxisTitle { get; set; }
        public double YAxisMultiplier { get; set; }
        public double SampleInterval { get; set; }
        public int SignalIndex { get; set; }
    }

    /// <summary>The trace infos of the current configuration: chrom, aux and monitor traces and expected traces of its device capability (numbers start at 1).</summary>
    public class ConfigIFTraceImpl
    {
        private readonly Func<IConfiguration> m_config;
        private readonly Func<UnitEnum, UnitEnum> m_displayUnit;

        public ConfigIFTraceImpl(Func<IConfiguration> config, Func<UnitEnum, UnitEnum> displayUnit)
        {
            m_config = config;
            m_displayUnit = displayUnit;
        }

        private DeviceCapabilityBaseType Capability { get { return m_config()?.DeviceCapability; } }

        private RCTraceInfo FromSignal(List<Ser.SignalProperties> traces, int traceNumber)
        {
            if (traces == null || traceNumber < 1 || traceNumber > traces.Count) return null;
            IConfigSignalProperties p = traces[traceNumber - 1];
            return new RCTraceInfo
            {
                TraceName = p.TraceName,
                YAxisTitle = UnitHelper.GetUnitString(m_displayUnit(p.YAxisUnit)),
                YAxisMultiplier = p.YAxisMultiplier,
                SampleInterval = p.SampleIntervalSpecified ? p.SampleInterval : 0.0,
                SignalIndex = p.SignalIndex,
            };
        }

        public void GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            traceConfig = FromSignal(Capability?.ChromTraces, traceNumber);
        }

        public int GetTotalNumberOfChromTraces() { return Capability?.ChromTraces?.Count ?? 0; }

        public void GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            traceConfig = FromSignal(Capability?.AuxTraces, traceNumber);
        }

        public int GetTotalNumberOfAuxTraces() { return Capability?.AuxTraces?.Count ?? 0; }

        public void GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            traceConfig = FromSignal(Capability?.MonitorTraces, traceNumber);
        }

        public int GetTotalNumberOfMonitorTraces() { return Capability?.MonitorTraces?.Count ?? 0; }

        public void GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            traceConfig = null;
            List<Ser.ExpectedTracesProperties> traces = Capability?.ExpectedTraces;
            if (traces == null || traceNumber < 1 || traceNumber > traces.Count) return;
            IConfigExpectedTracesProperties p = traces[traceNumber - 1];
            traceConfig = new RCTraceInfo
            {
                TraceName = p.TraceName,
                YAxisTitle = UnitHelper.GetUnitString(m_displayUnit(p.YAxisUnit)),
                YAxisMultiplier = p.YAxisMultiplier,
                SignalIndex = traceNumber,
            };
        }

        public int GetTotalNumberOfExpectedTraces() { return Capability?.ExpectedTraces?.Count ?? 0; }
    }

    /// <summary>
    /// The configuration interface of an LC driver. The host sets or gets the config XML (also from an
    /// auto-configuration), reads the options, the sub-module descriptions and the trace infos.
    /// </summary>
    public abstract class LCConfigIFBase<T> : DriverIFBase<T>, IRCConfigIFAutoCFGBase where T : class, IGenericConfigBO
    {
        protected LCConfigIFBase(string moduleType) : base(moduleType)
        {
            ConfigIFTraceImpl = new ConfigIFTraceImpl(() => ConfigBO?.CurrentConfig, GetDisplayUnit);
        }

        protected ConfigIFTraceImpl ConfigIFTraceImpl { get; }

        /// <summary>The options the driver sets (storage name, graph and feature switches).</summary>
        public IRCConfigOptions ConfigOptions
        {
            get
            {
                var options = new RCConfigOptions();
                GetConfigOptions(options);
                return options;
            }
        }

        /// <summary>The modules of the configuration as the host lists them.</summary>
        public List<ConfigModuleDescriptionHelper> SubModuleDescriptions
        {
            get
            {
                EnsureConfigBO();
                using (new LockedReadAccess(DataLock))
                    return GetSubModuleDescriptions();
            }
        }

        /// <summary>The unit a value of the given data unit is shown in.</summary>
        public UnitEnum DisplayUnitOf(UnitEnum dataUnit)
        {
            EnsureConfigBO();
            return GetDisplayUnit(dataUnit);
        }

        /// <summary>Applies an auto-configuration read from the module, through the driver's resolver.</summary>
        public void SetAutoConfigSettings(string autoConfigSettings)
        {
            IAutoConfigResolver resolver = GetAutoConfigResolver();
            SetConfigSettings(resolver != null ? resolver.GetConfigXml(autoConfigSettings) : autoConfigSettings);
        }

        protected virtual void GetConfigOptions(IRCConfigOptions options)
        {
            options.UniqueStorageName = ModuleType;
        }

        /// <summary>A plain module has no sub-modules; cluster drivers add theirs.</summary>
        protected virtual List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
        {
            return new List<ConfigModuleDescriptionHelper>();
        }

        protected virtual IAutoConfigResolver GetAutoConfigResolver() { return null; }

        protected virtual UnitEnum GetDisplayUnit(UnitEnum dataUnit) { return dataUnit; }

        /// <summary>The key slots the driver declares; the stand-in reports them and checks none.</summary>
        public int[] KeySlots { get { return GetKeySlots(); } }

        protected virtual int[] GetKeySlots() { return new int[0]; }
    }
}
