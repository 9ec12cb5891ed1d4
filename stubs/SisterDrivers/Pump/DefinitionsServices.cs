// Stand-in for the pump driver's definition services (Agilent.LCDrivers.Pump.BusinessObjects): solvent types, extended solvent catalog, flow sensor calibrations and ISET1 system descriptions, kept in the driver storage as XML.
using System;
using System.Collections.Generic;
using System.IO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.SisterDrivers;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface ISolventTypeDefinitionsService
    {
        SolventTypeDefinitions SolventTypes { get; }
        void Reload();
        void Save();
        SolventTypeDefinitions ImportXml(string fileName, SolventTypeDefinitions current);
        void ExportXml(string fileName, SolventTypeDefinitions definitions);
    }

    public interface IExtendedSolventTypeDefinitionsService
    {
        ExtendedSolventTypeDefinitions SolventTypes { get; }
        void Reload();
        void Save();
        bool IsUserDefined(int crc);
        ExtendedSolventTypeDefinitions ImportXml(string fileName, ExtendedSolventTypeDefinitions current);
        void ExportXml(string fileName, ExtendedSolventTypeDefinitions definitions);
    }

    public interface IFlowSensorSolventCalibrationService
    {
        FlowSensorSolventCalibrations Calibrations { get; }
        void Reload();
    }

    public interface IISET1SystemDescriptionsService
    {
        ISET1SystemDescriptions Descriptions { get; }
        void Reload();
    }

    /// <summary>
    /// The solvent types: the ones shipped with the driver (Xml/PumpSolventTypes.xml) followed by the user-defined ones,
    /// which are stored as "SolventTypeDefinitions" in the driver storage.
    /// </summary>
    public class SolventTypeDefinitionsService : ISolventTypeDefinitionsService
    {
        private const string StorageName = "SolventTypeDefinitions";
        private readonly IDriverStorageService m_storage;

        public SolventTypeDefinitionsService(IDriverStorageService storage)
        {
            m_storage = storage;
        }

        public SolventTypeDefinitions SolventTypes { get; } = new SolventTypeDefinitions();

        public void Reload()
        {
            var all = new SolventTypeDefinitions();
            foreach (SolventType t in EmbeddedXml.Deserialize<SolventTypeDefinitions>(EmbeddedXml.Read("PumpSolventTypes.xml")).SolventTypeArray)
            {
                t.IsUserDefinedType = false;
                all.SolventTypeArray.Add(t);
            }
            string stored = m_storage.ReadXml(StorageName);
            if (stored != null) Merge(all, EmbeddedXml.Deserialize<SolventTypeDefinitions>(stored));
            SolventTypes.CopyFrom(all);
        }

        /// <summary>Stores the user-defined solvent types.</summary>
        public void Save()
        {
            var user = new SolventTypeDefinitions();
            foreach (SolventType t in SolventTypes.SolventTypeArray)
                if (t.IsUserDefinedType) user.SolventTypeArray.Add(t);
            m_storage.WriteXml(StorageName, EmbeddedXml.Serialize(user));
        }

        /// <summary>A copy of the current list with the file's solvent types added as user-defined ones; null when the file is no solvent type file.</summary>
        public SolventTypeDefinitions ImportXml(string fileName, SolventTypeDefinitions current)
        {
            SolventTypeDefinitions imported = EmbeddedXml.ReadFile<SolventTypeDefinitions>(fileName);
            if (imported == null) return null;
            var result = new SolventTypeDefinitions();
            result.CopyFrom(current);
            Merge(result, imported);
            return result;
        }

        public void ExportXml(string fileName, SolventTypeDefinitions definitions)
        {
            File.WriteAllText(fileName, EmbeddedXml.Serialize(definitions));
        }

        /// <summary>Adds the entries as user-defined ones; an entry replaces a user-defined one of the same ID, a shipped one is never replaced.</summary>
        private static void Merge(SolventTypeDefinitions target, SolventTypeDefinitions entries)
        {
            foreach (SolventType t in entries.SolventTypeArray)
            {
                if (string.IsNullOrEmpty(t.SolventTypeID)) t.SolventTypeID = Guid.NewGuid().ToString();
                t.IsUserDefinedType = true;
                SolventType existing = target.Find(t.SolventTypeID);
                if (existing == null) target.SolventTypeArray.Add(t);
                else if (existing.IsUserDefinedType) target.SolventTypeArray[target.SolventTypeArray.IndexOf(existing)] = t;
            }
        }
    }

    /// <summary>
    /// The extended solvent catalog: the shipped entries (Xml/PumpExtendedSolventTypes.xml) and the imported ones,
    /// stored as "ExtendedSolventTypeDefinitions" in the driver storage. An entry is identified by its CRC.
    /// </summary>
    public class ExtendedSolventTypeDefinitionsService : IExtendedSolventTypeDefinitionsService
    {
        private const string StorageName = "ExtendedSolventTypeDefinitions";
        private readonly IDriverStorageService m_storage;
        private readonly ExtendedSolventTypeDefinitions m_shipped;

        public ExtendedSolventTypeDefinitionsService(IDriverStorageService storage)
        {
            m_storage = storage;
            m_shipped = EmbeddedXml.Deserialize<ExtendedSolventTypeDefinitions>(EmbeddedXml.Read("PumpExtendedSolventTypes.xml"));
            foreach (ExtendedSolventType t in m_shipped.ExtendedSolventTypeArray) t.CRC = t.ComputeCRC();
        }

        public ExtendedSolventTypeDefinitions SolventTypes { get; } = new ExtendedSolventTypeDefinitions();

        public bool IsUserDefined(int crc)
        {
            return m_shipped.Find(crc) == null;
        }

        public void Reload()
        {
            var all = new ExtendedSolventTypeDefinitions();
            all.CopyFrom(m_shipped);
            string stored = m_storage.ReadXml(StorageName);
            if (stored != null) Merge(all, EmbeddedXml.Deserialize<ExtendedSolventTypeDefinitions>(stored));
            SolventTypes.CopyFrom(all);
        }

        /// <summary>Stores the entries that were not shipped with the driver.</summary>
        public void Save()
        {
            var user = new ExtendedSolventTypeDefinitions();
            foreach (ExtendedSolventType t in SolventTypes.ExtendedSolventTypeArray)
                if (IsUserDefined(t.CRC)) user.ExtendedSolventTypeArray.Add(t);
            m_storage.WriteXml(StorageName, EmbeddedXml.Serialize(user));
        }

        /// <summary>A copy of the current catalog with the file's entries added; null when the file is no solvent catalog.</summary>
        public ExtendedSolventTypeDefinitions ImportXml(string fileName, ExtendedSolventTypeDefinitions current)
        {
            ExtendedSolventTypeDefinitions imported = EmbeddedXml.ReadFile<ExtendedSolventTypeDefinitions>(fileName);
            if (imported == null) return null;
            var result = new ExtendedSolventTypeDefinitions();
            result.CopyFrom(current);
            Merge(result, imported);
            return result;
        }

        public void ExportXml(string fileName, ExtendedSolventTypeDefinitions definitions)
        {
            File.WriteAllText(fileName, EmbeddedXml.Serialize(definitions));
        }

        /// <summary>Adds the entries by their CRC (computed from the content); an entry already in the catalog is kept once.</summary>
        private static void Merge(ExtendedSolventTypeDefinitions target, ExtendedSolventTypeDefinitions entries)
        {
            foreach (ExtendedSolventType t in entries.ExtendedSolventTypeArray)
            {
                t.CRC = t.ComputeCRC();
                if (target.Find(t.CRC) == null) target.ExtendedSolventTypeArray.Add(t);
            }
        }
    }

    /// <summary>The solvents the flow sensor is calibrated for, stored as "FlowSensorSolventCalibrations" in the driver storage.</summary>
    public class FlowSensorSolventCalibrationDefinitionsService : IFlowSensorSolventCalibrationService
    {
        private const string StorageName = "FlowSensorSolventCalibrations";
        private readonly IDriverStorageService m_storage;

        public FlowSensorSolventCalibrationDefinitionsService(IDriverStorageService storage)
        {
            m_storage = storage;
        }

        public FlowSensorSolventCalibrations Calibrations { get; private set; } = new FlowSensorSolventCalibrations();

        public void Reload()
        {
            string stored = m_storage.ReadXml(StorageName);
            Calibrations = stored != null ? EmbeddedXml.Deserialize<FlowSensorSolventCalibrations>(stored) : new FlowSensorSolventCalibrations();
        }
    }

    /// <summary>
    /// The ISET1 system descriptions (the systems an ISET pump can emulate): the shipped ones (Xml/ISET1SystemDescriptions.xml)
    /// and the ones kept as "ISET1SystemDescriptions" in the driver storage.
    /// </summary>
    public class ISET1SystemDescriptionsService : IISET1SystemDescriptionsService
    {
        private const string StorageName = "ISET1SystemDescriptions";
        private readonly IDriverStorageService m_storage;

        public ISET1SystemDescriptionsService(IDriverStorageService storage)
        {
            m_storage = storage;
        }

        public ISET1SystemDescriptions Descriptions { get; } = new ISET1SystemDescriptions();

        public void Reload()
        {
            Descriptions.Items.Clear();
            Descriptions.Items.AddRange(EmbeddedXml.Deserialize<ISET1SystemDescriptions>(EmbeddedXml.Read("ISET1SystemDescriptions.xml")).Items);
            string stored = m_storage.ReadXml(StorageName);
            if (stored == null) return;
            foreach (ISET1SystemDescription d in EmbeddedXml.Deserialize<ISET1SystemDescriptions>(stored).Items)
                if (Descriptions.Find(d.Name) == null) Descriptions.Items.Add(d);
        }
    }
}
