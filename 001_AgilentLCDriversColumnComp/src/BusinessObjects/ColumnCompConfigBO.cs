/*
 * Supplies the column compartment specifics that the generic LC configuration base needs: its
 * capability factory, XML schema and schema resources, XML resource manager and generated
 * serializer. All localization goes through one resource mapper bound to the current Config. It
 * serves display names, report labels and values, and the unit of each expected trace. The report
 * hooks consult the device capabilities and the installed-valve flag to decide which properties
 * are hidden.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    // ReSharper disable once InconsistentNaming
    public sealed class ColumnCompConfigBO : LCConfigBaseBO<ColumnCompConfig>
    {
        /// <summary>
        /// Created in the constructors from the resource manager and Config, and shared by the
        /// resource-string lookup, the ResourceMapper override and both report hooks.
        /// </summary>
        private readonly ColumnCompConfigResourceMapper m_resourceMapper;

        public string FullDeviceName
        {
            get
            {
                // A device whose capabilities do not include cooling is named by the column-oven
                // string; otherwise the full device name string is used.
                if (!Config.DeviceCapability.SupportedColumnCompCapabilities.IsCoolingSupported)
                    return GetResourceString("String_ColumnOven");

                return GetResourceString("String_DeviceFullName");
            }
        }

        /// <summary>
        /// Uses "G1316A" as the module type when the caller gives none, delegating to the
        /// two-argument constructor.
        /// </summary>
        internal ColumnCompConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, "G1316A")
        {
            m_resourceMapper = new ColumnCompConfigResourceMapper(ColumnCompConfigResources.ResourceManager, Config);
        }

        internal ColumnCompConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        {
            // Built in the constructor body because Config is read here, after the base
            // constructor has run.
            m_resourceMapper = new ColumnCompConfigResourceMapper(ColumnCompConfigResources.ResourceManager, Config);
        }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return ColumnCompConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompConfigSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(
            string propertyName,
            object value,
            string formatString,
            out string localizedName,
            out string localizedValue,
            out bool bExcludeFromReport)
        {
            // Passes -1 as the index argument and never excludes a property from the report,
            // whatever its name or value.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName,
            out string localizedName,
            out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            // Only the two valve properties can be hidden. ColumnValveVersion is hidden unless a
            // switching valve is both installed and supported. IsColumnSwitchingValveInstalled is
            // hidden only when the device does not support the valve. Example: a supported but
            // uninstalled valve shows the installed flag but hides the version.
            switch (propertyName)
            {
                case "ColumnValveVersion":
                    if (!Config.IsColumnSwitchingValveInstalled)
                    {
                        bExcludeFromReport = true;
                    }
                    else if (!Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "IsColumnSwitchingValveInstalled":
                    if (!Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the expected trace unit string
        /// </summary>
        /// <param name="nTraceNumber">The trace number. It starts from 1, 2, 3, etc</param>
        /// <returns>Returns a string if it is found, otherwise throws an exception</returns>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // expect that trace number means the position of the expected trace in xml config file.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                // The trace number is 1-based, so it is shifted to a 0-based index. Example: with
                // 3 expected traces, number 3 reads index 2, while number 4 fails the count check
                // and throws.
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber-1].YAxisUnit);
            }
            throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
        }
    }
}
