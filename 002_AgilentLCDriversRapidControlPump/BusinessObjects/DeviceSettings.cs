/*
 * Holds the pump-valve cluster's device settings as bindable business objects and moves them to
 * and from their XML serializer classes. Each small settings type (seal wash, purge, extended
 * purge, bottle, not-ready limit) copies itself from a peer through OnCopyFrom. It reads from its
 * serializer counterpart through Read, which ignores null, and builds a fresh counterpart through
 * Write. PumpValveClusterDeviceSettings owns one instance of each and registers it as a nested
 * object. It also creates one bottle per pump channel from the configuration and validates the
 * bottle fillings and the extended purge composition. PumpValveClusterDeviceSettingsBO creates the
 * settings for a configuration and supplies the XML schema and serializer used to load and save
 * them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
using static Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PropertyChange;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>Seal wash: off, a single wash (min), or periodic washes (period and on-time, min).</summary>
    public class SealWashType : BusinessObject
    {
        /// <summary>
        /// Which seal wash mode applies. The three durations are stored independently of the
        /// option, so switching options keeps their values.
        /// </summary>
        private SealWashOptionEnum m_option;
        private double m_singleWashDuration, m_period, m_periodDuration;

        /// <summary>
        /// Every setter goes through Set with the property's own name, which is the name the change
        /// notification carries. A misspelled name would leave bindings on that property stale.
        /// </summary>
        public SealWashOptionEnum Option { get { return m_option; } set { Set(ref m_option, value, "Option", OnPropertyChanged); } }
        public double SingleWashDuration { get { return m_singleWashDuration; } set { Set(ref m_singleWashDuration, value, "SingleWashDuration", OnPropertyChanged); } }
        public double Period { get { return m_period; } set { Set(ref m_period, value, "Period", OnPropertyChanged); } }
        public double PeriodDuration { get { return m_periodDuration; } set { Set(ref m_periodDuration, value, "PeriodDuration", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (SealWashType)src;
            Option = s.Option; SingleWashDuration = s.SingleWashDuration; Period = s.Period; PeriodDuration = s.PeriodDuration;
        }

        /// <summary>
        /// A null serializer object leaves every value as it was, so a settings file without a seal
        /// wash section keeps the current seal wash settings.
        /// </summary>
        internal void Read(Ser.SealWash s) { if (s == null) return; Option = s.Option; SingleWashDuration = s.SingleWashDuration; Period = s.Period; PeriodDuration = s.PeriodDuration; }

        /// <summary>
        /// Always builds a new serializer object, so the result shares no instance with this one.
        /// </summary>
        internal Ser.SealWash Write() { return new Ser.SealWash { Option = Option, SingleWashDuration = SingleWashDuration, Period = Period, PeriodDuration = PeriodDuration }; }
    }

    /// <summary>Purge of the flow sensor: on/off and its duration (min).</summary>
    public class PurgeType : BusinessObject
    {
        private bool m_purgeOn;
        private double m_duration;

        public bool PurgeOn { get { return m_purgeOn; } set { Set(ref m_purgeOn, value, "PurgeOn", OnPropertyChanged); } }
        public double Duration { get { return m_duration; } set { Set(ref m_duration, value, "Duration", OnPropertyChanged); } }

        /// <summary>
        /// Copies through the properties, so each value that changes raises its own notification.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) { var s = (PurgeType)src; PurgeOn = s.PurgeOn; Duration = s.Duration; }

        internal void Read(Ser.Purge s) { if (s == null) return; PurgeOn = s.PurgeOn; Duration = s.Duration; }

        internal Ser.Purge Write() { return new Ser.Purge { PurgeOn = PurgeOn, Duration = Duration }; }
    }

    /// <summary>Extended purge: on/off, duration (min), flow (ml/min) and composition (A takes what B, C and D leave).</summary>
    public class ExtendedPurgeType : BusinessObject
    {
        /// <summary>
        /// The owning device settings. The C and D flags read its channel count on every access, so
        /// they follow the configuration.
        /// </summary>
        private readonly PumpValveClusterDeviceSettings m_root;
        private bool m_purgeOn;
        private double m_duration, m_flow, m_compositionB, m_compositionC, m_compositionD;

        public ExtendedPurgeType(PumpValveClusterDeviceSettings root) { m_root = root; }

        public bool PurgeOn { get { return m_purgeOn; } set { Set(ref m_purgeOn, value, "PurgeOn", OnPropertyChanged); } }
        public double Duration { get { return m_duration; } set { Set(ref m_duration, value, "Duration", OnPropertyChanged); } }
        public double Flow { get { return m_flow; } set { Set(ref m_flow, value, "Flow", OnPropertyChanged); } }
        /// <summary>
        /// Derived, never stored: 100 less B, less C and D only where the channel count has them.
        /// With 3 channels, B 30, C 20 and D 10 give 100 − 30 − 20 = 50, and D is ignored. The
        /// result is not clamped and goes below 0 when the parts exceed 100, which OnValidate
        /// reports.
        /// </summary>
        public double CompositionA { get { return 100 - CompositionB - (CompositionCSpecified ? CompositionC : 0) - (CompositionDSpecified ? CompositionD : 0); } }
        /// <summary>
        /// CompositionA has no setter of its own, so each part that feeds it raises the
        /// CompositionA change itself, only when Set returns true.
        /// </summary>
        public double CompositionB { get { return m_compositionB; } set { if (Set(ref m_compositionB, value, "CompositionB", OnPropertyChanged)) OnPropertyChanged("CompositionA"); } }
        public double CompositionC { get { return m_compositionC; } set { if (Set(ref m_compositionC, value, "CompositionC", OnPropertyChanged)) OnPropertyChanged("CompositionA"); } }
        public double CompositionD { get { return m_compositionD; } set { if (Set(ref m_compositionD, value, "CompositionD", OnPropertyChanged)) OnPropertyChanged("CompositionA"); } }
        public bool CompositionCSpecified { get { return m_root.Channels > 2; } }
        public bool CompositionDSpecified { get { return m_root.Channels > 3; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (ExtendedPurgeType)src;
            // C and D are copied even when the channel count hides them, so their values are kept
            // rather than reset.
            PurgeOn = s.PurgeOn; Duration = s.Duration; Flow = s.Flow; CompositionB = s.CompositionB; CompositionC = s.CompositionC; CompositionD = s.CompositionD;
        }

        internal void Read(Ser.ExtendedPurge s)
        {
            if (s == null) return;
            PurgeOn = s.PurgeOn; Duration = s.Duration; Flow = s.Flow; CompositionB = s.CompositionB; CompositionC = s.CompositionC; CompositionD = s.CompositionD;
        }

        internal Ser.ExtendedPurge Write()
        {
            // Writes C and D whatever the channel count; the device settings leave out the whole
            // object when extended purge is not supported.
            return new Ser.ExtendedPurge { PurgeOn = PurgeOn, Duration = Duration, Flow = Flow, CompositionB = CompositionB, CompositionC = CompositionC, CompositionD = CompositionD };
        }
    }

    /// <summary>A bottle: its name, filling and capacity (ml, 0 to 100). The bottle grid shows the errors the screen sets on it.</summary>
    public class BottleSolvent : BusinessObject, IDataErrorInfoSet
    {
        /// <summary>
        /// Error text per property name, filled by the screen through SetDataPropertyError and read
        /// back through IDataErrorInfo.
        /// </summary>
        private readonly Dictionary<string, string> m_errors = new Dictionary<string, string>();
        /// <summary>
        /// Null when the bottle is built with the parameterless constructor, as the waste bottle
        /// is; SolventName is then always empty.
        /// </summary>
        private readonly PumpValveClusterConfig m_config;
        private string m_name = string.Empty;
        private double m_bottleFilling, m_bottleMaxFilling;

        public BottleSolvent() { }

        /// <param name="config">The cluster config whose solvent configs name the bottle's solvent.</param>
        public BottleSolvent(PumpValveClusterConfig config) { m_config = config; }

        public void ClearErrors() { m_errors.Clear(); }

        /// <summary>
        /// A null or empty error removes the property's entry and any other text replaces it, so
        /// each property holds at most one message.
        /// </summary>
        public void SetDataPropertyError(string propertyName, string error)
        {
            if (string.IsNullOrEmpty(error)) m_errors.Remove(propertyName);
            else m_errors[propertyName] = error;
        }

        /// <summary>
        /// All stored messages joined by single spaces; empty when none are set.
        /// </summary>
        string IDataErrorInfo.Error { get { return string.Join(" ", new List<string>(m_errors.Values).ToArray()); } }

        /// <summary>
        /// Empty, not null, for a property without an error.
        /// </summary>
        string IDataErrorInfo.this[string columnName] { get { string e; return m_errors.TryGetValue(columnName, out e) ? e : string.Empty; } }

        /// <summary>
        /// Null is stored as empty, so SolventName and ChannelDescription never see a null Name.
        /// ChannelDescription's Enum.IsDefined with a string checks for an exact, case-sensitive
        /// member name, so only bottles named after a channel get the resource text.
        /// </summary>
        public string Name { get { return m_name; } set { Set(ref m_name, value ?? string.Empty, "Name", OnPropertyChanged); } }

        /// <summary>The bottle's pump channel as the bottle grid shows it ("Channel A"); a bottle of no channel (the waste) by its name.</summary>
        public string ChannelDescription { get { return System.Enum.IsDefined(typeof(PumpChannelEnum), Name) ? string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.String_ChannelDescription, Name) : Name; } }

        /// <summary>The solvent configured on the bottle's channel (its first solvent selection valve inlet, e.g. "A1"); empty if none.</summary>
        public string SolventName
        {
            get
            {
                if (m_config == null || Name.Length == 0) return string.Empty;
                // An exact channel match wins; otherwise the first config whose channel starts
                // with the bottle name is used. A bottle named "A" with configs "A1" and "A2" in
                // that order gets the solvent of "A1".
                ConfigExtendedSolvent solvent = m_config.SolventConfigs.FirstOrDefault(c => c.Channel == Name)
                    ?? m_config.SolventConfigs.FirstOrDefault(c => c.Channel.StartsWith(Name, System.StringComparison.Ordinal));
                return solvent == null ? string.Empty : solvent.SolventName;
            }
        }

        /// <summary>
        /// Neither value is checked here; CheckBottle in the device settings reports negative
        /// values and a filling above capacity.
        /// </summary>
        public double BottleFilling { get { return m_bottleFilling; } set { Set(ref m_bottleFilling, value, "BottleFilling", OnPropertyChanged); } }
        public double BottleMaxFilling { get { return m_bottleMaxFilling; } set { Set(ref m_bottleMaxFilling, value, "BottleMaxFilling", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src) { var s = (BottleSolvent)src; Name = s.Name; BottleFilling = s.BottleFilling; BottleMaxFilling = s.BottleMaxFilling; }

        internal void Read(Ser.BottleSolvent s) { if (s == null) return; Name = s.Name; BottleFilling = s.BottleFilling; BottleMaxFilling = s.BottleMaxFilling; }

        internal Ser.BottleSolvent Write() { return new Ser.BottleSolvent { Name = ToSerString(Name), BottleFilling = BottleFilling, BottleMaxFilling = BottleMaxFilling }; }
    }

    /// <summary>A not-ready limit: on/off and its value.</summary>
    public class NotReadyLimitType : BusinessObject
    {
        private bool m_on;
        private double m_value;

        public bool NotReadyLimitOn { get { return m_on; } set { Set(ref m_on, value, "NotReadyLimitOn", OnPropertyChanged); } }
        public double NotReadyLimitValue { get { return m_value; } set { Set(ref m_value, value, "NotReadyLimitValue", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src) { var s = (NotReadyLimitType)src; NotReadyLimitOn = s.NotReadyLimitOn; NotReadyLimitValue = s.NotReadyLimitValue; }

        internal void Read(Ser.NotReadyLimit s) { if (s == null) return; NotReadyLimitOn = s.NotReadyLimitOn; NotReadyLimitValue = s.NotReadyLimitValue; }

        internal Ser.NotReadyLimit Write() { return new Ser.NotReadyLimit { NotReadyLimitOn = NotReadyLimitOn, NotReadyLimitValue = NotReadyLimitValue }; }
    }

    /// <summary>The cluster's device settings: seal wash, purge, extended purge, automatic turn-on and the bottle fillings (one bottle per pump channel, and the waste).</summary>
    public class PumpValveClusterDeviceSettings : LCDeviceSettingsType
    {
        /// <summary>
        /// Run mode sits on the device settings themselves, beside the SealWash object, and is
        /// copied and serialized separately from it.
        /// </summary>
        private SealWashRunModeEnum m_sealWashRunMode;
        private bool m_bottleSolventLimitErrorOn, m_wasteBottleLimitErrorOn;

        public PumpValveClusterDeviceSettings(PumpValveClusterConfig configuration) : base(configuration)
        {
            // Created here rather than in an initializer because it needs this, which field
            // initializers cannot use. The other parts already exist, since initializers run
            // before any constructor body.
            ExtendedPurge = new ExtendedPurgeType(this);
            // Each part is registered with the base class. A part added later must be registered
            // the same way, as the bottles below are.
            RegisterNestedObject(SealWash);
            RegisterNestedObject(Purge);
            RegisterNestedObject(ExtendedPurge);
            RegisterNestedObject(AutomaticTurnOn);
            RegisterNestedObject(BottleSolventNotReadyLimit);
            RegisterNestedObject(WasteBottle);
            RegisterNestedObject(WasteBottleNotReadyLimit);
            // One bottle per configured pump channel, named by the channel enum value for its
            // index (0 for A, 1 for B, ...) with a capacity of 100. With 4 channels they are A to
            // D in that order, and the serializer methods below pair bottles by this order.
            for (int i = 0; i < Channels; i++)
            {
                var bottle = new BottleSolvent(Config) { Name = ((PumpChannelEnum)i).ToString(), BottleMaxFilling = 100 };
                RegisterNestedObject(bottle);
                BottleSolvents.Add(bottle);
            }
            // The waste bottle keeps a capacity of 0 until one is set or read, so CheckBottle
            // accepts it only with a filling of 0.
            WasteBottle.Name = "Waste";
        }

        [NoLimitCheck(true)]
        public PumpValveClusterConfig Config { get { return (PumpValveClusterConfig)Configuration; } }

        /// <summary>
        /// Read from the configuration on every call, while the bottle list is built from it once
        /// in the constructor.
        /// </summary>
        internal int Channels { get { return Config.SupportedPumpCapabilities.NumberOfPumpChannels; } }

        public SealWashType SealWash { get; } = new SealWashType();
        public SealWashRunModeEnum SealWashRunMode { get { return m_sealWashRunMode; } set { Set(ref m_sealWashRunMode, value, "SealWashRunMode", OnPropertyChanged); } }
        public PurgeType Purge { get; } = new PurgeType();
        public ExtendedPurgeType ExtendedPurge { get; }
        /// <summary>
        /// Also decides whether OnValidate checks the composition and whether OnCopyToSerializer
        /// writes extended purge at all.
        /// </summary>
        public bool ExtendedPurgeSpecified { get { return Config.SupportedPumpCapabilities.IsExtendedPurgingSupported; } }
        public AutomaticTurnOnType AutomaticTurnOn { get; } = new AutomaticTurnOnType();

        public BindingList<BottleSolvent> BottleSolvents { get; } = new BindingList<BottleSolvent>();
        public NotReadyLimitType BottleSolventNotReadyLimit { get; } = new NotReadyLimitType();
        public bool BottleSolventLimitErrorOn { get { return m_bottleSolventLimitErrorOn; } set { Set(ref m_bottleSolventLimitErrorOn, value, "BottleSolventLimitErrorOn", OnPropertyChanged); } }
        public BottleSolvent WasteBottle { get; } = new BottleSolvent();
        public NotReadyLimitType WasteBottleNotReadyLimit { get; } = new NotReadyLimitType();
        public bool WasteBottleLimitErrorOn { get { return m_wasteBottleLimitErrorOn; } set { Set(ref m_wasteBottleLimitErrorOn, value, "WasteBottleLimitErrorOn", OnPropertyChanged); } }

        /// <summary>
        /// Every SealWashOptionEnum value, each given its ToString name, as a list for selection.
        /// </summary>
        public static List<EnumerationValue> GetSealWashModeEnumStringList()
        {
            return ClusterConfigPart.EnumList(ClusterConfigPart.AllOf<SealWashOptionEnum>(), o => o.ToString());
        }

        public static List<EnumerationValue> GetSealWashRunModeEnumStringList()
        {
            return ClusterConfigPart.EnumList(ClusterConfigPart.AllOf<SealWashRunModeEnum>(), o => o.ToString());
        }

        /// <summary>Bottle fillings within their capacity; extended purge composition and flow within their ranges.</summary>
        protected override List<BOValidationError> OnValidate()
        {
            // Starts from the base class's errors and adds to that same list.
            List<BOValidationError> errors = base.OnValidate();
            foreach (BottleSolvent b in BottleSolvents) CheckBottle(errors, b);
            // The waste bottle is checked only when the configured pump supports waste filling.
            if (Config.SupportedPumpCapabilities.IsWasteBottleFillingSupported) CheckBottle(errors, WasteBottle);
            // A negative CompositionA means the other parts exceed 100; with 3 channels, B 70 and
            // C 40 give A = −10. The error is attached to CompositionB of the extended purge
            // object.
            if (ExtendedPurgeSpecified && ExtendedPurge.CompositionA < 0)
                errors.Add(new BOValidationError("CompositionB", PumpValveClusterResources.Validation_ExtendedPurgeComposition, ExtendedPurge, this));
            return errors;
        }

        private void CheckBottle(List<BOValidationError> errors, BottleSolvent b)
        {
            // Flags a negative filling, a negative capacity or a filling above capacity. A filling
            // of 120 with a capacity of 100 fails; 100 with 100 passes. There is one error per
            // bottle, always on BottleFilling, whatever the cause.
            if (b.BottleFilling < 0 || b.BottleMaxFilling < 0 || b.BottleFilling > b.BottleMaxFilling)
                errors.Add(new BOValidationError("BottleFilling", string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_BottleFilling, b.Name, b.BottleFilling, b.BottleMaxFilling), b, this));
        }

        protected override object CreateSerializerObject() { return new Ser.PumpValveClusterDeviceSettings(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (PumpValveClusterDeviceSettings)src;
            SealWash.CopyFrom(s.SealWash);
            SealWashRunMode = s.SealWashRunMode;
            Purge.CopyFrom(s.Purge);
            ExtendedPurge.CopyFrom(s.ExtendedPurge);
            AutomaticTurnOn.CopyFrom(s.AutomaticTurnOn);
            // Bottles are paired by position up to the shorter list. With 4 here and 2 in the
            // source, only A and B change and the rest keep their values.
            for (int i = 0; i < BottleSolvents.Count && i < s.BottleSolvents.Count; i++) BottleSolvents[i].CopyFrom(s.BottleSolvents[i]);
            BottleSolventNotReadyLimit.CopyFrom(s.BottleSolventNotReadyLimit);
            BottleSolventLimitErrorOn = s.BottleSolventLimitErrorOn;
            WasteBottle.CopyFrom(s.WasteBottle);
            WasteBottleNotReadyLimit.CopyFrom(s.WasteBottleNotReadyLimit);
            WasteBottleLimitErrorOn = s.WasteBottleLimitErrorOn;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (Ser.PumpValveClusterDeviceSettings)serObj;
            SealWash.Read(s.SealWash);
            SealWashRunMode = s.SealWashRunMode;
            Purge.Read(s.Purge);
            ExtendedPurge.Read(s.ExtendedPurge);
            // AutomaticTurnOn is read through FromSerializer rather than a null-tolerant Read, so
            // a missing section is skipped here.
            if (s.AutomaticTurnOn != null) AutomaticTurnOn.FromSerializer(s.AutomaticTurnOn);
            // A missing bottle list counts as empty and leaves all bottles unchanged.
            List<Ser.BottleSolvent> bottles = s.BottleSolvents ?? new List<Ser.BottleSolvent>();
            // Bottles are matched by position, not by name, and Read also takes the stored name,
            // so the file's bottle order decides which channel each entry lands on. Entries beyond
            // the channel count are ignored.
            for (int i = 0; i < BottleSolvents.Count && i < bottles.Count; i++) BottleSolvents[i].Read(bottles[i]);
            BottleSolventNotReadyLimit.Read(s.BottleSolventNotReadyLimit);
            BottleSolventLimitErrorOn = s.BottleSolventLimitErrorOn;
            WasteBottle.Read(s.WasteBottle);
            WasteBottleNotReadyLimit.Read(s.WasteBottleNotReadyLimit);
            WasteBottleLimitErrorOn = s.WasteBottleLimitErrorOn;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (Ser.PumpValveClusterDeviceSettings)serObj;
            s.schemaVersion = "1.0";
            s.AutomaticTurnOn = (LCSer.AutomaticTurnOnType)AutomaticTurnOn.ToSerializer();
            s.SealWash = SealWash.Write();
            s.SealWashRunMode = SealWashRunMode;
            s.Purge = Purge.Write();
            // Without extended purge support the section is left out as null instead of being
            // written with its values.
            s.ExtendedPurge = ExtendedPurgeSpecified ? ExtendedPurge.Write() : null;
            // A new list on every write, so repeated writes never append to an earlier result.
            s.BottleSolvents = new List<Ser.BottleSolvent>();
            foreach (BottleSolvent b in BottleSolvents) s.BottleSolvents.Add(b.Write());
            s.BottleSolventNotReadyLimit = BottleSolventNotReadyLimit.Write();
            s.BottleSolventLimitErrorOn = BottleSolventLimitErrorOn;
            s.WasteBottle = WasteBottle.Write();
            s.WasteBottleNotReadyLimit = WasteBottleNotReadyLimit.Write();
            s.WasteBottleLimitErrorOn = WasteBottleLimitErrorOn;
        }
    }

    /// <summary>The device settings container: settings XML in and out.</summary>
    public class PumpValveClusterDeviceSettingsBO : DriverDeviceSettingsBO<PumpValveClusterDeviceSettings, PumpValveClusterConfigBO, PumpValveClusterConfig>
    {
        public PumpValveClusterDeviceSettingsBO(PumpValveClusterConfigBO configBO) : base(configBO) { }

        public PumpValveClusterConfig Config { get { return ConfigBO.Config; } }

        public PumpValveClusterDeviceSettings DeviceSettings { get { return Settings; } }

        /// <summary>
        /// Builds the settings from the given configuration, so the bottle list matches that
        /// configuration's channel count.
        /// </summary>
        protected override PumpValveClusterDeviceSettings CreateDeviceSettings(PumpValveClusterConfig configuration) { return new PumpValveClusterDeviceSettings(configuration); }

        /// <summary>
        /// The schema text is the resource string stored under this key.
        /// </summary>
        protected override string GetXmlSchemaString() { return CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERDEVICESETTINGS_XSD"); }

        protected override List<ResourceManager> GetXmlSchemaResources() { return ResourceHierarchy.GetXmlSchemaResources(); }

        protected override XmlSerializer CreateXMLSerializer() { return Ser.Serializers.DeviceSettings(); }
    }
}
