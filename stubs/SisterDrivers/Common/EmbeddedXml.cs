// Stand-in for the sister drivers' XML resource tables: capabilities, default configs, schemas and built-in definition lists embedded from Xml/.
using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.SisterDrivers
{
    internal static class EmbeddedXml
    {
        /// <summary>The text of an embedded file of Xml/, or null when there is none of that name.</summary>
        public static string Read(string fileName)
        {
            using (Stream stream = typeof(EmbeddedXml).Assembly.GetManifestResourceStream("SisterDrivers." + fileName))
            {
                if (stream == null) return null;
                using (var reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        /// <summary>A serializer of capabilities with the given root name; each device capability is a DeviceCapability element.</summary>
        public static XmlSerializer CreateCapabilitiesSerializer(string rootName)
        {
            var overrides = new XmlAttributeOverrides();
            var listAsElements = new XmlAttributes();
            listAsElements.XmlElements.Add(new XmlElementAttribute("DeviceCapability"));
            overrides.Add(typeof(Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType), "DeviceCapability", listAsElements);
            return new XmlSerializer(typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType), overrides, null, new XmlRootAttribute(rootName), null);
        }

        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml)) return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>The file's content as T; null when the file cannot be read or holds no T.</summary>
        public static T ReadFile<T>(string fileName) where T : class
        {
            try
            {
                return Deserialize<T>(File.ReadAllText(fileName));
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        public static string Serialize<T>(T value)
        {
            using (var writer = new Utf8StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }

    /// <summary>Text written as UTF-8 XML (the definition files are saved so).</summary>
    internal sealed class Utf8StringWriter : StringWriter
    {
        public Utf8StringWriter() : base(CultureInfo.InvariantCulture) { }

        public override System.Text.Encoding Encoding { get { return System.Text.Encoding.UTF8; } }
    }

    /// <summary>A resource table whose string entries are the embedded files: key "X" is Xml/X.xml (or Xml/X.xsd).</summary>
    internal sealed class EmbeddedXmlResources : ResourceManager
    {
        public static readonly EmbeddedXmlResources Instance = new EmbeddedXmlResources();

        public override string GetString(string name) { return GetString(name, null); }

        public override string GetString(string name, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return EmbeddedXml.Read(name + ".xml") ?? EmbeddedXml.Read(name + ".xsd") ?? EmbeddedXml.Read(name);
        }
    }
}
