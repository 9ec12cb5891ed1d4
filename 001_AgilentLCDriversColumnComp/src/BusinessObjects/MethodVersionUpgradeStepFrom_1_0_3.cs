/*
 * Upgrades column compartment method XML from 1.0.3 to 1.0.4 by changing only the schemaVersion
 * attribute on the ColumnCompMethod root; no elements are added or altered. The schema it reports
 * comes from the VersionUpgrade3 resources.
 */
using System.Xml;
using System.Resources;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Upgrade.VersionUpgrade3;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.COLUMNCOMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sourceXml);

            XmlNode node = doc.SelectSingleNode("ColumnCompMethod");

            XmlAttribute updatedSchemaVersion = node.Attributes["schemaVersion"];
            updatedSchemaVersion.Value = "1.0.4";
            upgradedVersion = updatedSchemaVersion.Value;
            // OuterXml re-serializes the loaded document, so whitespace and formatting can differ
            // from sourceXml even though only the attribute value changed.
            upgradedXml = doc.OuterXml;
        }

    }
}
