/*
 * Builds the command business objects for the column compartment. The base class gets the
 * generated XML serializer and the command XSD from here. Each deserialized command is turned into
 * the matching business command, bound to the configuration passed in.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Send Command class for ColumnComp device.
    /// </summary>
    public class ColumnCompCommandBO : LCCommandBaseBO<ColumnCompConfig>
    {
        #region constructor

        /// <summary>
        /// Only forwards the configuration to the base class; this class keeps no state of its own.
        /// </summary>
        public ColumnCompCommandBO(ColumnCompConfig configBO)
            : base(configBO)
        {}

        #endregion constructor

        #region methods

        #region XML Serializer

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompCommandSerializer.Create();
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCOMMANDS_XSD;
        }

        #endregion

        // create specific Commands
        protected override CommandBaseType
            CreateCommand(object serCommand, ColumnCompConfig configuration)
        {
            // The serializer type and the business type share a name in different namespaces, so
            // the serializer type is fully qualified; a match yields the business command built
            // with the given configuration.
            if (serCommand is Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_SwitchColumnValveType)
                return new ColumnCompCommand_SwitchColumnValveType(configuration);

            if (serCommand is Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_TemperatureControlType)
                return new ColumnCompCommand_TemperatureControlType(configuration);

            // Any other deserialized object is left to the base class to handle.
            return base.CreateCommand(serCommand, configuration);
        }
        #endregion methods

    }
}
