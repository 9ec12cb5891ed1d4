// Stand-in for the pump driver's solvent type definitions (Agilent.LCDrivers.Pump.BusinessObjects): the rows the solvent type grids bind to, read and written as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>Which solvent definition list a pump supports.</summary>
    public enum SolventTypeSupport
    {
        None,
        SolventType,
        ExtendedSolventType
    }

    /// <summary>One compressibility value of a solvent calibration (1/bar at one pressure point).</summary>
    public class CompressValue
    {
        public double Value { get; set; }
    }

    /// <summary>One solvent type: its calibration data and who made it for which module.</summary>
    public class SolventType
    {
        public string SolventTypeID { get; set; }
        public string SolventName { get; set; }
        public List<CompressValue> CompressValues { get; set; } = new List<CompressValue>();
        public double ThermalExpansion { get; set; }
        public string Context { get; set; }

        [XmlIgnore]
        public bool ContextSpecified { get { return !string.IsNullOrEmpty(Context); } set { if (!value) Context = null; } }

        /// <summary>False for the types shipped with the driver; those are neither edited, removed nor stored.</summary>
        [XmlIgnore]
        public bool IsUserDefinedType { get; set; } = true;

        public string SolventTypeName { get; set; }
        public string OperatorName { get; set; }
        public string Comment { get; set; }
        public DateTime CreationTime { get; set; }
        public string ModuleSerial { get; set; }
        public string ModuleType { get; set; }

        public SolventType Clone()
        {
            var copy = (SolventType)MemberwiseClone();
            copy.CompressValues = new List<CompressValue>();
            foreach (CompressValue v in CompressValues) copy.CompressValues.Add(new CompressValue { Value = v.Value });
            return copy;
        }
    }

    /// <summary>The solvent type list shown and edited in the solvent type dialog.</summary>
    [XmlRoot("SolventTypeDefinitions")]
    public class SolventTypeDefinitions
    {
        private readonly BindingList<SolventType> m_solventTypes = new BindingList<SolventType>();

        [XmlArray("SolventTypes"), XmlArrayItem("SolventType")]
        public BindingList<SolventType> SolventTypeArray { get { return m_solventTypes; } }

        /// <summary>Replaces the list by copies of the other list's entries.</summary>
        public void CopyFrom(SolventTypeDefinitions source)
        {
            if (source == null || ReferenceEquals(source, this)) return;
            m_solventTypes.RaiseListChangedEvents = false;
            m_solventTypes.Clear();
            foreach (SolventType t in source.SolventTypeArray) m_solventTypes.Add(t.Clone());
            m_solventTypes.RaiseListChangedEvents = true;
            m_solventTypes.ResetBindings();
        }

        public SolventType Find(string solventTypeId)
        {
            foreach (SolventType t in m_solventTypes)
                if (t.SolventTypeID == solventTypeId) return t;
            return null;
        }
    }
}
