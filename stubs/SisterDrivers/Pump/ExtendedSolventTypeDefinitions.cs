// Stand-in for the pump driver's extended solvent type catalog (Agilent.LCDrivers.Pump.BusinessObjects): catalog entries keyed by their CRC, the names offered to a solvent editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>One entry of a solvent catalog; CRC identifies it.</summary>
    public class ExtendedSolventType
    {
        public int CRC { get; set; }
        public string SolventTypeName { get; set; }
        public List<CompressValue> CompressValues { get; set; } = new List<CompressValue>();
        public string OperatorName { get; set; }
        public string Comment { get; set; }
        public DateTime CreationTime { get; set; }
        public string ModuleSerial { get; set; }
        public string ModuleType { get; set; }

        /// <summary>CRC-32 over the name and the calibration values.</summary>
        public int ComputeCRC()
        {
            var text = new StringBuilder(SolventTypeName ?? string.Empty);
            foreach (CompressValue v in CompressValues) text.Append('|').Append(v.Value.ToString("R", CultureInfo.InvariantCulture));
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(text.ToString()))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return unchecked((int)~crc);
        }

        public ExtendedSolventType Clone()
        {
            var copy = (ExtendedSolventType)MemberwiseClone();
            copy.CompressValues = new List<CompressValue>();
            foreach (CompressValue v in CompressValues) copy.CompressValues.Add(new CompressValue { Value = v.Value });
            return copy;
        }
    }

    /// <summary>The extended solvent catalog shown in the catalog dialog and offered by the solvent editors.</summary>
    [XmlRoot("ExtendedSolventTypeDefinitions")]
    public class ExtendedSolventTypeDefinitions
    {
        private readonly BindingList<ExtendedSolventType> m_solventTypes = new BindingList<ExtendedSolventType>();

        [XmlArray("SolventTypes"), XmlArrayItem("SolventType")]
        public BindingList<ExtendedSolventType> ExtendedSolventTypeArray { get { return m_solventTypes; } }

        public void CopyFrom(ExtendedSolventTypeDefinitions source)
        {
            if (source == null || ReferenceEquals(source, this)) return;
            m_solventTypes.RaiseListChangedEvents = false;
            m_solventTypes.Clear();
            foreach (ExtendedSolventType t in source.ExtendedSolventTypeArray) m_solventTypes.Add(t.Clone());
            m_solventTypes.RaiseListChangedEvents = true;
            m_solventTypes.ResetBindings();
        }

        public ExtendedSolventType Find(int crc)
        {
            foreach (ExtendedSolventType t in m_solventTypes)
                if (t.CRC == crc) return t;
            return null;
        }

        /// <summary>
        /// The solvent names a solvent editor offers: the catalog names when the pump supports solvent definitions,
        /// and the current definition's name (a string or an object with a Name property) when the catalog lacks it.
        /// </summary>
        public List<string> GetSolventTypesList(SolventTypeSupport solventTypeDefinitionSupported, object currentDefinition)
        {
            var names = new List<string>();
            if (solventTypeDefinitionSupported != SolventTypeSupport.None)
                foreach (ExtendedSolventType t in m_solventTypes)
                    if (!string.IsNullOrEmpty(t.SolventTypeName) && !names.Contains(t.SolventTypeName)) names.Add(t.SolventTypeName);

            string current = currentDefinition as string;
            if (current == null && currentDefinition != null)
                current = TypeDescriptor.GetProperties(currentDefinition)["Name"]?.GetValue(currentDefinition) as string;
            if (!string.IsNullOrEmpty(current) && !names.Contains(current)) names.Add(current);
            return names;
        }
    }
}
