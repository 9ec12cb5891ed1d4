namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Entry point for reading and writing ColumnComp command XML (the missing generated
    /// serializer, written here over plain XmlSerializers). It reads what the command schema allows:
    /// a <c>CommandBaseType</c> root in the empty namespace whose <c>xsi:type</c> names the command,
    /// or the command's own root, <c>ColumnCompCommand_SwitchColumnValveType</c> (child <c>Position</c>) or
    /// <c>ColumnCompCommand_TemperatureControlType</c> (child <c>SwitchOn</c>). It writes the first form.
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
        private static readonly Lazy<XmlSerializer> Serializer = new Lazy<XmlSerializer>(() => new CommandSerializer());

        /// <summary>
        /// Returns the serializer for ColumnComp commands.
        /// </summary>
        public static XmlSerializer Create() {
            return Serializer.Value;
        }

        /// <summary>
        /// Picks the serializer by the root element's name.
        /// </summary>
        private sealed class CommandSerializer : XmlSerializer {
            private readonly XmlSerializer baseRoot =
                new XmlSerializer(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType), CommandTypes);
            private readonly XmlSerializer[] commandRoots = CommandTypes.Select(type => new XmlSerializer(type)).ToArray();

            protected override XmlSerializationReader CreateReader() {
                return new Reader();
            }

            protected override object Deserialize(XmlSerializationReader reader) {
                XmlReader xml = ((Reader)reader).Xml;
                xml.MoveToContent();
                int index = Array.FindIndex(CommandTypes, type => type.Name == xml.LocalName);
                return (index < 0 ? baseRoot : commandRoots[index]).Deserialize(xml);
            }

            protected override XmlSerializationWriter CreateWriter() {
                return new Writer();
            }

            protected override void Serialize(object o, XmlSerializationWriter writer) {
                baseRoot.Serialize(((Writer)writer).Xml, o);
            }
        }

        private sealed class Reader : XmlSerializationReader {
            public XmlReader Xml { get { return Reader; } }
            protected override void InitCallbacks() { }
            protected override void InitIDs() { }
        }

        private sealed class Writer : XmlSerializationWriter {
            public XmlWriter Xml { get { return Writer; } }
            protected override void InitCallbacks() { }
        }
    }
}
