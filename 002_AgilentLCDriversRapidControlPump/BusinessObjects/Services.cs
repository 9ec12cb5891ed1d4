/*
 * Hands the driver framework every business object of the pump-and-valve cluster through one
 * shared service object: config, status, method, command and device settings, plus the resource
 * managers for their XML. Callers read Services.Service and cast it to the interface they need.
 * Each Create builds a new object. Status and settings objects are built from a config object made
 * by this same service, while method and command objects take the plain configuration.
 * Capabilities are built once together with the service.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The pump-and-valve cluster service container.</summary>
    public static class Services
    {
        /// <summary>
        /// Created once, on first use of the class; every cast of Service reaches this instance and
        /// its capabilities object.
        /// </summary>
        private static readonly IBOService m_service = new MyService();

        /// <summary>The service the driver creates its business objects through; cast it to the service interface needed.</summary>
        public static IBOService Service { get { return m_service; } }

        /// <summary>
        /// One class implements all the service interfaces, so one reference can be cast to any of
        /// them; the explicit implementations keep the many Create members apart.
        /// </summary>
        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService,
                                  IDeviceSettingsBOService, IGetXmlResourceManagerService, IBOService
        {
            private readonly PumpValveClusterDeviceCapabilitiesBO m_capabilitiesBO;

            /// <summary>
            /// Passes itself to the capabilities object, which is built once here and returned by
            /// every Capabilities read.
            /// </summary>
            public MyService() { m_capabilitiesBO = new PumpValveClusterDeviceCapabilitiesBO(this); }

            ICapabilities IBOService.Capabilities { get { return m_capabilitiesBO.DeviceCapabilities; } }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType) { return new PumpValveClusterConfigBO(serviceprovider, moduleType); }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider) { return new PumpValveClusterConfigBO(serviceprovider); }

            System.Resources.ResourceManager IConfigBOService.ResourceManager { get { return XmlResources.ResourceManager; } }

            /// <summary>
            /// The cast assumes the config object came from this service's Create; any other
            /// IGenericConfigBO throws InvalidCastException.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO) { return new PumpValveClusterStatusBO((PumpValveClusterConfigBO)configBO); }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config) { return new PumpValveClusterMethodBO((PumpValveClusterConfig)config); }

            /// <summary>There is one method schema so far: nothing to upgrade, the document is only validated.</summary>
            ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine() { return new CurrentSchemaOnly(); }

            System.Resources.ResourceManager IMethodBOService.ResourceManager { get { return XmlResources.ResourceManager; } }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config) { return new PumpValveClusterCommandBO((PumpValveClusterConfig)config); }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO) { return new PumpValveClusterDeviceSettingsBO((PumpValveClusterConfigBO)configBO); }

            /// <summary>
            /// All three resource manager properties return the same XmlResources manager.
            /// </summary>
            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager { get { return XmlResources.ResourceManager; } }
        }

        private sealed class CurrentSchemaOnly : SchemaResolutionEngineBase
        {
            public CurrentSchemaOnly()
                : base(XmlUtil.GetSchemaSet(null, CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERMETHOD_XSD"))) { }

            /// <summary>
            /// Returns null for every version string it is asked about.
            /// </summary>
            protected override SchemaResolutionStepBase GetStep(string version) { return null; }
        }
    }
}
