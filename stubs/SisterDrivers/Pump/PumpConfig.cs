// Stand-in for the pump driver's configuration business objects (Agilent.LCDrivers.Pump.BusinessObjects): pump config per module type from the embedded capabilities and default configs, config XML in and out.
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.SisterDrivers;
using DSer = Agilent.DriverBase.DriverBaseBO.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Serializer
{
    public enum PressureUnitEnum { bar, psi, kPa }

    /// <summary>The pump config as written to XML (root element PumpConfig, schema Xml/PumpConfig.xsd).</summary>
    public class PumpConfigType : LCSer.LCConfigBaseType
    {
        public PressureUnitEnum PressureUnit { get; set; }
        public bool IsSolventSelectionValveInstalled { get; set; }
        public bool IsSealWashInstalled { get; set; }
        public bool IsExternalContactsBoardInstalled { get; set; }
        public bool IsEmulationModeEnabled { get; set; }
        [XmlIgnore] public bool IsEmulationModeEnabledSpecified { get; set; }
    }
}

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.LCDrivers.Pump.BusinessObjects.Serializer;

    /// <summary>The pump driver's business-object services.</summary>
    public static class Services
    {
        public static IBOService Service { get; } = new PumpService();

        private sealed class PumpService : IBOService, IConfigBOService
        {
            private readonly PumpDeviceCapabilitiesBO m_capabilitiesBO;

            public PumpService() { m_capabilitiesBO = new PumpDeviceCapabilitiesBO(this); }

            ICapabilities IBOService.Capabilities { get { return m_capabilitiesBO.DeviceCapabilities; } }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType) { return new PumpConfigBO(serviceprovider, moduleType); }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider) { return new PumpConfigBO(serviceprovider, PumpConfigBO.DefaultModuleType); }

            /// <summary>The stand-in has no localized config texts.</summary>
            ResourceManager IConfigBOService.ResourceManager { get { return null; } }
        }
    }

    /// <summary>The pump modules' capabilities, read from Xml/PumpDeviceCapabilities.xml.</summary>
    internal sealed class PumpDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PumpCapabilities>
    {
        private static readonly XmlSerializer s_serializer = EmbeddedXml.CreateCapabilitiesSerializer("PumpDeviceCapabilities");

        public PumpDeviceCapabilitiesBO(IBOService service) : base(service) { }

        protected override PumpCapabilities CreateCapabilities(IBOService service) { return new PumpCapabilities(service); }
        protected override string GetDeviceCapabilitiesXmlString() { return EmbeddedXml.Read("PumpDeviceCapabilities.xml"); }
        protected override string GetXmlSchemaString() { return EmbeddedXml.Read("DeviceCapabilities.xsd"); }
        protected override XmlSerializer CreateXMLSerializer() { return s_serializer; }
    }

    internal sealed class PumpCapabilities : LCCapabilitiesBaseType
    {
        public PumpCapabilities(IBOService service) : base(service) { }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new PumpDeviceCapability(this); }
    }

    internal sealed class PumpDeviceCapability : DeviceCapabilityBaseType
    {
        public PumpDeviceCapability(CapabilitiesBaseType root) : base(root) { }

        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new PumpDeviceCapability(root); }
    }

    /// <summary>The config container of one pump: default config of its module type, config XML in and out.</summary>
    public sealed class PumpConfigBO : LCConfigBaseBO<PumpConfig>
    {
        internal const string DefaultModuleType = "G4220A";
        private static readonly XmlSerializer s_serializer = new XmlSerializer(typeof(PumpConfigType), new XmlRootAttribute("PumpConfig"));

        internal PumpConfigBO(IServiceProvider serviceprovider, string moduleType) : base(serviceprovider, Services.Service, moduleType) { }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return new PumpConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString() { return EmbeddedXml.Read("PumpConfig.xsd"); }
        protected override ResourceManager GetXmlResourceManager() { return EmbeddedXmlResources.Instance; }
        protected override XmlSerializer CreateXMLSerializer() { return s_serializer; }

        private sealed class PumpConfigurationCapability : ConfigurationCapabilityBase
        {
            public PumpConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType) { }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new PumpConfig(this, isInfrastructure, deviceCapability, defaultData);
            }
        }
    }

    /// <summary>The configuration of one pump module.</summary>
    public sealed class PumpConfig : LCConfigBaseType
    {
        internal PumpConfig(IConfigurationCapability configCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData) { }

        public PressureUnitEnum PressureUnit { get; set; }
        public bool IsSolventSelectionValveInstalled { get; set; }
        public bool IsSealWashInstalled { get; set; }
        public bool IsExternalContactsBoardInstalled { get; set; }
        public bool IsEmulationModeEnabled { get; set; }
        /// <summary>True for pumps that can emulate other systems (ISET).</summary>
        public bool IsEmulationModeEnabledSpecified { get; set; }

        protected override object CreateSerializerObject() { return new PumpConfigType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (PumpConfig)src;
            PressureUnit = s.PressureUnit;
            IsSolventSelectionValveInstalled = s.IsSolventSelectionValveInstalled;
            IsSealWashInstalled = s.IsSealWashInstalled;
            IsExternalContactsBoardInstalled = s.IsExternalContactsBoardInstalled;
            IsEmulationModeEnabled = s.IsEmulationModeEnabled;
            IsEmulationModeEnabledSpecified = s.IsEmulationModeEnabledSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (PumpConfigType)serObj;
            PressureUnit = s.PressureUnit;
            IsSolventSelectionValveInstalled = s.IsSolventSelectionValveInstalled;
            IsSealWashInstalled = s.IsSealWashInstalled;
            IsExternalContactsBoardInstalled = s.IsExternalContactsBoardInstalled;
            IsEmulationModeEnabledSpecified = s.IsEmulationModeEnabledSpecified;
            IsEmulationModeEnabled = s.IsEmulationModeEnabledSpecified && s.IsEmulationModeEnabled;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (PumpConfigType)serObj;
            s.PressureUnit = PressureUnit;
            s.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            s.IsSealWashInstalled = IsSealWashInstalled;
            s.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            s.IsEmulationModeEnabled = IsEmulationModeEnabled;
            s.IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSpecified;
        }
    }
}
