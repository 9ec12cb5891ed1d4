/*
 * Defines the pump-valve cluster's method parts and timetable entries as bindable business
 * objects. Each part has two constructors: one for a value object of a given DataType, and one
 * that links lower and upper limits, the full default and the default data; both pass on to the
 * base class. Parts copy from peers through OnCopyFrom, calling the base first, and move to and
 * from serializer classes either through Read and Write or through the serializer overrides.
 * Channel A's solvent share and each entry's PercentA are derived from the other channels. The
 * emulation mode builds a shifted copy of the method, and the timetable maps entry types to
 * constructors and serializer types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using static Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PropertyChange;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>A part of the cluster method: knows its method.</summary>
    public abstract class ClusterMethodPart : MethodPart
    {
        protected ClusterMethodPart(MethodBaseType root, DataType type) : base(root, type) { }

        protected ClusterMethodPart(MethodBaseType root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Method is a direct cast, so a root of any other method type throws InvalidCastException
        /// on access.
        /// </summary>
        [Browsable(false)]
        [NoLimitCheck(true)]
        public PumpValveClusterMethod Method { get { return (PumpValveClusterMethod)Root; } }
    }

    /// <summary>One pump channel's share of the solvent composition. Channel A takes what the others leave.</summary>
    public class MethodSolventElementType : ClusterMethodPart
    {
        /// <summary>
        /// Kept for channel A too but never read through Used there, since Used is always true for
        /// it.
        /// </summary>
        private bool m_used;
        private double m_percentage;
        private string m_solventName = string.Empty;

        /// <summary>
        /// pumpChannel is fixed for the object's lifetime; 0 marks channel A, whose Used and
        /// Percentage follow their own rules.
        /// </summary>
        public MethodSolventElementType(MethodBaseType root, DataType type, int pumpChannel) : base(root, type) { PumpChannel = pumpChannel; }

        public MethodSolventElementType(MethodBaseType root, MethodSolventElementType lower, MethodSolventElementType upper, MethodSolventElementType fullDefault, MethodSolventElementType defaultData, int pumpChannel)
            : base(root, lower, upper, fullDefault, defaultData) { PumpChannel = pumpChannel; }

        /// <summary>0 for channel A, 1 for B, ...</summary>
        [NoLimitCheck(true)]
        public int PumpChannel { get; }

        /// <summary>Channel A is always used.</summary>
        public bool Used
        {
            get { return PumpChannel == 0 || m_used; }
            // Setting Used on channel A does nothing and raises nothing. For other channels a
            // change refreshes PercentageSpecified and tells the method the composition changed.
            set { if (PumpChannel != 0 && Set(ref m_used, value, "Used", OnPropertyChanged)) { OnPropertyChanged("PercentageSpecified"); Method.OnCompositionChanged(); } }
        }

        /// <summary>The channel's percentage; for channel A 100 % less the used other channels.</summary>
        public double Percentage
        {
            get
            {
                // Channels other than A, limit and default objects, and a method without a
                // composition list all return the stored value; only a value-type channel A is
                // derived.
                if (PumpChannel != 0 || Type != DataType.Value || Method.SolventComposition == null) return m_percentage;
                double rest = 100;
                // Only used channels other than A count. B 30 used, C 20 unused and D 10 used give
                // 100 − 30 − 10 = 60. The result is not clamped, so shares above 100 give a
                // negative A.
                foreach (MethodSolventElementType e in Method.SolventComposition)
                    if (e.PumpChannel != 0 && e.Used) rest -= e.Percentage;
                // Rounding to 6 places keeps binary remainders, such as those from subtracting 0.1
                // and 0.2, out of the value shown.
                return Math.Round(rest, 6);
            }
            // Channel A ignores the value; a change on another channel is reported to the method.
            set { if (PumpChannel != 0 && Set(ref m_percentage, value, "Percentage", OnPropertyChanged)) Method.OnCompositionChanged(); }
        }

        /// <summary>A used channel other than A has a percentage to set.</summary>
        public bool PercentageSpecified { get { return PumpChannel != 0 && Used; } }

        [NoLimitCheck(true)]
        public string Percentage_InputMask { get { return "nnn.n"; } }
        [NoLimitCheck(true)]
        public string Percentage_FormatString { get { return "0.0"; } }
        [NoLimitCheck(true)]
        public string Percentage_Unit { get { return "%"; } }

        /// <summary>
        /// Null is stored as empty.
        /// </summary>
        public string SolventName { get { return m_solventName; } set { Set(ref m_solventName, value ?? string.Empty, "SolventName", OnPropertyChanged); } }

        /// <summary>The names of the solvents configured on this channel's inlets.</summary>
        public List<string> SolventNames
        {
            get
            {
                var names = new List<string>();
                // The channel's enum name, e.g. index 1 gives B, is matched as a prefix, so inlets
                // such as B1 and B2 are all listed in configuration order.
                string channel = ((PumpChannelEnum)PumpChannel).ToString();
                foreach (ConfigExtendedSolvent s in Method.Configuration.SolventConfigs)
                    if (s.Channel.StartsWith(channel, StringComparison.Ordinal)) names.Add(s.SolventName);
                return names;
            }
        }

        /// <summary>
        /// Lets channel A's derived value be refreshed, since its setter never raises a change for
        /// it.
        /// </summary>
        internal void RaiseComputed() { OnPropertyChanged("Percentage"); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first. The fields are then set directly, bypassing the setters,
            // so channel A's stored values are copied too and the method hears no composition
            // change per field. The two notifications below are raised once afterwards.
            base.OnCopyFrom(src);
            var s = (MethodSolventElementType)src;
            m_used = s.m_used;
            m_percentage = s.m_percentage;
            SolventName = s.SolventName;
            OnPropertyChanged("Used");
            OnPropertyChanged("Percentage");
        }

        /// <summary>
        /// Fields are written directly, so neither notifications nor a composition change are
        /// raised. s must not be null, as nothing checks it.
        /// </summary>
        internal void Read(Ser.MethodSolventElement s)
        {
            m_used = s.Used;
            m_percentage = s.Percentage;
            SolventName = s.SolventName;
        }

        internal Ser.MethodSolventElement Write()
        {
            // Writes the effective values: Used is always true for channel A, and A's Percentage
            // is the derived rest.
            return new Ser.MethodSolventElement { Channel = (PumpChannelEnum)PumpChannel, Used = Used, Percentage = Percentage, SolventName = ToSerString(SolventName) };
        }
    }

    /// <summary>The minimum stroke of a drive: calculated automatically or set (µl).</summary>
    public class MinimumStrokeType : ClusterMethodPart
    {
        /// <summary>
        /// Automatic by default, so StrokeValueSpecified is false until the flag is cleared.
        /// </summary>
        private bool m_automatic = true;
        private double m_strokeValue;

        public MinimumStrokeType(MethodBaseType root, DataType type) : base(root, type) { }

        public MinimumStrokeType(MethodBaseType root, MinimumStrokeType lower, MinimumStrokeType upper, MinimumStrokeType fullDefault, MinimumStrokeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public bool AutomaticStrokeCalculation
        {
            get { return m_automatic; }
            // A change also updates StrokeValueSpecified, its inverse.
            set { if (Set(ref m_automatic, value, "AutomaticStrokeCalculation", OnPropertyChanged)) OnPropertyChanged("StrokeValueSpecified"); }
        }

        public double StrokeValue { get { return m_strokeValue; } set { Set(ref m_strokeValue, value, "StrokeValue", OnPropertyChanged); } }

        public bool StrokeValueSpecified { get { return !AutomaticStrokeCalculation; } }

        [NoLimitCheck(true)]
        public string StrokeValue_InputMask { get { return "nnn.n"; } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (MinimumStrokeType)src;
            AutomaticStrokeCalculation = s.AutomaticStrokeCalculation;
            // Copied through the properties after the flag, so StrokeValueSpecified follows the
            // copied flag.
            StrokeValue = s.StrokeValue;
        }

        internal void Read(Ser.MinimumStroke s)
        {
            // A missing section keeps the current stroke settings.
            if (s == null) return;
            AutomaticStrokeCalculation = s.AutomaticStrokeCalculation;
            StrokeValue = s.StrokeValue;
        }

        internal Ser.MinimumStroke Write() { return new Ser.MinimumStroke { AutomaticStrokeCalculation = AutomaticStrokeCalculation, StrokeValue = StrokeValue }; }
    }

    /// <summary>The mixer the method selects (pumps with mixer selection).</summary>
    public class MixerSelectionType : ClusterMethodPart
    {
        /// <summary>
        /// A new part selects MixerTypeEnum.Standard until it is set or copied.
        /// </summary>
        private MixerTypeEnum m_selectedMixer = MixerTypeEnum.Standard;

        public MixerSelectionType(MethodBaseType root, DataType type) : base(root, type) { }

        public MixerSelectionType(MethodBaseType root, MixerSelectionType lower, MixerSelectionType upper, MixerSelectionType fullDefault, MixerSelectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public MixerTypeEnum SelectedMixer { get { return m_selectedMixer; } set { Set(ref m_selectedMixer, value, "SelectedMixer", OnPropertyChanged); } }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SelectedMixer = ((MixerSelectionType)src).SelectedMixer;
        }
    }

    /// <summary>
    /// The ISET emulation of the method. The emulated method runs the solvent composition entries later (or earlier) by
    /// the time the emulated system's delay volume takes at the method's flow, and starts with the initial composition held that long.
    /// </summary>
    public class EmulationModeType : EmulationModeTypeBase
    {
        public EmulationModeType(MethodBaseType root, DataType type) : base(root, type) { }

        public EmulationModeType(MethodBaseType root, EmulationModeType lower, EmulationModeType upper, EmulationModeType fullDefault, EmulationModeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        [Browsable(false)]
        [NoLimitCheck(true)]
        public PumpValveClusterMethod Method { get { return (PumpValveClusterMethod)Root; } }

        protected override LCMethodBaseType OnGenerateEmulationMethod(double emulatedDelayVolume, out string result)
        {
            PumpValveClusterMethod original = Method;
            // The delay is computed from the method's own flow. A flow of 0 or below yields no
            // delay, so the result is null with the explanatory text in result.
            if (original.Flow <= 0)
            {
                result = PumpValveClusterResources.String_EmulationNoFlow;
                return null;
            }
            // Delay volume divided by 1000 and then by the flow: 600 at a flow of 0.5 gives 600 /
            // 1000 / 0.5 = 1.2, the time every composition entry moves. A negative delay volume
            // moves them earlier.
            double delay = emulatedDelayVolume / 1000.0 / original.Flow;
            PumpValveClusterMethod emulated = original.CreateCopy();
            // The copy takes this emulation mode's current settings.
            emulated.EmulationMode.CopyFrom(this);
            // Only composition entries move, each rounded to 3 decimals; flow, pressure and
            // contact entries keep their times.
            foreach (TimeTableEntryBaseType e in emulated.Timetable.TimetableEntry)
                if (e is ChangeSolventCompositionType) e.Time = Math.Round(e.Time + delay, 3);
            // The text reports the delay together with the delay volume and flow it came from.
            result = string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.String_EmulationDelay, delay, emulatedDelayVolume, original.Flow);
            return emulated;
        }

        internal void Read(Ser.EmulationMode s)
        {
            // A missing section keeps the current emulation settings.
            if (s == null) return;
            Mode = s.Mode;
            SystemDescription = s.SystemDescription;
            DelayVolume = s.DelayVolume;
        }

        internal Ser.EmulationMode Write() { return new Ser.EmulationMode { Mode = Mode, SystemDescription = ToSerString(SystemDescription), DelayVolume = DelayVolume }; }
    }

    #region timetable entries

    /// <summary>Timetable entry: change the solvent composition (B, C, D; A takes the rest), with a gradient curve under emulation.</summary>
    public class ChangeSolventCompositionType : TimeTableEntryBaseType
    {
        private double m_percentB;
        private double m_percentC;
        private double m_percentD;
        /// <summary>
        /// A new entry starts with curve type 5.
        /// </summary>
        private int m_curveType = 5;

        public ChangeSolventCompositionType(MethodBaseType root, DataType type) : base(root, type) { }

        public ChangeSolventCompositionType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Derived from B, C and D and rounded to 6 places; not clamped, so B 60 and C 50 give A =
        /// −10.
        /// </summary>
        [NoLimitCheck(true)]
        public double PercentA { get { return Math.Round(100 - PercentB - PercentC - PercentD, 6); } }
        /// <summary>
        /// PercentA has no setter, so each part raises the PercentA change itself, only when Set
        /// returns true.
        /// </summary>
        public double PercentB { get { return m_percentB; } set { if (Set(ref m_percentB, value, "PercentB", OnPropertyChanged)) OnPropertyChanged("PercentA"); } }
        public double PercentC { get { return m_percentC; } set { if (Set(ref m_percentC, value, "PercentC", OnPropertyChanged)) OnPropertyChanged("PercentA"); } }
        public double PercentD { get { return m_percentD; } set { if (Set(ref m_percentD, value, "PercentD", OnPropertyChanged)) OnPropertyChanged("PercentA"); } }

        public int CurveType { get { return m_curveType; } set { Set(ref m_curveType, value, "CurveType", OnPropertyChanged); } }

        /// <summary>Only an emulated system with curve support takes the curve.</summary>
        public bool CurveTypeSpecified
        {
            // A soft cast: a root of another type, a method without emulation, or an emulated
            // system without curve entries all give false.
            get { var m = Root as PumpValveClusterMethod; return m != null && m.EmulationModeSpecified && m.EmulationMode.SupportsTimetableCurveEntries; }
        }

        /// <summary>Beyond the limit errors, B, C and D each answer when together they exceed 100 %.</summary>
        [NoLimitCheck(true)]
        public override string this[string columnName]
        {
            get
            {
                // A limit error from the base class wins; the sum check runs only when it is
                // empty, so a percentage field shows one message at a time.
                string error = base[columnName];
                if (error.Length == 0 && (columnName == "PercentB" || columnName == "PercentC" || columnName == "PercentD"))
                    error = CompositionAbove100Error;
                return error;
            }
        }

        /// <summary>The error text when B, C and D together exceed 100 % (A below 0), else empty.</summary>
        internal string CompositionAbove100Error
        {
            get
            {
                // Only a negative PercentA is an error.
                if (PercentA >= 0) return string.Empty;
                // The row is the entry's 1-based position in its timetable, or 0 if it is not in
                // one. The sum is 100 − PercentA, so B 60, C 50 and D 0 give A = −10 and a sum of
                // 110.
                return string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_CompositionAbove100, Root.Timetable.TimetableEntry.IndexOf(this) + 1, 100 - PercentA);
            }
        }

        protected override string GetParameter()
        {
            // Shows all four shares, with A derived, in the resource's format.
            return string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.TT_SolventCompositionParameter, PercentA, PercentB, PercentC, PercentD);
        }

        protected override object CreateSerializerObject() { return new Ser.ChangeSolventCompositionType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (ChangeSolventCompositionType)src;
            PercentB = s.PercentB; PercentC = s.PercentC; PercentD = s.PercentD; CurveType = s.CurveType;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.ChangeSolventCompositionType)serObj;
            // Set through the properties, so reading raises notifications for each changed share
            // and for PercentA.
            PercentB = s.PercentB; PercentC = s.PercentC; PercentD = s.PercentD; CurveType = s.CurveType;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.ChangeSolventCompositionType)serObj;
            s.PercentB = PercentB; s.PercentC = PercentC; s.PercentD = PercentD; s.CurveType = CurveType;
        }
    }

    /// <summary>Timetable entry: change the flow (ml/min).</summary>
    public class ChangeFlowType : TimeTableEntryBaseType
    {
        private double m_flow;

        public ChangeFlowType(MethodBaseType root, DataType type) : base(root, type) { }

        public ChangeFlowType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public double Flow { get { return m_flow; } set { Set(ref m_flow, value, "Flow", OnPropertyChanged); } }

        /// <summary>How the flow is formatted in the entry's parameter text.</summary>
        [NoLimitCheck(true)]
        public string Flow_FormatString { get; set; } = PumpValveClusterMethod.FlowFormat;
        [NoLimitCheck(true)]
        public string Flow_InputMask { get { return PumpValveClusterMethod.FlowMask; } }
        [NoLimitCheck(true)]
        public string Flow_Unit { get { return PumpValveClusterMethod.FlowUnit; } }

        /// <summary>
        /// Flow printed in the entry's own Flow_FormatString, which starts as the method's flow
        /// format, in the current culture, followed by a space and the method's flow unit.
        /// </summary>
        protected override string GetParameter() { return Flow.ToString(Flow_FormatString, CultureInfo.CurrentCulture) + " " + Flow_Unit; }

        protected override object CreateSerializerObject() { return new Ser.ChangeFlowType(); }

        protected override void OnCopyFrom(IBusinessObject src) { base.OnCopyFrom(src); Flow = ((ChangeFlowType)src).Flow; }

        protected override void OnCopyFromSerializer(object serObj) { base.OnCopyFromSerializer(serObj); Flow = ((Ser.ChangeFlowType)serObj).Flow; }

        protected override void OnCopyToSerializer(object serObj) { base.OnCopyToSerializer(serObj); ((Ser.ChangeFlowType)serObj).Flow = Flow; }
    }

    /// <summary>Timetable entry: change the high pressure limit (bar).</summary>
    public class ChangePressureType : TimeTableEntryBaseType
    {
        private double m_highPressureLimit;

        public ChangePressureType(MethodBaseType root, DataType type) : base(root, type) { }

        public ChangePressureType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public double HighPressureLimit
        {
            get { return m_highPressureLimit; }
            set { Set(ref m_highPressureLimit, value, "HighPressureLimit", OnPropertyChanged); }
        }

        /// <summary>
        /// Format "0" rounds to whole units, so 400.6 is shown as "401 bar".
        /// </summary>
        protected override string GetParameter() { return HighPressureLimit.ToString("0", CultureInfo.CurrentCulture) + " bar"; }

        protected override object CreateSerializerObject() { return new Ser.ChangePressureType(); }

        protected override void OnCopyFrom(IBusinessObject src) { base.OnCopyFrom(src); HighPressureLimit = ((ChangePressureType)src).HighPressureLimit; }

        protected override void OnCopyFromSerializer(object serObj) { base.OnCopyFromSerializer(serObj); HighPressureLimit = ((Ser.ChangePressureType)serObj).HighPressureLimit; }

        protected override void OnCopyToSerializer(object serObj) { base.OnCopyToSerializer(serObj); ((Ser.ChangePressureType)serObj).HighPressureLimit = HighPressureLimit; }
    }

    /// <summary>The cluster method's timetable: solvent composition, flow, pressure limit and external contacts entries.</summary>
    public class PumpValveClusterTimetable : LCTimetable
    {
        public PumpValveClusterTimetable(MethodBaseType root, DataType type) : base(root, type) { }

        public PumpValveClusterTimetable(MethodBaseType root, PumpValveClusterTimetable lower, PumpValveClusterTimetable upper, PumpValveClusterTimetable fullDefault, PumpValveClusterTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>A new entry of the type with its limits and defaults and a new object ID; not yet in the timetable.</summary>
        public TimeTableEntryBaseType CreateInstruction(Type entryType)
        {
            // CreateEntry supplies the type's limits and defaults; the new GUID gives the entry
            // its own identity before the caller adds it.
            TimeTableEntryBaseType entry = CreateEntry(entryType);
            entry.ObjectID = Guid.NewGuid().ToString();
            return entry;
        }

        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // Mappings come from the method's configuration, so the offered functions follow it.
            return PumpValveClusterMethod.GetFunctionEnumStringList(((PumpValveClusterMethod)Root).Configuration);
        }

        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
        {
            // The four cluster entry types are created here, and any other type goes to the base
            // class. The limits overload below and the serializer mapping must list the same
            // types, or an entry type would be created in one path but not defaulted or read in
            // another.
            if (t == typeof(ChangeSolventCompositionType)) return new ChangeSolventCompositionType(root, type);
            if (t == typeof(ChangeFlowType)) return new ChangeFlowType(root, type);
            if (t == typeof(ChangePressureType)) return new ChangePressureType(root, type);
            if (t == typeof(ChangeExternalContacts)) return new ChangeExternalContacts(root, type);
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangeSolventCompositionType)) return new ChangeSolventCompositionType(root, lower, upper, fullDefault, defaultData);
            if (t == typeof(ChangeFlowType)) return new ChangeFlowType(root, lower, upper, fullDefault, defaultData);
            if (t == typeof(ChangePressureType)) return new ChangePressureType(root, lower, upper, fullDefault, defaultData);
            if (t == typeof(ChangeExternalContacts)) return new ChangeExternalContacts(root, lower, upper, fullDefault, defaultData);
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(Ser.ChangeSolventCompositionType)) return typeof(ChangeSolventCompositionType);
            if (t == typeof(Ser.ChangeFlowType)) return typeof(ChangeFlowType);
            if (t == typeof(Ser.ChangePressureType)) return typeof(ChangePressureType);
            // External contacts map from the shared LC serializer type, not from one of this
            // cluster's serializer types.
            if (t == typeof(LCBaseBO.Serializer.ChangeExternalContacts)) return typeof(ChangeExternalContacts);
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        /// <summary>Entries read without an object ID get one, so the timetable editor can follow them.</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base class reads the entries first. Only entries still without an ID get a new
            // GUID; existing IDs are kept.
            base.OnCopyFromSerializer(serObj);
            foreach (TimeTableEntryBaseType e in TimetableEntry)
                if (string.IsNullOrEmpty(e.ObjectID)) e.ObjectID = Guid.NewGuid().ToString();
        }
    }

    #endregion
}
