/*
 * Business objects for the parts of the cluster configuration: the pump with its mixer and
 * emulation sampler, the valves, channel-to-valve entries, solvents and the connection. Each
 * ClusterConfigPart holds the root PumpValveClusterConfig. From the root it reads the device
 * capability and the configured pump's capabilities, which decide which properties apply (the
 * ...Specified flags) and which choices the lists offer. Through IDataErrorInfo it reports the
 * root's Validate errors for its own properties. Setters store null strings as empty and announce
 * derived properties; the pump option setters also call the root's OnPumpOptionChanged. The pump
 * and extended-solvent parts map to serializer objects through Read and Write, every part copies
 * from its own kind in OnCopyFrom, and the pump and valve parts can take same-named values from a
 * module's own configuration through reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

using SolventTypeSupport = Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport;
using static Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PropertyChange;
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>A part of the cluster config: knows its config.</summary>
    public abstract class ClusterConfigPart : BusinessObject, IDataErrorInfo
    {
        /// <summary>
        /// Root is fixed at construction; the indexer dereferences it directly, while the
        /// capability-dependent members check it for null.
        /// </summary>
        protected ClusterConfigPart(PumpValveClusterConfig root) { Root = root; }

        [Browsable(false)]
        [NoLimitCheck(true)]
        public PumpValveClusterConfig Root { get; }

        /// <summary>The config's consistency errors on this part's property; the config grids show them.</summary>
        public string this[string columnName]
        {
            // Runs the whole config's Validate on every lookup and keeps only errors whose object
            // is this very instance (reference comparison) and whose property name matches
            // exactly. No match gives an empty string, which IDataErrorInfo reads as "no error";
            // two matching errors come back on two lines.
            get
            {
                var texts = new List<string>();
                foreach (BOValidationError e in Root.Validate())
                {
                    if (e.BusinessObject == this && e.PropertyName == columnName) texts.Add(e.Message);
                }
                return string.Join(Environment.NewLine, texts);
            }
        }

        /// <summary>
        /// Errors are reported only per property, so the object-level error text is always empty.
        /// </summary>
        [Browsable(false)]
        [NoLimitCheck(true)]
        public string Error { get { return string.Empty; } }

        internal static List<EnumerationValue> EnumList<T>(IEnumerable<T> values, Func<T, string> text)
        {
            // Pairs each value with text(v) in the order of values; the value itself is stored, so
            // a selection gives back the typed value.
            var list = new List<EnumerationValue>();
            foreach (T v in values) list.Add(new EnumerationValue(text(v), v));
            return list;
        }

        /// <summary>
        /// Enum.GetValues returns the members sorted by underlying value, so the lists built from
        /// this follow that order.
        /// </summary>
        internal static IEnumerable<T> AllOf<T>() { return (T[])Enum.GetValues(typeof(T)); }

        /// <summary>Copies the readable properties of <paramref name="source"/> onto the writable ones of the same name and type here.</summary>
        internal void CopyMatchingProperties(object source, params string[] skip)
        {
            // Candidates are this object's public instance properties that have a setter, take no
            // index and are not named in skip.
            foreach (PropertyInfo target in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!target.CanWrite || target.GetIndexParameters().Length > 0 || Array.IndexOf(skip, target.Name) >= 0) continue;
                PropertyInfo p = source.GetType().GetProperty(target.Name, BindingFlags.Instance | BindingFlags.Public);
                // The source needs a public, readable, non-indexed property of the same name; if
                // it has none, the target keeps its value.
                if (p == null || !p.CanRead || p.GetIndexParameters().Length > 0) continue;
                object value = p.GetValue(source, null);
                // A null source value never overwrites, so a missing string in the module's
                // configuration leaves the current text in place.
                if (value == null) continue;
                // Compatible types are set directly. An enum is carried over by member name, and
                // only if that name exists in the target enum: a source enum member named bar sets
                // PumpSubConfigPressureUnit.bar. Any other type mismatch is skipped without error.
                if (target.PropertyType.IsAssignableFrom(p.PropertyType)) target.SetValue(this, value, null);
                else if (target.PropertyType.IsEnum && value is Enum && Enum.IsDefined(target.PropertyType, value.ToString()))
                    target.SetValue(this, Enum.Parse(target.PropertyType, value.ToString()), null);
            }
        }
    }

    /// <summary>The mixer installed in the pump.</summary>
    public class InstalledMixerType : ClusterConfigPart
    {
        private MixerTypeEnum m_mixerType = MixerTypeEnum.Standard;
        private string m_customMixer = string.Empty;

        public InstalledMixerType(PumpValveClusterConfig root) : base(root) { }

        public MixerTypeEnum MixerType
        {
            get { return m_mixerType; }
            // CustomMixerSpecified is derived from MixerType, so it is announced only when Set
            // reports a real change.
            set { if (Set(ref m_mixerType, value, "MixerType", OnPropertyChanged)) OnPropertyChanged("CustomMixerSpecified"); }
        }

        public string CustomMixer { get { return m_customMixer; } set { Set(ref m_customMixer, value ?? string.Empty, "CustomMixer", OnPropertyChanged); } }

        public bool CustomMixerSpecified { get { return MixerType == MixerTypeEnum.Custom; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (InstalledMixerType)src;
            MixerType = s.MixerType;
            CustomMixer = s.CustomMixer;
        }
    }

    /// <summary>The sampler whose system the ISET emulation takes into account.</summary>
    public class EmulationTargetSamplerType : ClusterConfigPart
    {
        private string m_type = string.Empty;
        private double m_seat;
        private double m_syringe;

        public EmulationTargetSamplerType(PumpValveClusterConfig root) : base(root) { }

        public string Type { get { return m_type; } set { Set(ref m_type, value ?? string.Empty, "Type", OnPropertyChanged); } }
        /// <summary>Seat volume (µl).</summary>
        public double Seat { get { return m_seat; } set { Set(ref m_seat, value, "Seat", OnPropertyChanged); } }
        /// <summary>Syringe volume (µl).</summary>
        public double Syringe { get { return m_syringe; } set { Set(ref m_syringe, value, "Syringe", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (EmulationTargetSamplerType)src;
            Type = s.Type; Seat = s.Seat; Syringe = s.Syringe;
        }
    }

    /// <summary>The pump of the cluster.</summary>
    public class PumpSubConfig : ClusterConfigPart
    {
        private string m_moduleType = string.Empty;
        private string m_serialNumber = string.Empty;
        private string m_firmwareRevision = string.Empty;
        private PumpSubConfigPressureUnit m_pressureUnit;
        private bool m_isSealWashInstalled;
        private bool m_isSolventSelectionValveInstalled;
        private bool m_isExternalContactsBoardInstalled;
        private bool m_isEmulationModeEnabled;
        private bool m_emulationTargetSamplerSpecified;

        public PumpSubConfig(PumpValveClusterConfig root) : base(root)
        {
            // Both nested parts share this part's root, so their error lookups and capability
            // checks see the same config; registering them ties them to this object as nested
            // objects.
            InstalledMixer = new InstalledMixerType(root);
            EmulationTargetSampler = new EmulationTargetSamplerType(root);
            RegisterNestedObject(InstalledMixer);
            RegisterNestedObject(EmulationTargetSampler);
        }

        /// <summary>
        /// Only the internal paths (Reset, Read, OnCopyFrom) set the pump type, and
        /// CopyFromSubConfig skips it, so the type never comes from a module's own configuration.
        /// </summary>
        public string ModuleType { get { return m_moduleType; } internal set { Set(ref m_moduleType, value ?? string.Empty, "ModuleType", OnPropertyChanged); } }
        public string SerialNumber { get { return m_serialNumber; } set { Set(ref m_serialNumber, value ?? string.Empty, "SerialNumber", OnPropertyChanged); } }
        public string FirmwareRevision { get { return m_firmwareRevision; } set { Set(ref m_firmwareRevision, value ?? string.Empty, "FirmwareRevision", OnPropertyChanged); } }
        public PumpSubConfigPressureUnit PressureUnit { get { return m_pressureUnit; } set { Set(ref m_pressureUnit, value, "PressureUnit", OnPropertyChanged); } }

        public bool IsSealWashInstalled
        {
            get { return m_isSealWashInstalled; }
            // The root is told only on a real change; the null check lets the part work without a
            // config.
            set { if (Set(ref m_isSealWashInstalled, value, "IsSealWashInstalled", OnPropertyChanged)) Root?.OnPumpOptionChanged(); }
        }

        public bool IsSolventSelectionValveInstalled
        {
            get { return m_isSolventSelectionValveInstalled; }
            set { if (Set(ref m_isSolventSelectionValveInstalled, value, "IsSolventSelectionValveInstalled", OnPropertyChanged)) Root?.OnPumpOptionChanged(); }
        }

        public bool IsExternalContactsBoardInstalled
        {
            get { return m_isExternalContactsBoardInstalled; }
            set { if (Set(ref m_isExternalContactsBoardInstalled, value, "IsExternalContactsBoardInstalled", OnPropertyChanged)) Root?.OnPumpOptionChanged(); }
        }

        public bool IsEmulationModeEnabled { get { return m_isEmulationModeEnabled; } set { Set(ref m_isEmulationModeEnabled, value, "IsEmulationModeEnabled", OnPropertyChanged); } }

        /// <summary>The pump type supports the ISET emulation.</summary>
        public bool IsEmulationModeEnabledSpecified { get { return Root != null && Root.SupportedPumpCapabilities.IsEmulationModeSupported; } }

        public InstalledMixerType InstalledMixer { get; }

        public EmulationTargetSamplerType EmulationTargetSampler { get; }

        /// <summary>A target sampler is set for the emulation.</summary>
        public bool EmulationTargetSamplerSpecified
        {
            get { return m_emulationTargetSamplerSpecified; }
            set { Set(ref m_emulationTargetSamplerSpecified, value, "EmulationTargetSamplerSpecified", OnPropertyChanged); }
        }

        /// <summary>The pressure unit as business-object unit.</summary>
        public UnitEnum PressureDisplayUnit
        {
            // psi gives PressPsi, kPa gives PressKpa, and every other unit, bar included, gives
            // PressBar.
            get { return PressureUnit == PumpSubConfigPressureUnit.psi ? UnitEnum.PressPsi : PressureUnit == PumpSubConfigPressureUnit.kPa ? UnitEnum.PressKpa : UnitEnum.PressBar; }
        }

        public static List<EnumerationValue> GetPressureUnitEnumStringList()
        {
            return EnumList(AllOf<PumpSubConfigPressureUnit>(), u => u.ToString());
        }

        /// <summary>The mixers this pump can have installed.</summary>
        public List<EnumerationValue> GetSupportedMixerTypesStringList()
        {
            var types = new List<MixerTypeEnum>();
            // Every MixerTypeEnum value except None is offered, the same list for any pump type.
            foreach (MixerTypeEnum m in AllOf<MixerTypeEnum>()) if (m != MixerTypeEnum.None) types.Add(m);
            return EnumList(types, MixerText);
        }

        internal static string MixerText(MixerTypeEnum m)
        {
            // None uses the localized resource text, the three fixed volumes get labels with the
            // micro sign, and every other value shows its enum name.
            switch (m)
            {
                case MixerTypeEnum.None: return PumpValveClusterResources.String_MixerNone;
                case MixerTypeEnum.Mixer35ul: return "35 \u00b5l";
                case MixerTypeEnum.Mixer100ul: return "100 \u00b5l";
                case MixerTypeEnum.Mixer380ul: return "380 \u00b5l";
                default: return m.ToString();
            }
        }

        /// <summary>Takes the serial number, firmware and options of a pump's own configuration (same-named properties).</summary>
        public void CopyFromSubConfig(ConfigBaseType pumpConfig)
        {
            // A null configuration leaves every value as it is.
            if (pumpConfig == null) return;
            // Option flags taken this way go through their setters, so a changed flag still calls
            // the root's OnPumpOptionChanged.
            CopyMatchingProperties(pumpConfig, "ModuleType", "InstalledMixer", "EmulationTargetSampler");
        }

        internal void Reset(string moduleType)
        {
            // The type is set first; every other value then returns to its default for a newly
            // chosen pump.
            ModuleType = moduleType;
            SerialNumber = string.Empty;
            FirmwareRevision = string.Empty;
            PressureUnit = PumpSubConfigPressureUnit.bar;
            IsSealWashInstalled = false;
            // Preset to installed only when the root's current pump capabilities make the solvent
            // selection valve mandatory; without a root it is false.
            IsSolventSelectionValveInstalled = Root != null && Root.SupportedPumpCapabilities.IsSolventSelectionValveMandatory;
            IsExternalContactsBoardInstalled = false;
            IsEmulationModeEnabled = false;
            EmulationTargetSamplerSpecified = false;
            InstalledMixer.MixerType = MixerTypeEnum.Standard;
            InstalledMixer.CustomMixer = string.Empty;
            // IsEmulationModeEnabledSpecified is computed from the root's pump capabilities on
            // every read, and no setter raises it, so it is announced here for a pump type that
            // may differ.
            OnPropertyChanged("IsEmulationModeEnabledSpecified");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (PumpSubConfig)src;
            ModuleType = s.ModuleType;
            SerialNumber = s.SerialNumber;
            FirmwareRevision = s.FirmwareRevision;
            PressureUnit = s.PressureUnit;
            IsSealWashInstalled = s.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = s.IsSolventSelectionValveInstalled;
            IsExternalContactsBoardInstalled = s.IsExternalContactsBoardInstalled;
            IsEmulationModeEnabled = s.IsEmulationModeEnabled;
            EmulationTargetSamplerSpecified = s.EmulationTargetSamplerSpecified;
            // Nested parts copy through their own CopyFrom, so the nested instances stay the same
            // objects and only their values change.
            InstalledMixer.CopyFrom(s.InstalledMixer);
            EmulationTargetSampler.CopyFrom(s.EmulationTargetSampler);
            OnPropertyChanged("IsEmulationModeEnabledSpecified");
        }

        internal void Read(Ser.PumpSubConfig s)
        {
            ModuleType = s.ModuleType;
            SerialNumber = s.SerialNumber;
            FirmwareRevision = s.FirmwareRevision;
            PressureUnit = s.PressureUnit;
            IsSealWashInstalled = s.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = s.IsSolventSelectionValveInstalled;
            IsExternalContactsBoardInstalled = s.IsExternalContactsBoardInstalled;
            IsEmulationModeEnabled = s.IsEmulationModeEnabled;
            // A missing mixer element leaves the current mixer as it is.
            if (s.InstalledMixer != null)
            {
                InstalledMixer.MixerType = s.InstalledMixer.MixerType;
                InstalledMixer.CustomMixer = s.InstalledMixer.CustomMixer;
            }
            // Whether the sampler element exists sets the flag; without it the sampler keeps its
            // old values, but Write no longer emits them.
            EmulationTargetSamplerSpecified = s.EmulationTargetSampler != null;
            if (s.EmulationTargetSampler != null)
            {
                EmulationTargetSampler.Type = s.EmulationTargetSampler.Type;
                EmulationTargetSampler.Seat = s.EmulationTargetSampler.Seat;
                EmulationTargetSampler.Syringe = s.EmulationTargetSampler.Syringe;
            }
        }

        internal Ser.PumpSubConfig Write()
        {
            // The mixer is always written, the sampler only while flagged, so the absence of the
            // element survives a Write and Read round trip as false.
            return new Ser.PumpSubConfig
            {
                ModuleType = ModuleType,
                SerialNumber = ToSerString(SerialNumber),
                FirmwareRevision = ToSerString(FirmwareRevision),
                PressureUnit = PressureUnit,
                IsSealWashInstalled = IsSealWashInstalled,
                IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled,
                IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled,
                IsEmulationModeEnabled = IsEmulationModeEnabled,
                InstalledMixer = new Ser.InstalledMixer { MixerType = InstalledMixer.MixerType, CustomMixer = ToSerString(InstalledMixer.CustomMixer) },
                EmulationTargetSampler = EmulationTargetSamplerSpecified
                    ? new Ser.EmulationTargetSampler { Type = EmulationTargetSampler.Type, Seat = EmulationTargetSampler.Seat, Syringe = EmulationTargetSampler.Syringe }
                    : null,
            };
        }
    }

    /// <summary>One valve of the cluster.</summary>
    public class ValveSubConfig : ClusterConfigPart
    {
        public const string ModuleTypePropName = "ModuleType";
        public const string SerialNumberPropName = "SerialNumber";
        public const string ValveDescriptionPropName = "ValveDescription";
        public const string ValveVersionDisplayNamePropName = "ValveVersionDisplayName";

        private string m_moduleType = string.Empty;
        private string m_serialNumber = string.Empty;
        private string m_firmwareRevision = string.Empty;
        private string m_valveDescription = string.Empty;
        private ValveVersionEnum m_valveVersion;

        public ValveSubConfig(PumpValveClusterConfig root) : base(root) { }

        public string ModuleType
        {
            get { return m_moduleType; }
            set
            {
                // Nothing more happens when the type does not change.
                if (!Set(ref m_moduleType, value ?? string.Empty, "ModuleType", OnPropertyChanged)) return;
                IList<ValveVersionEnum> versions = PossibleVersions;
                // If the new type lists versions and the current one is not among them, the first
                // listed is taken: with versions [a, b] and current c the version becomes a. An
                // unknown type has an empty list and keeps its version.
                if (versions.Count > 0 && !versions.Contains(ValveVersion)) ValveVersion = versions[0];
                // ValveVersionSpecified (more than one version) and the offered version list both
                // depend on the type, so both are announced.
                OnPropertyChanged("ValveVersionSpecified");
                OnPropertyChanged("PossibleValveVersions");
            }
        }

        public string SerialNumber { get { return m_serialNumber; } set { Set(ref m_serialNumber, value ?? string.Empty, "SerialNumber", OnPropertyChanged); } }
        public string FirmwareRevision { get { return m_firmwareRevision; } set { Set(ref m_firmwareRevision, value ?? string.Empty, "FirmwareRevision", OnPropertyChanged); } }
        public string ValveDescription { get { return m_valveDescription; } set { Set(ref m_valveDescription, value ?? string.Empty, "ValveDescription", OnPropertyChanged); } }

        public ValveVersionEnum ValveVersion
        {
            get { return m_valveVersion; }
            // The display name is derived from the version, so it follows a real change.
            set { if (Set(ref m_valveVersion, value, "ValveVersion", OnPropertyChanged)) OnPropertyChanged("ValveVersionDisplayName"); }
        }

        /// <summary>The valve type takes more than one head version, so the version is chosen.</summary>
        public bool ValveVersionSpecified { get { return PossibleVersions.Count > 1; } }

        public string ValveVersionDisplayName { get { return GetValveVersionText(ValveVersion); } }

        public List<EnumerationValue> PossibleModuleTypes
        {
            // The valve types of the device capability, in XML order; without a root the list is
            // empty.
            get { return EnumList(Root != null ? Root.DeviceCapability.SupportedClusterCapabilities.PossibleValveTypes : new List<string>(), t => t); }
        }

        public List<EnumerationValue> PossibleValveVersions { get { return EnumList(PossibleVersions, GetValveVersionText); } }

        private IList<ValveVersionEnum> PossibleVersions
        {
            // Empty without a root or for an unknown type.
            get { return Root != null ? Root.DeviceCapability.GetValveVersions(ModuleType) : new List<ValveVersionEnum>(); }
        }

        /// <summary>"n ports / m positions" from the version's name.</summary>
        public static string GetValveVersionText(ValveVersionEnum version)
        {
            // Relies on every ValveVersionEnum name having the form "Item", then the port count,
            // then "Port": the prefix is cut off and the text before the first "Port" becomes the
            // port number. The position count comes from LCValveDeviceHelper.
            string name = version.ToString().Substring("Item".Length);
            int port = name.IndexOf("Port", StringComparison.Ordinal);
            return string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.String_ValveVersion, name.Substring(0, port),
                LCBaseBO.LCValveDeviceHelper.GetNumberOfPositions(version));
        }

        /// <summary>Takes the serial number, firmware and valve version of a valve's own configuration (same-named properties).</summary>
        public void CopyFromSubConfig(ConfigBaseType valveConfig)
        {
            if (valveConfig == null) return;
            // ModuleType and ValveDescription stay as set in the cluster configuration.
            CopyMatchingProperties(valveConfig, "ModuleType", "ValveDescription");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (ValveSubConfig)src;
            // ModuleType goes first because its setter may replace the version; ValveVersion is
            // copied afterwards, so the source's version wins.
            ModuleType = s.ModuleType;
            SerialNumber = s.SerialNumber;
            FirmwareRevision = s.FirmwareRevision;
            ValveDescription = s.ValveDescription;
            ValveVersion = s.ValveVersion;
        }
    }

    /// <summary>An entry of the list a channel's valve is chosen from.</summary>
    public class ValveConfig
    {
        public const string DisplayTextPropName = "DisplayText";

        public ValveConfig(string displayText) { DisplayText = displayText; }

        public string DisplayText { get; }

        /// <summary>
        /// List controls show the entry by its text.
        /// </summary>
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Which valve a pump channel's solvent goes through.</summary>
    public class ChannelConfig : ClusterConfigPart
    {
        public const string ChannelDescriptionPropName = "ChannelDescription";
        public const string ValveDescriptionPropName = "ValveDescription";

        /// <summary>
        /// A channel starts on NoValve, never on an empty description.
        /// </summary>
        private string m_valveDescription = PumpValveClusterConfig.NoValve;

        public ChannelConfig(PumpValveClusterConfig root, PumpChannelEnum channel) : base(root) { Channel = channel; }

        public PumpChannelEnum Channel { get; private set; }

        /// <summary>
        /// Built from the resource format with the channel enum's name.
        /// </summary>
        public string ChannelDescription { get { return string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.String_ChannelDescription, Channel); } }

        /// <summary>
        /// Null or empty input becomes NoValve, so the description always names a valve or NoValve.
        /// </summary>
        public string ValveDescription { get { return m_valveDescription; } set { Set(ref m_valveDescription, string.IsNullOrEmpty(value) ? PumpValveClusterConfig.NoValve : value, "ValveDescription", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (ChannelConfig)src;
            // Channel is copied too, so after a copy this entry stands for the source's channel.
            Channel = s.Channel;
            ValveDescription = s.ValveDescription;
        }
    }

    /// <summary>The solvent type a solvent description refers to.</summary>
    public class SolventDefinitionType : BusinessObject
    {
        private string m_name = string.Empty;

        public string Name { get { return m_name; } set { Set(ref m_name, value ?? string.Empty, "Name", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src) { Name = ((SolventDefinitionType)src).Name; }

        public override string ToString() { return Name; }
    }

    /// <summary>A solvent: its type and (for an extended solvent) its share in percent.</summary>
    public class SolventDescriptionType : ClusterConfigPart
    {
        /// <summary>
        /// A solvent starts at 100 percent.
        /// </summary>
        private double m_percent = 100;

        public SolventDescriptionType(PumpValveClusterConfig root) : base(root)
        {
            // Definition's initializer runs before this constructor body, so the object registered
            // here is never null.
            RegisterNestedObject(Definition);
        }

        public SolventDefinitionType Definition { get; } = new SolventDefinitionType();

        public double Percent { get { return m_percent; } set { Set(ref m_percent, value, "Percent", OnPropertyChanged); } }

        /// <summary>Only extended solvent types carry a percentage.</summary>
        public bool PercentSpecified { get { return Root != null && Root.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedSolventType; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (SolventDescriptionType)src;
            Definition.CopyFrom(s.Definition);
            Percent = s.Percent;
        }
    }

    /// <summary>The solvent configured on one solvent inlet (channel, or channel and SSV position, e.g. "A" or "A1").</summary>
    public class ConfigExtendedSolvent : ClusterConfigPart
    {
        private string m_solventName = string.Empty;
        private ExtendedSolventModeEnum m_mode;
        private GenericSolventEnum m_genericMode;

        public ConfigExtendedSolvent(PumpValveClusterConfig root, string channel) : base(root)
        {
            Channel = channel;
            SolventDescription = new SolventDescriptionType(root);
            RegisterNestedObject(SolventDescription);
        }

        /// <summary>
        /// Channel names the inlet this solvent belongs to; only OnCopyFrom and Read change it.
        /// </summary>
        public string Channel { get; private set; }

        public string SolventName { get { return m_solventName; } set { Set(ref m_solventName, value ?? string.Empty, "SolventName", OnPropertyChanged); } }

        public ExtendedSolventModeEnum Mode
        {
            get { return m_mode; }
            // GenericModeSpecified and SolventDescriptionSpecified both derive from Mode, so both
            // are announced on a real change.
            set { if (Set(ref m_mode, value, "Mode", OnPropertyChanged)) { OnPropertyChanged("GenericModeSpecified"); OnPropertyChanged("SolventDescriptionSpecified"); } }
        }

        /// <summary>The pump works with extended solvent types, which may be specific or generic.</summary>
        public bool ModeSpecified { get { return Root != null && Root.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedSolventType; } }

        public GenericSolventEnum GenericMode { get { return m_genericMode; } set { Set(ref m_genericMode, value, "GenericMode", OnPropertyChanged); } }

        /// <summary>
        /// True only when the pump supports extended solvent types and the mode is Generic.
        /// </summary>
        public bool GenericModeSpecified { get { return ModeSpecified && Mode == ExtendedSolventModeEnum.Generic; } }

        public SolventDescriptionType SolventDescription { get; }

        /// <summary>
        /// Exactly one of the generic kind and the solvent description applies; a pump without
        /// extended types has GenericModeSpecified false, so the description applies there.
        /// </summary>
        public bool SolventDescriptionSpecified { get { return !GenericModeSpecified; } }

        /// <summary>The modes as the solvent editor offers them: generic first (beside the generic kind), then specific (beside the solvent).</summary>
        public static List<EnumerationValue> GetModeValueStringList()
        {
            // Fixed order, generic first, independent of the enum's declared order.
            return EnumList(new[] { ExtendedSolventModeEnum.Generic, ExtendedSolventModeEnum.Specific }, m => m.ToString());
        }

        public static List<EnumerationValue> GetGenericModeValueStringList() { return EnumList(AllOf<GenericSolventEnum>(), m => m.ToString()); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (ConfigExtendedSolvent)src;
            Channel = s.Channel;
            SolventName = s.SolventName;
            Mode = s.Mode;
            GenericMode = s.GenericMode;
            SolventDescription.CopyFrom(s.SolventDescription);
        }

        internal void Read(Ser.ConfigExtendedSolvent s)
        {
            // The serializer's flat Definition and Percent fields are mapped onto the nested
            // solvent description.
            Channel = s.Channel;
            SolventName = s.SolventName;
            Mode = s.Mode;
            GenericMode = s.GenericMode;
            SolventDescription.Definition.Name = s.Definition;
            SolventDescription.Percent = s.Percent;
        }

        internal Ser.ConfigExtendedSolvent Write()
        {
            return new Ser.ConfigExtendedSolvent
            {
                Channel = Channel, SolventName = SolventName, Mode = Mode, GenericMode = GenericMode,
                Definition = ToSerString(SolventDescription.Definition.Name), Percent = SolventDescription.Percent
            };
        }
    }

    /// <summary>How the cluster is reached: one TCP/IP address shared by pump and valves.</summary>
    public class PumpValveClusterConnectionInfo : BusinessObject
    {
        private LCSer.ConnectionTypeEnum m_connectionType;
        private string m_hostname = string.Empty;
        private string m_ipAddress = string.Empty;

        public LCSer.ConnectionTypeEnum ConnectionType { get { return m_connectionType; } set { Set(ref m_connectionType, value, "ConnectionType", OnPropertyChanged); } }
        /// <summary>
        /// Address is derived from both names, so either change announces it; the IP address wins
        /// whenever it is non-empty.
        /// </summary>
        public string Hostname { get { return m_hostname; } set { if (Set(ref m_hostname, value ?? string.Empty, "Hostname", OnPropertyChanged)) OnPropertyChanged("Address"); } }
        public string IPAddress { get { return m_ipAddress; } set { if (Set(ref m_ipAddress, value ?? string.Empty, "IPAddress", OnPropertyChanged)) OnPropertyChanged("Address"); } }

        /// <summary>The IP address, else the host name.</summary>
        public string Address { get { return !string.IsNullOrEmpty(IPAddress) ? IPAddress : Hostname; } }

        /// <summary>Takes the connection of another module's configuration.</summary>
        public void CopyFrom(LCSer.ConnectionInfoType info)
        {
            // A null connection leaves the current values unchanged.
            if (info == null) return;
            ConnectionType = info.ConnectionType;
            Hostname = info.Hostname;
            IPAddress = info.IPAddress;
        }

        internal LCSer.ConnectionInfoType Write()
        {
            // Host name and IP address pass through ToSerString; the connection type is written as
            // is.
            return new LCSer.ConnectionInfoType { ConnectionType = ConnectionType, Hostname = ToSerString(Hostname), IPAddress = ToSerString(IPAddress) };
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (PumpValveClusterConnectionInfo)src;
            ConnectionType = s.ConnectionType;
            Hostname = s.Hostname;
            IPAddress = s.IPAddress;
        }
    }
}
