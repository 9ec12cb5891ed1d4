// Stand-in for the RapidControl driver base (Agilent.LCDrivers.RapidControl.RCDriverBase): the shared flow of the driver interfaces (services, driver storage, config business object, config XML in and out).
using System;
using System.IO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>The driver storage kept in a folder: each named XML text is the file "name.xml".</summary>
    public class FolderDriverStorageService : IDriverStorageService
    {
        public FolderDriverStorageService(string folder)
        {
            Folder = folder;
        }

        public string Folder { get; }

        public string ReadXml(string name)
        {
            string path = GetPath(name);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void WriteXml(string name, string xml)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(GetPath(name), xml);
        }

        private string GetPath(string name)
        {
            return Path.Combine(Folder, name + ".xml");
        }

        /// <summary>The folder used when the host gives a driver no storage of its own.</summary>
        internal static string GetDefaultFolder(string moduleType)
        {
            return Path.Combine(Path.GetTempPath(), "RapidControlDriverStorage", moduleType ?? "Driver");
        }
    }

    /// <summary>The host's services plus the driver's own, made once on first use; shared by the IF and UI bases.</summary>
    internal sealed class DriverServiceSet
    {
        private readonly Action<ServiceProvider> m_addServices;
        private IServiceProvider m_hostServices;
        private ServiceProvider m_services;

        public DriverServiceSet(Action<ServiceProvider> addServices) { m_addServices = addServices; }

        public void SetHostServices(IServiceProvider hostServices)
        {
            if (m_services != null) throw new InvalidOperationException("The host services must be set before the driver's services are created.");
            m_hostServices = hostServices;
        }

        public ServiceProvider Services
        {
            get
            {
                if (m_services == null)
                {
                    var provider = new ServiceProvider(m_hostServices);
                    m_addServices(provider);
                    m_services = provider;
                }
                return m_services;
            }
        }

        /// <summary>Adds a folder-backed driver storage unless the host gave one.</summary>
        public static void AddDefaultStorage(ServiceProvider provider, string moduleType)
        {
            if (provider.GetService(typeof(IDriverStorageService)) == null)
                provider.Add(typeof(IDriverStorageService), new FolderDriverStorageService(FolderDriverStorageService.GetDefaultFolder(moduleType)));
        }
    }

    /// <summary>
    /// Common flow of the driver interfaces: the host may hand in its services (e.g. the driver storage), the
    /// driver adds its own in OnAddServices, the config business object is created through the driver's
    /// business-object service and the config XML is applied to it; OnConfigChanged follows every config.
    /// </summary>
    public abstract class DriverIFBase<TConfigBO> where TConfigBO : class, IGenericConfigBO
    {
        private readonly DriverServiceSet m_serviceSet;
        private bool m_configSet;

        protected DriverIFBase(string moduleType)
        {
            ModuleType = moduleType;
            m_serviceSet = new DriverServiceSet(OnAddServices);
        }

        public string ModuleType { get; }

        /// <summary>Guards the business objects; config changes take the writer lock.</summary>
        protected ReaderWriterDataLock DataLock { get; } = new ReaderWriterDataLock();

        /// <summary>The driver's business-object service (creates config, method, status, settings BOs).</summary>
        protected abstract IBOService BOService { get; }

        protected TConfigBO ConfigBO { get; private set; }

        /// <summary>The services the host offers the driver (e.g. IDriverStorageService); call before the first config.</summary>
        public void SetHostServices(IServiceProvider hostServices)
        {
            m_serviceSet.SetHostServices(hostServices);
        }

        /// <summary>The driver's services: the host's plus the ones OnAddServices adds.</summary>
        protected ServiceProvider DriverServices
        {
            get { return m_serviceSet.Services; }
        }

        /// <summary>Adds the driver storage service unless the host gave one; derived drivers add theirs after calling the base.</summary>
        protected virtual void OnAddServices(ServiceProvider provider)
        {
            DriverServiceSet.AddDefaultStorage(provider, ModuleType);
        }

        /// <summary>Called at the very end of SetConfigSettings.</summary>
        protected virtual void OnConfigChanged(bool firstSetConfigSettings) { }

        /// <summary>Called once, after the first configuration has been applied and before OnConfigChanged(true).</summary>
        protected virtual void OnFirstSetConfigSettings() { }

        /// <summary>A new config business object (default config) from the driver's business-object service.</summary>
        protected TConfigBO CreateConfigBO()
        {
            var service = BOService as IConfigBOService;
            if (service == null) throw new InvalidOperationException("The business-object service of " + GetType().Name + " creates no configurations.");
            return (TConfigBO)service.Create(DriverServices);
        }

        protected static IConfigSettingsBO AsSettings(IGenericConfigBO configBO)
        {
            var settings = configBO as IConfigSettingsBO;
            if (settings == null) throw new InvalidOperationException(configBO.GetType().Name + " does not read or write config XML.");
            return settings;
        }

        /// <summary>Applies the config XML; the first call creates the config business object.</summary>
        public void SetConfigSettings(string configSettings)
        {
            bool first;
            using (new LockedWriteAccess(DataLock))
            {
                first = !m_configSet;
                if (ConfigBO == null) ConfigBO = CreateConfigBO();
                ApplyConfigSettings(configSettings, first);
                m_configSet = true;
            }
            if (first) OnFirstSetConfigSettings();
            OnConfigChanged(first);
        }

        /// <summary>The current config XML (the default config before any was set).</summary>
        public void GetConfigSettings(out string configSettings)
        {
            EnsureConfigBO();
            using (new LockedReadAccess(DataLock))
                configSettings = AsSettings(ConfigBO).SerializeCurrentConfig();
        }

        /// <summary>Reads the XML into the config business object; runs under the writer lock.</summary>
        protected virtual void ApplyConfigSettings(string configSettings, bool first)
        {
            AsSettings(ConfigBO).DeserializeCurrentConfig(configSettings);
        }

        protected void EnsureConfigBO()
        {
            if (ConfigBO != null) return;
            using (new LockedWriteAccess(DataLock))
                if (ConfigBO == null) ConfigBO = CreateConfigBO();
        }
    }
}
