// Stand-in for the driver framework's library (Agilent.DriverBase.DriverLibrary): XML schemas, transforms, schema upgrade chain, units, enum texts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Agilent.DriverBase.DriverBaseBO;
using UnitEnum = Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// XmlUtil compiles schema sets and looks up each include or import by file name in the given
    /// resource managers. It tries the bare name first, then the upper-cased name with an "_XSD"
    /// suffix. Validation reads the whole text and throws at the first error-severity event.
    /// Serialize writes indented text without an XML declaration. SchemaResolutionEngineBase reads
    /// the root's schemaVersion and asks GetStep for that version; each step validates against its
    /// old schema, upgrades, and reports the new version. This repeats until GetStep returns null,
    /// and the result is then validated against the current schema. UnitHelper gives a unit's
    /// symbol and falls back to the enum name.
    /// </summary>
    public class RCDriverException : Exception
    {
        public RCDriverException(string message) : base(message) { }
        public RCDriverException(string message, Exception inner) : base(message, inner) { }
    }

    public static class XmlUtil
    {
        /// <summary>The schema set of a main schema; includes and imports are looked up by name in the resource managers.</summary>
        public static XmlSchemaSet GetSchemaSet(List<ResourceManager> schemaResources, string xmlSchemaString)
        {
            var set = new XmlSchemaSet { XmlResolver = new ResourceResolver(schemaResources) };
            using (var reader = XmlReader.Create(new StringReader(xmlSchemaString)))
                set.Add(XmlSchema.Read(reader, null));
            set.Compile();
            return set;
        }

        /// <summary>Validates an XML text against a schema set; throws XmlSchemaValidationException on the first error.</summary>
        public static void Validate(string xml, XmlSchemaSet schemas)
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas };
            settings.ValidationEventHandler += (s, e) =>
            {
                if (e.Severity == XmlSeverityType.Error) throw new XmlSchemaValidationException(e.Message, e.Exception);
            };
            using (var reader = XmlReader.Create(new StringReader(xml), settings))
                while (reader.Read()) { }
        }

        public static void Transform(string sourceXml, string xslt, out string resultXml)
        {
            var transform = new XslCompiledTransform();
            using (var xslReader = XmlReader.Create(new StringReader(xslt)))
                transform.Load(xslReader);
            var sb = new StringBuilder();
            using (var input = XmlReader.Create(new StringReader(sourceXml)))
            using (var output = XmlWriter.Create(sb, transform.OutputSettings))
                transform.Transform(input, output);
            resultXml = sb.ToString();
        }

        public static object Deserialize(XmlSerializer serializer, string xml)
        {
            using (var reader = new StringReader(xml))
                return serializer.Deserialize(reader);
        }

        public static string Serialize(XmlSerializer serializer, object serObj)
        {
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                serializer.Serialize(writer, serObj);
            return sb.ToString();
        }

        /// <summary>The schemaVersion attribute of the document's root.</summary>
        public static string GetSchemaVersion(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement.GetAttribute("schemaVersion");
        }

        private sealed class ResourceResolver : XmlUrlResolver
        {
            private readonly List<ResourceManager> m_resources;

            public ResourceResolver(List<ResourceManager> resources) { m_resources = resources ?? new List<ResourceManager>(); }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
            {
                string name = Path.GetFileNameWithoutExtension(absoluteUri.LocalPath);
                foreach (ResourceManager rm in m_resources)
                {
                    string text = rm.GetString(name) ?? rm.GetString(name.ToUpperInvariant() + "_XSD");
                    if (text != null) return new MemoryStream(Encoding.UTF8.GetBytes(text));
                }
                throw new XmlSchemaException("Schema not found: " + name);
            }
        }
    }

    public interface ISchemaResolutionEngine
    {
        /// <summary>Upgrades an XML document step by step to the current schema.</summary>
        string Resolve(string sourceXml);
    }

    /// <summary>Upgrades a document from its stored schema version to the current one by chaining the steps.</summary>
    public abstract class SchemaResolutionEngineBase : ISchemaResolutionEngine
    {
        private readonly XmlSchemaSet m_currentSchema;

        protected SchemaResolutionEngineBase(XmlSchemaSet currentSchema) { m_currentSchema = currentSchema; }

        protected abstract SchemaResolutionStepBase GetStep(string version);

        public string Resolve(string sourceXml)
        {
            string xml = sourceXml;
            string version = XmlUtil.GetSchemaVersion(xml);
            SchemaResolutionStepBase step;
            while ((step = GetStep(version)) != null)
                xml = step.Upgrade(xml, out version);
            XmlUtil.Validate(xml, m_currentSchema);
            return xml;
        }
    }

    /// <summary>One upgrade step: the document is checked against the old schema, then upgraded.</summary>
    public abstract class SchemaResolutionStepBase
    {
        protected abstract void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString);

        protected abstract void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion);

        public string Upgrade(string sourceXml, out string upgradedVersion)
        {
            GetXmlSchema(out ResourceManager resourceMgr, out string schema);
            XmlUtil.Validate(sourceXml, XmlUtil.GetSchemaSet(new List<ResourceManager> { resourceMgr }, schema));
            OnUpgrade(sourceXml, out string upgradedXml, out upgradedVersion);
            return upgradedXml;
        }
    }

    public static partial class UnitHelper
    {
        private static readonly Dictionary<UnitEnum, string> s_units = new Dictionary<UnitEnum, string>
        {
            { UnitEnum.Undefined, "" }, { UnitEnum.NoUnit, "" }, { UnitEnum.Time_h, "h" }, { UnitEnum.Time_m, "min" },
            { UnitEnum.Time_s, "s" }, { UnitEnum.Time_ms, "ms" }, { UnitEnum.Time_mus, "\u00b5s" }, { UnitEnum.Pressure_mbar, "mbar" },
            { UnitEnum.Pressure_bar, "bar" }, { UnitEnum.Pressure_psi, "psi" }, { UnitEnum.Pressure_kPa, "kPa" }, { UnitEnum.Pressure_MPa, "MPa" },
            { UnitEnum.Volume_l, "l" }, { UnitEnum.Volume_ml, "ml" }, { UnitEnum.Volume_mul, "\u00b5l" }, { UnitEnum.Volume_nl, "nl" },
            { UnitEnum.Flow_ml_min, "ml/min" }, { UnitEnum.Flow_mul_min, "\u00b5l/min" }, { UnitEnum.Flow_nl_min, "nl/min" },
            { UnitEnum.FlowRamp_ml_min2, "ml/min\u00b2" }, { UnitEnum.Percent, "%" }, { UnitEnum.Compress_1_bar, "1/bar" },
            { UnitEnum.Temperature_C, "\u00b0C" }, { UnitEnum.Wavelength_nm, "nm" }, { UnitEnum.Absorbance_mAU, "mAU" },
            { UnitEnum.Absorbance_AU, "AU" }, { UnitEnum.Luminescence_LU, "LU" }, { UnitEnum.RefractiveIndex_nRIU, "nRIU" },
            { UnitEnum.Counts, "counts" }, { UnitEnum.Length_cm, "cm" }, { UnitEnum.Length_mm, "mm" }, { UnitEnum.Length_mum, "\u00b5m" },
            { UnitEnum.Voltage_V, "V" }, { UnitEnum.Voltage_mV, "mV" }, { UnitEnum.Voltage_KV, "kV" }, { UnitEnum.Current_A, "A" },
            { UnitEnum.Current_mA, "mA" }, { UnitEnum.Current_muA, "\u00b5A" }, { UnitEnum.Power_W, "W" }, { UnitEnum.Power_mW, "mW" },
            { UnitEnum.Viscosity_cP, "cP" }, { UnitEnum.Molarity_mM, "mM" }, { UnitEnum.Angstrom, "\u00c5" },
        };

        public static string GetUnitString(UnitEnum unit)
        {
            return s_units.TryGetValue(unit, out string text) ? text : unit.ToString();
        }
    }
}

namespace Agilent.DriverBase.DriverLibrary.DataBindingHelper
{
    /// <summary>A value with its display text, for lists bound to editors.</summary>
    public class EnumerationValue
    {
        public EnumerationValue(string displayText, object value)
        {
            DisplayText = displayText;
            Value = value;
        }

        public string DisplayText { get; }
        public object Value { get; }
        public override string ToString() { return DisplayText; }
    }
}
