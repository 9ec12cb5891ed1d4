/*
 * Gives access to the assembly's embedded resource tables: one for the default and limit XML
 * documents, one for the XML schemas. Each class creates its ResourceManager on first use from a
 * resource base name and the assembly that holds the class, then keeps returning that instance.
 * GetString always looks up with the invariant culture, so the same text is returned whatever the
 * current UI culture is.
 */
using System.Globalization;
using System.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties
{
    /// <summary>The default and limit XML documents (Resources/XmlResources.resx).</summary>
    public static class XmlResources
    {
        private static ResourceManager s_resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource's manifest name; otherwise
                // lookups throw MissingManifestResourceException.
                return s_resourceManager ?? (s_resourceManager = new ResourceManager(
                    "Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties.XmlResources", typeof(XmlResources).Assembly));
            }
        }

        public static string GetString(string name) { return ResourceManager.GetString(name, CultureInfo.InvariantCulture); }
    }

    /// <summary>The XML schemas of the documents (Resources/CurrentXmlSchemaResources.resx).</summary>
    public static class CurrentXmlSchemaResources
    {
        private static ResourceManager s_resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                // This is the same lazy pattern as XmlResources, but over the schema table that
                // the config and method BOs read by key.
                return s_resourceManager ?? (s_resourceManager = new ResourceManager(
                    "Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly));
            }
        }

        public static string GetString(string name) { return ResourceManager.GetString(name, CultureInfo.InvariantCulture); }
    }
}
