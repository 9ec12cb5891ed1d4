/*
 * Supplies the column compartment specifics that the generic LCDiagBaseBO needs for diagnostics
 * data. Its overrides say how to build a ColumnCompDiag from a configuration, with or without
 * default data, which XSD text and schema resource managers describe the XML, which resource
 * manager holds the XML resources, and which pre-generated serializer reads and writes it. The
 * base class calls these protected overrides; nothing here keeps state of its own.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;
using System.Resources;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public class ColumnCompDiagBO : LCDiagBaseBO<ColumnCompDiag, ColumnCompConfigBO, ColumnCompConfig>
    {
        /// <summary>
        ///  Instantiate ColumnCompDiagBO. Should be called by ColumnCompConfigBO only.
        /// </summary>
        /// <param name="columnCompConfigBO"> The property owner </param>
        public ColumnCompDiagBO(ColumnCompConfigBO columnCompConfigBO)
            : base(columnCompConfigBO)
        {
        }

        protected override ColumnCompDiag CreateDiag(ColumnCompConfig configuration)
        {
            return new ColumnCompDiag(configuration);
        }

        /// <summary>
        /// The overload with defaultData builds a diag object that refers to existing default data
        /// instead of standing alone.
        /// </summary>
        protected override ColumnCompDiag CreateDiag(ColumnCompConfig configuration, ColumnCompDiag defaultData)
        {
            return new ColumnCompDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPDIAG_XSD;
        }

        /// <summary>
        /// The component's own schema resource manager is appended after the ones from
        /// ResourceHierarchy, so it ends up last in the returned list.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Uses the factory from the GeneratedSerializers namespace rather than constructing an
        /// XmlSerializer from the type.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return ColumnCompDiagSerializer.Create();
        }
    }
}
