/*
 * Holds the cluster's live status and converts it to and from the serializer type; a container
 * class supplies the status schema, resources and XML serializer. Every assignment, including
 * those in the copy methods, goes through Set with OnPropertyChanged. The four pump procedures
 * each pair a value with a Specified flag, and every copy moves both together, so a procedure the
 * module does not report stays marked absent. Reading XML narrows the serializer's connection and
 * acquisition enums to fewer business values, and writing widens them again, so a round trip can
 * change them.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
using static Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PropertyChange;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The cluster status: connection, acquisition, pump power and the running pump procedures (each only when the module reports it).</summary>
    public class PumpValveClusterStatus : LCStatusBaseType, IGenericLCStatus
    {
        /// <summary>
        /// Backing fields; in this class they are written only through their properties' Set calls.
        /// </summary>
        private DeviceConnectionStates m_connectionState;
        private bool m_isAcquisitionJobExecuting;
        private PumpPowerEnum m_pumpPower;
        /// <summary>
        /// Each value has a Specified partner in the usual XmlSerializer optional-element pattern;
        /// the copy methods always move the pair together.
        /// </summary>
        private bool m_isPrimingExecuting, m_isPrimingExecutingSpecified;
        private bool m_isExtendedPurgingExecuting, m_isExtendedPurgingExecutingSpecified;
        private bool m_isConditioningExecuting, m_isConditioningExecutingSpecified;
        private bool m_isFilterBackFlushExecuting, m_isFilterBackFlushExecutingSpecified;

        public PumpValveClusterStatus(ConfigBaseType configuration) : base(configuration) { }

        /// <summary>
        /// The status container uses this overload when it builds a status from default data.
        /// </summary>
        public PumpValveClusterStatus(ConfigBaseType configuration, PumpValveClusterStatus defaultData) : base(configuration, defaultData) { }

        public DeviceConnectionStates ConnectionState { get { return m_connectionState; } set { Set(ref m_connectionState, value, "ConnectionState", OnPropertyChanged); } }
        public bool IsAcquisitionJobExecuting { get { return m_isAcquisitionJobExecuting; } set { Set(ref m_isAcquisitionJobExecuting, value, "IsAcquisitionJobExecuting", OnPropertyChanged); } }
        public PumpPowerEnum PumpPower { get { return m_pumpPower; } set { Set(ref m_pumpPower, value, "PumpPower", OnPropertyChanged); } }

        public bool IsPrimingExecuting { get { return m_isPrimingExecuting; } set { Set(ref m_isPrimingExecuting, value, "IsPrimingExecuting", OnPropertyChanged); } }
        public bool IsPrimingExecutingSpecified { get { return m_isPrimingExecutingSpecified; } set { Set(ref m_isPrimingExecutingSpecified, value, "IsPrimingExecutingSpecified", OnPropertyChanged); } }
        public bool IsExtendedPurgingExecuting { get { return m_isExtendedPurgingExecuting; } set { Set(ref m_isExtendedPurgingExecuting, value, "IsExtendedPurgingExecuting", OnPropertyChanged); } }
        public bool IsExtendedPurgingExecutingSpecified { get { return m_isExtendedPurgingExecutingSpecified; } set { Set(ref m_isExtendedPurgingExecutingSpecified, value, "IsExtendedPurgingExecutingSpecified", OnPropertyChanged); } }
        public bool IsConditioningExecuting { get { return m_isConditioningExecuting; } set { Set(ref m_isConditioningExecuting, value, "IsConditioningExecuting", OnPropertyChanged); } }
        public bool IsConditioningExecutingSpecified { get { return m_isConditioningExecutingSpecified; } set { Set(ref m_isConditioningExecutingSpecified, value, "IsConditioningExecutingSpecified", OnPropertyChanged); } }
        public bool IsFilterBackFlushExecuting { get { return m_isFilterBackFlushExecuting; } set { Set(ref m_isFilterBackFlushExecuting, value, "IsFilterBackFlushExecuting", OnPropertyChanged); } }
        public bool IsFilterBackFlushExecutingSpecified { get { return m_isFilterBackFlushExecutingSpecified; } set { Set(ref m_isFilterBackFlushExecutingSpecified, value, "IsFilterBackFlushExecutingSpecified", OnPropertyChanged); } }

        /// <summary>
        /// The copy methods below cast to exactly this serializer type, so it must match the type
        /// the XML serializer produces.
        /// </summary>
        protected override object CreateSerializerObject() { return new Ser.PumpValveClusterStatus(); }

        /// <summary>
        /// Base members are copied first, then this class's own; the cast throws if src is a
        /// different status type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (PumpValveClusterStatus)src;
            ConnectionState = s.ConnectionState;
            IsAcquisitionJobExecuting = s.IsAcquisitionJobExecuting;
            PumpPower = s.PumpPower;
            IsPrimingExecuting = s.IsPrimingExecuting; IsPrimingExecutingSpecified = s.IsPrimingExecutingSpecified;
            IsExtendedPurgingExecuting = s.IsExtendedPurgingExecuting; IsExtendedPurgingExecutingSpecified = s.IsExtendedPurgingExecutingSpecified;
            IsConditioningExecuting = s.IsConditioningExecuting; IsConditioningExecutingSpecified = s.IsConditioningExecutingSpecified;
            IsFilterBackFlushExecuting = s.IsFilterBackFlushExecuting; IsFilterBackFlushExecutingSpecified = s.IsFilterBackFlushExecutingSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.PumpValveClusterStatus)serObj;
            // eOnline becomes Connected, eOffline becomes Disconnected, and every other serializer
            // value becomes Unknown.
            ConnectionState = s.ConnectionState == LCSer.DeviceConnectionStates.eOnline ? DeviceConnectionStates.Connected
                : s.ConnectionState == LCSer.DeviceConnectionStates.eOffline ? DeviceConnectionStates.Disconnected : DeviceConnectionStates.Unknown;
            // Every acquisition state other than Idle counts as executing; written back, such a
            // state becomes Running, so a non-Idle state other than Running does not survive a
            // round trip.
            IsAcquisitionJobExecuting = s.AcquisitionJobState != LCSer.AcquisitionJobStateEnum.Idle;
            PumpPower = s.PumpPower;
            IsPrimingExecuting = s.IsPrimingExecuting; IsPrimingExecutingSpecified = s.IsPrimingExecutingSpecified;
            IsExtendedPurgingExecuting = s.IsExtendedPurgingExecuting; IsExtendedPurgingExecutingSpecified = s.IsExtendedPurgingExecutingSpecified;
            IsConditioningExecuting = s.IsConditioningExecuting; IsConditioningExecutingSpecified = s.IsConditioningExecutingSpecified;
            IsFilterBackFlushExecuting = s.IsFilterBackFlushExecuting; IsFilterBackFlushExecutingSpecified = s.IsFilterBackFlushExecutingSpecified;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.PumpValveClusterStatus)serObj;
            // Always written as "1.0", whatever version was read.
            s.schemaVersion = "1.0";
            // The inverse of the read mapping: Connected becomes eOnline, Disconnected becomes
            // eOffline, and Unknown or any other value becomes eUnknown.
            s.ConnectionState = ConnectionState == DeviceConnectionStates.Connected ? LCSer.DeviceConnectionStates.eOnline
                : ConnectionState == DeviceConnectionStates.Disconnected ? LCSer.DeviceConnectionStates.eOffline : LCSer.DeviceConnectionStates.eUnknown;
            // Only Running or Idle is ever written.
            s.AcquisitionJobState = IsAcquisitionJobExecuting ? LCSer.AcquisitionJobStateEnum.Running : LCSer.AcquisitionJobStateEnum.Idle;
            s.PumpPower = PumpPower;
            s.IsPrimingExecuting = IsPrimingExecuting; s.IsPrimingExecutingSpecified = IsPrimingExecutingSpecified;
            s.IsExtendedPurgingExecuting = IsExtendedPurgingExecuting; s.IsExtendedPurgingExecutingSpecified = IsExtendedPurgingExecutingSpecified;
            s.IsConditioningExecuting = IsConditioningExecuting; s.IsConditioningExecutingSpecified = IsConditioningExecutingSpecified;
            s.IsFilterBackFlushExecuting = IsFilterBackFlushExecuting; s.IsFilterBackFlushExecutingSpecified = IsFilterBackFlushExecutingSpecified;
        }
    }

    /// <summary>The cluster status container: default status XML, status XML in and out.</summary>
    public class PumpValveClusterStatusBO : LCStatusBaseBO<PumpValveClusterStatus, PumpValveClusterConfigBO, PumpValveClusterConfig>, IGenericLCStatusBO
    {
        /// <summary>
        /// The generic arguments tie this container to the cluster status, config object and config
        /// types; the config object comes from the service's config Create.
        /// </summary>
        public PumpValveClusterStatusBO(PumpValveClusterConfigBO configBO) : base(configBO) { }

        /// <summary>
        /// Explicit implementation returns the typed Status; PumpValveClusterStatus implements
        /// IGenericLCStatus, so no conversion is needed.
        /// </summary>
        IGenericLCStatus IGenericLCStatusBO.Status { get { return Status; } }

        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration) { return new PumpValveClusterStatus(configuration); }

        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration, PumpValveClusterStatus defaultData) { return new PumpValveClusterStatus(configuration, defaultData); }

        /// <summary>
        /// The schema text is looked up by key in the current schema resources.
        /// </summary>
        protected override string GetXmlSchemaString() { return CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERSTATUS_XSD"); }

        protected override List<ResourceManager> GetXmlSchemaResources() { return ResourceHierarchy.GetXmlSchemaResources(); }

        protected override ResourceManager GetXmlResourceManager() { return XmlResources.ResourceManager; }

        /// <summary>
        /// Must produce XML for the same type that CreateSerializerObject returns, or the casts in
        /// the copy methods fail.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() { return Ser.Serializers.Status(); }
    }
}
