/*
 * Defines the pump valve cluster's command objects: a power switch and four on/off commands for
 * prime, purge, conditioning and filter back flush. Each command is built over the cluster
 * configuration and holds one value. OnCopyFrom copies that value from a source of the same class.
 * The command container is typed to the same configuration and supplies no XML serializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>Command: switch the pump on, off or to standby.</summary>
    public class PumpValveClusterCommand_SwitchType : CommandBaseType
    {
        public PumpValveClusterCommand_SwitchType(PumpValveClusterConfig configuration) : base(configuration) { }

        /// <summary>
        /// Defaults to On, the enum's first member, until set.
        /// </summary>
        public PumpSwitchType State { get; set; }

        /// <summary>
        /// This override copies State alone, and only when src is a switch command; a different
        /// command type makes the cast throw InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) { State = ((PumpValveClusterCommand_SwitchType)src).State; }
    }

    /// <summary>Command: start or stop priming.</summary>
    public class PumpValveClusterCommand_PrimeType : CommandBaseType
    {
        public PumpValveClusterCommand_PrimeType(PumpValveClusterConfig configuration) : base(configuration) { }

        /// <summary>
        /// False until set, like the flags of the other on/off commands here.
        /// </summary>
        public bool PrimeOn { get; set; }

        protected override void OnCopyFrom(IBusinessObject src) { PrimeOn = ((PumpValveClusterCommand_PrimeType)src).PrimeOn; }
    }

    /// <summary>Command: start or stop the (extended) purge.</summary>
    public class PumpValveClusterCommand_PurgeType : CommandBaseType
    {
        public PumpValveClusterCommand_PurgeType(PumpValveClusterConfig configuration) : base(configuration) { }

        public bool PurgeOn { get; set; }

        protected override void OnCopyFrom(IBusinessObject src) { PurgeOn = ((PumpValveClusterCommand_PurgeType)src).PurgeOn; }
    }

    /// <summary>Command: start or stop conditioning.</summary>
    public class PumpValveClusterCommand_ConditioningType : CommandBaseType
    {
        public PumpValveClusterCommand_ConditioningType(PumpValveClusterConfig configuration) : base(configuration) { }

        public bool ConditioningOn { get; set; }

        /// <summary>
        /// The same cast rule applies: src must be a conditioning command.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) { ConditioningOn = ((PumpValveClusterCommand_ConditioningType)src).ConditioningOn; }
    }

    /// <summary>Command: start or stop the filter back flush.</summary>
    public class PumpValveClusterCommand_FilterBackFlushType : CommandBaseType
    {
        public PumpValveClusterCommand_FilterBackFlushType(PumpValveClusterConfig configuration) : base(configuration) { }

        public bool FilterBackFlushOn { get; set; }

        /// <summary>
        /// Here src must be a filter back flush command, or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) { FilterBackFlushOn = ((PumpValveClusterCommand_FilterBackFlushType)src).FilterBackFlushOn; }
    }

    /// <summary>The command container of the cluster. Its commands are handed to the module as objects, not as XML.</summary>
    public class PumpValveClusterCommandBO : LCCommandBaseBO<PumpValveClusterConfig>
    {
        public PumpValveClusterCommandBO(PumpValveClusterConfig configuration) : base(configuration) { }

        /// <summary>
        /// Returning null means this container builds no XmlSerializer of its own.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() { return null; }
    }
}
