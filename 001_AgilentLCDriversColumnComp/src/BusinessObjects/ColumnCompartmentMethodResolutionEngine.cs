/*
 * Maps a stored column compartment method's schema version to the step that upgrades it, while the
 * base class receives the current schema loaded from resources. Each step reports the next
 * version: 1.0.1 becomes 1.0.2, 1.0.2 becomes 1.0.3, and 1.0.3 becomes 1.0.4.
 */
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public sealed class ColumnCompartmentMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Rebuilt from the schema resources on every read; the constructor reads it once and
        /// passes the set to the base.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(),
                    CurrentXmlSchemaResources.COLUMNCOMPMETHOD_XSD);
            }
        }

        public ColumnCompartmentMethodResolutionEngine() : base(CurrentSchema)
        {
        }
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                case "1.0.3":
                    return new MethodVersionUpgradeStepFrom_1_0_3();
                default:
                    break;
            }
            // Any other version string gets null, meaning no upgrade step is known for it.
            return null;
        }
    }
}
