// Stand-in for the valve driver's configuration business objects (Agilent.LCDrivers.Valve.BusinessObjects): valve config per module type from the embedded capabilities and default configs, config XML in and out.
using System;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.SisterDrivers;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>The valve head mounted on a valve drive.</summary>
    public enum ValveVersionEnum
    {
        Item6Port2Positions,
        Item10Port2Positions,
        Item7Port6Positions,
        Item13Port12Positions
    }
}

namespace Agilent.LCDrivers.Valve.BusinessObjects.Serializer
{
    /// <summary>The valve config as written to XML (root element ValveConfig, schema Xml/ValveConfig.xsd).</summary>
    public class ValveConfigType : LCSer.LCConfigBaseType
    {
        public ValveVersionEnum ValveVersion { get; set; }
        [XmlIgnore] public bool ValveVersionSpecified { get; set; }
    }
}

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using Agilent.LCDrivers.Valve.BusinessObjects.Serializer;

    /// <summary>The valve driver's business-object services.</summary>
    public static class Services
    {
        public static IBOService Service { get; } = new ValveService();

        private sealed class ValveService : IBOService, IConfigBOService
        {
            private readonly ValveDeviceCapabilitiesBO m_capabilitiesBO;

            public ValveService() { m_capabilitiesBO = new ValveDeviceCapabilitiesBO(this); }

            ICapabilities IBOService.Capabilities { get { return m_capabilitiesBO.DeviceCapabilities; } }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType) { return new ValveConfigBO(serviceprovider, moduleType); }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider) { return new ValveConfigBO(serviceprovider, ValveConfigBO.DefaultModuleType); }

            /// <summary>The stand-in has no localized config texts.</summary>
            ResourceManager IConfigBOService.ResourceManager { get { return null; } }
        }
    }

    /// <summary>The valve modules' capabilities, read from Xml/ValveDeviceCapabilities.xml.</summary>
    internal sealed class ValveDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<ValveCapabilities>
    {
        private static readonly XmlSerializer s_serializer = EmbeddedXml.CreateCapabilitiesSerializer("ValveDeviceCapabilities");

        public ValveDeviceCapabilitiesBO(IBOService service) : base(service) { }

        protected override ValveCapabilities CreateCapabilities(IBOService service) { return new ValveCapabilities(service); }
        protected override string GetDeviceCapabilitiesXmlString() { return EmbeddedXml.Read("ValveDeviceCapabilities.xml"); }
        protected override string GetXmlSchemaString() { return EmbeddedXml.Read("DeviceCapabilities.xsd"); }
        protected override XmlSerializer CreateXMLSerializer() { return s_serializer; }
    }

    internal sealed class ValveCapabilities : LCCapabilitiesBaseType
    {
        public ValveCapabilities(IBOService service) : base(service) { }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new ValveDeviceCapability(this); }
    }

    internal sealed class ValveDeviceCapability : DeviceCapabilityBaseType
    {
        public ValveDeviceCapability(CapabilitiesBaseType root) : base(root) { }

        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new ValveDeviceCapability(root); }
    }

    /// <summary>The config container of one valve drive: default config of its module type, config XML in and out.</summary>
    public sealed class ValveConfigBO : LCConfigBaseBO<ValveConfig>
    {
        internal const string DefaultModuleType = "G1170A";
        private static readonly XmlSerializer s_serializer = new XmlSerializer(typeof(ValveConfigType), new XmlRootAttribute("ValveConfig"));

        internal ValveConfigBO(IServiceProvider serviceprovider, string moduleType) : base(serviceprovider, Services.Service, moduleType) { }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return new ValveConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString() { return EmbeddedXml.Read("ValveConfig.xsd"); }
        protected override ResourceManager GetXmlResourceManager() { return EmbeddedXmlResources.Instance; }
        protected override XmlSerializer CreateXMLSerializer() { return s_serializer; }

        private sealed class ValveConfigurationCapability : ConfigurationCapabilityBase
        {
            public ValveConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType) { }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new ValveConfig(this, isInfrastructure, deviceCapability, defaultData);
            }
        }
    }

    /// <summary>The configuration of one valve drive.</summary>
    public sealed class ValveConfig : LCConfigBaseType
    {
        internal ValveConfig(IConfigurationCapability configCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData) { }

        public ValveVersionEnum ValveVersion { get; set; }
        /// <summary>False while the drive reports no valve head.</summary>
        public bool ValveVersionSpecified { get; set; }

        protected override object CreateSerializerObject() { return new ValveConfigType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (ValveConfig)src;
            ValveVersion = s.ValveVersion;
            ValveVersionSpecified = s.ValveVersionSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (ValveConfigType)serObj;
            ValveVersion = s.ValveVersion;
            ValveVersionSpecified = s.ValveVersionSpecified;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (ValveConfigType)serObj;
            s.ValveVersion = ValveVersion;
            s.ValveVersionSpecified = ValveVersionSpecified;
        }
    }
}
