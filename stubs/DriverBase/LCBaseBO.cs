// Stand-in for the LC driver framework's business objects (Agilent.LCDrivers.LCBaseBO): LC config/method/status/diag/settings/command roots and their BO containers, resource mapping.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.DriverBase.DriverLibrary;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;
using DSer = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public enum ValvePositionEnum
    {
        Position1, Position2, Position3, Position4, Position5, Position6, Position7, Position8, Position9, Position10,
        Position11, Position12, Position13, Position14, Position15, Position16, Position17, Position18, Position19, Position20,
        Position21, Position22, Position23, Position24, Position25, Position26, Position27, Position28, Position29, Position30,
        Position31, CurrentPosition, NextPositionAfterRun
    }

    public enum ValvePositionTTEnum
    {
        Position1, Position2, Position3, Position4, Position5, Position6, Position7, Position8, Position9, Position10,
        Position11, Position12, Position13, Position14, Position15, Position16, Position17, Position18, Position19, Position20,
        Position21, Position22, Position23, Position24, Position25, Position26, Position27, Position28, Position29, Position30,
        Position31, NextPositionAfterRun
    }

    public interface ILCConfiguration : IConfiguration { }
    public interface ILCMethod : IMethodPart { }
    public interface ILCStatus : IStatusPart { }
    public interface ILCDiag : IDiagPart { }
    public interface ILCDeviceCapability : IDeviceCapabilitiesPart { }

    public interface ILCDeviceSettings : IBusinessObject
    {
        LCDeviceSettingsType Root { get; }
    }

    #region capabilities

    public abstract class LCCapabilitiesBaseType : CapabilitiesBaseType
    {
        protected LCCapabilitiesBaseType(IBOService service) : base(service) { }
    }

    public abstract class LCDeviceCapabilityBaseType : DeviceCapabilityBaseType, ILCDeviceCapability
    {
        protected LCDeviceCapabilityBaseType(CapabilitiesBaseType root) : base(root) { }

        public string MinimumRequiredFirmwareRevision { get; set; }

        public virtual bool IsExternalContactsBoardSupported { get { return false; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MinimumRequiredFirmwareRevision = ((LCDeviceCapabilityBaseType)src).MinimumRequiredFirmwareRevision;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            MinimumRequiredFirmwareRevision = ((Ser.LCDeviceCapabilityBaseType)serObj).MinimumRequiredFirmwareRevision;
        }
    }

    /// <summary>Capabilities read from the driver's capabilities XML.</summary>
    public abstract class LCDeviceCapabilitiesBO<T> : DriverDeviceCapabilitiesBO<T> where T : LCCapabilitiesBaseType
    {
        protected LCDeviceCapabilitiesBO(IBOService service) : base(service) { }
    }

    #endregion

    #region configuration

    public abstract class LCConfigBaseType : ConfigBaseType, ILCConfiguration
    {
        protected LCConfigBaseType(IConfigurationCapability configCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData) { }

        public string FirmwareRevision { get; set; }
        public string FirmwareRevisionOfHostedModule { get; set; }
        public Ser.ConnectionInfoType ConnectionInfo { get; set; }

        [NoLimitCheck(true)]
        public List<DSer.ExpectedTracesProperties> ExpectedTraces { get { return DeviceCapability.ExpectedTraces; } }

        [NoLimitCheck(true)]
        public List<DSer.SignalProperties> AuxTraces { get { return DeviceCapability.AuxTraces; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (LCConfigBaseType)src;
            FirmwareRevision = s.FirmwareRevision;
            FirmwareRevisionOfHostedModule = s.FirmwareRevisionOfHostedModule;
            ConnectionInfo = s.ConnectionInfo;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.LCConfigBaseType)serObj;
            FirmwareRevision = s.FirmwareRevision;
            FirmwareRevisionOfHostedModule = s.FirmwareRevisionOfHostedModule;
            if (s.ConnectionInfo != null) ConnectionInfo = s.ConnectionInfo;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.LCConfigBaseType)serObj;
            s.FirmwareRevision = FirmwareRevision;
            s.FirmwareRevisionOfHostedModule = FirmwareRevisionOfHostedModule;
            s.ConnectionInfo = ConnectionInfo;
        }
    }

    /// <summary>The configuration container of one module: default and working config, XML in and out, consistency.</summary>
    public abstract class LCConfigBaseBO<T> : DriverBOBase, IGenericConfigBO, ITemporaryConfigBOAccess, IConfigSettingsBO where T : LCConfigBaseType
    {
        private IConfigurationCapability m_capability;

        protected LCConfigBaseBO(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            ServiceProvider = serviceprovider;
            Service = service;
            Build(moduleType);
        }

        public IServiceProvider ServiceProvider { get; }
        public IBOService Service { get; }
        public T Config { get; private set; }
        public T DefaultConfig { get; private set; }
        ConfigBaseType IGenericConfigBO.CurrentConfig { get { return Config; } }

        protected abstract IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType);

        protected virtual ResourceMapper ResourceMapper { get { return null; } }

        private void Build(string moduleType)
        {
            m_capability = CreateConfigurationCapability(ServiceProvider, Service, moduleType);
            DefaultConfig = (T)m_capability.CreateDefaultConfig();
            Config = (T)m_capability.CreateConfig(DefaultConfig);
        }

        public string SerializeCurrentConfig() { return WriteXml(Config.ToSerializer()); }

        /// <summary>Reads a config XML; a config of another module type rebuilds the config for that type first.</summary>
        public void DeserializeCurrentConfig(string xml)
        {
            var serObj = (DSer.ConfigBaseType)ReadXml(xml);
            if (!string.IsNullOrEmpty(serObj.ModuleType) && !string.Equals(serObj.ModuleType, Config.ModuleType, StringComparison.OrdinalIgnoreCase))
                Build(serObj.ModuleType);
            Config.FromSerializer(serObj);
        }

        public bool IsConfigConsistent() { return Config.Validate().Count == 0; }
    }

    #endregion

    #region method

    /// <summary>An LC method: its stop and post time are parts of its own, with their limits.</summary>
    public abstract class LCMethodBaseType : MethodBaseType, ILCMethod
    {
        protected LCMethodBaseType(IMethodConfiguration configuration, DataType type) : base(configuration, type)
        {
            StopTime = new StopTimeType(this, type);
            PostTime = new PostTimeType(this, type);
            RegisterNestedObject(StopTime);
            RegisterNestedObject(PostTime);
        }

        protected LCMethodBaseType(IMethodConfiguration configuration, LCMethodBaseType lower, LCMethodBaseType upper, LCMethodBaseType fullDefault, LCMethodBaseType defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            StopTime = new StopTimeType(this, lower.StopTime, upper.StopTime, fullDefault.StopTime, defaultData.StopTime);
            PostTime = new PostTimeType(this, lower.PostTime, upper.PostTime, fullDefault.PostTime, defaultData.PostTime);
            RegisterNestedObject(StopTime);
            RegisterNestedObject(PostTime);
        }

        public StopTimeType StopTime { get; }
        public PostTimeType PostTime { get; }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (LCMethodBaseType)src;
            StopTime.CopyFrom(s.StopTime);
            PostTime.CopyFrom(s.PostTime);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.LCMethodBaseType)serObj;
            if (s.StopTime != null) StopTime.FromSerializer(s.StopTime);
            if (s.PostTime != null) PostTime.FromSerializer(s.PostTime);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.LCMethodBaseType)serObj;
            s.StopTime = (Ser.StopTimeParams)StopTime.ToSerializer();
            s.PostTime = (Ser.PostTimeParams)PostTime.ToSerializer();
        }
    }

    public abstract class LCTimetable : MethodBaseTypeTimetable
    {
        protected LCTimetable(MethodBaseType root, DataType type) : base(root, type) { }

        protected LCTimetable(MethodBaseType root, LCTimetable lower, LCTimetable upper, LCTimetable fullDefault, LCTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }
    }

    /// <summary>The method container: limits and defaults from the module's XML, XML in and out, plausibility, adapt to config.</summary>
    public abstract class LCMethodBaseBO<TMethod, TConfig> : DriverBOBase, IGenericMethodBO, IMethodSettingsBO
        where TMethod : LCMethodBaseType
        where TConfig : LCConfigBaseType
    {
        private readonly IMethodConfiguration m_methodConfiguration;

        protected LCMethodBaseBO(TConfig config)
        {
            m_methodConfiguration = CreateMethodConfiguration(config);
            DSer.XMLResourcesType keys = config.DeviceCapability.XMLResources;
            LowerLimit = Load(MethodPart.DataType.Lower, keys.MethodLower);
            UpperLimit = Load(MethodPart.DataType.Upper, keys.MethodUpper);
            FullDefault = Load(MethodPart.DataType.FullDefault, keys.MethodDefault);
            DefaultMethod = Load(MethodPart.DataType.Default, keys.MethodDefault);
            Method = (TMethod)m_methodConfiguration.CreateMethod(LowerLimit, UpperLimit, FullDefault, DefaultMethod);
            Method.CopyFrom(DefaultMethod);
            foreach (TMethod method in new[] { LowerLimit, UpperLimit, FullDefault, DefaultMethod, Method }) config.DeviceCapability.ApplyUnits(method);
        }

        public TMethod Method { get; }
        MethodBaseType IMethodSettingsBO.CurrentMethod { get { return Method; } }
        public TMethod LowerLimit { get; }
        public TMethod UpperLimit { get; }
        public TMethod FullDefault { get; }
        public TMethod DefaultMethod { get; }

        protected abstract IMethodConfiguration CreateMethodConfiguration(TConfig config);

        protected virtual ResourceMapper ResourceMapper { get { return null; } }

        private TMethod Load(MethodPart.DataType type, string key)
        {
            var method = (TMethod)m_methodConfiguration.CreateMethod(type);
            method.FromSerializer(ReadXml(GetXmlResourceString(key)));
            return method;
        }

        public string SerializeCurrentMethod() { return WriteXml(Method.ToSerializer()); }

        public void DeserializeCurrentMethod(string xml) { Method.FromSerializer(ReadXml(xml)); }

        /// <summary>Runs the plausibility check of the method and of each timetable entry.</summary>
        public List<BOValidationError> CheckPlausibility()
        {
            var errors = new List<BOValidationError>();
            DoPlausibilityCheck(null, errors, Method);
            IList<TimeTableEntryBaseType> entries = Method.Timetable.TimetableEntry;
            for (int i = 0; i < entries.Count; i++) DoPlausibilityCheck(null, errors, entries[i], i);
            return errors;
        }

        public void MakePlausible() { OnMakePlausible(); }

        /// <summary>Values out of their limits; the text comes from GetLimitErrorText.</summary>
        protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TMethod method)
        {
            var found = new List<BOValidationError>();
            method.CheckLimits(string.Empty, found);
            int max = method.Configuration.DeviceCapability.MaxTimeTableEntries;
            if (max > 0 && method.Timetable.Count > max)
                found.Add(new BOValidationError("Timetable", string.Format("The timetable holds {0} entries, at most {1} are allowed.", method.Timetable.Count, max), method.Timetable, method));
            foreach (BOValidationError e in found)
            {
                if (e.Values != null) e.Message = GetLimitErrorText(e);
                errors.Add(e);
            }
        }

        protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            var found = new List<BOValidationError>();
            ttEntry.CheckLimits("Timetable_TimetableEntry", found);
            foreach (BOValidationError e in found)
            {
                e.Message = GetLimitErrorText(e);
                errors.Add(e);
            }
        }

        protected virtual string GetLimitErrorText(BOValidationError error) { return error.Message; }

        /// <summary>Clamps every value into its limits.</summary>
        protected virtual void OnMakePlausible()
        {
            var found = new List<BOValidationError>();
            Method.CheckLimits(string.Empty, found);
            foreach (TimeTableEntryBaseType e in Method.Timetable.TimetableEntry) e.CheckLimits("Timetable_TimetableEntry", found);
            foreach (BOValidationError e in found)
            {
                var prop = e.BusinessObject.GetType().GetProperty(e.PropertyName);
                if (prop == null || !prop.CanWrite) continue;
                object value = ((IComparable)e.Values.GetValue(2)).CompareTo(e.Values.GetValue(0)) < 0 ? e.Values.GetValue(0) : e.Values.GetValue(1);
                prop.SetValue(e.BusinessObject, value, null);
            }
        }

        protected BOValidationError CreateInvalidEnumPlausibilityError(string propertyName, string propertyPath, object businessObject, object root, Enum value)
        {
            string name = ResourceMapper != null ? ResourceMapper.GetPropertyName(propertyPath) : propertyName;
            string text = ResourceMapper != null ? ResourceMapper.GetEnumValue(value) : value.ToString();
            return new BOValidationError(propertyName, propertyPath, new object[] { value },
                string.Format("{0}: '{1}' is not allowed with the current configuration.", name, text), businessObject, root);
        }
    }

    #endregion

    #region status, diagnostics, settings, commands

    public abstract class LCStatusBaseType : StatusBaseType, ILCStatus
    {
        protected LCStatusBaseType(ConfigBaseType configuration) : base(configuration) { }

        protected LCStatusBaseType(ConfigBaseType configuration, LCStatusBaseType defaultData) : base(configuration, defaultData) { }

        public string SchemaVersion { get; set; }
        public Ser.DeviceReadyStates NotReadyState { get; set; }
        public int NotReadyType { get; set; }
        public string NotReadyText { get; set; }
        public Ser.DeviceErrorStates ErrorState { get; set; }
        public string ErrorText { get; set; }
        public Ser.DeviceRunStates RunState { get; set; }
        public double Runtime { get; set; }
        public double Posttime { get; set; }
        public Ser.DeviceConnectionStates ConnectionState { get; set; }
        public string ConnectionStateText { get; set; }
        public double MethodRuntime { get; set; }
        public double MethodPosttime { get; set; }
        public Ser.AcquisitionJobStateEnum AcquisitionJobState { get; set; }
        public int NotifyOnAccessRightsChanged { get; set; }
        public Ser.EMFStatusType EMFStatus { get; set; }
        public string FirmwareVersion { get; set; }
        public bool ErrorMethodDefined { get; set; }
        public bool ErrorMethodSupported { get; set; }

        /// <summary>The status fields go through a serializer object, so the copy and the XML take the same fields.</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = new Ser.LCStatusBaseType();
            ((LCStatusBaseType)src).CopyStatusTo(s);
            CopyStatusFrom(s);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            CopyStatusFrom((Ser.LCStatusBaseType)serObj);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            CopyStatusTo((Ser.LCStatusBaseType)serObj);
        }

        private void CopyStatusFrom(Ser.LCStatusBaseType s)
        {
            SchemaVersion = s.schemaVersion;
            NotReadyState = s.NotReadyState;
            NotReadyType = s.NotReadyType;
            NotReadyText = s.NotReadyText;
            ErrorState = s.ErrorState;
            ErrorText = s.ErrorText;
            RunState = s.RunState;
            Runtime = s.Runtime;
            Posttime = s.Posttime;
            ConnectionState = s.ConnectionState;
            ConnectionStateText = s.ConnectionStateText;
            MethodRuntime = s.MethodRuntime;
            MethodPosttime = s.MethodPosttime;
            AcquisitionJobState = s.AcquisitionJobState;
            NotifyOnAccessRightsChanged = s.NotifyOnAccessRightsChanged;
            EMFStatus = s.EMFStatus;
            FirmwareVersion = s.FirmwareVersion;
            ErrorMethodDefined = s.ErrorMethodDefined;
            ErrorMethodSupported = s.ErrorMethodSupported;
        }

        private void CopyStatusTo(Ser.LCStatusBaseType s)
        {
            s.schemaVersion = SchemaVersion;
            s.NotReadyState = NotReadyState;
            s.NotReadyType = NotReadyType;
            s.NotReadyText = NotReadyText;
            s.ErrorState = ErrorState;
            s.ErrorText = ErrorText;
            s.RunState = RunState;
            s.Runtime = Runtime;
            s.Posttime = Posttime;
            s.ConnectionState = ConnectionState;
            s.ConnectionStateText = ConnectionStateText;
            s.MethodRuntime = MethodRuntime;
            s.MethodPosttime = MethodPosttime;
            s.AcquisitionJobState = AcquisitionJobState;
            s.NotifyOnAccessRightsChanged = NotifyOnAccessRightsChanged;
            s.EMFStatus = EMFStatus;
            s.FirmwareVersion = FirmwareVersion;
            s.ErrorMethodDefined = ErrorMethodDefined;
            s.ErrorMethodSupported = ErrorMethodSupported;
        }
    }

    public abstract class LCStatusBaseBO<TStatus, TConfigBO, TConfig> : DriverBOBase, IGenericStatusBO, IStatusSettingsBO
        where TStatus : LCStatusBaseType
        where TConfigBO : LCConfigBaseBO<TConfig>
        where TConfig : LCConfigBaseType
    {
        protected LCStatusBaseBO(TConfigBO configBO)
        {
            ConfigBO = configBO;
            DefaultStatus = CreateStatus(configBO.Config);
            string key = configBO.Config.DeviceCapability.XMLResources?.StatusDefault;
            if (!string.IsNullOrEmpty(key)) DefaultStatus.FromSerializer(ReadXml(GetXmlResourceString(key)));
            Status = CreateStatus(configBO.Config, DefaultStatus);
            Status.CopyFrom(DefaultStatus);
            configBO.Config.DeviceCapability.ApplyUnits(DefaultStatus);
            configBO.Config.DeviceCapability.ApplyUnits(Status);
        }

        public TConfigBO ConfigBO { get; }
        public TStatus Status { get; }
        public TStatus DefaultStatus { get; }

        protected abstract TStatus CreateStatus(TConfig configuration);
        protected abstract TStatus CreateStatus(TConfig configuration, TStatus defaultData);

        public string SerializeCurrentStatus() { return WriteXml(Status.ToSerializer()); }

        public void DeserializeCurrentStatus(string xml) { Status.FromSerializer(ReadXml(xml)); }
    }

    public abstract class LCDiagBaseType : DiagBaseType, ILCDiag
    {
        protected LCDiagBaseType(ConfigBaseType configuration) : base(configuration) { }

        protected LCDiagBaseType(ConfigBaseType configuration, LCDiagBaseType defaultData) : base(configuration, defaultData) { }
    }

    public abstract class LCDiagBaseBO<TDiag, TConfigBO, TConfig> : DriverBOBase, IGenericDiagBO
        where TDiag : LCDiagBaseType
        where TConfigBO : LCConfigBaseBO<TConfig>
        where TConfig : LCConfigBaseType
    {
        protected LCDiagBaseBO(TConfigBO configBO)
        {
            ConfigBO = configBO;
            DefaultDiag = CreateDiag(configBO.Config);
            Diag = CreateDiag(configBO.Config, DefaultDiag);
            configBO.Config.DeviceCapability.ApplyUnits(DefaultDiag);
            configBO.Config.DeviceCapability.ApplyUnits(Diag);
        }

        public TConfigBO ConfigBO { get; }
        public TDiag Diag { get; }
        public TDiag DefaultDiag { get; }

        protected abstract TDiag CreateDiag(TConfig configuration);
        protected abstract TDiag CreateDiag(TConfig configuration, TDiag defaultData);

        public string SerializeCurrentDiag() { return WriteXml(Diag.ToSerializer()); }

        public void DeserializeCurrentDiag(string xml) { Diag.FromSerializer(ReadXml(xml)); }
    }

    /// <summary>Device settings root: automatic turn-on and validation.</summary>
    public abstract class LCDeviceSettingsType : BusinessObject, ILCDeviceSettings
    {
        protected LCDeviceSettingsType(ConfigBaseType configuration) { Configuration = configuration; }

        [NoLimitCheck(true)]
        public ConfigBaseType Configuration { get; }

        [NoLimitCheck(true)]
        public LCDeviceSettingsType Root { get { return this; } }

        public List<BOValidationError> Validate() { return OnValidate(); }

        protected virtual List<BOValidationError> OnValidate() { return new List<BOValidationError>(); }
    }

    /// <summary>Builds command business objects from their serializer objects.</summary>
    public abstract class LCCommandBaseBO<TConfig> : DriverBOBase, IGenericCommandBO where TConfig : LCConfigBaseType
    {
        protected LCCommandBaseBO(TConfig configuration) { Configuration = configuration; }

        public TConfig Configuration { get; }

        protected override string GetXmlSchemaString() { return null; }

        protected virtual CommandBaseType CreateCommand(object serCommand, TConfig configuration)
        {
            throw new ArgumentException("Unknown command " + serCommand?.GetType().Name);
        }

        public CommandBaseType CreateCommand(string xml)
        {
            object serCommand = ReadXml(xml);
            CommandBaseType command = CreateCommand(serCommand, Configuration);
            command.FromSerializer(serCommand);
            return command;
        }

        public string SerializeCommand(CommandBaseType command) { return WriteXml(command.ToSerializer()); }
    }

    #endregion

    #region small parts

    public interface ILCValveTagInfo : IBusinessObject
    {
        string Id { get; }
        string SerialNumber { get; }
        int NumberOfPorts { get; }
        int NumberOfPositions { get; }
        double MaximumPressure { get; }
    }

    /// <summary>The ID tag data of an installed valve.</summary>
    public class LCValveTagInfo : StatusPart, ILCValveTagInfo
    {
        public LCValveTagInfo(StatusBaseType root) : base(root) { }

        public string Id { get; set; }
        public string SerialNumber { get; set; }
        public int NumberOfPorts { get; set; }
        public int NumberOfPositions { get; set; }
        public double MaximumPressure { get; set; }

        protected override object CreateSerializerObject() { return new Ser.LCValveTagInfoType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (LCValveTagInfo)src;
            Id = s.Id; SerialNumber = s.SerialNumber; NumberOfPorts = s.NumberOfPorts; NumberOfPositions = s.NumberOfPositions; MaximumPressure = s.MaximumPressure;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (Ser.LCValveTagInfoType)serObj;
            Id = s.Id; SerialNumber = s.SerialNumber; NumberOfPorts = s.NumberOfPorts; NumberOfPositions = s.NumberOfPositions; MaximumPressure = s.MaximumPressure;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (Ser.LCValveTagInfoType)serObj;
            s.Id = Id; s.SerialNumber = SerialNumber; s.NumberOfPorts = NumberOfPorts; s.NumberOfPositions = NumberOfPositions; s.MaximumPressure = MaximumPressure;
        }
    }

    public interface IPressureClusterPartner : IBusinessObject
    {
        Ser.PressureClusterPartnerModeEnum Mode { get; }
        List<LCSelectedDeviceType> PossiblePressureClusterPartners { get; }
    }

    /// <summary>A device that may be chosen, with its selection.</summary>
    public class LCSelectedDeviceType : BusinessObject
    {
        public string ModuleType { get; set; }
        public string SerialNumber { get; set; }
        public bool IsSelected { get; set; }
    }

    /// <summary>The pressure cluster partner setting: its mode and the possible partners.</summary>
    public class PressureClusterPartnerType : BusinessObject, IPressureClusterPartner
    {
        private readonly BusinessObject m_parent;

        public PressureClusterPartnerType(BusinessObject parent) { m_parent = parent; }

        public Ser.PressureClusterPartnerModeEnum Mode { get; set; }

        public List<LCSelectedDeviceType> PossiblePressureClusterPartners { get; } = new List<LCSelectedDeviceType>();

        public bool PossiblePressureClusterPartnersSpecified { get { return Mode == Ser.PressureClusterPartnerModeEnum.UseSelected; } }

        protected override object CreateSerializerObject() { return new Ser.PressureClusterPartnerType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (PressureClusterPartnerType)src;
            Mode = s.Mode;
            PossiblePressureClusterPartners.Clear();
            foreach (var d in s.PossiblePressureClusterPartners)
                PossiblePressureClusterPartners.Add(new LCSelectedDeviceType { ModuleType = d.ModuleType, SerialNumber = d.SerialNumber, IsSelected = d.IsSelected });
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (Ser.PressureClusterPartnerType)serObj;
            Mode = s.Mode;
            PossiblePressureClusterPartners.Clear();
            foreach (var d in s.PossiblePressureClusterPartner ?? new List<Ser.LCSelectedDeviceType>())
                PossiblePressureClusterPartners.Add(new LCSelectedDeviceType { ModuleType = d.ModuleType, SerialNumber = d.SerialNumber, IsSelected = d.IsSelected });
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (Ser.PressureClusterPartnerType)serObj;
            s.Mode = Mode;
            s.PossiblePressureClusterPartner = new List<Ser.LCSelectedDeviceType>();
            foreach (var d in PossiblePressureClusterPartners)
                s.PossiblePressureClusterPartner.Add(new Ser.LCSelectedDeviceType { ModuleType = d.ModuleType, SerialNumber = d.SerialNumber, IsSelected = d.IsSelected });
        }
    }

    public static class LCValveDeviceHelper
    {
        /// <summary>The number of positions of a valve, read from the digits before "Positions" in its version name (e.g. Item9Port8Positions: 8).</summary>
        public static int GetNumberOfPositions(Enum valveVersion)
        {
            string name = valveVersion.ToString();
            int end = name.IndexOf("Positions", StringComparison.Ordinal);
            if (end < 0) return 0;
            int start = end;
            while (start > 0 && char.IsDigit(name[start - 1])) start--;
            return start < end ? int.Parse(name.Substring(start, end - start), CultureInfo.InvariantCulture) : 0;
        }
    }

    #endregion

    #region resources

    /// <summary>Localized names and values for reports and editors, looked up as Property_Name and Enum_Type_Member.</summary>
    public class ResourceMapper
    {
        private readonly ResourceManager m_resourceManager;

        public ResourceMapper(ResourceManager resourceManager) { m_resourceManager = resourceManager; }

        public virtual string GetString(string resourceName)
        {
            return m_resourceManager.GetString(resourceName) ?? resourceName;
        }

        public virtual string GetPropertyName(string propertyName)
        {
            return m_resourceManager.GetString("Property_" + propertyName) ?? propertyName;
        }

        public virtual string GetEnumValue(Enum value)
        {
            return m_resourceManager.GetString("Enum_" + value.GetType().Name + "_" + GetEnumKey(value)) ?? value.ToString();
        }

        /// <summary>The valve positions' texts are keyed ValvePos_N, ValvePos_UseCurrent and ValvePos_NextAfterRun (ValvePos_Next in the timetable).</summary>
        private static string GetEnumKey(Enum value)
        {
            if (!(value is ValvePositionEnum) && !(value is ValvePositionTTEnum)) return value.ToString();
            string name = value.ToString();
            if (name.StartsWith("Position", StringComparison.Ordinal)) return "ValvePos_" + name.Substring("Position".Length);
            if (name == "CurrentPosition") return "ValvePos_UseCurrent";
            return value is ValvePositionTTEnum ? "ValvePos_Next" : "ValvePos_NextAfterRun";
        }

        public virtual void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            localizedName = GetPropertyName(propertyName);
            if (propertyValue is Enum e) localizedValue = GetEnumValue(e);
            else if (propertyValue is IFormattable f && !string.IsNullOrEmpty(formatString)) localizedValue = f.ToString(formatString, CultureInfo.CurrentCulture);
            else localizedValue = Convert.ToString(propertyValue, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>The framework's own schema resources, searched after a driver's.</summary>
    public static class ResourceHierarchy
    {
        public static List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
    }

    #endregion
}
