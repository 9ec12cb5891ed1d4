// Stand-in for the pump-and-valve cluster instrument itself (the device behind Agilent.LCDrivers.PumpValveCluster.ModuleAccess): keeps its state, takes the commands, answers status and device settings from that state.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    /// <summary>The device settings the module returns for a CommonRequest_GetDeviceSettingsType.</summary>
    internal sealed class DeviceSettingsResponse : IResponseReturnDeviceSettings
    {
        public DeviceSettingsResponse(string deviceSettings) { DeviceSettings = deviceSettings; }

        public string DeviceSettings { get; }
    }

    /// <summary>
    /// A plain stand-in of the pump-and-valve cluster: connection, pump power, the running pump procedures
    /// (priming, extended purging, conditioning, filter back flush), whether a run of the host is going, the device
    /// settings and the sampler the driver told it about. Every command and request it receives is appended to <see cref="ReceivedCommands"/>;
    /// <see cref="StatusChanged"/> follows every change of its state.
    /// A host may register its own instance as a service (type PumpValveClusterModule) in the services it gives the
    /// driver; the module access then works on that instance, so the host can watch it.
    /// </summary>
    public class PumpValveClusterModule
    {
        private readonly object m_lock = new object();
        private readonly List<string> m_receivedCommands = new List<string>();
        private PumpValveClusterConfigBO m_configBO;
        private PumpValveClusterStatusBO m_statusBO;
        private PumpValveClusterDeviceSettingsBO m_deviceSettingsBO;

        public PumpValveClusterModule()
        {
            ConnectionState = DeviceConnectionStates.Disconnected;
            PumpPower = PumpPowerEnum.Off;
            ReceivedCommands = new ReadOnlyCollection<string>(m_receivedCommands);
        }

        /// <summary>Raised after every change of the module's state (also on connect and disconnect).</summary>
        public event EventHandler StatusChanged;

        public DeviceConnectionStates ConnectionState { get; private set; }
        public PumpPowerEnum PumpPower { get; private set; }
        public bool IsPriming { get; private set; }
        public bool IsExtendedPurging { get; private set; }
        public bool IsConditioning { get; private set; }
        public bool IsFilterBackFlushing { get; private set; }
        public bool IsAcquisitionJobExecuting { get; private set; }

        public bool HasSampler { get; private set; }
        public string SamplerModuleId { get; private set; } = string.Empty;
        public double SamplerSyringeVolume { get; private set; }
        public double SamplerSeatVolume { get; private set; }

        /// <summary>The module's device settings, made for the configuration given in <see cref="SetConfig"/>.</summary>
        public PumpValveClusterDeviceSettingsBO DeviceSettingsBO { get { RequireConfig(); return m_deviceSettingsBO; } }

        /// <summary>Readable lines, one per command or request received, oldest first.</summary>
        public IList<string> ReceivedCommands { get; }

        /// <summary>The cluster configuration the module has (capabilities, channels); creates its status and device settings.</summary>
        public void SetConfig(IPumpValveClusterConfig config, IServiceProvider services)
        {
            if (config == null) throw new ArgumentNullException("config");
            var configBO = (PumpValveClusterConfigBO)((IConfigBOService)BusinessObjects.Services.Service).Create(services);
            configBO.Config.CopyFrom((IBusinessObject)config);
            lock (m_lock)
            {
                m_configBO = configBO;
                m_statusBO = new PumpValveClusterStatusBO(configBO);
                m_deviceSettingsBO = new PumpValveClusterDeviceSettingsBO(configBO);
            }
        }

        public void Connect()
        {
            lock (m_lock)
            {
                Log("Connect");
                ConnectionState = DeviceConnectionStates.Connected;
            }
            OnStatusChanged();
        }

        public void Disconnect()
        {
            lock (m_lock)
            {
                Log("Disconnect");
                ConnectionState = DeviceConnectionStates.Disconnected;
            }
            OnStatusChanged();
        }

        /// <summary>Takes a command: switch power, prime, purge, conditioning, filter back flush on/off, update device settings (whose extended purge switch the module follows, and which the purge command keeps in step).</summary>
        public void Execute(CommandBaseType command)
        {
            if (command == null) throw new ArgumentNullException("command");
            lock (m_lock)
            {
                if (command is PumpValveClusterCommand_SwitchType sw)
                {
                    Log("Switch power: " + sw.State);
                    PumpPower = sw.State == PumpSwitchType.On ? PumpPowerEnum.On
                        : sw.State == PumpSwitchType.StandBy ? PumpPowerEnum.StandBy : PumpPowerEnum.Off;
                }
                else if (command is PumpValveClusterCommand_PrimeType prime)
                {
                    Log("Prime: " + OnOff(prime.PrimeOn));
                    IsPriming = prime.PrimeOn;
                }
                else if (command is PumpValveClusterCommand_PurgeType purge)
                {
                    Log("Purge: " + OnOff(purge.PurgeOn));
                    IsExtendedPurging = purge.PurgeOn;
                    if (m_deviceSettingsBO != null && m_deviceSettingsBO.DeviceSettings.ExtendedPurgeSpecified)
                        m_deviceSettingsBO.DeviceSettings.ExtendedPurge.PurgeOn = purge.PurgeOn;
                }
                else if (command is PumpValveClusterCommand_ConditioningType conditioning)
                {
                    Log("Conditioning: " + OnOff(conditioning.ConditioningOn));
                    IsConditioning = conditioning.ConditioningOn;
                }
                else if (command is PumpValveClusterCommand_FilterBackFlushType backFlush)
                {
                    Log("Filter back flush: " + OnOff(backFlush.FilterBackFlushOn));
                    IsFilterBackFlushing = backFlush.FilterBackFlushOn;
                }
                else if (command is CommonCommand_UpdateDeviceSettingsType update)
                {
                    RequireConfig();
                    Log("Update device settings");
                    m_deviceSettingsBO.DeserializeCurrentSettings(update.DeviceSettings);
                    if (m_deviceSettingsBO.DeviceSettings.ExtendedPurgeSpecified)
                        IsExtendedPurging = m_deviceSettingsBO.DeviceSettings.ExtendedPurge.PurgeOn;
                }
                else
                {
                    Log("Unknown command " + command.GetType().Name + " (rejected)");
                    throw new NotSupportedException("The pump-and-valve cluster takes no command " + command.GetType().Name + ".");
                }
            }
            OnStatusChanged();
        }

        /// <summary>Answers a request: CommonRequest_GetDeviceSettingsType gives the device settings XML.</summary>
        public IResponse Request(CommandBaseType request)
        {
            if (request == null) throw new ArgumentNullException("request");
            lock (m_lock)
            {
                if (request is CommonRequest_GetDeviceSettingsType)
                {
                    RequireConfig();
                    Log("Get device settings");
                    return new DeviceSettingsResponse(m_deviceSettingsBO.SerializeCurrentSettings());
                }
                Log("Unknown request " + request.GetType().Name + " (rejected)");
            }
            throw new NotSupportedException("The pump-and-valve cluster answers no request " + request.GetType().Name + ".");
        }

        /// <summary>The status XML (cluster status schema) of the module's current state.</summary>
        public string GetStatusXml()
        {
            lock (m_lock)
            {
                RequireConfig();
                PumpValveClusterStatus status = m_statusBO.Status;
                SupportedPumpCapabilitiesType caps = m_configBO.Config.SupportedPumpCapabilities;
                status.ConnectionState = ConnectionState;
                status.IsAcquisitionJobExecuting = IsAcquisitionJobExecuting;
                status.PumpPower = PumpPower;
                status.IsPrimingExecutingSpecified = caps.IsPrimingSupported;
                status.IsPrimingExecuting = IsPriming;
                status.IsExtendedPurgingExecutingSpecified = caps.IsExtendedPurgingSupported;
                status.IsExtendedPurgingExecuting = IsExtendedPurging;
                status.IsConditioningExecutingSpecified = caps.IsConditioningSupported;
                status.IsConditioningExecuting = IsConditioning;
                status.IsFilterBackFlushExecutingSpecified = caps.IsFilterBackFlushSupported;
                status.IsFilterBackFlushExecuting = IsFilterBackFlushing;
                return m_statusBO.SerializeCurrentStatus();
            }
        }

        /// <summary>A run of the host starts (true) or ends (false); the status says whether an acquisition job is executing.</summary>
        public void SetAcquisitionJobExecuting(bool executing)
        {
            lock (m_lock)
            {
                IsAcquisitionJobExecuting = executing;
            }
            OnStatusChanged();
        }

        /// <summary>The sampler the driver works with (none: present false, empty id, zero volumes).</summary>
        public void SetSamplerConfig(bool present, string moduleId, double syringeVolume, double seatVolume)
        {
            lock (m_lock)
            {
                Log(present
                    ? string.Format(CultureInfo.InvariantCulture, "Sampler config: {0}, syringe {1}, seat {2}", moduleId, syringeVolume, seatVolume)
                    : "Sampler config: none");
                HasSampler = present;
                SamplerModuleId = moduleId ?? string.Empty;
                SamplerSyringeVolume = syringeVolume;
                SamplerSeatVolume = seatVolume;
            }
        }

        private static string OnOff(bool on) { return on ? "on" : "off"; }

        private void Log(string line) { m_receivedCommands.Add(line); }

        private void RequireConfig()
        {
            if (m_configBO == null) throw new InvalidOperationException("The pump-and-valve cluster module has no configuration yet (SetConfig).");
        }

        private void OnStatusChanged()
        {
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
