/*
 * Device-settings business object for the column compartment. The base class gets the generated
 * serializer and the device-settings XSD from the shared schema resources. It also gets a factory
 * that builds the settings object from a configuration.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The ColumnComp device settings business object inherits from DriverDeviceSettingsBO.
    /// </summary>
    /// 
    /// <remarks>
    /// This class is the business implementation of the device settings. 
    /// </remarks>
    public class ColumnCompDeviceSettingsBO :
        DriverDeviceSettingsBO<ColumnCompDeviceSettings, ColumnCompConfigBO, ColumnCompConfig>
    {
        #region Constructors
        public ColumnCompDeviceSettingsBO(ColumnCompConfigBO configBO)
            : base(configBO)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Receives the plain configuration rather than the config business object given to the
        /// constructor, and builds new settings from it on each call.
        /// </summary>
        protected override ColumnCompDeviceSettings CreateDeviceSettings(ColumnCompConfig configuration)
        {
            return new ColumnCompDeviceSettings(configuration);
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Selects the device-settings schema, while the command business object picks the commands
        /// schema from the same resource class.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Create();
        }
        #endregion
    }

}
