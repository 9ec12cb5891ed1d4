/*
 * Models one cluster pump method as a bindable business object. Four solvent elements, one per
 * possible channel, are always created, but SolventComposition exposes only as many as the
 * configured pump has channels and is rebuilt whenever the config changes. All parts are
 * registered with the base as nested objects, and IgnoreDuringConfigConsistencyCheck then excludes
 * those the current config does not have. Pressures are stored in bar and are converted to the
 * pump's display unit only in the _DisplayValue properties. Values move three ways: CopyFrom
 * between methods, and OnCopyFromSerializer and OnCopyToSerializer to and from the XML DTO, where
 * optional parts are written only when the config says they exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
using static Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PropertyChange;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>Creates the cluster methods against one config.</summary>
    internal sealed class PumpValveClusterMethodConfiguration : MethodConfigurationBase
    {
        public PumpValveClusterMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }

        protected override MethodBaseType CreateMethod(MethodPart.DataType type) { return new PumpValveClusterMethod(this, type); }

        /// <summary>
        /// This is the limit-aware path: the base hands in the lower, upper, full default and
        /// default methods. All four must be cluster methods, or the casts throw
        /// InvalidCastException.
        /// </summary>
        protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
        {
            return new PumpValveClusterMethod(this, (PumpValveClusterMethod)lower, (PumpValveClusterMethod)upper, (PumpValveClusterMethod)fullDefault, (PumpValveClusterMethod)defaultData);
        }
    }

    /// <summary>
    /// The cluster method: flow, pressure limits, solvent composition (one element per pump channel), flow ramps, minimum
    /// strokes, mixer, emulation, stop/post time, external contacts and the timetable. Pressures are kept in bar.
    /// </summary>
    public class PumpValveClusterMethod : LCMethodBaseType
    {
        /// <summary>
        /// These are exposed as Flow_FormatString, Flow_InputMask and Flow_Unit; the format shows
        /// three decimals, so 1.5 displays as 1.500.
        /// </summary>
        internal const string FlowFormat = "0.000";
        internal const string FlowMask = "nn.nnn";
        internal const string FlowUnit = "ml/min";
        /// <summary>
        /// All four elements are always allocated, so indexing by channel number stays valid even
        /// when the pump has fewer channels.
        /// </summary>
        private const int MaxChannels = 4;

        private double m_flow;
        private double m_lowPressureLimit;
        private double m_highPressureLimit;
        private double m_maximumFlowRamp;
        private double m_flowRampDown;
        private PumpChannelEnum m_primaryChannel;
        private StrokeModeEnum m_strokeMode;
        private MixerTypeEnum m_expectedMixerType;
        /// <summary>
        /// Element i belongs to channel i. Elements are added only in the constructors and are
        /// never replaced; only their values change.
        /// </summary>
        private readonly List<MethodSolventElementType> m_allSolvents = new List<MethodSolventElementType>();

        /// <summary>
        /// Every part must exist before RegisterParts runs, because it registers them and builds
        /// the composition from m_allSolvents.
        /// </summary>
        internal PumpValveClusterMethod(IMethodConfiguration configuration, DataType type) : base(configuration, type)
        {
            for (int i = 0; i < MaxChannels; i++) m_allSolvents.Add(new MethodSolventElementType(this, type, i));
            StrokeA = new MinimumStrokeType(this, type);
            StrokeB = new MinimumStrokeType(this, type);
            MixerSelection = new MixerSelectionType(this, type);
            EmulationMode = new EmulationModeType(this, type);
            ExtContacts = new ExtContactsType(this, type);
            RegisterParts();
        }

        /// <summary>
        /// Each part is built from the matching part of the four limit methods, so solvent element
        /// i takes element i of each. The limit methods must therefore already hold all four
        /// solvents.
        /// </summary>
        internal PumpValveClusterMethod(IMethodConfiguration configuration, PumpValveClusterMethod lower, PumpValveClusterMethod upper, PumpValveClusterMethod fullDefault, PumpValveClusterMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            for (int i = 0; i < MaxChannels; i++)
                m_allSolvents.Add(new MethodSolventElementType(this, lower.m_allSolvents[i], upper.m_allSolvents[i], fullDefault.m_allSolvents[i], defaultData.m_allSolvents[i], i));
            StrokeA = new MinimumStrokeType(this, lower.StrokeA, upper.StrokeA, fullDefault.StrokeA, defaultData.StrokeA);
            StrokeB = new MinimumStrokeType(this, lower.StrokeB, upper.StrokeB, fullDefault.StrokeB, defaultData.StrokeB);
            MixerSelection = new MixerSelectionType(this, lower.MixerSelection, upper.MixerSelection, fullDefault.MixerSelection, defaultData.MixerSelection);
            EmulationMode = new EmulationModeType(this, lower.EmulationMode, upper.EmulationMode, fullDefault.EmulationMode, defaultData.EmulationMode);
            ExtContacts = new ExtContactsType(this, lower.ExtContacts, upper.ExtContacts, fullDefault.ExtContacts, defaultData.ExtContacts);
            RegisterParts();
        }

        /// <summary>
        /// This must run after every part exists. It builds SolventComposition, which reads
        /// Configuration, and then registers all four solvents, visible or not, as nested objects.
        /// </summary>
        private void RegisterParts()
        {
            // A BindingList raises ListChanged on the Clear and Add calls below, so bound lists
            // follow channel changes.
            SolventComposition = new BindingList<MethodSolventElementType>();
            UpdateSolventComposition();
            foreach (MethodSolventElementType e in m_allSolvents) RegisterNestedObject(e);
            RegisterNestedObject(StrokeA);
            RegisterNestedObject(StrokeB);
            RegisterNestedObject(MixerSelection);
            RegisterNestedObject(EmulationMode);
            RegisterNestedObject(ExtContacts);
        }

        /// <summary>The composition holds one element per channel of the configured pump.</summary>
        private void UpdateSolventComposition()
        {
            // For example, a pump with 2 channels gives n = 2, so only channels 0 and 1 are shown.
            // A count above 4 is capped at 4, and 0 or a negative count leaves the list empty.
            int n = Math.Min(MaxChannels, Configuration.SupportedPumpCapabilities.NumberOfPumpChannels);
            // The list is cleared and refilled rather than replaced, so existing bindings to this
            // list object remain attached.
            SolventComposition.Clear();
            for (int i = 0; i < n; i++) SolventComposition.Add(m_allSolvents[i]);
        }

        /// <summary>
        /// After the base handling, the visible channels follow the new pump's channel count. The
        /// values of hidden channels stay in m_allSolvents and reappear if the count grows again.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateSolventComposition();
        }

        #region configuration

        [NoLimitCheck(true)]
        public new PumpValveClusterConfig Configuration { get { return (PumpValveClusterConfig)base.Configuration; } }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type) { return new PumpValveClusterTimetable(root, type); }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new PumpValveClusterTimetable(root, (PumpValveClusterTimetable)lower, (PumpValveClusterTimetable)upper, (PumpValveClusterTimetable)fullDefault, (PumpValveClusterTimetable)defaultData);
        }

        [NoLimitCheck(true)]
        public new PumpValveClusterTimetable Timetable { get { return (PumpValveClusterTimetable)base.Timetable; } }

        /// <summary>
        /// This tells the base which nested parts to skip in the config consistency check. For
        /// example, on a single-drive pump StrokeB is skipped, and on a 2-channel pump solvent
        /// elements 2 and 3 are skipped.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // Parts are compared by reference, so only these exact instances match.
            if (ReferenceEquals(nestedObject, StrokeB)) return !StrokeBSpecified;
            if (ReferenceEquals(nestedObject, ExtContacts)) return !ExtContactsSpecified;
            if (ReferenceEquals(nestedObject, EmulationMode)) return !EmulationModeSpecified;
            var solvent = nestedObject as MethodSolventElementType;
            if (solvent != null) return !SolventComposition.Contains(solvent);
            // StrokeA and MixerSelection are never skipped.
            return false;
        }

        #endregion

        #region values

        /// <summary>Flow (ml/min).</summary>
        public double Flow { get { return m_flow; } set { Set(ref m_flow, value, "Flow", OnPropertyChanged); } }
        [NoLimitCheck(true)]
        public string Flow_FormatString { get { return FlowFormat; } }
        [NoLimitCheck(true)]
        public string Flow_InputMask { get { return FlowMask; } }
        [NoLimitCheck(true)]
        public string Flow_Unit { get { return FlowUnit; } }

        /// <summary>Lower pressure limit (bar).</summary>
        public double LowPressureLimit
        {
            get { return m_lowPressureLimit; }
            // When Set reports a change, the display twin is announced as well, so UI bound to
            // LowPressureLimit_DisplayValue refreshes.
            set { if (Set(ref m_lowPressureLimit, value, "LowPressureLimit", OnPropertyChanged)) OnPropertyChanged("LowPressureLimit_DisplayValue"); }
        }

        /// <summary>Upper pressure limit (bar).</summary>
        public double HighPressureLimit
        {
            get { return m_highPressureLimit; }
            // For the same reason as the low limit, HighPressureLimit_DisplayValue is announced on
            // change.
            set { if (Set(ref m_highPressureLimit, value, "HighPressureLimit", OnPropertyChanged)) OnPropertyChanged("HighPressureLimit_DisplayValue"); }
        }

        /// <summary>The lower pressure limit in the pump's pressure unit.</summary>
        [NoLimitCheck(true)]
        public double LowPressureLimit_DisplayValue { get { return ToDisplay(LowPressureLimit); } set { LowPressureLimit = FromDisplay(value); } }
        [NoLimitCheck(true)]
        public double HighPressureLimit_DisplayValue { get { return ToDisplay(HighPressureLimit); } set { HighPressureLimit = FromDisplay(value); } }
        /// <summary>
        /// The unit text is the name of the PressureUnit enum value, while the conversion uses
        /// PressureDisplayUnit; these are two separate config properties.
        /// </summary>
        [NoLimitCheck(true)]
        public string LowPressureLimit_Unit { get { return PressureUnitText; } }
        [NoLimitCheck(true)]
        public string HighPressureLimit_Unit { get { return PressureUnitText; } }
        [NoLimitCheck(true)]
        public string LowPressureLimit_InputMask { get { return PressureMask; } }
        [NoLimitCheck(true)]
        public string HighPressureLimit_InputMask { get { return PressureMask; } }
        [NoLimitCheck(true)]
        public string HighPressureLimit_FormatString { get { return PressureFormat; } }

        /// <summary>Maximum flow ramp, up (ml/min²).</summary>
        public double MaximumFlowRamp { get { return m_maximumFlowRamp; } set { Set(ref m_maximumFlowRamp, value, "MaximumFlowRamp", OnPropertyChanged); } }
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_InputMask { get { return "nnn.nnn"; } }

        /// <summary>Maximum flow ramp, down (ml/min²).</summary>
        public double FlowRampDown { get { return m_flowRampDown; } set { Set(ref m_flowRampDown, value, "FlowRampDown", OnPropertyChanged); } }
        [NoLimitCheck(true)]
        public string FlowRampDown_InputMask { get { return "nnn.nnn"; } }

        /// <summary>The channel the pump takes first (multi-channel pumps with one drive).</summary>
        public PumpChannelEnum PrimaryChannel { get { return m_primaryChannel; } set { Set(ref m_primaryChannel, value, "PrimaryChannel", OnPropertyChanged); } }

        [NoLimitCheck(true)]
        public BindingList<MethodSolventElementType> SolventComposition { get; private set; }

        public MinimumStrokeType StrokeA { get; }
        public MinimumStrokeType StrokeB { get; }
        /// <summary>
        /// This is true only for pumps with more than one drive assembly. Only then is StrokeB
        /// written to XML and included in the consistency check.
        /// </summary>
        public bool StrokeBSpecified { get { return Configuration.SupportedPumpCapabilities.NumberOfDriveAssemblies > 1; } }
        public StrokeModeEnum StrokeMode { get { return m_strokeMode; } set { Set(ref m_strokeMode, value, "StrokeMode", OnPropertyChanged); } }

        /// <summary>The mixer the pump must have installed for the method to run (None: not checked).</summary>
        public MixerTypeEnum ExpectedMixerType { get { return m_expectedMixerType; } set { Set(ref m_expectedMixerType, value, "ExpectedMixerType", OnPropertyChanged); } }

        public MixerSelectionType MixerSelection { get; }

        public EmulationModeType EmulationMode { get; }

        /// <summary>
        /// The config must both specify and enable emulation; otherwise EmulationMode is neither
        /// written nor checked.
        /// </summary>
        public bool EmulationModeSpecified
        {
            get { return Configuration.PumpConfig.IsEmulationModeEnabledSpecified && Configuration.PumpConfig.IsEmulationModeEnabled; }
        }

        public ExtContactsType ExtContacts { get; }
        /// <summary>
        /// This follows the installed external contacts board; without the board, ExtContacts is
        /// neither written nor checked, and no contact timetable function is offered.
        /// </summary>
        public bool ExtContactsSpecified { get { return Configuration.IsExternalContactsBoardInstalled; } }

        /// <summary>
        /// This is called after a group of solvent values has changed, and it calls RaiseComputed
        /// on element 0 only. The count guard covers calls made before a constructor has added the
        /// elements.
        /// </summary>
        internal void OnCompositionChanged()
        {
            if (m_allSolvents.Count > 0) m_allSolvents[0].RaiseComputed();
        }

        private UnitEnum PressureDisplayUnit { get { return Configuration.PumpConfig.PressureDisplayUnit; } }
        private string PressureUnitText { get { return Configuration.PumpConfig.PressureUnit.ToString(); } }
        /// <summary>
        /// The mask allows four digits for bar and six for any other pressure unit.
        /// </summary>
        private string PressureMask { get { return Configuration.PumpConfig.PressureUnit == PumpSubConfigPressureUnit.bar ? "nnnn" : "nnnnnn"; } }
        /// <summary>
        /// Pressures are shown as whole numbers; for example, 400.4 is displayed as 400.
        /// </summary>
        private string PressureFormat { get { return "0"; } }
        /// <summary>
        /// ToDisplay and FromDisplay convert between bar and PressureDisplayUnit, which is read
        /// from the config on every call.
        /// </summary>
        private double ToDisplay(double bar) { return UnitConversion.ConvertUnitValue(UnitEnum.PressBar, PressureDisplayUnit, bar); }
        private double FromDisplay(double value) { return UnitConversion.ConvertUnitValue(PressureDisplayUnit, UnitEnum.PressBar, value); }

        #endregion

        #region lists

        /// <summary>The timetable functions the config offers.</summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(PumpValveClusterConfig config)
        {
            var list = new List<TimetableFunctionMapping>();
            if (config.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
                list.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), PumpValveClusterResources.TT_ChangeSolventComposition));
            list.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), PumpValveClusterResources.TT_ChangeFlow));
            list.Add(new TimetableFunctionMapping(typeof(ChangePressureType), PumpValveClusterResources.TT_ChangePressure));
            if (config.IsExternalContactsBoardInstalled)
                list.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), PumpValveClusterResources.TT_ChangeContacts));
            return list;
        }

        /// <summary>
        /// The list holds channels 0 up to the smaller of numberOfPumpChannels and 4, each labelled
        /// with the ToString of its PumpChannelEnum value. For example, 3 channels give three
        /// entries, and 0 or fewer give an empty list.
        /// </summary>
        public static List<EnumerationValue> GetPrimaryChannelEnumStringList(int numberOfPumpChannels)
        {
            var list = new List<EnumerationValue>();
            for (int i = 0; i < Math.Min(numberOfPumpChannels, MaxChannels); i++)
                list.Add(new EnumerationValue(((PumpChannelEnum)i).ToString(), (PumpChannelEnum)i));
            return list;
        }

        /// <summary>Mixers a method may expect; None means the mixer is not checked.</summary>
        public static List<EnumerationValue> GetExpectedMixerTypes_EnumStringList(PumpValveClusterConfig config)
        {
            var list = new List<EnumerationValue>();
            foreach (MixerTypeEnum m in ClusterConfigPart.AllOf<MixerTypeEnum>()) list.Add(new EnumerationValue(PumpSubConfig.MixerText(m), m));
            return list;
        }

        /// <summary>Mixers a method may select on a pump with mixer selection.</summary>
        public static List<EnumerationValue> GetSelectedMixerTypesEnumStringList(PumpValveClusterConfig config)
        {
            // This is the same list without None and Custom, so a selection always names a
            // concrete listed mixer type.
            var list = new List<EnumerationValue>();
            foreach (MixerTypeEnum m in ClusterConfigPart.AllOf<MixerTypeEnum>())
                if (m != MixerTypeEnum.None && m != MixerTypeEnum.Custom) list.Add(new EnumerationValue(PumpSubConfig.MixerText(m), m));
            return list;
        }

        public static List<EnumerationValue> GetAutomaticStrokeValueStringList()
        {
            // The automatic text maps to true and the manual text to false, for a bool
            // stroke-calculation field.
            return new List<EnumerationValue> { new EnumerationValue(PumpValveClusterResources.String_StrokeAutomatic, true), new EnumerationValue(PumpValveClusterResources.String_StrokeManual, false) };
        }

        #endregion

        #region copy and XML

        /// <summary>A copy of this method against the same config and limits.</summary>
        public PumpValveClusterMethod CreateCopy()
        {
            // A method without a lower limit is rebuilt with the plain constructor and the same
            // data type. Otherwise the copy is built against the same four limit objects, so it
            // shares them rather than copying them.
            PumpValveClusterMethod copy = LowerLimit == null
                ? new PumpValveClusterMethod(MethodConfiguration, Type)
                : new PumpValveClusterMethod(MethodConfiguration, (PumpValveClusterMethod)LowerLimit, (PumpValveClusterMethod)UpperLimit, (PumpValveClusterMethod)FullDefault, (PumpValveClusterMethod)Default);
            copy.CopyFrom(this);
            return copy;
        }

        protected override object CreateSerializerObject() { return new Ser.PumpValveClusterMethod(); }

        /// <summary>
        /// The source must be a PumpValveClusterMethod, or the cast throws. Values go through the
        /// setters, so change notifications fire for each one.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (PumpValveClusterMethod)src;
            Flow = s.Flow;
            LowPressureLimit = s.LowPressureLimit;
            HighPressureLimit = s.HighPressureLimit;
            MaximumFlowRamp = s.MaximumFlowRamp;
            FlowRampDown = s.FlowRampDown;
            PrimaryChannel = s.PrimaryChannel;
            StrokeMode = s.StrokeMode;
            ExpectedMixerType = s.ExpectedMixerType;
            // All four solvent elements are copied, not only the visible ones, so hidden channels
            // keep their values in the copy.
            for (int i = 0; i < MaxChannels; i++) m_allSolvents[i].CopyFrom(s.m_allSolvents[i]);
            StrokeA.CopyFrom(s.StrokeA);
            StrokeB.CopyFrom(s.StrokeB);
            MixerSelection.CopyFrom(s.MixerSelection);
            EmulationMode.CopyFrom(s.EmulationMode);
            ExtContacts.CopyFrom(s.ExtContacts);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.PumpValveClusterMethod)serObj;
            Flow = s.Flow;
            LowPressureLimit = s.LowPressureLimit;
            HighPressureLimit = s.HighPressureLimit;
            MaximumFlowRamp = s.MaximumFlowRamp;
            FlowRampDown = s.FlowRampDown;
            PrimaryChannel = s.PrimaryChannel;
            StrokeMode = s.StrokeMode;
            ExpectedMixerType = s.ExpectedMixerType;
            // The selected mixer is stored flat in the XML but held inside MixerSelection here.
            MixerSelection.SelectedMixer = s.SelectedMixer;
            // A missing SolventComposition list is read as empty, and elements with channel 4 or
            // higher are ignored. Channels absent from the XML keep their current values, and a
            // channel listed twice is read twice, so the later entry wins.
            foreach (Ser.MethodSolventElement e in s.SolventComposition ?? new List<Ser.MethodSolventElement>())
                if ((int)e.Channel < MaxChannels) m_allSolvents[(int)e.Channel].Read(e);
            // The solvents were read one at a time, so the derived composition values are raised
            // once afterwards.
            OnCompositionChanged();
            StrokeA.Read(s.StrokeA);
            StrokeB.Read(s.StrokeB);
            EmulationMode.Read(s.EmulationMode);
            // ExtContacts is optional in the XML; when it is absent, the current contacts stay
            // unchanged.
            if (s.ExtContacts != null) ExtContacts.FromSerializer(s.ExtContacts);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.PumpValveClusterMethod)serObj;
            // An unset or empty SchemaVersion is written as "1.0".
            s.schemaVersion = string.IsNullOrEmpty(SchemaVersion) ? "1.0" : SchemaVersion;
            s.Flow = Flow;
            s.LowPressureLimit = LowPressureLimit;
            s.HighPressureLimit = HighPressureLimit;
            s.MaximumFlowRamp = MaximumFlowRamp;
            s.FlowRampDown = FlowRampDown;
            s.PrimaryChannel = PrimaryChannel;
            s.StrokeMode = StrokeMode;
            s.ExpectedMixerType = ExpectedMixerType;
            s.SelectedMixer = MixerSelection.SelectedMixer;
            s.SolventComposition = new List<Ser.MethodSolventElement>();
            // Only the visible channels are written. For example, a two-channel pump writes
            // elements 0 and 1, so the values of hidden channels are not saved.
            foreach (MethodSolventElementType e in SolventComposition) s.SolventComposition.Add(e.Write());
            s.StrokeA = StrokeA.Write();
            // Parts the config lacks are set to null, and XmlSerializer then leaves their elements
            // out of the document.
            s.StrokeB = StrokeBSpecified ? StrokeB.Write() : null;
            s.EmulationMode = EmulationModeSpecified ? EmulationMode.Write() : null;
            s.ExtContacts = ExtContactsSpecified ? (LCSer.LCMethodBaseTypeExtContacts)ExtContacts.ToSerializer() : null;
        }

        #endregion
    }
}
