// The XML shapes of the cluster's config, method, status, device settings and capabilities (XmlSerializer DTOs).
using System.Collections.Generic;
using System.Xml.Serialization;
using DSer = Agilent.DriverBase.DriverBaseBO.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

using SolventTypeSupport = Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport;
namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    #region capabilities

    /// <summary>
    /// This adds nothing to the base type except the root element name of the capabilities
    /// document.
    /// </summary>
    [XmlRoot("PumpValveClusterCapabilities")]
    public class PumpValveClusterCapabilities : LCSer.LCCapabilitiesBaseType
    {
    }

    /// <summary>
    /// This is not a document root. The Capabilities serializer registers it as an extra type, so
    /// it can appear where the base device capability type is declared.
    /// </summary>
    public class PumpValveClusterDeviceCapability : LCSer.LCDeviceCapabilityBaseType
    {
        /// <summary>
        /// The lists carry no array attributes, so each one serializes as a wrapper element named
        /// after its property, containing one element per item.
        /// </summary>
        public List<string> PossiblePumpTypes { get; set; }
        public List<PumpCapability> PumpCapabilities { get; set; }
        public List<ValveCapability> ValveCapabilities { get; set; }
    }

    /// <summary>What one pump type can do.</summary>
    public class PumpCapability
    {
        /// <summary>
        /// ModuleType is written as an XML attribute; every other member becomes a child element.
        /// </summary>
        [XmlAttribute] public string ModuleType { get; set; }
        public int NumberOfPumpChannels { get; set; }
        public int NumberOfDriveAssemblies { get; set; }
        public SolventTypeSupport SolventTypeDefinitionSupported { get; set; }
        public double MaxFlow { get; set; }
        public double MaxPressure { get; set; }
        public bool IsSealWashSupported { get; set; }
        public bool IsSealWashRunModeSupported { get; set; }
        public bool IsSolventSelectionValveSupported { get; set; }
        public bool IsSolventSelectionValveMandatory { get; set; }
        /// <summary>
        /// Each bool is written as an element, and a missing element leaves it false after reading.
        /// </summary>
        public bool IsExternalContactsBoardSupported { get; set; }
        public bool IsFlowSensorSupported { get; set; }
        public bool IsPrimingSupported { get; set; }
        public bool IsExtendedPurgingSupported { get; set; }
        public bool IsConditioningSupported { get; set; }
        public bool IsFilterBackFlushSupported { get; set; }
        public bool IsMixerTagCheckSupported { get; set; }
        public bool IsMixerSelectionSupported { get; set; }
        public bool IsStrokeSynchronizationSupported { get; set; }
        public bool IsFlowRampDownSettingSupported { get; set; }
        public bool IsWasteBottleFillingSupported { get; set; }
        public bool IsEmulationModeSupported { get; set; }
    }

    /// <summary>A valve type and the valve versions it can have.</summary>
    public class ValveCapability
    {
        [XmlAttribute] public string ModuleType { get; set; }
        public List<ValveVersionEnum> ValveVersions { get; set; }
    }

    #endregion

    #region config

    /// <summary>
    /// The cluster config holds exactly one pump sub-config plus lists of valve, channel and
    /// extended solvent entries.
    /// </summary>
    [XmlRoot("PumpValveClusterConfig")]
    public class PumpValveClusterConfig : LCSer.LCConfigBaseType
    {
        public PumpSubConfig PumpConfig { get; set; }
        public List<ValveSubConfig> ValveConfigs { get; set; }
        public List<ChannelConfig> ChannelConfigs { get; set; }
        public List<ConfigExtendedSolvent> SolventConfigs { get; set; }
    }

    public class PumpSubConfig
    {
        public string ModuleType { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareRevision { get; set; }
        /// <summary>
        /// The method's pressure mask text and unit text are derived from this value.
        /// </summary>
        public PumpSubConfigPressureUnit PressureUnit { get; set; }
        public bool IsSealWashInstalled { get; set; }
        public bool IsSolventSelectionValveInstalled { get; set; }
        public bool IsExternalContactsBoardInstalled { get; set; }
        public bool IsEmulationModeEnabled { get; set; }
        /// <summary>
        /// This nests the mixer type together with a free text for a custom mixer.
        /// </summary>
        public InstalledMixer InstalledMixer { get; set; }
        public EmulationTargetSampler EmulationTargetSampler { get; set; }
    }

    public class InstalledMixer
    {
        public MixerTypeEnum MixerType { get; set; }
        public string CustomMixer { get; set; }
    }

    public class EmulationTargetSampler
    {
        public string Type { get; set; }
        public double Seat { get; set; }
        public double Syringe { get; set; }
    }

    public class ValveSubConfig
    {
        public string ModuleType { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareRevision { get; set; }
        public string ValveDescription { get; set; }
        /// <summary>
        /// Each valve records a single version; ValveCapability lists the versions a valve type may
        /// have.
        /// </summary>
        public ValveVersionEnum ValveVersion { get; set; }
    }

    public class ChannelConfig
    {
        public PumpChannelEnum Channel { get; set; }
        public string ValveDescription { get; set; }
    }

    public class ConfigExtendedSolvent
    {
        /// <summary>
        /// Channel is a string here, while ChannelConfig and MethodSolventElement use
        /// PumpChannelEnum.
        /// </summary>
        public string Channel { get; set; }
        public string SolventName { get; set; }
        public ExtendedSolventModeEnum Mode { get; set; }
        public GenericSolventEnum GenericMode { get; set; }
        public string Definition { get; set; }
        public double Percent { get; set; }
    }

    #endregion

    #region method

    /// <summary>
    /// This is the root of the method document that the business method fills in OnCopyToSerializer
    /// and reads in OnCopyFromSerializer.
    /// </summary>
    [XmlRoot("PumpValveClusterMethod")]
    public class PumpValveClusterMethod : LCSer.LCMethodBaseType
    {
        public double Flow { get; set; }
        public double LowPressureLimit { get; set; }
        public double HighPressureLimit { get; set; }
        public double MaximumFlowRamp { get; set; }
        public double FlowRampDown { get; set; }
        public PumpChannelEnum PrimaryChannel { get; set; }
        /// <summary>
        /// There is one element for each visible channel. Each element names its channel in an
        /// attribute, and on reading its values go to that channel's element, so the order in the
        /// file does not matter.
        /// </summary>
        public List<MethodSolventElement> SolventComposition { get; set; }
        public MinimumStroke StrokeA { get; set; }
        /// <summary>
        /// StrokeB and EmulationMode are null, and therefore left out, when the config has no
        /// second drive or no enabled emulation.
        /// </summary>
        public MinimumStroke StrokeB { get; set; }
        public StrokeModeEnum StrokeMode { get; set; }
        public MixerTypeEnum ExpectedMixerType { get; set; }
        public MixerTypeEnum SelectedMixer { get; set; }
        public EmulationMode EmulationMode { get; set; }
    }

    public class MethodSolventElement
    {
        /// <summary>
        /// The attribute value is the channel's enum name, and reading uses its numeric value as
        /// the solvent index.
        /// </summary>
        [XmlAttribute] public PumpChannelEnum Channel { get; set; }
        public bool Used { get; set; }
        public double Percentage { get; set; }
        public string SolventName { get; set; }
    }

    public class MinimumStroke
    {
        public bool AutomaticStrokeCalculation { get; set; }
        public double StrokeValue { get; set; }
    }

    public class EmulationMode
    {
        /// <summary>
        /// The type is fully qualified rather than imported with a using directive.
        /// </summary>
        public Agilent.LCDrivers.ISETBase.BusinessObjects.EmulationModeTypeEnum Mode { get; set; }
        public string SystemDescription { get; set; }
        public double DelayVolume { get; set; }
    }

    /// <summary>
    /// This is a timetable entry type; the method serializer lists it as an extra type so it can
    /// occur in the timetable. It stores percentages for B, C and D, plus CurveType as an integer.
    /// </summary>
    public class ChangeSolventCompositionType : DSer.TimeTableEntryBaseType
    {
        public double PercentB { get; set; }
        public double PercentC { get; set; }
        public double PercentD { get; set; }
        public int CurveType { get; set; }
    }

    public class ChangeFlowType : DSer.TimeTableEntryBaseType
    {
        /// <summary>
        /// The method BO caps this value in the upper-limit template entries at the pump's MaxFlow.
        /// </summary>
        public double Flow { get; set; }
    }

    public class ChangePressureType : DSer.TimeTableEntryBaseType
    {
        /// <summary>
        /// The method BO caps this value in the upper-limit template entries at the pump's
        /// MaxPressure.
        /// </summary>
        public double HighPressureLimit { get; set; }
    }

    #endregion

    #region status, device settings

    [XmlRoot("PumpValveClusterStatus")]
    public class PumpValveClusterStatus : LCSer.LCStatusBaseType
    {
        public PumpPowerEnum PumpPower { get; set; }
        public bool IsPrimingExecuting { get; set; }
        /// <summary>
        /// This follows the XmlSerializer Specified pattern: when false, the matching element is
        /// not written, and reading sets it to true when the element is present. The three flags
        /// below work the same way.
        /// </summary>
        [XmlIgnore] public bool IsPrimingExecutingSpecified { get; set; }
        public bool IsExtendedPurgingExecuting { get; set; }
        [XmlIgnore] public bool IsExtendedPurgingExecutingSpecified { get; set; }
        public bool IsConditioningExecuting { get; set; }
        [XmlIgnore] public bool IsConditioningExecutingSpecified { get; set; }
        public bool IsFilterBackFlushExecuting { get; set; }
        [XmlIgnore] public bool IsFilterBackFlushExecutingSpecified { get; set; }
    }

    [XmlRoot("PumpValveClusterDeviceSettings")]
    public class PumpValveClusterDeviceSettings : LCSer.DeviceSettingsBaseType
    {
        /// <summary>
        /// Seal wash holds an option, a single wash duration and a periodic schedule made of a
        /// period and a duration.
        /// </summary>
        public SealWash SealWash { get; set; }
        public SealWashRunModeEnum SealWashRunMode { get; set; }
        public Purge Purge { get; set; }
        public ExtendedPurge ExtendedPurge { get; set; }
        /// <summary>
        /// There is one entry per solvent bottle, each with its name, current filling and maximum
        /// filling.
        /// </summary>
        public List<BottleSolvent> BottleSolvents { get; set; }
        /// <summary>
        /// These not-ready limit settings and the error flag apply to the solvent bottles.
        /// </summary>
        public NotReadyLimit BottleSolventNotReadyLimit { get; set; }
        public bool BottleSolventLimitErrorOn { get; set; }
        /// <summary>
        /// The waste bottle reuses BottleSolvent for its name and filling levels, with its own
        /// not-ready limit and error flag.
        /// </summary>
        public BottleSolvent WasteBottle { get; set; }
        public NotReadyLimit WasteBottleNotReadyLimit { get; set; }
        public bool WasteBottleLimitErrorOn { get; set; }
    }

    public class SealWash
    {
        public SealWashOptionEnum Option { get; set; }
        public double SingleWashDuration { get; set; }
        public double Period { get; set; }
        public double PeriodDuration { get; set; }
    }

    public class Purge
    {
        public bool PurgeOn { get; set; }
        public double Duration { get; set; }
    }

    public class ExtendedPurge
    {
        public bool PurgeOn { get; set; }
        public double Duration { get; set; }
        public double Flow { get; set; }
        /// <summary>
        /// The extended purge stores compositions only for B, C and D.
        /// </summary>
        public double CompositionB { get; set; }
        public double CompositionC { get; set; }
        public double CompositionD { get; set; }
    }

    public class BottleSolvent
    {
        public string Name { get; set; }
        public double BottleFilling { get; set; }
        public double BottleMaxFilling { get; set; }
    }

    public class NotReadyLimit
    {
        public bool NotReadyLimitOn { get; set; }
        public double NotReadyLimitValue { get; set; }
    }

    #endregion

    /// <summary>The serializers of the cluster's XML documents.</summary>
    public static class Serializers
    {
        /// <summary>
        /// Each call builds a new XmlSerializer from the root type and any extra types.
        /// </summary>
        public static XmlSerializer Config() { return new XmlSerializer(typeof(PumpValveClusterConfig)); }

        public static XmlSerializer Method()
        {
            // The extra types let the timetable hold the three cluster entry types and the shared
            // external contacts type. XmlSerializer refuses entries of any other derived type.
            return new XmlSerializer(typeof(PumpValveClusterMethod), new[] { typeof(ChangeSolventCompositionType), typeof(ChangeFlowType), typeof(ChangePressureType), typeof(LCSer.ChangeExternalContacts) });
        }

        public static XmlSerializer Status() { return new XmlSerializer(typeof(PumpValveClusterStatus)); }

        public static XmlSerializer DeviceSettings() { return new XmlSerializer(typeof(PumpValveClusterDeviceSettings)); }

        public static XmlSerializer Capabilities()
        {
            // The device capability is passed as an extra type, so the derived cluster capability
            // can be written and read.
            return new XmlSerializer(typeof(PumpValveClusterCapabilities), new[] { typeof(PumpValveClusterDeviceCapability) });
        }
    }
}
