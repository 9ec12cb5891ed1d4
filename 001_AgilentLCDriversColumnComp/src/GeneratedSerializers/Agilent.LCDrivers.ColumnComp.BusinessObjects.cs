/*
 * Converts an LCCapabilitiesBaseType object graph to XML and back through the XmlSerializer
 * framework. Create hands out an LCCapabilitiesBaseTypeSerializer, and its base XmlSerializer1
 * builds a fresh writer or reader for each call. Serialize enters the writer at
 * Write23_LCCapabilitiesBaseType, and Deserialize enters the reader at
 * Read23_LCCapabilitiesBaseType. Each type in the graph has its own WriteN and ReadN method, and
 * these call one another recursively for nested members, list items and derived types announced by
 * xsi:type. The reader matches names by reference against strings that InitIDs atomizes into the
 * reader's name table, so InitIDs must run before any ReadN method.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    
    
    /// <summary>
    /// Stateless public entry point. It keeps no fields, so each Create call returns a serializer
    /// that shares nothing with earlier ones. The result can be used wherever an XmlSerializer is
    /// expected for a document whose root object is an LCCapabilitiesBaseType.
    /// </summary>
    public static class ColumnCompDeviceCapabilitiesSerializer {
        
        /// <summary>
        /// Returns an LCCapabilitiesBaseTypeSerializer typed as a plain XmlSerializer. Serializing
        /// anything that is not an LCCapabilitiesBaseType fails at the cast in
        /// Write23_LCCapabilitiesBaseType. An object of a subclass passes that cast but is rejected
        /// by the exact-type check in Write22_LCCapabilitiesBaseType, so only the exact root type
        /// can be written.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Private static container for the writer, reader, serializer and contract classes.
        /// Nothing outside ColumnCompDeviceCapabilitiesSerializer can name them, so Create is the
        /// only way to obtain one.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Writes an object graph depth first, one element per object and one child element per
            /// member, in a fixed member order. Every object-writing method takes the element name
            /// n, namespace ns, the object, isNullable and needType, and follows the same pattern:
            /// handle null, check or dispatch on the runtime type, open the element, add xsi:type
            /// if asked, write members, close the element. The methods returning a string only turn
            /// enum values into text.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : global::System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Called through LCCapabilitiesBaseTypeSerializer.Serialize with the object given
                /// to XmlSerializer.Serialize. A null argument still produces a well-formed
                /// document holding one LCCapabilitiesBaseType element marked nil. Reading that
                /// document back through Read23 yields null rather than an error, because Read22 is
                /// entered with isNullable true.
                /// </summary>
                public void Write23_LCCapabilitiesBaseType(object o) {
                    // The document is started before the null test so that both the nil branch and
                    // the normal branch write a complete document through the same writer.
                    WriteStartDocument();
            if (o == null) {
                WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                return;
            }
                    // Marks the element opened next as the top-level element for the base writer;
                    // it runs only on the non-null path, right before Write22 opens the root.
                    TopLevelElement();
            // The cast gives Write22 a typed argument. isNullable is true, though null was already
            // handled above, and needType false asks Write22 to accept only the exact
            // LCCapabilitiesBaseType runtime type and to write no xsi:type attribute on the root.
            Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }
                /// <summary>
                /// Writes the root element. The schemaVersion attribute comes first, then every
                /// DeviceCapability item, the single DeviceUnits child and the EMFEvents integers.
                /// Members inherited from CapabilitiesBaseType are reached through casts to that
                /// type, while EMFEvents is read directly from the LCCapabilitiesBaseType.
                /// </summary>
                void Write22_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
            // Null handling shared by every object writer. With isNullable true a nil element
            // stands in for the missing object; otherwise nothing is written, so a null child
            // member vanishes from the output and reads back with whatever value the reader's new
            // object holds.
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            // With needType false the caller expects this exact type. The comparison is between
            // Type objects, not assignability, and this method has no redirect branches, so an
            // instance of any subclass throws an unknown-type exception before any part of its
            // element is written.
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) throw CreateUnknownTypeException(o);
            }
            
            // Opens the element. Attributes can only be added before the first child, which is why
            // xsi:type and schemaVersion come next and the child members after them.
            WriteStartElement(n, ns, o, false, null);
            // For the root needType is false, so no xsi:type attribute is written and the reader's
            // xsi:type check at the root finds none.
            if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
            // WriteAttribute writes nothing for a null string, so a root with no schemaVersion has
            // no attribute, and Read22 then leaves schemaVersion at the value the constructor gave
            // it.
            WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@schemaVersion);
            // DeviceCapability items become repeated sibling elements with the same name and no
            // wrapping element. A null list and an empty list both write nothing, and the reader
            // turns either into an empty list.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    // needType false lets Write9 look at each item's runtime type and send
                    // LCDeviceCapabilityBaseType and ColumnCompDeviceCapabilityType items to their
                    // own writers, which add the xsi:type the reader needs to rebuild them.
                    Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", a[i], false, false);
                }
            }
            // DeviceUnits is a single child. Because isNullable is false, a null DeviceUnits
            // writes nothing instead of a nil element.
            Write20_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceUnits, false, false);
            // EMFEvents integers are written one element each in list order. For example a list
            // holding 3 and 17 produces two EMFEvents elements with the texts 3 and 17, which
            // Read22 appends back in the same order.
            global::System.Collections.Generic.List<System.Int32> b = o.@EMFEvents;
            if (b != null) {
                for (int i = 0; i < b.Count; i++) {
                    // The raw variant writes the text unescaped; XmlConvert text for an int holds
                    // only digits and a minus sign, so no escaping is needed.
                    WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)b[i])));
                }
            }
            // Closes the root element; every object writer pairs exactly one WriteStartElement
            // with one WriteEndElement.
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes DeviceUnits: the DefaultUnits dictionary first, then every ModuleUnits
                /// entry. Both children use the unit dictionary layout, UnitDefinition items
                /// followed by ModuleType.
                /// </summary>
                void Write20_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"DeviceUnitsType", @"");
            // DefaultUnits is written by Write18 with needType false. Write18 has no redirect
            // branches, so any subclass of UnitDictionaryType stored here throws an unknown-type
            // exception.
            Write18_UnitDictionaryType(@"DefaultUnits", @"", o.@DefaultUnits, false, false);
            // ModuleUnits entries are written as repeated ModuleUnits siblings after DefaultUnits,
            // in list order. A null list writes none and reads back as an empty list.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = o.@ModuleUnits;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", a[i], false, false);
                }
            }
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes one ModuleUnits entry. Its members are reached through casts to
                /// UnitDictionaryType, so the output has the same UnitDefinition-then-ModuleType
                /// layout as DefaultUnits, only under the ModuleUnits element name.
                /// </summary>
                void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(null, @"");
            // UnitDefinition is reached by casting the entry to UnitDictionaryType; each item goes
            // through Write17 under the element name UnitDefinition, one sibling per item.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    Write17_UnitDefinitionType(@"UnitDefinition", @"", a[i], false, false);
                }
            }
            // ModuleType is written after all UnitDefinition items. WriteElementString emits no
            // element for a null string, so an absent ModuleType reads back with the constructor's
            // value.
            WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType);
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes one unit definition: the Type and PropertyName strings, the BaseUnit
                /// description, then each ConversionUnits description. BaseUnit and ConversionUnits
                /// share Write16, so both use the same Unit, FormatString, MaskString,
                /// FirmwareFormatString layout.
                /// </summary>
                void Write17_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"UnitDefinitionType", @"");
            // Type and PropertyName are plain strings written before BaseUnit. Either is left out
            // when null, and the reader then leaves the matching member at its constructor value.
            WriteElementString(@"Type", @"", o.@Type);
            WriteElementString(@"PropertyName", @"", o.@PropertyName);
            // A null BaseUnit is dropped rather than marked nil, because isNullable is false.
            Write16_UnitDescriptionType(@"BaseUnit", @"", o.@BaseUnit, false, false);
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = o.@ConversionUnits;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    // Every ConversionUnits entry is written with the same layout as BaseUnit but
                    // under its own element name, one sibling per entry, in list order.
                    Write16_UnitDescriptionType(@"ConversionUnits", @"", a[i], false, false);
                }
            }
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes a unit description. Unit is an enum, so it is always written, converted
                /// to text by Write3_UnitEnum; the three strings appear only when non-null.
                /// </summary>
                void Write16_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"UnitDescriptionType", @"");
            // The enum value is converted before WriteElementString runs, so an integer cast to
            // UnitEnum that has no named member reaches the default case of Write3_UnitEnum and
            // throws before the Unit element is opened.
            WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
            // The three format strings are written only when non-null. FirmwareFormatString comes
            // last, matching slot 3 in Read16_UnitDescriptionType.
            WriteElementString(@"FormatString", @"", o.@FormatString);
            WriteElementString(@"MaskString", @"", o.@MaskString);
            WriteElementString(@"FirmwareFormatString", @"", o.@FirmwareFormatString);
            WriteEndElement(o);
                }
                /// <summary>
                /// Maps each UnitEnum member to text equal to its member name, for example
                /// Pressure_bar becomes Pressure_bar and Flow_ml_min becomes Flow_ml_min.
                /// Read3_UnitEnum performs the reverse mapping, so a member added to one switch
                /// must be added to the other, or values written here cannot be read back.
                /// </summary>
                string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
            string s = null;
            switch (v) {
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined: s = @"Undefined"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit: s = @"NoUnit"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h: s = @"Time_h"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m: s = @"Time_m"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s: s = @"Time_s"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms: s = @"Time_ms"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus: s = @"Time_mus"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar: s = @"Pressure_mbar"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar: s = @"Pressure_bar"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi: s = @"Pressure_psi"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l: s = @"Volume_l"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml: s = @"Volume_ml"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul: s = @"Volume_mul"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min: s = @"Flow_ml_min"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min: s = @"Flow_mul_min"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent: s = @"Percent"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar: s = @"Compress_1_bar"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C: s = @"Temperature_C"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm: s = @"Wavelength_nm"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU: s = @"Absorbance_mAU"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU: s = @"Absorbance_AU"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU: s = @"Luminescence_LU"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts: s = @"Counts"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm: s = @"Length_cm"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm: s = @"Length_mm"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum: s = @"Length_mum"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa: s = @"Pressure_kPa"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V: s = @"Voltage_V"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV: s = @"Voltage_mV"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A: s = @"Current_A"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA: s = @"Current_mA"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA: s = @"Current_muA"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV: s = @"Voltage_KV"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W: s = @"Power_W"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW: s = @"Power_mW"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa: s = @"Pressure_MPa"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP: s = @"Viscosity_cP"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM: s = @"Molarity_mM"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl: s = @"Volume_nl"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min: s = @"Flow_nl_min"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom: s = @"Angstrom"; break;
                // A value with no case, such as an integer 999 cast to UnitEnum, throws an
                // invalid-enum exception carrying the text 999, formatted with the invariant
                // culture so the digits do not depend on the current culture. The exception ends
                // the whole Serialize call.
                default: throw CreateInvalidEnumValueException(((global::System.Int64)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
            }
            return s;
                }
                /// <summary>
                /// Writes a UnitDictionaryType: every UnitDefinition item, then ModuleType. The
                /// body matches Write19 except that no casts are needed, since the declared type is
                /// UnitDictionaryType itself.
                /// </summary>
                void Write18_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"UnitDictionaryType", @"");
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = o.@UnitDefinition;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    Write17_UnitDefinitionType(@"UnitDefinition", @"", a[i], false, false);
                }
            }
            WriteElementString(@"ModuleType", @"", o.@ModuleType);
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes a device capability declared as DeviceCapabilityBaseType. When the
                /// runtime type is LCDeviceCapabilityBaseType or ColumnCompDeviceCapabilityType it
                /// hands off to Write12 or Write15 with needType true, so the element carries
                /// xsi:type and the reader can rebuild the subclass.
                /// </summary>
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            // Example: a ColumnCompDeviceCapabilityType item in the DeviceCapability list arrives
            // with needType false. It fails the base-type comparison and the LC comparison,
            // matches the ColumnComp branch, and is written by Write15 as a DeviceCapability
            // element with xsi:type ColumnCompDeviceCapabilityType.
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                    if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                        Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                        return;
                    }
                    if (t == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) {
                        Write15_ColumnCompDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)o), isNullable, true);
                        return;
                    }
                    // Any other subclass has no writer here and stops serialization with an
                    // unknown-type exception.
                    throw CreateUnknownTypeException(o);
                }
            }
            
            // Writes the eight DeviceCapabilityBaseType members in the order ModuleType,
            // XMLResources, ChromTraces, AuxTraces, MonitorTraces, ExpectedTraces,
            // ModuleShortName, MaxTimeTableEntries. Write12 and Write15 repeat this order before
            // adding their own members.
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
            WriteElementString(@"ModuleType", @"", o.@ModuleType);
            // XMLResources holds only strings and is written by Write2; a null value leaves the
            // element out.
            Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = o.@ChromTraces;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    // needType false lets Write6 send a SpectrumProperties item to Write5, which
                    // writes it under the same ChromTraces name plus an xsi:type attribute.
                    Write6_SignalProperties(@"ChromTraces", @"", a[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = o.@AuxTraces;
            if (b != null) {
                for (int i = 0; i < b.Count; i++) {
                    // AuxTraces and MonitorTraces use the same SignalProperties writer as
                    // ChromTraces; only the element name tells the reader which list an item
                    // belongs to.
                    Write6_SignalProperties(@"AuxTraces", @"", b[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = o.@MonitorTraces;
            if (c != null) {
                for (int i = 0; i < c.Count; i++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", c[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = o.@ExpectedTraces;
            if (d != null) {
                for (int i = 0; i < d.Count; i++) {
                    // ExpectedTraces items are a different type and go through Write8, which has
                    // no subclass redirect.
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", d[i], false, false);
                }
            }
            WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
            // MaxTimeTableEntries is a plain int with no Specified flag, so it is always written,
            // with 0 for a value that was never set.
            WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes an expected-trace entry: four strings, the TraceRampType enum through
                /// Write7_Item, TraceName, the YAxisUnit enum through Write3_UnitEnum and the
                /// YAxisMultiplier double. The two enums and the double are always written; the
                /// strings only when non-null.
                /// </summary>
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
            WriteElementString(@"TTEntryType", @"", o.@TTEntryType);
            WriteElementString(@"TTEntryProperty", @"", o.@TTEntryProperty);
            WriteElementString(@"MethodProperty_Home", @"", o.@MethodProperty_Home);
            // TraceRampType is converted by Write7_Item before the element is opened, so a value
            // other than RampUp or StepUp throws without leaving a half-written TraceRampType
            // element.
            WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
            WriteElementString(@"TraceName", @"", o.@TraceName);
            WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
            WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@YAxisMultiplier)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Converts the ramp type to text: RampUp to RampUp and StepUp to StepUp. Any other
                /// numeric value throws an invalid-enum exception; Read7_Item performs the reverse
                /// mapping.
                /// </summary>
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
            string s = null;
            switch (v) {
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: s = @"RampUp"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: s = @"StepUp"; break;
                default: throw CreateInvalidEnumValueException(((global::System.Int64)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
            }
            return s;
                }
                /// <summary>
                /// Writes a SignalProperties element, or redirects a SpectrumProperties object to
                /// Write5. TraceType, CollectTrace, SampleInterval and SignalIndex are written only
                /// when their matching Specified flag is true; RawdataChannel, YAxisUnit and
                /// YAxisMultiplier are always written.
                /// </summary>
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                // A SpectrumProperties object goes to Write5 with needType true, which writes the
                // spectrum members under the same element name plus xsi:type SpectrumProperties;
                // any other subclass throws.
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                    if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                        Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                        return;
                    }
                    throw CreateUnknownTypeException(o);
                }
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"SignalProperties", @"");
            // RawdataChannel has no Specified flag and is always written, for example 12 as 12 and
            // -1 as -1.
            WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@RawdataChannel)));
            // Example: TraceType 5 with TraceTypeSpecified false writes no TraceType element, so
            // after a round trip TraceType holds the new object's value and TraceTypeSpecified
            // stays false. With the flag set, the element TraceType 5 is written and both come
            // back.
            if (o.@TraceTypeSpecified) WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@TraceType)));
            WriteElementString(@"DetectorName", @"", o.@DetectorName);
            WriteElementString(@"TraceName", @"", o.@TraceName);
            WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
            WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@YAxisMultiplier)));
            // XmlConvert writes booleans as lowercase true or false, which XmlConvert.ToBoolean
            // accepts on reading.
            if (o.@CollectTraceSpecified) WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@CollectTrace)));
            if (o.@SampleIntervalSpecified) WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@SampleInterval)));
            if (o.@SignalIndexSpecified) WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@SignalIndex)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes a spectrum: the same nine SignalProperties members in the same order,
                /// then XAxisUnit and XAxisMultiplier, which are always present, and X2AxisUnit,
                /// X2AxisMultiplier and SpectrumType, each gated by its Specified flag. Write6
                /// cannot be reused for the shared part because it opens and closes its own
                /// element.
                /// </summary>
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"SpectrumProperties", @"");
            WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@RawdataChannel)));
            if (o.@TraceTypeSpecified) WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@TraceType)));
            WriteElementString(@"DetectorName", @"", o.@DetectorName);
            WriteElementString(@"TraceName", @"", o.@TraceName);
            WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
            WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@YAxisMultiplier)));
            if (o.@CollectTraceSpecified) WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@CollectTrace)));
            if (o.@SampleIntervalSpecified) WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@SampleInterval)));
            if (o.@SignalIndexSpecified) WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@SignalIndex)));
            // The X-axis members follow all nine base members, matching the reader's paramsRead
            // slots 9 to 13 in Read5_SpectrumProperties.
            WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
            WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@XAxisMultiplier)));
            // X2AxisUnit is converted only when X2AxisUnitSpecified is true, so an undefined unit
            // value with the flag false is neither checked nor written.
            if (o.@X2AxisUnitSpecified) WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
            if (o.@X2AxisMultiplierSpecified) WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((global::System.Double)o.@X2AxisMultiplier)));
            // SpectrumType text comes from Write4_SpectrumTypeEnum, whose strings differ from the
            // member names: _2DSpectrum is written as 2DSpectrum.
            if (o.@SpectrumTypeSpecified) WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Maps _2DSpectrum to 2DSpectrum and _3DSpectrum to 3DSpectrum. The members carry
                /// a leading underscore because a C# identifier cannot begin with a digit, while
                /// the XML text has none; any other value throws.
                /// </summary>
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
            string s = null;
            switch (v) {
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@_2DSpectrum: s = @"2DSpectrum"; break;
                case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@_3DSpectrum: s = @"3DSpectrum"; break;
                default: throw CreateInvalidEnumValueException(((global::System.Int64)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
            }
            return s;
                }
                /// <summary>
                /// Writes XMLResources as ten string children in a fixed order. Each null string is
                /// omitted, so an XMLResourcesType with only MethodDefault set produces a single
                /// MethodDefault child.
                /// </summary>
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"XMLResourcesType", @"");
            WriteElementString(@"MethodDefault", @"", o.@MethodDefault);
            WriteElementString(@"MethodLower", @"", o.@MethodLower);
            WriteElementString(@"MethodUpper", @"", o.@MethodUpper);
            WriteElementString(@"ConfigDefault", @"", o.@ConfigDefault);
            WriteElementString(@"StatusDefault", @"", o.@StatusDefault);
            WriteElementString(@"ConfigDriverItems", @"", o.@ConfigDriverItems);
            WriteElementString(@"DeviceCapabilityDriverItems", @"", o.@DeviceCapabilityDriverItems);
            WriteElementString(@"StatusDriverItems", @"", o.@StatusDriverItems);
            WriteElementString(@"DiagDriverItems", @"", o.@DiagDriverItems);
            WriteElementString(@"MethodDriverItems", @"", o.@MethodDriverItems);
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes a ColumnCompDeviceCapabilityType: first the eight
                /// DeviceCapabilityBaseType members through base casts, then FirmwarePlatform,
                /// MinimumRequiredFirmwareRevision and DeviceSeries, then
                /// SupportedColumnCompCapabilities and ColumnResources. In this class it is called
                /// from Write9 and Write12 with needType true.
                /// </summary>
                void Write15_ColumnCompDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            // With needType true this adds xsi:type ColumnCompDeviceCapabilityType, which is what
            // lets Read9 and Read12 pick Read15 when the document is read back.
            if (needType) WriteXsiType(@"ColumnCompDeviceCapabilityType", @"");
            // The eight inherited members are reached through casts to DeviceCapabilityBaseType
            // and written in the same order as in Write9, so a ColumnComp element starts with the
            // same children a base element has.
            WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType);
            Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources, false, false);
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    Write6_SignalProperties(@"ChromTraces", @"", a[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
            if (b != null) {
                for (int i = 0; i < b.Count; i++) {
                    Write6_SignalProperties(@"AuxTraces", @"", b[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
            if (c != null) {
                for (int i = 0; i < c.Count; i++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", c[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
            if (d != null) {
                for (int i = 0; i < d.Count; i++) {
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", d[i], false, false);
                }
            }
            WriteElementString(@"ModuleShortName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName);
            WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries)));
            // FirmwarePlatform and DeviceSeries are enums and always written; an undefined numeric
            // value in either throws from Write10 or Write11.
            WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
            // MinimumRequiredFirmwareRevision is stored and written as a string, left out when
            // null; no version parsing happens here.
            WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
            WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
            // SupportedColumnCompCapabilities is written by Write13_Item with needType false, so
            // only that exact type is accepted and a null value leaves the element out.
            Write13_Item(@"SupportedColumnCompCapabilities", @"", o.@SupportedColumnCompCapabilities, false, false);
            // ColumnResources is written last; with needType false, Write14 accepts only the exact
            // ColumnResourcesType.
            Write14_ColumnResourcesType(@"ColumnResources", @"", o.@ColumnResources, false, false);
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes ColumnResources, whose only child is the ColumnTagsDriverItems string.
                /// With that string null the result is an empty ColumnResources element, which the
                /// reader turns into an object whose string keeps its constructor value.
                /// </summary>
                void Write14_ColumnResourcesType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ColumnResourcesType", @"");
            WriteElementString(@"ColumnTagsDriverItems", @"", o.@ColumnTagsDriverItems);
            WriteEndElement(o);
                }
                /// <summary>
                /// Writes ten boolean support flags, always all ten, each as lowercase true or
                /// false. There are no Specified flags, so a flag that is false and one that was
                /// never set produce the same text.
                /// </summary>
                void Write13_Item(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType o, bool isNullable, bool needType) {
            if (o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType)) throw CreateUnknownTypeException(o);
            }
            
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"SupportedColumnCompCapabilitiesType", @"");
            WriteElementStringRaw(@"IsRightTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsRightTemperatureControlSupported)));
            WriteElementStringRaw(@"IsColumnSwitchingValveSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsColumnSwitchingValveSupported)));
            WriteElementStringRaw(@"IsNotReadyLimitSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsNotReadyLimitSupported)));
            WriteElementStringRaw(@"IsRemoteTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsRemoteTemperatureControlSupported)));
            WriteElementStringRaw(@"IsTemperatureCorrectionSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsTemperatureCorrectionSupported)));
            WriteElementStringRaw(@"IsCoolingSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsCoolingSupported)));
            WriteElementStringRaw(@"IsColumnIdTagSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsColumnIdTagSupported)));
            WriteElementStringRaw(@"IsColumnSwitchingValveTagSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsColumnSwitchingValveTagSupported)));
            WriteElementStringRaw(@"IsDoorStatusCheckSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsDoorStatusCheckSupported)));
            WriteElementStringRaw(@"IsPressureClusterPartnerSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::System.Boolean)o.@IsPressureClusterPartnerSupported)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Maps LC11001200 to the text LC11001200 and Item1120 to the text LC1120. The
                /// second pair differs, so the XML text, not the member name, is what
                /// Read11_DeviceSeriesEnum matches; any other value throws.
                /// </summary>
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
            string s = null;
            switch (v) {
                case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200: s = @"LC11001200"; break;
                case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@Item1120: s = @"LC1120"; break;
                default: throw CreateInvalidEnumValueException(((global::System.Int64)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
            }
            return s;
                }
                /// <summary>
                /// Maps the three FirmwarePlatformEnum members to texts equal to their member
                /// names; any other numeric value throws an invalid-enum exception.
                /// </summary>
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
            string s = null;
            switch (v) {
                case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown: s = @"Unknown"; break;
                case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo: s = @"Leonardo"; break;
                case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus: s = @"Nucleus"; break;
                default: throw CreateInvalidEnumValueException(((global::System.Int64)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
            }
            return s;
                }
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the eight base members, then
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. In this
                /// class it is called from Write9 with needType true after the runtime type has
                /// been matched.
                /// </summary>
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                    if (t == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)) {
                        Write15_ColumnCompDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType)o), isNullable, true);
                        return;
                    }
                    throw CreateUnknownTypeException(o);
                }
            }
            
            WriteStartElement(n, ns, o, false, null);
            // With needType true this adds xsi:type LCDeviceCapabilityBaseType, so Read9 sends the
            // element to Read12.
            if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
            WriteElementString(@"ModuleType", @"", o.@ModuleType);
            Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = o.@ChromTraces;
            if (a != null) {
                for (int i = 0; i < a.Count; i++) {
                    Write6_SignalProperties(@"ChromTraces", @"", a[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = o.@AuxTraces;
            if (b != null) {
                for (int i = 0; i < b.Count; i++) {
                    Write6_SignalProperties(@"AuxTraces", @"", b[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = o.@MonitorTraces;
            if (c != null) {
                for (int i = 0; i < c.Count; i++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", c[i], false, false);
                }
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = o.@ExpectedTraces;
            if (d != null) {
                for (int i = 0; i < d.Count; i++) {
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", d[i], false, false);
                }
            }
            WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
            WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
            // After the eight base members come FirmwarePlatform, MinimumRequiredFirmwareRevision
            // and DeviceSeries, the same three that Write15 writes between the base members and
            // its own.
            WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
            WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
            WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
            WriteEndElement(o);
                }
                /// <summary>
                /// Empty override: no type callbacks are registered, so every type is handled by
                /// the WriteN methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Rebuilds the object graph from XML. Each ReadN method reads the element at the
            /// current position, checks xsi:type and xsi:nil as asked, creates the object, scans
            /// attributes, then loops over child elements in any order, assigning or appending each
            /// one it recognises. It returns with the reader past the element's end tag.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : global::System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Atomized element, attribute and type names, filled by InitIDs from the reader's
                /// name table. The ReadN methods compare Reader.LocalName and NamespaceURI with
                /// these by reference, which only works because both come from the same table;
                /// until InitIDs runs they are null and nothing matches.
                /// </summary>
                string id29_MonitorTraces;
                string id67_DeviceSeries;
                string id25_ColumnCompDeviceCapabilityType;
                string id8_DefaultUnits;
                string id42_SpectrumProperties;
                string id56_MethodLower;
                string id10_UnitDefinition;
                string id71_ColumnTagsDriverItems;
                string id35_TTEntryProperty;
                string id21_FirmwareFormatString;
                string id44_TraceType;
                string id22_UnitDictionaryType;
                string id76_Item;
                /// <summary>
                /// Item-suffixed fields carry their text only in InitIDs; this one holds
                /// SupportedColumnCompCapabilities.
                /// </summary>
                string id68_Item;
                string id37_TraceRampType;
                string id45_DetectorName;
                string id13_Type;
                string id65_FirmwarePlatform;
                string id47_SampleInterval;
                string id69_ColumnResources;
                string id17_UnitDescriptionType;
                string id11_ModuleType;
                string id4_DeviceCapability;
                string id38_TraceName;
                string id62_StatusDriverItems;
                string id36_MethodProperty_Home;
                /// <summary>
                /// Used as the namespace in every element and attribute name comparison, and in
                /// Read19 also as the accepted xsi:type name.
                /// </summary>
                string id2_Item;
                string id23_DeviceCapabilityBaseType;
                string id51_X2AxisUnit;
                string id75_IsNotReadyLimitSupported;
                string id27_ChromTraces;
                string id43_RawdataChannel;
                string id55_MethodDefault;
                string id32_MaxTimeTableEntries;
                string id24_LCDeviceCapabilityBaseType;
                string id15_BaseUnit;
                string id7_DeviceUnitsType;
                string id28_AuxTraces;
                string id3_schemaVersion;
                string id58_ConfigDefault;
                string id39_YAxisUnit;
                string id18_Unit;
                string id48_SignalIndex;
                string id60_ConfigDriverItems;
                string id31_ModuleShortName;
                string id77_Item;
                string id50_XAxisMultiplier;
                string id59_StatusDefault;
                string id57_MethodUpper;
                string id73_Item;
                string id34_TTEntryType;
                string id63_DiagDriverItems;
                string id30_ExpectedTraces;
                string id46_CollectTrace;
                string id81_IsDoorStatusCheckSupported;
                string id54_XMLResourcesType;
                string id26_XMLResources;
                string id6_EMFEvents;
                string id52_X2AxisMultiplier;
                string id66_Item;
                string id72_Item;
                string id9_ModuleUnits;
                string id74_Item;
                string id40_YAxisMultiplier;
                string id33_ExpectedTracesProperties;
                string id12_UnitDefinitionType;
                string id16_ConversionUnits;
                string id79_IsColumnIdTagSupported;
                string id5_DeviceUnits;
                string id41_SignalProperties;
                string id53_SpectrumType;
                string id82_Item;
                string id64_MethodDriverItems;
                string id49_XAxisUnit;
                string id78_IsCoolingSupported;
                string id20_MaskString;
                string id70_ColumnResourcesType;
                string id14_PropertyName;
                string id19_FormatString;
                string id61_DeviceCapabilityDriverItems;
                string id1_LCCapabilitiesBaseType;
                string id80_Item;

                /// <summary>
                /// Top-level read, called by LCCapabilitiesBaseTypeSerializer.Deserialize.
                /// MoveToContent skips the XML declaration, comments and whitespace, so the first
                /// element must be LCCapabilitiesBaseType. Otherwise an unknown-node exception is
                /// thrown; when the content found is not an element, UnknownNode reports it and
                /// null is returned.
                /// </summary>
                public object Read23_LCCapabilitiesBaseType() {
                    object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // isNullable true lets an xsi:nil root read back as null, and checkType true
                    // makes Read22 inspect xsi:type.
                    o = Read22_LCCapabilitiesBaseType(true, true);
                }
                else {
                    // A root element with another name or namespace throws at once; nothing of the
                    // document is read into an object.
                    throw CreateUnknownNodeException();
                }
            }
            else {
                // Reached when MoveToContent stops on something other than an element; o is still
                // null, so null is returned.
                UnknownNode(null, @":LCCapabilitiesBaseType");
            }
            return (object)o;
                }
                /// <summary>
                /// Reads the root. It checks xsi:type, makes sure the DeviceCapability and
                /// EMFEvents lists exist, reads the schemaVersion attribute, then loops over
                /// children in any order. DeviceCapability items and EMFEvents values are appended,
                /// and DeviceUnits is taken once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
            // GetXsiType runs only when checkType is true, and before ReadNull, so both attributes
            // are examined while the reader is still on the start tag.
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            // An absent xsi:type or one naming this exact type is accepted, which is the empty
            // branch; any other name throws. This root reader has no branches for subclasses.
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            // The nil test comes after the type test, so an element carrying both xsi:nil and an
            // unknown xsi:type still throws.
            if (isNull) return null;
            global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
            // An existing list from the constructor is reused; otherwise a new empty list is
            // assigned, and a_2 then refers to the object's own list, so appended items land in
            // the result. A document with no DeviceCapability children therefore yields an empty
            // list, never null.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_2 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
            }
            a_2 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceCapability;
            // EMFEvents gets the same treatment, so an LCCapabilitiesBaseType read from XML always
            // has non-null DeviceCapability and EMFEvents lists, even when the root element is
            // empty.
            global::System.Collections.Generic.List<System.Int32> a_6 = o.@EMFEvents;
            if (o.@EMFEvents == null) {
                o.@EMFEvents = new global::System.Collections.Generic.List<System.Int32>();
            }
            a_6 = o.@EMFEvents;
            // paramsRead has one slot per member in declaration order: slot 1 is DeviceUnits, slot
            // 2 schemaVersion. A set slot makes a repeated single-valued name fall through to
            // UnknownNode, so the first occurrence wins; the list slots are never marked, so list
            // items may repeat freely.
            bool[] paramsRead = new bool[4];
            // Attributes are scanned before the content. schemaVersion is taken once, xmlns
            // declarations are ignored, and any other attribute goes to UnknownNode, which reports
            // it without stopping the read.
            while (Reader.MoveToNextAttribute()) {
                if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@schemaVersion = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode((object)o, @":schemaVersion");
                }
            }
            // Moves back from the last attribute to the element, so IsEmptyElement and
            // ReadStartElement act on the start tag.
            Reader.MoveToElement();
            // A self-closing root has no children: Skip moves past it, and the object is returned
            // with empty lists and its other members at their constructor values.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            // Consumes the start tag; MoveToContent then skips whitespace and comments so the loop
            // starts on the first child element or on the end tag.
            Reader.ReadStartElement();
            Reader.MoveToContent();
            // whileIterations3 and readerCount3 feed CheckReaderCount at the bottom of the loop,
            // which lets the base reader detect passes that did not move the reader forward and
            // throw instead of looping forever.
            int whileIterations3 = 0;
            int readerCount3 = ReaderCount;
            // The loop ends at this element's end tag or when the input runs out (NodeType None),
            // so truncated input cannot keep it running.
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Both local name and namespace must match the atomized strings; a child with
                    // the right local name in another namespace is treated as unknown.
                    if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_2 == null) {
                            Reader.Skip();
                        } else a_2.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read9_DeviceCapabilityBaseType(false, true)));
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType)o).@DeviceUnits = Read20_DeviceUnitsType(false, true);
                        // Marks DeviceUnits as read; a second DeviceUnits element no longer
                        // matches this branch, reaches UnknownNode and is skipped, so the first
                        // one wins.
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // XmlConvert.ToInt32 accepts integer text such as 17 or -3 and throws on
                        // text like 1.5 or on values outside the int range, which ends the whole
                        // Deserialize call.
                        a_6.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                    }
                    else {
                        // Any other element goes to UnknownNode with the list of expected names
                        // for the report; the node is moved past and the loop continues with the
                        // next sibling.
                        UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                    }
                }
                else {
                    // Non-element nodes left after MoveToContent, such as text between children,
                    // are reported the same way.
                    UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            
            // Consumes this element's end tag so the caller's loop resumes on the next sibling.
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads DeviceUnits: DefaultUnits once through Read18, ModuleUnits entries
                /// appended through Read19, in any order. Attributes other than xmlns declarations
                /// are reported and ignored.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
            // The ModuleUnits list is ensured before reading, so an absent ModuleUnits section
            // reads back as an empty list rather than null.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_3 = o.@ModuleUnits;
            if (o.@ModuleUnits == null) {
                o.@ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
            }
            a_3 = o.@ModuleUnits;
            // Two slots: 0 for DefaultUnits and 1 for the ModuleUnits list, which is never marked,
            // so any number of entries are appended.
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 = 0;
            int readerCount4 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Example: with two DefaultUnits children, the first sets slot 0 and is read
                    // by Read18; the second no longer matches this branch, fails the ModuleUnits
                    // test and is handed to UnknownNode.
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DefaultUnits = Read18_UnitDictionaryType(false, true);
                        paramsRead[0] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_3 == null) {
                            Reader.Skip();
                        } else a_3.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)Read19_DeviceUnitsTypeModuleUnits(false, true)));
                    }
                    else {
                        UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                    }
                }
                else {
                    UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads one ModuleUnits entry with the UnitDictionaryType layout, setting
                /// inherited members through casts to UnitDictionaryType.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
            // The inherited UnitDefinition list is ensured through a cast, so even an empty
            // ModuleUnits element yields an entry with an empty list.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_3 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
            }
            a_3 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations5 = 0;
            int readerCount5 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // UnitDefinition children may repeat and are appended in document order;
                    // ModuleType is taken once, and a second ModuleType is reported as unknown.
                    if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_3 == null) {
                            Reader.Skip();
                        } else a_3.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)Read17_UnitDefinitionType(false, true)));
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@ModuleType = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                    }
                }
                else {
                    UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads a unit definition: Type, PropertyName and BaseUnit once each,
                /// ConversionUnits appended. BaseUnit and every ConversionUnits entry are read by
                /// the same Read16, mirroring Write17.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_5 = o.@ConversionUnits;
            if (o.@ConversionUnits == null) {
                o.@ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
            }
            a_5 = o.@ConversionUnits;
            // Four slots: 0 Type, 1 PropertyName, 2 BaseUnit, 3 ConversionUnits, the last never
            // marked so entries keep being appended.
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@Type = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@PropertyName = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // BaseUnit is read with checkType true, so an xsi:type on it other than
                        // UnitDescriptionType throws; the same holds for every ConversionUnits
                        // entry.
                        o.@BaseUnit = Read16_UnitDescriptionType(false, true);
                        paramsRead[2] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_5 == null) {
                            Reader.Skip();
                        } else a_5.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)Read16_UnitDescriptionType(false, true)));
                    }
                    else {
                        UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                    }
                }
                else {
                    UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads a unit description: Unit text passes through Read3_UnitEnum, and the three
                /// strings are stored as read. Members absent from the XML keep the values the
                /// UnitDescriptionType constructor gives them.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
            bool[] paramsRead = new bool[4];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations7 = 0;
            int readerCount7 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // ReadElementString returns the element's text and moves past its end tag.
                        // That text must equal a Read3_UnitEnum case exactly, so Time_S or a value
                        // with surrounding spaces throws.
                        o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@FormatString = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MaskString = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@FirmwareFormatString = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else {
                        UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                    }
                }
                else {
                    UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Maps text back to UnitEnum with an exact, case-sensitive string switch; for
                /// example Temperature_C returns UnitEnum.Temperature_C. It is the inverse of
                /// Write3_UnitEnum and must list the same members.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
            switch (s) {
                case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined;
                case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit;
                case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h;
                case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m;
                case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s;
                case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms;
                case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus;
                case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar;
                case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar;
                case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi;
                case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l;
                case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml;
                case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul;
                case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min;
                case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min;
                case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2;
                case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent;
                case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar;
                case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C;
                case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm;
                case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU;
                case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU;
                case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU;
                case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU;
                case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts;
                case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm;
                case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm;
                case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum;
                case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa;
                case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V;
                case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV;
                case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A;
                case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA;
                case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA;
                case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV;
                case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W;
                case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW;
                case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa;
                case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP;
                case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM;
                case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl;
                case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min;
                case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom;
                // Unrecognised text such as temperature_c throws an unknown-constant exception
                // naming the text and UnitEnum, ending the Deserialize call.
                default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
            }
                }
                /// <summary>
                /// Reads a UnitDictionaryType: UnitDefinition items appended, ModuleType once. Same
                /// loop as Read19 but without base casts.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_3 = o.@UnitDefinition;
            if (o.@UnitDefinition == null) {
                o.@UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
            }
            a_3 = o.@UnitDefinition;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations8 = 0;
            int readerCount8 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_3 == null) {
                            Reader.Skip();
                        } else a_3.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)Read17_UnitDefinitionType(false, true)));
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ModuleType = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else {
                        UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                    }
                }
                else {
                    UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads a DeviceCapability item. An xsi:type naming LCDeviceCapabilityBaseType or
                /// ColumnCompDeviceCapabilityType redirects to Read12 or Read15 with checkType
                /// false, since the type is already settled; otherwise a plain
                /// DeviceCapabilityBaseType is built from the eight base members.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            // Example: an element with xsi:type ColumnCompDeviceCapabilityType fails the first
            // test and the LC test and matches the third, so Read15 builds the subclass and it is
            // returned as the base type into the DeviceCapability list. isNullable is passed on so
            // the subclass reader still honours xsi:nil.
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                return Read12_LCDeviceCapabilityBaseType(isNullable, false);
            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                return Read15_ColumnCompDeviceCapabilityType(isNullable, false);
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            // Reached only for the base type; the subclass readers above return before this and do
            // their own nil test.
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
            // The four list members are ensured before any child is read, so a base
            // DeviceCapability element with no trace children reads back with four empty lists.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_9 = o.@ChromTraces;
            if (o.@ChromTraces == null) {
                o.@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_9 = o.@ChromTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12 = o.@AuxTraces;
            if (o.@AuxTraces == null) {
                o.@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_12 = o.@AuxTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_15 = o.@MonitorTraces;
            if (o.@MonitorTraces == null) {
                o.@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_15 = o.@MonitorTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_18 = o.@ExpectedTraces;
            if (o.@ExpectedTraces == null) {
                o.@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
            }
            a_18 = o.@ExpectedTraces;
            // Eight slots in member order: 0 ModuleType, 1 XMLResources, 2 to 5 the four lists,
            // which append without marking, 6 ModuleShortName, 7 MaxTimeTableEntries.
            bool[] paramsRead = new bool[8];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations9 = 0;
            int readerCount9 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // ModuleType uses the same atomized id11_ModuleType string as the unit
                    // dictionary readers; names are compared only among the children of the
                    // element being read, so sharing the string is harmless.
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ModuleType = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // XMLResources is taken once through Read2_XMLResourcesType; a second
                        // XMLResources element is reported as unknown and skipped.
                        o.@XMLResources = Read2_XMLResourcesType(false, true);
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_9 == null) {
                            Reader.Skip();
                        } else a_9.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_12 == null) {
                            Reader.Skip();
                        } else a_12.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_15 == null) {
                            Reader.Skip();
                        } else a_15.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_18 == null) {
                            Reader.Skip();
                        } else a_18.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)Read8_ExpectedTracesProperties(false, true)));
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ModuleShortName = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // Invalid integer text throws a FormatException from XmlConvert.ToInt32,
                        // and a value beyond the int range throws an OverflowException.
                        o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else {
                        // The expected-names text lists all eight members and is only used in the
                        // unknown-node report.
                        UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                    }
                }
                else {
                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            
            ReadEndElement();
            return o;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
            // Seven slots, one per member in the order TTEntryType, TTEntryProperty,
            // MethodProperty_Home, TraceRampType, TraceName, YAxisUnit, YAxisMultiplier.
            bool[] paramsRead = new bool[7];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations10 = 0;
            int readerCount10 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TTEntryType = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TTEntryProperty = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MethodProperty_Home = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // TraceRampType text goes through Read7_Item, so only RampUp or StepUp is
                        // accepted and anything else ends the read.
                        o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TraceName = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else {
                        UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                    }
                }
                else {
                    UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations10, ref readerCount10);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Converts RampUp and StepUp text to the matching ramp type; other text throws an
                /// unknown-constant exception naming ExpectedTracesPropertiesTraceRampType.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
            switch (s) {
                case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
            }
                }
                /// <summary>
                /// Reads a SignalProperties element, or hands over to Read5 when xsi:type names
                /// SpectrumProperties. Each optional member sets its Specified flag when present,
                /// so after reading, a flag is true exactly when its element was in the XML.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            // An absent xsi:type or SignalProperties builds the base type here; SpectrumProperties
            // redirects to Read5 with checkType false, and any other type name throws.
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                return Read5_SpectrumProperties(isNullable, false);
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
            // Nine slots for the nine members in the order Write6 writes them; every member is
            // single-valued, so each may appear once.
            bool[] paramsRead = new bool[9];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations11 = 0;
            int readerCount11 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // The flag is set before the value is parsed; if parsing throws, the whole
                        // read fails, so no object with a set flag and a missing value is
                        // returned.
                        o.@TraceTypeSpecified = true;
                        o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DetectorName = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TraceName = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@CollectTraceSpecified = true;
                        o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@SampleIntervalSpecified = true;
                        o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@SignalIndexSpecified = true;
                        o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else {
                        UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                    }
                }
                else {
                    UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations11, ref readerCount11);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads a spectrum with fourteen single-valued members: the nine SignalProperties
                /// members, then XAxisUnit, XAxisMultiplier, X2AxisUnit, X2AxisMultiplier and
                /// SpectrumType. The last three set their Specified flags when present, while
                /// XAxisUnit and XAxisMultiplier have none.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
            // Fourteen slots: 0 to 8 are the SignalProperties members in the same positions as in
            // Read6, 9 to 13 the spectrum members.
            bool[] paramsRead = new bool[14];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations12 = 0;
            int readerCount12 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TraceTypeSpecified = true;
                        o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DetectorName = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@TraceName = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@CollectTraceSpecified = true;
                        o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@SampleIntervalSpecified = true;
                        o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@SignalIndexSpecified = true;
                        o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[9] = true;
                    }
                    else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // Setting X2AxisUnitSpecified here means that after a round trip the flag
                        // is true exactly when Write5 wrote the element.
                        o.@X2AxisUnitSpecified = true;
                        o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                        paramsRead[11] = true;
                    }
                    else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@X2AxisMultiplierSpecified = true;
                        o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[12] = true;
                    }
                    else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@SpectrumTypeSpecified = true;
                        // SpectrumType text must be 2DSpectrum or 3DSpectrum; see
                        // Read4_SpectrumTypeEnum.
                        o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                        paramsRead[13] = true;
                    }
                    else {
                        UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                    }
                }
                else {
                    UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations12, ref readerCount12);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Maps 2DSpectrum to _2DSpectrum and 3DSpectrum to _3DSpectrum. The member-name
                /// spelling _2DSpectrum is not accepted as text and throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
            switch (s) {
                case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@_2DSpectrum;
                case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@_3DSpectrum;
                default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
            }
                }
                /// <summary>
                /// Reads the ten XMLResources strings, each at most once. Strings absent from the
                /// XML keep their constructor values.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
            // Ten slots, one per string in the order Write2 writes them.
            bool[] paramsRead = new bool[10];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations13 = 0;
            int readerCount13 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // An empty element such as an empty MethodDefault gives an empty string,
                        // not null, so an absent element and an empty one stay distinguishable
                        // after reading.
                        o.@MethodDefault = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MethodLower = Reader.ReadElementString();
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MethodUpper = Reader.ReadElementString();
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ConfigDefault = Reader.ReadElementString();
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@StatusDefault = Reader.ReadElementString();
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ConfigDriverItems = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@StatusDriverItems = Reader.ReadElementString();
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DiagDriverItems = Reader.ReadElementString();
                        paramsRead[8] = true;
                    }
                    else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MethodDriverItems = Reader.ReadElementString();
                        paramsRead[9] = true;
                    }
                    else {
                        UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                    }
                }
                else {
                    UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads a ColumnCompDeviceCapabilityType: the eight base members through casts to
                /// DeviceCapabilityBaseType, then FirmwarePlatform, MinimumRequiredFirmwareRevision
                /// and DeviceSeries, then SupportedColumnCompCapabilities and ColumnResources,
                /// thirteen in all. In this class it is called from Read9 and Read12.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType Read15_ColumnCompDeviceCapabilityType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            // Read9 and Read12 call this with checkType false, so this block is skipped there; the
            // nil test below still applies when they pass isNullable true.
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceCapabilityType();
            // The four inherited lists are ensured through base casts before reading, so a
            // ColumnComp element without trace children yields empty lists.
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_15 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_15 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_18 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
            }
            a_18 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
            // Slots 0 to 7 match the base members as in Read9, 8 to 10 the firmware and series
            // members, 11 SupportedColumnCompCapabilities and 12 ColumnResources.
            bool[] paramsRead = new bool[13];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations14 = 0;
            int readerCount14 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_9 == null) {
                            Reader.Skip();
                        } else a_9.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_12 == null) {
                            Reader.Skip();
                        } else a_12.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_15 == null) {
                            Reader.Skip();
                        } else a_15.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_18 == null) {
                            Reader.Skip();
                        } else a_18.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)Read8_ExpectedTracesProperties(false, true)));
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // FirmwarePlatform text must match one of the three texts
                        // Read10_FirmwarePlatformEnum lists.
                        o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // MinimumRequiredFirmwareRevision is matched through id66_Item, which
                        // InitIDs fills with that name; the text is stored as is.
                        o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                        paramsRead[9] = true;
                    }
                    else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // DeviceSeries text is converted by Read11_DeviceSeriesEnum, so the text
                        // LC1120 yields the member Item1120.
                        o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // Read13_Item is called with checkType true, so an xsi:type other than
                        // SupportedColumnCompCapabilitiesType on this child throws.
                        o.@SupportedColumnCompCapabilities = Read13_Item(false, true);
                        paramsRead[11] = true;
                    }
                    else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id69_ColumnResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // ColumnResources uses slot 12; it and SupportedColumnCompCapabilities are
                        // the members Read12 does not accept.
                        o.@ColumnResources = Read14_ColumnResourcesType(false, true);
                        paramsRead[12] = true;
                    }
                    else {
                        UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedColumnCompCapabilities, :ColumnResources");
                    }
                }
                else {
                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedColumnCompCapabilities, :ColumnResources");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations14, ref readerCount14);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads ColumnResources with its single ColumnTagsDriverItems string; a second
                /// ColumnTagsDriverItems is reported as unknown and skipped.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType Read14_ColumnResourcesType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id70_ColumnResourcesType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnResourcesType();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations15 = 0;
            int readerCount15 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id71_ColumnTagsDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@ColumnTagsDriverItems = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        UnknownNode((object)o, @":ColumnTagsDriverItems");
                    }
                }
                else {
                    UnknownNode((object)o, @":ColumnTagsDriverItems");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations15, ref readerCount15);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Reads up to ten boolean flags, each at most once; a flag absent from the XML
                /// keeps the value the constructor gave it.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType Read13_Item(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id72_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.SupportedColumnCompCapabilitiesType();
            bool[] paramsRead = new bool[10];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations16 = 0;
            int readerCount16 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id73_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        // XmlConvert.ToBoolean accepts true, false, 1 and 0 after trimming
                        // whitespace, and throws on anything else, including True with a capital
                        // letter.
                        o.@IsRightTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id74_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsColumnSwitchingValveSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id75_IsNotReadyLimitSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsNotReadyLimitSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id76_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsRemoteTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id77_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsTemperatureCorrectionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id78_IsCoolingSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsCoolingSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id79_IsColumnIdTagSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsColumnIdTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id80_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsColumnSwitchingValveTagSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id81_IsDoorStatusCheckSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsDoorStatusCheckSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id82_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@IsPressureClusterPartnerSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[9] = true;
                    }
                    else {
                        UnknownNode((object)o, @":IsRightTemperatureControlSupported, :IsColumnSwitchingValveSupported, :IsNotReadyLimitSupported, :IsRemoteTemperatureControlSupported, :IsTemperatureCorrectionSupported, :IsCoolingSupported, :IsColumnIdTagSupported, :IsColumnSwitchingValveTagSupported, :IsDoorStatusCheckSupported, :IsPressureClusterPartnerSupported");
                    }
                }
                else {
                    UnknownNode((object)o, @":IsRightTemperatureControlSupported, :IsColumnSwitchingValveSupported, :IsNotReadyLimitSupported, :IsRemoteTemperatureControlSupported, :IsTemperatureCorrectionSupported, :IsCoolingSupported, :IsColumnIdTagSupported, :IsColumnSwitchingValveTagSupported, :IsDoorStatusCheckSupported, :IsPressureClusterPartnerSupported");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations16, ref readerCount16);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Maps LC11001200 and LC1120 text to DeviceSeriesEnum. The text LC1120 maps to the
                /// member Item1120, and the text Item1120 is rejected with an unknown-constant
                /// exception.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
            switch (s) {
                case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200;
                case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@Item1120;
                default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
            }
                }
                /// <summary>
                /// Maps the three FirmwarePlatformEnum texts back to their members; other text
                /// throws an unknown-constant exception.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
            switch (s) {
                case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown;
                case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo;
                case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus;
                default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
            }
                }
                /// <summary>
                /// Reads an LCDeviceCapabilityBaseType: the same body as Read9 plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. An xsi:type
                /// of ColumnCompDeviceCapabilityType redirects to Read15.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
            global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = ReadNull();
            
            if (checkType) {
            if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            }
            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ColumnCompDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                return Read15_ColumnCompDeviceCapabilityType(isNullable, false);
            else
                throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
            }
            
            if (isNull) return null;
            global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_9 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_12 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_15 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
            }
            a_15 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_18 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
            if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces == null) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
            }
            a_18 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
            // Eleven slots: the eight base members as in Read9, followed by FirmwarePlatform,
            // MinimumRequiredFirmwareRevision and DeviceSeries at 8 to 10.
            bool[] paramsRead = new bool[11];
            while (Reader.MoveToNextAttribute()) if (!IsXmlnsAttribute(Reader.Name)) UnknownNode((object)o);
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations17 = 0;
            int readerCount17 = ReaderCount;
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleType = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@XMLResources = Read2_XMLResourcesType(false, true);
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_9 == null) {
                            Reader.Skip();
                        } else a_9.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_12 == null) {
                            Reader.Skip();
                        } else a_12.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_15 == null) {
                            Reader.Skip();
                        } else a_15.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true)));
                    }
                    else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        if (a_18 == null) {
                            Reader.Skip();
                        } else a_18.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)Read8_ExpectedTracesProperties(false, true)));
                    }
                    else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ModuleShortName = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                        paramsRead[8] = true;
                    }
                    else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                        paramsRead[9] = true;
                    }
                    else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else {
                        // A child that only ColumnCompDeviceCapabilityType has, such as
                        // ColumnResources, is not expected here and goes to UnknownNode; it is
                        // read only when xsi:type selected Read15.
                        UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                    }
                }
                else {
                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations17, ref readerCount17);
            }
            
            ReadEndElement();
            return o;
                }
                /// <summary>
                /// Empty override: no callbacks are registered, so every type is read by the ReadN
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                /// <summary>
                /// Called by the base reader after the XmlReader is attached and before any ReadN
                /// method runs. Each Add returns the name table's single shared instance of the
                /// string, which the reference comparisons in the ReadN methods rely on; a name
                /// missing here would never match and would be treated as unknown.
                /// </summary>
                protected override void InitIDs() {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id25_ColumnCompDeviceCapabilityType = Reader.NameTable.Add(@"ColumnCompDeviceCapabilityType");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id71_ColumnTagsDriverItems = Reader.NameTable.Add(@"ColumnTagsDriverItems");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id76_Item = Reader.NameTable.Add(@"IsRemoteTemperatureControlSupported");
                    id68_Item = Reader.NameTable.Add(@"SupportedColumnCompCapabilities");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id69_ColumnResources = Reader.NameTable.Add(@"ColumnResources");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id75_IsNotReadyLimitSupported = Reader.NameTable.Add(@"IsNotReadyLimitSupported");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id77_Item = Reader.NameTable.Add(@"IsTemperatureCorrectionSupported");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id73_Item = Reader.NameTable.Add(@"IsRightTemperatureControlSupported");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id81_IsDoorStatusCheckSupported = Reader.NameTable.Add(@"IsDoorStatusCheckSupported");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id72_Item = Reader.NameTable.Add(@"SupportedColumnCompCapabilitiesType");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id74_Item = Reader.NameTable.Add(@"IsColumnSwitchingValveSupported");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id79_IsColumnIdTagSupported = Reader.NameTable.Add(@"IsColumnIdTagSupported");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id82_Item = Reader.NameTable.Add(@"IsPressureClusterPartnerSupported");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id78_IsCoolingSupported = Reader.NameTable.Add(@"IsCoolingSupported");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id70_ColumnResourcesType = Reader.NameTable.Add(@"ColumnResourcesType");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                    id80_Item = Reader.NameTable.Add(@"IsColumnSwitchingValveTagSupported");
                }
            }

            /// <summary>
            /// Ties the XmlSerializer machinery to the writer and reader above. The framework calls
            /// CreateWriter before Serialize and CreateReader before Deserialize, so each call gets
            /// its own instance and no reader or writer state is shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : global::System.Xml.Serialization.XmlSerializer {
                protected override global::System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override global::System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Concrete serializer returned by Create. It adds the root-name check and the casts
            /// that route Serialize and Deserialize to Write23 and Read23.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// IsStartElement moves the XmlReader past leading whitespace and comments, then
                /// checks only the name and namespace of the start element; the content is not
                /// validated.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }

                /// <summary>
                /// The cast relies on CreateWriter having produced an
                /// XmlSerializationWriterLCCapabilitiesBaseType for this call.
                /// </summary>
                protected override void Serialize(object objectToSerialize, global::System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write23_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// The cast relies on CreateReader having produced the matching reader; the result
                /// is an LCCapabilitiesBaseType or null.
                /// </summary>
                protected override object Deserialize(global::System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read23_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Lets the XmlSerializer infrastructure look up the reader, writer and serializer for
            /// LCCapabilitiesBaseType. Every table below has one entry, keyed by the full type name
            /// followed by two colons.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access returns a new reader, so two reads of the property never share
                /// state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }
                
                /// <summary>
                /// Each access returns a new writer, mirroring the Reader property.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }
                
                /// <summary>
                /// Cache for ReadMethods, built on first access.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                
                public override global::System.Collections.Hashtable ReadMethods { get {
                if (readMethods == null) {
                    // Filled in a local table first and stored only if the field is still null, so
                    // the field refers to a table that already holds its entry.
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
                    if (readMethods == null) readMethods = _tmp;
                }
                return readMethods;
                }}
                
                /// <summary>
                /// Cache for WriteMethods, built on first access like readMethods.
                /// </summary>
                System.Collections.Hashtable writeMethods = null;
                
                public override global::System.Collections.Hashtable WriteMethods { get {
                if (writeMethods == null) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // Maps the same key to the name of the top-level write method,
                    // Write23_LCCapabilitiesBaseType.
                    _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
                    if (writeMethods == null) writeMethods = _tmp;
                }
                return writeMethods;
                }}

                /// <summary>
                /// Cache for TypedSerializers, built on first access.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;

                public override global::System.Collections.Hashtable TypedSerializers { get {
                if (typedSerializers == null) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // Add throws on a duplicate key, but the table is new and gets a single entry,
                    // so that cannot happen here.
                    _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                    if (typedSerializers == null) typedSerializers = _tmp;
                }
                return typedSerializers;
                }}

                /// <summary>
                /// Exact type match: a subclass of LCCapabilitiesBaseType, or any other type,
                /// returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
            if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
            return false;
                }

                /// <summary>
                /// Returns a new serializer for the exact type and null for anything else,
                /// including subclasses, so callers must handle null.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
            return null;
                }

            }
        }
    }
}
