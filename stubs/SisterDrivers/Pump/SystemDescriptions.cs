// Stand-in for the pump driver's ISET1 system descriptions and flow sensor calibration table (Agilent.LCDrivers.Pump.BusinessObjects).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>A system an ISET pump emulates: its pump and the volumes that shape the gradient.</summary>
    public class ISET1SystemDescription
    {
        public string Name { get; set; }
        public string PumpModuleType { get; set; }
        /// <summary>Delay (dwell) volume in µl.</summary>
        public double DelayVolume { get; set; }
        /// <summary>Mixer volume in µl.</summary>
        public double MixerVolume { get; set; }
        /// <summary>True when the emulated system runs curved gradient segments, so timetable curve entries can be emulated.</summary>
        public bool SupportsTimetableCurveEntries { get; set; }
        public string Comment { get; set; }
    }

    [XmlRoot("ISET1SystemDescriptions")]
    public class ISET1SystemDescriptions
    {
        [XmlElement("SystemDescription")]
        public List<ISET1SystemDescription> Items { get; set; } = new List<ISET1SystemDescription>();

        public ISET1SystemDescription Find(string name)
        {
            return Items.Find(d => d.Name == name);
        }
    }

    /// <summary>A solvent the flow sensor has a calibration for.</summary>
    public class FlowSensorSolventCalibration
    {
        public string SolventName { get; set; }
        public string CalibrationTable { get; set; }
    }

    [XmlRoot("FlowSensorSolventCalibrations")]
    public class FlowSensorSolventCalibrations
    {
        [XmlElement("Calibration")]
        public List<FlowSensorSolventCalibration> Items { get; set; } = new List<FlowSensorSolventCalibration>();
    }
}
