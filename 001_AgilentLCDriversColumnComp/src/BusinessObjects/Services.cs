/*
 * Exposes one shared service object through which callers obtain the column-compartment business
 * objects (configuration, status, method, command, device settings, diagnostics and column tags)
 * and the resource managers for their texts and XML schemas. The private MyService class
 * implements each service interface explicitly, so its members are reachable only through that
 * interface type. The factory methods downcast their generic arguments to concrete
 * column-compartment types, so an argument of another type throws InvalidCastException. The single
 * instance is created by the static field initializer.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The ColumnComp service container.
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// The service to inspect the ColumnComp device.
        /// </summary>
        public static IBOService Service { get { return m_service; } }

        // singleton service object
        private static IBOService m_service = new MyService();

        private class MyService : IConfigBOService, IStatusBOService, IMethodBOService,
                                  ICommandBOService, IDeviceSettingsBOService, IDiagBOService,
                                  IGetXmlResourceManagerService, IColumnTagsBOService, IBOService
        {
            #region iBOService

            #region IDeviceCapabilitiesService Members

            /// <summary>
            /// Built once per service instance and kept for its lifetime; the capabilities property
            /// reads from it.
            /// </summary>
            private readonly ColumnCompDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities object receives this service, so it is created in the
                // constructor, where this is available, rather than in a field initializer.
                m_capabilitiesBO = new ColumnCompDeviceCapabilitiesBO(this);
            }
            ICapabilities IBOService.Capabilities
            {
                // Reading DeviceCapabilities through the generic base class type uses that class's
                // member even if a derived class hides it with one of the same name.
                get { return ((DriverDeviceCapabilitiesBO<ColumnCompDeviceCapabilities>)m_capabilitiesBO).DeviceCapabilities; }
            }

            #endregion

            #region IConfigBOService Members

            /// <summary>
            /// Overload that also takes a module type; both overloads return a new
            /// ColumnCompConfigBO on every call.
            /// </summary>
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider,
                                                     string moduleType)
            { return new ColumnCompConfigBO(serviceprovider, moduleType); }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            { return new ColumnCompConfigBO(serviceprovider); }

            System.Resources.ResourceManager
                IConfigBOService.ResourceManager
            {
                get { return ColumnCompConfigResources.ResourceManager; }
            }

            #endregion

            #region IStatusBOService Members

            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                // Status, device-settings and diagnostics objects take the config business object,
                // while method and command objects take the plain configuration; each factory
                // casts to whatever its constructor needs.
                return new ColumnCompStatusBO((ColumnCompConfigBO)configBO);
            }

            #endregion

            #region IMethodBOService Members

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            { return new ColumnCompMethodBO((ColumnCompConfig)config); }

            ISchemaResolutionEngine IMethodBOService.
                CreateSchemaResolutionEngine()
            {
                // A new resolution engine is returned on each call.
                return new ColumnCompartmentMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get { return ColumnCompMethodResources.ResourceManager; }
            }

            #endregion

            #region ICommandBOService Members

            IGenericCommandBO ICommandBOService.Create(IConfiguration configBO)
            {
                return new ColumnCompCommandBO((ColumnCompConfig)configBO);
            }

            #endregion

            #region IDeviceSettingsBOService Members

            IGenericDeviceSettingsBO IDeviceSettingsBOService.
                Create(IGenericConfigBO configBO)
            {
                return new ColumnCompDeviceSettingsBO((ColumnCompConfigBO)configBO);
            }

            #endregion

            #region IDiagBOService Members

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {
                return new ColumnCompDiagBO((ColumnCompConfigBO)configBO);
            }

            #endregion

            #region IGetXmlResourceManagerService Members

            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get { return XmlResources.ResourceManager; }
            }

            #endregion

            #region IColumnTagsBO Members

            System.Resources.ResourceManager IColumnTagsBOService.ResourceManager
            {
                get { return ColumnCompIdTagResources.ResourceManager; }
            }

            /// <summary>
            /// Unlike the other factories, no cast is needed, because the interface already types
            /// the argument as IColumnCompConfiguration.
            /// </summary>
            ColumnTagsBO IColumnTagsBOService.Create(IColumnCompConfiguration config)
            {
                return new ColumnTagsBO(config);
            }

            #endregion

            #endregion iBOService
        }
    }
}
