// Stand-in for the RapidControl driver base's instrument-control interface (Agilent.LCDrivers.RapidControl.RCDriverBase): module access, status, commands, manual-control mode, sampler configs.
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>Whether the user may control the module by hand.</summary>
    public enum ManualControlModeEnum
    {
        AllowManualControl,
        DisallowManualControl,
        /// <summary>Allowed while no acquisition job runs.</summary>
        AllowManualControlWhenIdle
    }

    /// <summary>Hands commands and requests to the module.</summary>
    public interface ICommandService
    {
        void DoDirectControl(CommandBaseType command);
        void RequestResponse(CommandBaseType request, IResponseRequester requester);
    }

    /// <summary>
    /// What the driver base needs of a module access (the object that talks to the instrument): connect,
    /// its status as status XML of the driver's status schema (StatusChanged when it changes), commands, requests
    /// (answered through IResponseRequester.SetResponse).
    /// </summary>
    public interface IModuleAccess
    {
        void Connect();
        void Disconnect();
        string GetStatusXml();
        event EventHandler StatusChanged;
        void DoDirectControl(CommandBaseType command);
        void RequestResponse(CommandBaseType request, IResponseRequester requester);
    }

    /// <summary>The host's device-driver context handed to a module access: module type and the driver's services.</summary>
    public class LCDeviceDriver
    {
        public LCDeviceDriver(string moduleType, IServiceProvider services)
        {
            ModuleType = moduleType;
            Services = services;
        }

        public string ModuleType { get; }
        public IServiceProvider Services { get; }
    }

    /// <summary>Shows values of a data unit in the unit the configuration asks for.</summary>
    public interface IModuleUnitHelper
    {
        UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration configBO);
        void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, ILCConfiguration configBO);
    }

    /// <summary>The configuration of a sampler the module works with.</summary>
    public interface ISamplerConfigParameter
    {
        ConfigModuleDescriptionHelper Module { get; }
        double SyringeVolume { get; }
        double SeatVolume { get; }
    }

    /// <summary>A control interface that is told the configurations of the samplers of the system.</summary>
    public interface IControlIFSamplerDeviceConfigConsumer
    {
        void SetSamplerConfigs(List<ISamplerConfigParameter> param);
    }

    /// <summary>The instrument-control interface as the host and the action items use it.</summary>
    public interface IControlIF
    {
        void SetConfigSettings(string configSettings);
        void Connect();
        void Disconnect();
        IGenericStatusBO StatusBO { get; }
        ICommandService CommandService { get; }
        ManualControlModeEnum ManualControlMode { get; set; }
    }

    /// <summary>
    /// The instrument-control interface of an LC driver. The first config creates the method and status business
    /// objects and the module access (CreateModuleAccess); later configs are merged (OnMergeConfigChanges).
    /// The status business object follows the module's status XML; the command service hands commands to the module.
    /// </summary>
    public abstract class ControlIFBase<TConfigBO, TMethodBO, TStatusBO, TModuleAccess> : DriverIFBase<TConfigBO>, IControlIF
        where TConfigBO : class, IGenericConfigBO
        where TMethodBO : class, IGenericMethodBO
        where TStatusBO : class, IGenericStatusBO
        where TModuleAccess : class, IModuleAccess
    {
        /// <summary>The device-driver context given to the module access.</summary>
        protected LCDeviceDriver m_LCDevDrv;

        private readonly CommandServiceImpl m_commandService;
        private IModuleUnitHelper m_moduleUnitHelper;

        protected ControlIFBase(string moduleType) : base(moduleType)
        {
            m_commandService = new CommandServiceImpl(this);
        }

        protected TMethodBO MethodBO { get; private set; }

        public TStatusBO StatusBO { get; private set; }

        IGenericStatusBO IControlIF.StatusBO { get { return StatusBO; } }

        protected TModuleAccess ModuleAccess { get; private set; }

        public ICommandService CommandService { get { return m_commandService; } }

        public ManualControlModeEnum ManualControlMode { get; set; } = ManualControlModeEnum.AllowManualControlWhenIdle;

        public IModuleUnitHelper ModuleUnitHelper
        {
            get { return m_moduleUnitHelper ?? (m_moduleUnitHelper = OnGetModuleUnitHelper()); }
        }

        protected abstract TModuleAccess CreateModuleAccess();

        protected virtual IModuleUnitHelper OnGetModuleUnitHelper() { return null; }

        /// <summary>Takes the changes of a new configuration into the current one; the base takes the display name.</summary>
        protected virtual void OnMergeConfigChanges(TConfigBO newConfig)
        {
            ConfigBO.CurrentConfig.DisplayName = newConfig.CurrentConfig.DisplayName;
        }

        protected override void ApplyConfigSettings(string configSettings, bool first)
        {
            if (first)
            {
                base.ApplyConfigSettings(configSettings, true);
                return;
            }
            TConfigBO newConfig = CreateConfigBO();
            AsSettings(newConfig).DeserializeCurrentConfig(configSettings);
            OnMergeConfigChanges(newConfig);
        }

        protected override void OnFirstSetConfigSettings()
        {
            base.OnFirstSetConfigSettings();
            m_LCDevDrv = new LCDeviceDriver(ModuleType, DriverServices);
            MethodBO = (TMethodBO)((IMethodBOService)BOService).Create(ConfigBO.CurrentConfig);
            StatusBO = (TStatusBO)((IStatusBOService)BOService).Create(ConfigBO);
            ModuleAccess = CreateModuleAccess();
            ModuleAccess.StatusChanged += ModuleAccess_StatusChanged;
            ReadModuleStatus();
        }

        public void Connect()
        {
            RequireModuleAccess().Connect();
        }

        public void Disconnect()
        {
            RequireModuleAccess().Disconnect();
        }

        private void ModuleAccess_StatusChanged(object sender, EventArgs e)
        {
            ReadModuleStatus();
        }

        /// <summary>Reads the module's status XML into the status business object.</summary>
        private void ReadModuleStatus()
        {
            string statusXml = ModuleAccess.GetStatusXml();
            if (string.IsNullOrEmpty(statusXml)) return;
            var status = StatusBO as IStatusSettingsBO;
            if (status == null) throw new InvalidOperationException(typeof(TStatusBO).Name + " does not read status XML.");
            using (new LockedWriteAccess(DataLock))
                status.DeserializeCurrentStatus(statusXml);
        }

        private TModuleAccess RequireModuleAccess()
        {
            if (ModuleAccess == null) throw new InvalidOperationException("No module access before the first configuration.");
            return ModuleAccess;
        }

        private sealed class CommandServiceImpl : ICommandService
        {
            private readonly ControlIFBase<TConfigBO, TMethodBO, TStatusBO, TModuleAccess> m_owner;

            public CommandServiceImpl(ControlIFBase<TConfigBO, TMethodBO, TStatusBO, TModuleAccess> owner) { m_owner = owner; }

            public void DoDirectControl(CommandBaseType command)
            {
                m_owner.RequireModuleAccess().DoDirectControl(command);
            }

            public void RequestResponse(CommandBaseType request, IResponseRequester requester)
            {
                m_owner.RequireModuleAccess().RequestResponse(request, requester);
            }
        }
    }
}
