/*
 * Loads the cluster's capabilities from embedded XML and answers lookups on them. The capabilities
 * BO hands its base the XML text, schema and serializer. The root capabilities object creates a
 * PumpValveClusterDeviceCapabilityType for each device capability, and OnCopyFromSerializer fills
 * it from the deserialized capability. That type keeps case-insensitive maps from pump type to
 * pump capability and from valve type to allowed versions. GetPumpCapabilities pushes one pump's
 * entry into a SupportedPumpCapabilitiesType, whose read-only properties then mirror it and
 * announce a change on all of them at once.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

using SolventTypeSupport = Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport;
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The capabilities of the cluster module types, read from the embedded capabilities XML.</summary>
    public class PumpValveClusterDeviceCapabilities : LCCapabilitiesBaseType
    {
        public PumpValveClusterDeviceCapabilities(IBOService service) : base(service) { }

        /// <summary>
        /// Factory hook: every device capability created under this root is the cluster type, so
        /// the copy overrides below can cast to it.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new PumpValveClusterDeviceCapabilityType(this); }
    }

    /// <summary>Reads the capabilities XML.</summary>
    public class PumpValveClusterDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PumpValveClusterDeviceCapabilities>
    {
        public PumpValveClusterDeviceCapabilitiesBO(IBOService service) : base(service) { }

        protected override PumpValveClusterDeviceCapabilities CreateCapabilities(IBOService service) { return new PumpValveClusterDeviceCapabilities(service); }

        protected override string GetDeviceCapabilitiesXmlString() { return XmlResources.GetString("PumpValveClusterCapabilities"); }

        protected override string GetXmlSchemaString() { return CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERCAPABILITIES_XSD"); }

        protected override XmlSerializer CreateXMLSerializer() { return Ser.Serializers.Capabilities(); }
    }

    /// <summary>The cluster's own capabilities: the pump types it takes and the valve types.</summary>
    public class SupportedClusterCapabilitiesType : BusinessObject
    {
        /// <summary>
        /// Filled from the XML's own PossiblePumpTypes list, apart from the capability entries, so
        /// a type listed here need not have a capability and IsPumpTypeSupported still answers
        /// false for it.
        /// </summary>
        public List<string> PossiblePumpTypes { get; } = new List<string>();
        /// <summary>
        /// Filled with the module type of each valve capability in XML order, so it names the types
        /// GetValveVersions knows; a valve type repeated in the XML is listed twice.
        /// </summary>
        public List<string> PossibleValveTypes { get; } = new List<string>();
    }

    /// <summary>The capability of the cluster module type: its pump and valve types and what each pump type can do.</summary>
    public class PumpValveClusterDeviceCapabilityType : LCDeviceCapabilityBaseType
    {
        /// <summary>
        /// Keyed by module type with ordinal case-insensitive comparison, so "abc" and "ABC" find
        /// the same entry; only the two copy methods fill it.
        /// </summary>
        private readonly Dictionary<string, Ser.PumpCapability> m_pumps = new Dictionary<string, Ser.PumpCapability>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Same keying as the pump map; each value is the list of versions that valve type allows.
        /// </summary>
        private readonly Dictionary<string, List<ValveVersionEnum>> m_valves = new Dictionary<string, List<ValveVersionEnum>>(StringComparer.OrdinalIgnoreCase);

        public PumpValveClusterDeviceCapabilityType(CapabilitiesBaseType root) : base(root) { }

        public DeviceSeriesEnum DeviceSeries { get; set; }

        public SupportedClusterCapabilitiesType SupportedClusterCapabilities { get; } = new SupportedClusterCapabilitiesType();

        /// <summary>Fills <paramref name="target"/> with the capabilities of a pump type; an unknown or empty type gives none.</summary>
        public void GetPumpCapabilities(string pumpType, SupportedPumpCapabilitiesType target)
        {
            Ser.PumpCapability cap;
            // SetFrom is always called, so the target raises its change notifications even for a
            // null or unknown type, which gets a new default PumpCapability.
            target.SetFrom(pumpType != null && m_pumps.TryGetValue(pumpType, out cap) ? cap : new Ser.PumpCapability());
        }

        public bool IsPumpTypeSupported(string pumpType) { return pumpType != null && m_pumps.ContainsKey(pumpType); }

        public bool IsValveTypeSupported(string valveType) { return valveType != null && m_valves.ContainsKey(valveType); }

        /// <summary>The versions a valve type can have (empty for an unknown type).</summary>
        public IList<ValveVersionEnum> GetValveVersions(string valveType)
        {
            List<ValveVersionEnum> versions;
            // A known type returns the stored list itself; a null or unknown type returns a new
            // empty list, which ValveSubConfig reads as "no versions".
            return valveType != null && m_valves.TryGetValue(valveType, out versions) ? versions : new List<ValveVersionEnum>();
        }

        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new PumpValveClusterDeviceCapabilityType(root); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be this cluster type; any other capability type makes the cast throw
            // InvalidCastException.
            var s = (PumpValveClusterDeviceCapabilityType)src;
            DeviceSeries = s.DeviceSeries;
            // Each collection is cleared before it is refilled, so copying onto a used capability
            // replaces its content instead of appending to it.
            SupportedClusterCapabilities.PossiblePumpTypes.Clear();
            SupportedClusterCapabilities.PossiblePumpTypes.AddRange(s.SupportedClusterCapabilities.PossiblePumpTypes);
            SupportedClusterCapabilities.PossibleValveTypes.Clear();
            SupportedClusterCapabilities.PossibleValveTypes.AddRange(s.SupportedClusterCapabilities.PossibleValveTypes);
            m_pumps.Clear();
            foreach (var p in s.m_pumps) m_pumps.Add(p.Key, p.Value);
            m_valves.Clear();
            foreach (var v in s.m_valves) m_valves.Add(v.Key, v.Value);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.PumpValveClusterDeviceCapability)serObj;
            // Only the Item1120 series maps to LC1120; every other series value becomes
            // LC11001200.
            DeviceSeries = s.DeviceSeries == LCSer.DeviceSeriesEnum.Item1120 ? DeviceSeriesEnum.LC1120 : DeviceSeriesEnum.LC11001200;
            SupportedClusterCapabilities.PossiblePumpTypes.Clear();
            SupportedClusterCapabilities.PossibleValveTypes.Clear();
            m_pumps.Clear();
            m_valves.Clear();
            // A missing list in the XML counts as empty; if a pump module type appears twice, the
            // later entry overwrites the earlier one.
            foreach (Ser.PumpCapability p in s.PumpCapabilities ?? new List<Ser.PumpCapability>()) m_pumps[p.ModuleType] = p;
            foreach (string t in s.PossiblePumpTypes ?? new List<string>()) SupportedClusterCapabilities.PossiblePumpTypes.Add(t);
            foreach (Ser.ValveCapability v in s.ValveCapabilities ?? new List<Ser.ValveCapability>())
            {
                // Missing versions become an empty list, so a lookup never returns null.
                m_valves[v.ModuleType] = v.ValveVersions ?? new List<ValveVersionEnum>();
                SupportedClusterCapabilities.PossibleValveTypes.Add(v.ModuleType);
            }
        }
    }

    /// <summary>What the configured pump can do (all false and zero channels while no pump is configured).</summary>
    public class SupportedPumpCapabilitiesType : BusinessObject
    {
        /// <summary>
        /// Starts as a default capability, so every getter works before the first SetFrom call.
        /// </summary>
        private Ser.PumpCapability m_cap = new Ser.PumpCapability();

        public string ModuleType { get { return m_cap.ModuleType; } }
        public int NumberOfPumpChannels { get { return m_cap.NumberOfPumpChannels; } }
        public int NumberOfDriveAssemblies { get { return m_cap.NumberOfDriveAssemblies; } }
        public SolventTypeSupport SolventTypeDefinitionSupported { get { return m_cap.SolventTypeDefinitionSupported; } }
        /// <summary>Highest flow of the pump (ml/min).</summary>
        public double MaxFlow { get { return m_cap.MaxFlow; } }
        /// <summary>Highest pressure of the pump (bar).</summary>
        public double MaxPressure { get { return m_cap.MaxPressure; } }
        public bool IsSealWashSupported { get { return m_cap.IsSealWashSupported; } }
        public bool IsSealWashRunModeSupported { get { return m_cap.IsSealWashRunModeSupported; } }
        public bool IsSolventSelectionValveSupported { get { return m_cap.IsSolventSelectionValveSupported; } }
        public bool IsSolventSelectionValveMandatory { get { return m_cap.IsSolventSelectionValveMandatory; } }
        public bool IsExternalContactsBoardSupported { get { return m_cap.IsExternalContactsBoardSupported; } }
        public bool IsFlowSensorSupported { get { return m_cap.IsFlowSensorSupported; } }
        public bool IsPrimingSupported { get { return m_cap.IsPrimingSupported; } }
        public bool IsExtendedPurgingSupported { get { return m_cap.IsExtendedPurgingSupported; } }
        public bool IsConditioningSupported { get { return m_cap.IsConditioningSupported; } }
        public bool IsFilterBackFlushSupported { get { return m_cap.IsFilterBackFlushSupported; } }
        public bool IsMixerTagCheckSupported { get { return m_cap.IsMixerTagCheckSupported; } }
        public bool IsMixerSelectionSupported { get { return m_cap.IsMixerSelectionSupported; } }
        public bool IsStrokeSynchronizationSupported { get { return m_cap.IsStrokeSynchronizationSupported; } }
        public bool IsFlowRampDownSettingSupported { get { return m_cap.IsFlowRampDownSettingSupported; } }
        public bool IsWasteBottleFillingSupported { get { return m_cap.IsWasteBottleFillingSupported; } }
        public bool IsEmulationModeSupported { get { return m_cap.IsEmulationModeSupported; } }

        internal void SetFrom(Ser.PumpCapability cap)
        {
            m_cap = cap;
            // Announces every public instance property declared on this class, leaving out
            // base-class properties, because replacing m_cap can change all of them at once.
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                OnPropertyChanged(p.Name);
        }

        /// <summary>
        /// Goes through SetFrom so a copy also raises the notifications for every property.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) { SetFrom(((SupportedPumpCapabilitiesType)src).m_cap); }
    }
}
