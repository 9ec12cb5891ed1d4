// Stand-in for the driver framework's service container, driver storage, error-info and lock types (Agilent.DriverBase.DriverBaseBO / .DriverLibrary) used by the RapidControl drivers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>A service container: services registered by type; a copy starts with the services of its source.</summary>
    public class ServiceProvider : IServiceProvider
    {
        private readonly Dictionary<Type, object> m_services = new Dictionary<Type, object>();
        private readonly IServiceProvider m_parent;

        public ServiceProvider() { }

        /// <summary>A new provider that first answers from its own services, then from <paramref name="parent"/>.</summary>
        public ServiceProvider(IServiceProvider parent)
        {
            m_parent = parent;
            if (parent is ServiceProvider sp)
            {
                foreach (KeyValuePair<Type, object> kv in sp.m_services) m_services[kv.Key] = kv.Value;
                m_parent = sp.m_parent;
            }
        }

        /// <summary>Registers (or replaces) the service of a type.</summary>
        public void Add(Type serviceType, object service)
        {
            if (serviceType == null) throw new ArgumentNullException(nameof(serviceType));
            m_services[serviceType] = service;
        }

        public object GetService(Type serviceType)
        {
            if (m_services.TryGetValue(serviceType, out object service)) return service;
            return m_parent?.GetService(serviceType);
        }
    }

    /// <summary>The driver's own storage: named XML texts kept for the driver (e.g. user-defined solvent lists).</summary>
    public interface IDriverStorageService
    {
        /// <summary>The stored text of that name, or null when nothing is stored under it.</summary>
        string ReadXml(string name);

        /// <summary>Stores the text under that name, replacing what was there.</summary>
        void WriteXml(string name, string xml);
    }

    /// <summary>A business object whose per-property error texts can be set from outside (shown by bound grids through IDataErrorInfo).</summary>
    public interface IDataErrorInfoSet : IDataErrorInfo
    {
        void ClearErrors();
        void SetDataPropertyError(string propertyName, string error);
    }

    /// <summary>A control that shows the validation results of its data on request.</summary>
    public interface IValidationResultClient
    {
        void NotifyValidationResults();
    }
}

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>A reader/writer lock guarding a driver's business objects.</summary>
    public sealed class ReaderWriterDataLock
    {
        private readonly ReaderWriterLockSlim m_lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public void EnterReaderLock() { m_lock.EnterReadLock(); }
        public void ExitReaderLock() { m_lock.ExitReadLock(); }
        public void EnterWriterLock() { m_lock.EnterWriteLock(); }
        public void ExitWriterLock() { m_lock.ExitWriteLock(); }
    }

    /// <summary>Holds the reader lock for the lifetime of a using block.</summary>
    public sealed class LockedReadAccess : IDisposable
    {
        private ReaderWriterDataLock m_lock;

        public LockedReadAccess(ReaderWriterDataLock dataLock)
        {
            m_lock = dataLock;
            m_lock.EnterReaderLock();
        }

        public void Dispose()
        {
            m_lock?.ExitReaderLock();
            m_lock = null;
        }
    }

    /// <summary>Holds the writer lock for the lifetime of a using block.</summary>
    public sealed class LockedWriteAccess : IDisposable
    {
        private ReaderWriterDataLock m_lock;

        public LockedWriteAccess(ReaderWriterDataLock dataLock)
        {
            m_lock = dataLock;
            m_lock.EnterWriterLock();
        }

        public void Dispose()
        {
            m_lock?.ExitWriterLock();
            m_lock = null;
        }
    }
}

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>A config container's XML in and out (implemented by LCConfigBaseBO).</summary>
    public interface IConfigSettingsBO : IGenericConfigBO
    {
        string SerializeCurrentConfig();
        void DeserializeCurrentConfig(string xml);
        bool IsConfigConsistent();
    }

    /// <summary>A method container's XML in and out and its plausibility check (implemented by LCMethodBaseBO).</summary>
    public interface IMethodSettingsBO : IGenericMethodBO
    {
        MethodBaseType CurrentMethod { get; }
        string SerializeCurrentMethod();
        void DeserializeCurrentMethod(string xml);
        List<BOValidationError> CheckPlausibility();
    }

    /// <summary>A status container's XML in and out (implemented by LCStatusBaseBO).</summary>
    public interface IStatusSettingsBO : IGenericStatusBO
    {
        string SerializeCurrentStatus();
        void DeserializeCurrentStatus(string xml);
    }

    /// <summary>A device-settings container: the settings and their XML in and out (implemented by DriverDeviceSettingsBO).</summary>
    public interface IDeviceSettingsXmlBO : IGenericDeviceSettingsBO
    {
        BusinessObject DeviceSettings { get; }
        string SerializeCurrentSettings();
        void DeserializeCurrentSettings(string xml);
    }
}

namespace Agilent.DriverBase.DriverLibrary
{
    public static partial class UnitHelper
    {
        private static readonly Dictionary<Agilent.DriverBase.DriverBaseBO.UnitEnum, string> s_boUnits = new Dictionary<Agilent.DriverBase.DriverBaseBO.UnitEnum, string>
        {
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.Undefined, "" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.NoUnit, "" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.Percent, "%" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.TimeMin, "min" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.TimeSec, "s" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.FlowMlMin, "ml/min" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.FlowMulMin, "\u00b5l/min" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.VolumeMl, "ml" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.VolumeMul, "\u00b5l" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressPa, "Pa" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressMbar, "mbar" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressBar, "bar" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressKpa, "kPa" }, { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressMpa, "MPa" },
            { Agilent.DriverBase.DriverBaseBO.UnitEnum.PressPsi, "psi" },
        };

        /// <summary>The display text of a business-object unit.</summary>
        public static string GetUnitString(Agilent.DriverBase.DriverBaseBO.UnitEnum unit)
        {
            return s_boUnits.TryGetValue(unit, out string text) ? text : unit.ToString();
        }
    }
}
