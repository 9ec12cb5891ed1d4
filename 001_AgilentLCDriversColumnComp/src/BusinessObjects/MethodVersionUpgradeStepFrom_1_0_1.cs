/*
 * Upgrades column compartment method XML from schema version 1.0.1 to 1.0.2 by applying an XSL
 * stylesheet from the VersionUpgrade1 resources. It also supplies the schema held in those same
 * resources.
 */
using System.Resources;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Upgrade.VersionUpgrade1;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.COLUMNCOMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // XML Stylesheet Transform
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);

            // Set as a fixed string, unlike the later steps, which read it back from the rewritten
            // schemaVersion attribute.
            upgradedVersion = "1.0.2";
        }
    }
}
