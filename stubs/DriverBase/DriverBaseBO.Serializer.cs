// Stand-in for the driver framework's serializer DTOs (Agilent.DriverBase.DriverBaseBO.Serializer): the members the generated serializers read and write.
namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    /// <summary>
    /// Plain property bags with automatic getters and setters and no logic of their own.
    /// Capabilities hold per-device trace lists, XML resource texts and units. Methods hold a
    /// timetable of entries, each with an object id and a time. Unit dictionaries give each
    /// property a base unit and its conversion units. Each bool marked XmlIgnore is the
    /// XmlSerializer "Specified" flag for the value of the same name, so that value is written only
    /// when its flag is true.
    /// </summary>
    public class CapabilitiesBaseType
    {
        public string schemaVersion { get; set; }
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> DeviceCapability { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType DeviceUnits { get; set; }
    }

    public class CommandBaseType
    {
    }

    public class ConfigBaseType
    {
        public string schemaVersion { get; set; }
        public string DisplayName { get; set; }
        public string SerialNumber { get; set; }
        public string ModuleType { get; set; }
        public string ModuleDisplayType { get; set; }
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> DiagTraceProperties { get; set; }
    }

    public class DeviceCapabilityBaseType
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> ChromTraces { get; set; }
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> AuxTraces { get; set; }
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> MonitorTraces { get; set; }
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ExpectedTraces { get; set; }
        public string ModuleType { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType XMLResources { get; set; }
        public string ModuleShortName { get; set; }
        public int MaxTimeTableEntries { get; set; }
    }

    public class DeviceUnitsType
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> ModuleUnits { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType DefaultUnits { get; set; }
    }

    public class DeviceUnitsTypeModuleUnits : global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> UnitDefinition { get; set; }
        public string ModuleType { get; set; }
    }

    public class DiagBaseType
    {
        public bool MethodChangeExpected { get; set; }
        public string schemaVersion { get; set; }
    }

    public class DiagTraceProperty
    {
        public int RawdataChannel { get; set; }
        public string TraceName { get; set; }
        public double YAxisMultiplier { get; set; }
        public double SampleInterval { get; set; }
    }

    public partial class ExpectedTracesProperties
    {
        public string TTEntryType { get; set; }
        public string TTEntryProperty { get; set; }
        public string MethodProperty_Home { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType TraceRampType { get; set; }
        public string TraceName { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum YAxisUnit { get; set; }
        public double YAxisMultiplier { get; set; }
    }

    public class MethodBaseType
    {
        public string ModuleType { get; set; }
        public string schemaVersion { get; set; }
        public string ConfigurationXml { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Timetable { get; set; }
    }

    public class MethodBaseTypeTimetable
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> TimetableEntry { get; set; }
    }

    public partial class SignalProperties
    {
        public int RawdataChannel { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool TraceTypeSpecified { get; set; }
        public int TraceType { get; set; }
        public string DetectorName { get; set; }
        public string TraceName { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum YAxisUnit { get; set; }
        public double YAxisMultiplier { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CollectTraceSpecified { get; set; }
        public bool CollectTrace { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SampleIntervalSpecified { get; set; }
        public double SampleInterval { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SignalIndexSpecified { get; set; }
        public int SignalIndex { get; set; }
    }

    public class SpectrumProperties : global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties
    {
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum XAxisUnit { get; set; }
        public double XAxisMultiplier { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool X2AxisUnitSpecified { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum X2AxisUnit { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool X2AxisMultiplierSpecified { get; set; }
        public double X2AxisMultiplier { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SpectrumTypeSpecified { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum SpectrumType { get; set; }
    }

    public class StatusBaseType
    {
        public string schemaVersion { get; set; }
    }

    public class TimeTableEntryBaseType
    {
        public string ObjectID { get; set; }
        public double Time { get; set; }
    }

    public class UnitDefinitionType
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> ConversionUnits { get; set; }
        public string Type { get; set; }
        public string PropertyName { get; set; }
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType BaseUnit { get; set; }
    }

    public class UnitDescriptionType
    {
        public global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Unit { get; set; }
        public string FormatString { get; set; }
        public string MaskString { get; set; }
        public string FirmwareFormatString { get; set; }
    }

    public class UnitDictionaryType
    {
        public System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> UnitDefinition { get; set; }
        public string ModuleType { get; set; }
    }

    public class XMLResourcesType
    {
        public string MethodDefault { get; set; }
        public string MethodLower { get; set; }
        public string MethodUpper { get; set; }
        public string ConfigDefault { get; set; }
        public string StatusDefault { get; set; }
        public string ConfigDriverItems { get; set; }
        public string DeviceCapabilityDriverItems { get; set; }
        public string StatusDriverItems { get; set; }
        public string DiagDriverItems { get; set; }
        public string MethodDriverItems { get; set; }
    }

    public enum ExpectedTracesPropertiesTraceRampType { RampUp, StepUp }

    public enum SpectrumTypeEnum { _2DSpectrum, _3DSpectrum }

    public enum UnitEnum { Undefined, NoUnit, Time_h, Time_m, Time_s, Time_ms, Time_mus, Pressure_mbar, Pressure_bar, Pressure_psi, Volume_l, Volume_ml, Volume_mul, Flow_ml_min, Flow_mul_min, FlowRamp_ml_min2, Percent, Compress_1_bar, Temperature_C, Wavelength_nm, Absorbance_mAU, Absorbance_AU, Luminescence_LU, RefractiveIndex_nRIU, Counts, Length_cm, Length_mm, Length_mum, Pressure_kPa, Voltage_V, Voltage_mV, Current_A, Current_mA, Current_muA, Voltage_KV, Power_W, Power_mW, Pressure_MPa, Viscosity_cP, Molarity_mM, Volume_nl, Flow_nl_min, Angstrom }
}
