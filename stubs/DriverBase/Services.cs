// Stand-in for the driver framework's business-object services and BO bases (Agilent.DriverBase.DriverBaseBO): XML in/out with schema validation, capabilities and device settings.
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericBO { }
    public interface IGenericConfigBO : IGenericBO
    {
        ConfigBaseType CurrentConfig { get; }
    }
    public interface IGenericMethodBO : IGenericBO { }
    public interface IGenericStatusBO : IGenericBO { }
    public interface IGenericCommandBO : IGenericBO { }
    public interface IGenericDeviceSettingsBO : IGenericBO { }
    public interface IGenericDiagBO : IGenericBO { }

    public interface IBOService
    {
        ICapabilities Capabilities { get; }
    }

    public interface IConfigBOService
    {
        IGenericConfigBO Create(IServiceProvider serviceprovider, string moduleType);
        IGenericConfigBO Create(IServiceProvider serviceprovider);
        ResourceManager ResourceManager { get; }
    }

    public interface IStatusBOService
    {
        IGenericStatusBO Create(IGenericConfigBO configBO);
    }

    public interface IMethodBOService
    {
        IGenericMethodBO Create(IConfiguration config);
        ISchemaResolutionEngine CreateSchemaResolutionEngine();
        ResourceManager ResourceManager { get; }
    }

    public interface ICommandBOService
    {
        IGenericCommandBO Create(IConfiguration config);
    }

    public interface IDeviceSettingsBOService
    {
        IGenericDeviceSettingsBO Create(IGenericConfigBO configBO);
    }

    public interface IDiagBOService
    {
        IGenericDiagBO Create(IGenericConfigBO configBO);
    }

    public interface IGetXmlResourceManagerService
    {
        ResourceManager XmlResourceManager { get; }
    }

    /// <summary>Common base of the business-object containers: schema-validated XML in and out, resource texts.</summary>
    public abstract class DriverBOBase : ConfigPart.ITemporaryConfigBOAccess, ITemporaryMethodBOAccess
    {
        protected abstract string GetXmlSchemaString();

        protected virtual List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }

        protected virtual ResourceManager GetXmlResourceManager() { return null; }

        protected abstract XmlSerializer CreateXMLSerializer();

        /// <summary>Validates the XML against the schema, then reads it into a serializer object.</summary>
        public object ReadXml(string xml)
        {
            XmlUtil.Validate(xml, XmlUtil.GetSchemaSet(GetXmlSchemaResources(), GetXmlSchemaString()));
            return XmlUtil.Deserialize(CreateXMLSerializer(), xml);
        }

        public string WriteXml(object serObj)
        {
            return XmlUtil.Serialize(CreateXMLSerializer(), serObj);
        }

        public string GetXmlResourceString(string key)
        {
            ResourceManager rm = GetXmlResourceManager();
            string text = rm?.GetString(key);
            if (text == null) throw new RCDriverException("XML resource not found: " + key);
            return text;
        }

        public virtual string GetResourceString(string resourceName) { return resourceName; }

        public virtual void GetReportPropertyAttributes(string propertyName, object value, string formatString,
            out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            localizedName = propertyName;
            localizedValue = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            bExcludeFromReport = false;
        }

        public virtual void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = propertyName;
            bExcludeFromReport = false;
        }
    }

    /// <summary>Reads the module capabilities from the driver's embedded capabilities XML.</summary>
    public abstract class DriverDeviceCapabilitiesBO<T> : DriverBOBase where T : CapabilitiesBaseType
    {
        private readonly IBOService m_service;
        private T m_capabilities;

        protected DriverDeviceCapabilitiesBO(IBOService service) { m_service = service; }

        protected abstract T CreateCapabilities(IBOService service);

        protected abstract string GetDeviceCapabilitiesXmlString();

        public T DeviceCapabilities
        {
            get
            {
                if (m_capabilities == null)
                {
                    T caps = CreateCapabilities(m_service);
                    caps.FromSerializer(ReadXml(GetDeviceCapabilitiesXmlString()));
                    m_capabilities = caps;
                }
                return m_capabilities;
            }
        }
    }

    /// <summary>Device settings of a module, bound to its configuration.</summary>
    public abstract class DriverDeviceSettingsBO<TSettings, TConfigBO, TConfig> : DriverBOBase, IGenericDeviceSettingsBO, IDeviceSettingsXmlBO
        where TSettings : BusinessObject
        where TConfigBO : IGenericConfigBO
        where TConfig : ConfigBaseType
    {
        protected DriverDeviceSettingsBO(TConfigBO configBO)
        {
            ConfigBO = configBO;
            Settings = CreateDeviceSettings((TConfig)configBO.CurrentConfig);
        }

        public TConfigBO ConfigBO { get; }

        public TSettings Settings { get; private set; }
        BusinessObject IDeviceSettingsXmlBO.DeviceSettings { get { return Settings; } }

        protected abstract TSettings CreateDeviceSettings(TConfig configuration);

        public string SerializeCurrentSettings() { return WriteXml(Settings.ToSerializer()); }

        public void DeserializeCurrentSettings(string xml) { Settings.FromSerializer(ReadXml(xml)); }
    }
}
