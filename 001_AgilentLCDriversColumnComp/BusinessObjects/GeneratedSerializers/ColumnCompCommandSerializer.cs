namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Entry point for reading and writing ColumnComp command XML (the missing generated
    /// serializer, written here as a plain XmlSerializer). The root element is
    /// <c>CommandBaseType</c> in the empty namespace; its <c>xsi:type</c> names the command:
    /// <c>ColumnCompCommand_SwitchColumnValveType</c> (child <c>Position</c>) or
    /// <c>ColumnCompCommand_TemperatureControlType</c> (child <c>SwitchOn</c>).
    /// </summary>
    public static class ColumnCompCommandSerializer {

        /// <summary>
        /// The command types the serializer knows besides the root type; ColumnCompCommandBO.CreateCommand
        /// turns each into its business object.
        /// </summary>
        private static readonly Type[] CommandTypes = new Type[] {
            typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_SwitchColumnValveType),
            typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_TemperatureControlType),
        };

        /// <summary>
        /// Built once: an XmlSerializer made with extra types is not cached by the runtime.
        /// </summary>
        private static readonly Lazy<XmlSerializer> Serializer = new Lazy<XmlSerializer>(() =>
            new XmlSerializer(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType), CommandTypes));

        /// <summary>
        /// Returns the serializer for ColumnComp commands.
        /// </summary>
        public static XmlSerializer Create() {
            return Serializer.Value;
        }
    }
}
