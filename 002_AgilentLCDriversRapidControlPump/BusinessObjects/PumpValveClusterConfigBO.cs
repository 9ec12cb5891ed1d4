/*
 * Builds and holds the pump-valve cluster configuration. The BO gives its base a
 * PumpValveClusterConfigurationCapability through CreateConfigurationCapability. The base calls
 * CreateConfig on that capability, which wraps the device capability and default data in a
 * PumpValveClusterConfig. The BO is always built for the cluster module type; when a different
 * module type names a supported pump, the constructor swaps that pump into the config the base
 * produced. The schema text, the default XML resources and the XmlSerializer come from the
 * Properties resource classes and Serializer.Serializers.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>Creates the cluster configs from the cluster capability and the default config XML.</summary>
    internal sealed class PumpValveClusterConfigurationCapability : ConfigurationCapabilityBase
    {
        public PumpValveClusterConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
            : base(serviceprovider, service, boAccess, moduleType) { }

        /// <summary>
        /// The base calls this for each config it needs; the capability passes itself as the first
        /// argument, together with the infrastructure flag, the device capability and the default
        /// data.
        /// </summary>
        protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
        {
            return new PumpValveClusterConfig(this, isInfrastructure, deviceCapability, defaultData);
        }
    }

    /// <summary>The cluster config container: default and working config, config XML in and out, consistency.</summary>
    public sealed class PumpValveClusterConfigBO : LCConfigBaseBO<PumpValveClusterConfig>, IGenericLCConfigBO
    {
        internal PumpValveClusterConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, PumpValveClusterConfig.ClusterModuleType) { }

        /// <summary>A pump type as module type gives the cluster config with that pump.</summary>
        internal PumpValveClusterConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, PumpValveClusterConfig.ClusterModuleType)
        {
            // This runs after the base constructor has built Config for the cluster type. The pump
            // is replaced only when moduleType is not the cluster type itself, the device
            // capability supports it as a pump, and the current pump has a different type, all
            // compared ignoring case. Passing the cluster type, an unsupported type or the pump
            // type already present leaves Config unchanged.
            if (!string.Equals(moduleType, PumpValveClusterConfig.ClusterModuleType, StringComparison.OrdinalIgnoreCase)
                && Config.DeviceCapability.IsPumpTypeSupported(moduleType)
                && !string.Equals(Config.PumpConfig.ModuleType, moduleType, StringComparison.OrdinalIgnoreCase))
            {
                // The old pump module is removed before the new one is added by its type.
                Config.RemovePumpModule();
                Config.AddPumpModule(moduleType);
            }
        }

        /// <summary>
        /// This explicit interface member lets generic LC code reach the typed config through its
        /// base type.
        /// </summary>
        LCConfigBaseType IGenericLCConfigBO.Config { get { return Config; } }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return new PumpValveClusterConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// The schema text is looked up by key in the schema resources, always with the invariant
        /// culture.
        /// </summary>
        protected override string GetXmlSchemaString() { return CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERCONFIG_XSD"); }

        protected override List<ResourceManager> GetXmlSchemaResources() { return ResourceHierarchy.GetXmlSchemaResources(); }

        protected override ResourceManager GetXmlResourceManager() { return XmlResources.ResourceManager; }

        protected override XmlSerializer CreateXMLSerializer() { return Ser.Serializers.Config(); }
    }
}
