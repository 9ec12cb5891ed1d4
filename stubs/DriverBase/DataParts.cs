// Stand-in for the driver framework's data roots and parts (Agilent.DriverBase.DriverBaseBO): config, capabilities, method with limits and timetable, status, diagnostics, commands.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Ser = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    #region capabilities

    public interface ICapabilities
    {
        DeviceCapabilityBaseType GetDeviceCapability(string moduleType);
        IList<DeviceCapabilityBaseType> DeviceCapabilities { get; }
    }

    public interface IDeviceCapabilitiesPart : IBusinessObject { }

    /// <summary>Root of the capabilities: one device capability per module type.</summary>
    public abstract class CapabilitiesBaseType : BusinessObject, ICapabilities
    {
        private readonly List<DeviceCapabilityBaseType> m_deviceCapabilities = new List<DeviceCapabilityBaseType>();

        protected CapabilitiesBaseType(IBOService service) { Service = service; }

        public IBOService Service { get; }

        public IList<DeviceCapabilityBaseType> DeviceCapabilities { get { return m_deviceCapabilities; } }

        protected abstract DeviceCapabilityBaseType OnCreateDeviceCapability();

        public DeviceCapabilityBaseType GetDeviceCapability(string moduleType)
        {
            foreach (DeviceCapabilityBaseType cap in m_deviceCapabilities)
                if (string.Equals(cap.ModuleType, moduleType, StringComparison.OrdinalIgnoreCase)) return cap;
            throw new ArgumentException("No device capability for module type " + moduleType);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            m_deviceCapabilities.Clear();
            Ser.DeviceUnitsType units = ((Ser.CapabilitiesBaseType)serObj).DeviceUnits;
            foreach (Ser.DeviceCapabilityBaseType serCap in ((Ser.CapabilitiesBaseType)serObj).DeviceCapability ?? new List<Ser.DeviceCapabilityBaseType>())
            {
                DeviceCapabilityBaseType cap = OnCreateDeviceCapability();
                cap.FromSerializer(serCap);
                cap.Units = GetUnits(units, cap.ModuleType);
                m_deviceCapabilities.Add(cap);
            }
        }

        /// <summary>The unit definitions of a module type: its own module units, else the default units.</summary>
        private static List<Ser.UnitDefinitionType> GetUnits(Ser.DeviceUnitsType units, string moduleType)
        {
            Ser.UnitDictionaryType dictionary = units?.DefaultUnits;
            foreach (Ser.DeviceUnitsTypeModuleUnits moduleUnits in units?.ModuleUnits ?? new List<Ser.DeviceUnitsTypeModuleUnits>())
                if (string.Equals(moduleUnits.ModuleType, moduleType, StringComparison.OrdinalIgnoreCase)) dictionary = moduleUnits;
            return dictionary?.UnitDefinition ?? new List<Ser.UnitDefinitionType>();
        }
    }

    /// <summary>The capability of one module type: traces, resource keys, timetable size.</summary>
    public abstract class DeviceCapabilityBaseType : BusinessObject, IDeviceCapabilitiesPart
    {
        protected DeviceCapabilityBaseType(CapabilitiesBaseType root) { Root = root; }

        [NoLimitCheck(true)]
        public CapabilitiesBaseType Root { get; }
        public string ModuleType { get; set; }
        public string ModuleShortName { get; set; }
        public int MaxTimeTableEntries { get; set; }
        public Ser.XMLResourcesType XMLResources { get; set; }
        public List<Ser.SignalProperties> ChromTraces { get; set; } = new List<Ser.SignalProperties>();
        public List<Ser.SignalProperties> AuxTraces { get; set; } = new List<Ser.SignalProperties>();
        public List<Ser.SignalProperties> MonitorTraces { get; set; } = new List<Ser.SignalProperties>();
        public List<Ser.ExpectedTracesProperties> ExpectedTraces { get; set; } = new List<Ser.ExpectedTracesProperties>();
        public List<Ser.UnitDefinitionType> Units { get; set; } = new List<Ser.UnitDefinitionType>();

        /// <summary>Gives each value of the object and its nested objects that carries a unit (P_Unit) the unit, format string
        /// and input mask of the unit definition whose property name P ends with (Temperature: ActualTemperature, SetTemperature).</summary>
        public void ApplyUnits(BusinessObject target)
        {
            foreach (PropertyInfo unit in target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!unit.Name.EndsWith("_Unit", StringComparison.Ordinal) || !unit.CanWrite || unit.PropertyType != typeof(string)) continue;
                string name = unit.Name.Substring(0, unit.Name.Length - "_Unit".Length);
                Ser.UnitDefinitionType definition = Units.Find(d => d.BaseUnit != null && name.EndsWith(d.PropertyName, StringComparison.Ordinal));
                if (definition == null) continue;
                unit.SetValue(target, DriverLibrary.UnitHelper.GetUnitString(definition.BaseUnit.Unit), null);
                target.GetType().GetProperty(name + "_FormatString")?.SetValue(target, definition.BaseUnit.FormatString, null);
                target.GetType().GetProperty(name + "_InputMask")?.SetValue(target, definition.BaseUnit.MaskString, null);
            }
            foreach (BusinessObject nested in target.NestedObjects) ApplyUnits(nested);
        }

        /// <summary>Creates an empty capability of the same type against another root.</summary>
        protected abstract DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root);

        public DeviceCapabilityBaseType Clone()
        {
            DeviceCapabilityBaseType copy = CreateDeviceCapability(Root);
            copy.CopyFrom(this);
            return copy;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (DeviceCapabilityBaseType)src;
            ModuleType = s.ModuleType;
            ModuleShortName = s.ModuleShortName;
            MaxTimeTableEntries = s.MaxTimeTableEntries;
            XMLResources = s.XMLResources;
            ChromTraces = s.ChromTraces;
            AuxTraces = s.AuxTraces;
            MonitorTraces = s.MonitorTraces;
            ExpectedTraces = s.ExpectedTraces;
            Units = s.Units;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.DeviceCapabilityBaseType)serObj;
            ModuleType = s.ModuleType;
            ModuleShortName = s.ModuleShortName;
            MaxTimeTableEntries = s.MaxTimeTableEntries;
            XMLResources = s.XMLResources ?? new Ser.XMLResourcesType();
            ChromTraces = s.ChromTraces ?? new List<Ser.SignalProperties>();
            AuxTraces = s.AuxTraces ?? new List<Ser.SignalProperties>();
            MonitorTraces = s.MonitorTraces ?? new List<Ser.SignalProperties>();
            ExpectedTraces = s.ExpectedTraces ?? new List<Ser.ExpectedTracesProperties>();
        }
    }

    /// <summary>A nested part of a device capability.</summary>
    public abstract class DeviceCapabilitiesPart : BusinessObject, IDeviceCapabilitiesPart
    {
        protected DeviceCapabilitiesPart(CapabilitiesBaseType root) { Root = root; }

        [NoLimitCheck(true)]
        public CapabilitiesBaseType Root { get; }
    }

    #endregion

    #region configuration

    public interface IConfiguration : IBusinessObject
    {
        string ModuleType { get; }
        DeviceCapabilityBaseType DeviceCapability { get; }
        IServiceProvider ServiceProvider { get; }
        IBOService Service { get; }
    }

    /// <summary>Creates the configuration objects of one module type.</summary>
    public interface IConfigurationCapability
    {
        string ModuleType { get; }
        IServiceProvider ServiceProvider { get; }
        IBOService Service { get; }
        DeviceCapabilityBaseType DeviceCapability { get; }
        ConfigBaseType CreateDefaultConfig();
        ConfigBaseType CreateConfig(ConfigBaseType defaultData);
    }

    /// <summary>Configuration root: module identity, capability, consistency check.</summary>
    public abstract class ConfigBaseType : BusinessObject, IConfiguration
    {
        private readonly bool m_isInfrastructure;
        private DeviceCapabilityBaseType m_deviceCapability;

        protected ConfigBaseType(IConfigurationCapability configCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(defaultData)
        {
            ConfigurationCapability = configCapability;
            m_isInfrastructure = isInfrastructure;
            m_deviceCapability = deviceCapability;
            ModuleType = deviceCapability != null ? deviceCapability.ModuleType : configCapability?.ModuleType;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public IConfigurationCapability ConfigurationCapability { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public override bool ContainsInfrastructureData { get { return m_isInfrastructure; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ConfigBaseType Root { get { return this; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DeviceCapabilityBaseType DeviceCapability { get { return m_deviceCapability; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public IServiceProvider ServiceProvider { get { return ConfigurationCapability?.ServiceProvider; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public IBOService Service { get { return ConfigurationCapability?.Service; } }

        public string ModuleType { get; set; }
        public string DisplayName { get; set; }
        public string SerialNumber { get; set; }
        public string ModuleDisplayType { get; set; }

        /// <summary>Replaces the capability (e.g. after a firmware update) and lets the config follow.</summary>
        public void ChangeDeviceCapability(DeviceCapabilityBaseType deviceCapability)
        {
            m_deviceCapability = deviceCapability;
            OnCapabilityChange();
        }

        protected virtual void OnCapabilityChange() { }

        /// <summary>Runs the consistency check and returns what it found.</summary>
        public List<BOValidationError> Validate()
        {
            var errors = new List<BOValidationError>();
            OnCheckConfigConsistency(null, errors);
            return errors;
        }

        protected virtual void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors) { }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (ConfigBaseType)src;
            ModuleType = s.ModuleType;
            DisplayName = s.DisplayName;
            SerialNumber = s.SerialNumber;
            ModuleDisplayType = s.ModuleDisplayType;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.ConfigBaseType)serObj;
            if (!string.IsNullOrEmpty(s.ModuleType)) ModuleType = s.ModuleType;
            DisplayName = FromSerString(s.DisplayName);
            SerialNumber = FromSerString(s.SerialNumber);
            ModuleDisplayType = FromSerString(s.ModuleDisplayType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.ConfigBaseType)serObj;
            s.ModuleType = ModuleType;
            s.DisplayName = DisplayName;
            s.SerialNumber = SerialNumber;
            s.ModuleDisplayType = ModuleDisplayType;
        }
    }

    /// <summary>Builds the default and the working configuration of one module type from its capability and default XML.</summary>
    public abstract class ConfigurationCapabilityBase : IConfigurationCapability
    {
        private readonly ConfigPart.ITemporaryConfigBOAccess m_boAccess;

        protected ConfigurationCapabilityBase(IServiceProvider serviceprovider, IBOService service, ConfigPart.ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            ServiceProvider = serviceprovider;
            Service = service;
            m_boAccess = boAccess;
            ModuleType = moduleType;
            // Each configuration owns a copy of its capability, so changing one never changes the shared capabilities.
            DeviceCapability = service.Capabilities.GetDeviceCapability(moduleType).Clone();
        }

        public string ModuleType { get; }
        public IServiceProvider ServiceProvider { get; }
        public IBOService Service { get; }
        public DeviceCapabilityBaseType DeviceCapability { get; }

        protected abstract ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData);

        /// <summary>The module's default config, read from the default XML its capability names.</summary>
        public ConfigBaseType CreateDefaultConfig()
        {
            ConfigBaseType config = CreateConfig(true, DeviceCapability, null);
            string key = DeviceCapability.XMLResources?.ConfigDefault;
            if (!string.IsNullOrEmpty(key))
                config.FromSerializer(m_boAccess.ReadXml(m_boAccess.GetXmlResourceString(key)));
            return config;
        }

        public ConfigBaseType CreateConfig(ConfigBaseType defaultData)
        {
            ConfigBaseType config = CreateConfig(false, DeviceCapability, defaultData);
            config.CopyFrom(defaultData);
            return config;
        }
    }

    #endregion

    #region method

    public interface IMethodPart : IBusinessObject { }

    public interface ITimetableEntry : IMethodPart
    {
        double Time { get; set; }
    }

    public interface IMethodConfiguration
    {
        ConfigBaseType Configuration { get; }
        MethodBaseType CreateMethod(MethodPart.DataType type);
        MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData);
    }

    public interface ITemporaryMethodBOAccess
    {
        object ReadXml(string xml);
        string WriteXml(object serObj);
        string GetXmlResourceString(string key);
    }

    /// <summary>Creates the method objects against one configuration.</summary>
    public abstract class MethodConfigurationBase : IMethodConfiguration
    {
        protected MethodConfigurationBase(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            BOAccess = boAccess;
            Configuration = config;
        }

        public ITemporaryMethodBOAccess BOAccess { get; }
        public ConfigBaseType Configuration { get; internal set; }

        protected abstract MethodBaseType CreateMethod(MethodPart.DataType type);
        protected abstract MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData);

        MethodBaseType IMethodConfiguration.CreateMethod(MethodPart.DataType type) { return CreateMethod(type); }
        MethodBaseType IMethodConfiguration.CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
        { return CreateMethod(lower, upper, fullDefault, defaultData); }
    }

    /// <summary>A part of a method. A value part knows its lower/upper limits and defaults; limit parts are built with their DataType.</summary>
    public abstract class MethodPart : BusinessObject, IMethodPart, System.ComponentModel.IDataErrorInfo
    {
        public enum DataType
        {
            Value,
            Lower,
            Upper,
            FullDefault,
            Default
        }

        private readonly MethodBaseType m_root;

        protected MethodPart(MethodBaseType root, DataType type)
        {
            m_root = root;
            Type = type;
        }

        protected MethodPart(MethodBaseType root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(defaultData)
        {
            m_root = root;
            Type = DataType.Value;
            LowerLimit = lower;
            UpperLimit = upper;
            FullDefault = fullDefault;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DataType Type { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodBaseType Root { get { return m_root ?? (MethodBaseType)this; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodPart LowerLimit { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodPart UpperLimit { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodPart FullDefault { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodPart Default { get { return (MethodPart)base.Default; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public override bool ContainsInfrastructureData { get { return Type != DataType.Value; } }

        /// <summary>The config changed: parts re-read what depends on it.</summary>
        protected virtual void OnConfigChange() { }

        internal void NotifyConfigChange()
        {
            OnConfigChange();
            foreach (BusinessObject nested in NestedObjects)
                (nested as MethodPart)?.NotifyConfigChange();
        }

        /// <summary>True for a nested part that the config does not use, so its limits are not checked.</summary>
        protected virtual bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject) { return false; }

        internal bool IsIgnored(MethodPart nested) { return IgnoreDuringConfigConsistencyCheck(nested); }

        protected virtual ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = ResolutionEnum.None;
            foreach (BusinessObject nested in NestedObjects)
            {
                var part = nested as MethodPart;
                if (part == null || IgnoreDuringConfigConsistencyCheck(part)) continue;
                ResolutionEnum r = part.OnIsConsistentWithConfig(inconsistencies);
                if (r > resolution) resolution = r;
            }
            return resolution;
        }

        protected virtual void OnAdaptToConfig()
        {
            foreach (BusinessObject nested in NestedObjects)
            {
                var part = nested as MethodPart;
                if (part != null && !IgnoreDuringConfigConsistencyCheck(part)) part.OnAdaptToConfig();
            }
        }

        internal ResolutionEnum IsConsistentWithConfigInternal(IList<BOValidationError> inconsistencies) { return OnIsConsistentWithConfig(inconsistencies); }
        internal void AdaptToConfigInternal() { OnAdaptToConfig(); }

        /// <summary>A part the config now needs but the method lacks.</summary>
        protected void CheckIfMissing(string propertyName, string displayName, bool specified, bool valid,
            IList<BOValidationError> inconsistencies, ref ResolutionEnum resolution, ResolutionEnum resolutionIfMissing)
        {
            if (specified && !valid)
            {
                inconsistencies.Add(new BOValidationError(propertyName, string.Format("{0}: missing in the method, the default is used.", displayName), this, Root));
                if (resolutionIfMissing > resolution) resolution = resolutionIfMissing;
            }
        }

        /// <summary>A part the method holds but the config no longer uses.</summary>
        protected void CheckIfUnnecessary(string propertyName, string displayName, bool specified, bool valid,
            IList<BOValidationError> inconsistencies, ref ResolutionEnum resolution, ResolutionEnum resolutionIfUnnecessary)
        {
            if (!specified && valid)
            {
                inconsistencies.Add(new BOValidationError(propertyName, string.Format("{0}: not supported by the configuration, it is removed.", displayName), this, Root));
                if (resolutionIfUnnecessary > resolution) resolution = resolutionIfUnnecessary;
            }
        }

        /// <summary>The limit error of one value of this part, or an empty text.</summary>
        [NoLimitCheck(true)]
        public virtual string this[string columnName]
        {
            get
            {
                var errors = new List<BOValidationError>();
                CheckLimits(string.Empty, errors);
                BOValidationError error = errors.Find(e => e.BusinessObject == this && e.PropertyName == columnName);
                return error != null ? error.Message : string.Empty;
            }
        }

        /// <summary>The limit errors of this part's own values, one per line.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public virtual string Error
        {
            get
            {
                var errors = new List<BOValidationError>();
                CheckLimits(string.Empty, errors);
                return string.Join(Environment.NewLine, errors.FindAll(e => e.BusinessObject == this).ConvertAll(e => e.Message).ToArray());
            }
        }

        /// <summary>Checks every numeric value against the limit parts; a nested part is checked under its path.</summary>
        internal void CheckLimits(string path, List<BOValidationError> errors)
        {
            if (LowerLimit == null || UpperLimit == null) return;
            foreach (PropertyInfo p in CheckedProperties())
            {
                PropertyInfo specified = GetType().GetProperty(p.Name + "Specified");
                if (specified != null && specified.PropertyType == typeof(bool) && !(bool)specified.GetValue(this, null)) continue;
                IComparable value = p.GetValue(this, null) as IComparable;
                object lower = p.GetValue(LowerLimit, null);
                object upper = p.GetValue(UpperLimit, null);
                if (value == null) continue;
                if (value.CompareTo(lower) < 0 || value.CompareTo(upper) > 0)
                {
                    string propertyPath = string.IsNullOrEmpty(path) ? p.Name : path + "_" + p.Name;
                    PropertyInfo unit = GetType().GetProperty(p.Name + "_Unit");
                    var error = new BOValidationError(p.Name, propertyPath, new object[] { lower, upper, value },
                        string.Format("{0} = {1} is out of range [{2}; {3}]", p.Name, value, lower, upper), this, Root);
                    error.Unit = unit != null ? unit.GetValue(this, null) as string : null;
                    errors.Add(error);
                }
            }
            foreach (BusinessObject nested in NestedObjects)
            {
                var part = nested as MethodPart;
                if (part == null || part is MethodBaseTypeTimetable || IgnoreDuringConfigConsistencyCheck(part)) continue;
                string name = NestedName(part);
                part.CheckLimits(string.IsNullOrEmpty(path) ? name : path + "_" + name, errors);
            }
        }

        private string NestedName(MethodPart part)
        {
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                if (p.GetIndexParameters().Length == 0 && typeof(MethodPart).IsAssignableFrom(p.PropertyType) && ReferenceEquals(p.GetValue(this, null), part))
                    return p.Name;
            return part.GetType().Name;
        }
    }

    /// <summary>Method root: configuration, timetable and its limit/default siblings.</summary>
    public abstract class MethodBaseType : MethodPart
    {
        private readonly MethodBaseTypeTimetable m_timetable;

        protected MethodBaseType(IMethodConfiguration configuration, DataType type)
            : base(null, type)
        {
            MethodConfiguration = configuration;
            m_timetable = CreateTimeTable(this, type);
            RegisterNestedObject(m_timetable);
            ListenToConfiguration();
        }

        /// <summary>A change of the configuration reaches the method and its parts.</summary>
        private void ListenToConfiguration()
        {
            if (Configuration != null) Configuration.PropertyChanged += (s, e) => NotifyConfigChange();
        }

        protected MethodBaseType(IMethodConfiguration configuration, MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            : base(null, lower, upper, fullDefault, defaultData)
        {
            MethodConfiguration = configuration;
            m_timetable = CreateTimeTable(this, lower.Timetable, upper.Timetable, fullDefault.Timetable, defaultData.Timetable);
            RegisterNestedObject(m_timetable);
            ListenToConfiguration();
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public IMethodConfiguration MethodConfiguration { get; }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ConfigBaseType Configuration { get { return MethodConfiguration.Configuration; } }

        public string ModuleType { get { return Configuration.ModuleType; } }

        public string SchemaVersion { get; set; }

        [NoLimitCheck(true)]
        public MethodBaseTypeTimetable Timetable { get { return m_timetable; } }

        protected virtual MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type)
        { return null; }

        protected virtual MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        { return null; }

        /// <summary>Checks the method against its (changed) configuration.</summary>
        public ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies) { return IsConsistentWithConfigInternal(inconsistencies); }

        /// <summary>Makes the method fit its configuration.</summary>
        public void AdaptToConfig() { AdaptToConfigInternal(); }

        /// <summary>The method's XML, written by the business object that made it.</summary>
        public string Serialize()
        {
            return ((MethodConfigurationBase)MethodConfiguration).BOAccess.WriteXml(ToSerializer());
        }

        /// <summary>The values of the method and its timetable that are out of their limits.</summary>
        public List<BOValidationError> Validate()
        {
            var errors = new List<BOValidationError>();
            CheckLimits(string.Empty, errors);
            foreach (TimeTableEntryBaseType entry in Timetable?.TimetableEntry ?? new List<TimeTableEntryBaseType>())
                entry.CheckLimits("Timetable_TimetableEntry", errors);
            return errors;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (MethodBaseType)src;
            SchemaVersion = s.SchemaVersion;
            Timetable?.CopyFrom(s.Timetable);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.MethodBaseType)serObj;
            if (s.schemaVersion != null) SchemaVersion = s.schemaVersion;
            if (Timetable != null)
            {
                if (s.Timetable != null) Timetable.FromSerializer(s.Timetable);
                else Timetable.Clear();
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.MethodBaseType)serObj;
            s.ModuleType = ModuleType;
            s.schemaVersion = SchemaVersion;
            if (Timetable != null && Timetable.Count > 0) s.Timetable = (Ser.MethodBaseTypeTimetable)Timetable.ToSerializer();
        }
    }

    /// <summary>Maps a timetable entry type to its function text.</summary>
    public class TimetableFunctionMapping
    {
        public TimetableFunctionMapping(Type functionType, string text)
        {
            FunctionType = functionType;
            Text = text;
        }

        public Type FunctionType { get; }
        public string Text { get; }

        /// <summary>The control type that edits an entry of this function, when the UI sets one.</summary>
        public Type FunctionEditor { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>The timetable: its entries, ordered by time, each built by the method's own factory.</summary>
    public abstract class MethodBaseTypeTimetable : MethodPart
    {
        private readonly List<TimeTableEntryBaseType> m_entries = new List<TimeTableEntryBaseType>();

        protected MethodBaseTypeTimetable(MethodBaseType root, DataType type) : base(root, type) { }

        protected MethodBaseTypeTimetable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>The entries; one added or removed here directly is registered and reported like AddEntry and Remove do.</summary>
        public IList<TimeTableEntryBaseType> TimetableEntry { get { return m_entryList ?? (m_entryList = new EntryList(this)); } }

        private EntryList m_entryList;

        private sealed class EntryList : System.Collections.ObjectModel.Collection<TimeTableEntryBaseType>
        {
            private readonly MethodBaseTypeTimetable m_owner;

            public EntryList(MethodBaseTypeTimetable owner) : base(owner.m_entries) { m_owner = owner; }

            protected override void InsertItem(int index, TimeTableEntryBaseType item)
            {
                base.InsertItem(index, item);
                m_owner.RegisterNestedObject(item);
                m_owner.OnPropertyChanged("Entries");
            }

            protected override void SetItem(int index, TimeTableEntryBaseType item)
            {
                m_owner.UnregisterNestedObject(this[index]);
                base.SetItem(index, item);
                m_owner.RegisterNestedObject(item);
                m_owner.OnPropertyChanged("Entries");
            }

            protected override void RemoveItem(int index)
            {
                m_owner.Remove(this[index]);
            }

            protected override void ClearItems()
            {
                m_owner.Clear();
            }
        }
        public int Count { get { return m_entries.Count; } }
        public TimeTableEntryBaseType this[int index] { get { return m_entries[index]; } }

        public virtual List<TimetableFunctionMapping> GetFunctionMappings() { return new List<TimetableFunctionMapping>(); }

        private bool IsSupported(TimeTableEntryBaseType entry)
        {
            return GetFunctionMappings().Exists(m => m.FunctionType == entry.GetType());
        }

        /// <summary>Entries whose function the configuration no longer offers are inconsistent.</summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
            foreach (TimeTableEntryBaseType entry in m_entries)
            {
                if (IsSupported(entry)) continue;
                inconsistencies.Add(new BOValidationError("Timetable", string.Format("Timetable entry at {0}: {1} is not supported by the configuration, it is removed.", entry.Time, entry.Function), entry, Root));
                resolution = ResolutionEnum.MethodModified;
            }
            return resolution;
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            foreach (TimeTableEntryBaseType entry in new List<TimeTableEntryBaseType>(m_entries))
                if (!IsSupported(entry)) Remove(entry);
        }

        /// <summary>Adds a new entry of the given business type with its limits taken from the limit timetables.</summary>
        public TimeTableEntryBaseType AddEntry(Type entryType, double time)
        {
            TimeTableEntryBaseType entry = CreateEntry(entryType);
            entry.Time = time;
            Insert(entry);
            return entry;
        }

        public void Remove(TimeTableEntryBaseType entry)
        {
            if (m_entries.Remove(entry)) { UnregisterNestedObject(entry); OnPropertyChanged("Entries"); }
        }

        public void Clear()
        {
            foreach (var e in m_entries) UnregisterNestedObject(e);
            m_entries.Clear();
            OnPropertyChanged("Entries");
        }

        private void Insert(TimeTableEntryBaseType entry)
        {
            int i = 0;
            while (i < m_entries.Count && m_entries[i].Time <= entry.Time) i++;
            m_entries.Insert(i, entry);
            RegisterNestedObject(entry);
            OnPropertyChanged("Entries");
        }

        /// <summary>A new entry of that type, not yet in the timetable, bound to its limits.</summary>
        public TimeTableEntryBaseType CreateEntry(Type t)
        {
            if (LowerLimit == null) return OnCreateTimeTableEntry(t, Root, Type);
            var lower = OnCreateTimeTableEntry(t, Root, DataType.Lower);
            var upper = OnCreateTimeTableEntry(t, Root, DataType.Upper);
            var fullDefault = OnCreateTimeTableEntry(t, Root, DataType.FullDefault);
            var defaultData = OnCreateTimeTableEntry(t, Root, DataType.Default);
            ((MethodBaseTypeTimetable)LowerLimit).FillLimit(lower);
            ((MethodBaseTypeTimetable)UpperLimit).FillLimit(upper);
            ((MethodBaseTypeTimetable)FullDefault).FillLimit(fullDefault);
            ((MethodBaseTypeTimetable)FullDefault).FillLimit(defaultData);
            var entry = OnCreateTimeTableEntry(t, Root, lower, upper, fullDefault, defaultData);
            entry.CopyFrom(defaultData);
            foreach (var e in new[] { lower, upper, fullDefault, defaultData, entry }) Root.Configuration?.DeviceCapability?.ApplyUnits(e);
            return entry;
        }

        /// <summary>A limit timetable holds one template entry per type; it fills a fresh limit entry.</summary>
        private void FillLimit(TimeTableEntryBaseType target)
        {
            foreach (var e in m_entries)
                if (e.GetType() == target.GetType()) { target.CopyFrom(e); return; }
        }

        protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
        {
            throw new ArgumentException("Unknown timetable entry type " + t);
        }

        protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            throw new ArgumentException("Unknown timetable entry type " + t);
        }

        protected virtual Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            throw new ArgumentException("Unknown timetable entry type " + t);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Clear();
            foreach (TimeTableEntryBaseType e in ((MethodBaseTypeTimetable)src).m_entries)
            {
                TimeTableEntryBaseType copy = CreateEntry(e.GetType());
                copy.CopyFrom(e);
                Insert(copy);
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Clear();
            var s = (Ser.MethodBaseTypeTimetable)serObj;
            if (s.TimetableEntry == null) return;
            foreach (Ser.TimeTableEntryBaseType serEntry in s.TimetableEntry)
            {
                TimeTableEntryBaseType entry = CreateEntry(OnGetTimeTableEntryTypeFromSerializer(serEntry.GetType()));
                entry.FromSerializer(serEntry);
                Insert(entry);
            }
        }

        protected override object CreateSerializerObject() { return new Ser.MethodBaseTypeTimetable(); }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.MethodBaseTypeTimetable)serObj;
            s.TimetableEntry = new List<Ser.TimeTableEntryBaseType>();
            foreach (var e in m_entries) s.TimetableEntry.Add((Ser.TimeTableEntryBaseType)e.ToSerializer());
        }
    }

    /// <summary>One timetable entry: its time and its parameter text.</summary>
    public abstract class TimeTableEntryBaseType : MethodPart, ITimetableEntry
    {
        private double m_time;

        protected TimeTableEntryBaseType(MethodBaseType root, DataType type) : base(root, type) { }

        protected TimeTableEntryBaseType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public double Time
        {
            get { return m_time; }
            set { if (m_time != value) { m_time = value; OnPropertyChanged("Time"); } }
        }

        [NoLimitCheck(true)]
        public string ObjectID { get; set; }

        /// <summary>The entry's function, as the timetable's function mappings name it.</summary>
        [NoLimitCheck(true)]
        public string Function
        {
            get
            {
                foreach (TimetableFunctionMapping m in Root.Timetable.GetFunctionMappings())
                    if (m.FunctionType == GetType()) return m.Text;
                return GetType().Name;
            }
        }

        /// <summary>The entry's parameter text.</summary>
        [NoLimitCheck(true)]
        public string Parameter { get { return GetParameter(); } }

        protected virtual string GetParameter() { return string.Empty; }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Time = ((TimeTableEntryBaseType)src).Time;
            ObjectID = ((TimeTableEntryBaseType)src).ObjectID;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Time = ((Ser.TimeTableEntryBaseType)serObj).Time;
            ObjectID = ((Ser.TimeTableEntryBaseType)serObj).ObjectID;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Ser.TimeTableEntryBaseType)serObj).Time = Time;
            ((Ser.TimeTableEntryBaseType)serObj).ObjectID = ObjectID;
        }
    }

    #endregion

    #region status, diagnostics, commands

    public interface IStatusPart : IBusinessObject { }

    /// <summary>Status root, bound to a configuration.</summary>
    public abstract class StatusBaseType : BusinessObject, IStatusPart
    {
        protected StatusBaseType(ConfigBaseType configuration) { Configuration = configuration; }

        protected StatusBaseType(ConfigBaseType configuration, StatusBaseType defaultData) : base(defaultData) { Configuration = configuration; }

        [NoLimitCheck(true)]
        public ConfigBaseType Configuration { get; }

        [NoLimitCheck(true)]
        public StatusBaseType Root { get { return this; } }
    }

    public abstract class StatusPart : BusinessObject, IStatusPart
    {
        protected StatusPart(StatusBaseType root) { Root = root; }

        protected StatusPart(StatusBaseType root, StatusPart defaultData) : base(defaultData) { Root = root; }

        [NoLimitCheck(true)]
        public StatusBaseType Root { get; }
    }

    public interface IDiagPart : IBusinessObject { }

    public abstract class DiagBaseType : BusinessObject, IDiagPart
    {
        protected DiagBaseType(ConfigBaseType configuration) { Configuration = configuration; }

        protected DiagBaseType(ConfigBaseType configuration, DiagBaseType defaultData) : base(defaultData) { Configuration = configuration; }

        [NoLimitCheck(true)]
        public ConfigBaseType Configuration { get; }

        [NoLimitCheck(true)]
        public DiagBaseType Root { get { return this; } }

        public string SchemaVersion { get; set; }
        public bool MethodChangeExpected { get; set; }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (DiagBaseType)src;
            SchemaVersion = s.SchemaVersion;
            MethodChangeExpected = s.MethodChangeExpected;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.DiagBaseType)serObj;
            SchemaVersion = s.schemaVersion;
            MethodChangeExpected = s.MethodChangeExpected;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.DiagBaseType)serObj;
            s.schemaVersion = SchemaVersion;
            s.MethodChangeExpected = MethodChangeExpected;
        }
    }

    public abstract class DiagPart : BusinessObject, IDiagPart
    {
        protected DiagPart(DiagBaseType root) { Root = root; }

        protected DiagPart(DiagBaseType root, DiagPart defaultData) : base(defaultData) { Root = root; }

        [NoLimitCheck(true)]
        public DiagBaseType Root { get; }
    }

    public interface ICommand : IBusinessObject { }

    /// <summary>A command sent to the module.</summary>
    public abstract class CommandBaseType : BusinessObject, ICommand
    {
        protected CommandBaseType(ConfigBaseType configuration) { Configuration = configuration; }

        [NoLimitCheck(true)]
        public ConfigBaseType Configuration { get; }
    }

    /// <summary>A business object whose values depend on a configuration it does not own.</summary>
    public abstract class ConfigDependentBusinessObject : BusinessObject
    {
        [NoLimitCheck(true)]
        public IConfiguration Configuration { get { return GetConfiguration(); } }

        protected abstract IConfiguration GetConfiguration();

        /// <summary>Tells this object and its nested objects that the configuration changed.</summary>
        protected void NotifyConfigChange()
        {
            OnConfigChange();
            foreach (BusinessObject nested in NestedObjects)
                (nested as ConfigDependentBusinessObject)?.NotifyConfigChange();
            OnPropertyChanged("Configuration");
        }

        protected virtual void OnConfigChange() { }
    }

    #endregion
}

namespace Agilent.DriverBase.DriverBaseBO.ConfigPart
{
    /// <summary>What a configuration capability needs from the config business object that owns it.</summary>
    public interface ITemporaryConfigBOAccess
    {
        object ReadXml(string xml);
        string GetXmlResourceString(string key);
    }
}
