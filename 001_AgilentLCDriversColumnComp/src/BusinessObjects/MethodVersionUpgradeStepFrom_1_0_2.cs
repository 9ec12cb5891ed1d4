/*
 * Upgrades column compartment method XML from 1.0.2 to 1.0.3 by editing the DOM directly. It adds
 * an empty ConfigurationXml element under the ColumnCompMethod root and rewrites the schemaVersion
 * attribute. The schema it reports comes from the VersionUpgrade2 resources.
 */
using System.Xml;
using System.Resources;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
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

            // A bare name selected from the document matches the root element only when the root
            // is named ColumnCompMethod.
            XmlNode node = doc.SelectSingleNode("ColumnCompMethod");

            // Insert new configuration
            XmlNode anchorNode = node.SelectSingleNode("Timetable");
            XmlNode configurationXmlNode = doc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // Places the new element just ahead of Timetable. If there is no Timetable child, the
            // anchor is null and InsertBefore appends the element at the end.
            node.InsertBefore(configurationXmlNode, anchorNode);
            // The empty text child makes the element serialize with a separate end tag rather than
            // as a self-closing element.
            XmlText configurationXmlText = doc.CreateTextNode("");
            configurationXmlNode.AppendChild(configurationXmlText);

            // Update the schema version attribute
            XmlAttribute updatedSchemaVersion = node.Attributes["schemaVersion"];
            updatedSchemaVersion.Value = "1.0.3";
            upgradedVersion = updatedSchemaVersion.Value;
            // The returned version is read from the attribute just written, so the two always
            // agree.
            upgradedXml = doc.OuterXml;
        }
    }
}
