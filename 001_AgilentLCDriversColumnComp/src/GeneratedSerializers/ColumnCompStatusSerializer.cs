/*
 * Converts ColumnCompStatus objects to and from XML with System.Xml.Serialization, using
 * hand-written reader and writer routines instead of reflection. Create returns a sealed
 * XmlSerializer subclass whose CreateWriter and CreateReader supply the nested writer and reader;
 * its Serialize calls Write19_ColumnCompStatus and its Deserialize calls Read19_ColumnCompStatus.
 * The writer walks the object tree depth first, writing child elements in a fixed order and
 * turning enum values into member names. The reader accepts child elements in any order, assigns
 * each field at most once and parses names back into enum values. Every name check in the reader
 * compares string references, so it depends on InitIDs having added each name to the XmlReader's
 * name table first.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Public entry point for the serializer. Content and every type inside it are private to this
    /// class, so outside code can reach them only through the object that Create returns.
    /// </summary>
    public static class ColumnCompStatusSerializer {
        
        /// <summary>
        /// Returns a new serializer on every call, typed as plain XmlSerializer. Callers pass
        /// ColumnCompStatus instances to Serialize and cast the object that Deserialize returns
        /// back to ColumnCompStatus. Nothing is cached here, so each caller gets its own instance
        /// and its own reader and writer when it serializes.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new ColumnCompStatusSerializer.Content.ColumnCompStatusSerializer();
        }
        
        /// <summary>
        /// Groups the writer, the reader, the abstract serializer base, the sealed serializer and
        /// the contract. They refer to one another by fully qualified nested names, so renaming
        /// this class or any type in it means updating those references too.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes one ColumnCompStatus graph as XML. For each class there is a WriteNN method
            /// that opens an element, writes the fields as child elements in a fixed order and then
            /// closes it. For each enum there is a WriteNN method that returns the member's name as
            /// the element's text.
            /// </summary>
            public class XmlSerializationWriterColumnCompStatus : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Public entry point called by the serializer's Serialize override. It takes the
                /// object as a plain object and casts it to ColumnCompStatus just before writing,
                /// so passing any other type fails with InvalidCastException on the non-null path.
                /// </summary>
                public void Write19_ColumnCompStatus(object o) {
                    // Starts the document before the null check, so the empty-tag branch and the
                    // full branch both begin from the same document state.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        // A null root still produces a ColumnCompStatus element, an empty tag with
                        // no attributes and no children, so the output always contains a root
                        // element.
                        this.WriteEmptyTag(@"ColumnCompStatus", @"");
                        return;
                    }
                    // Marks the next element as the document root, so that namespace declarations
                    // supplied to the serializer are written on ColumnCompStatus itself.
                    this.TopLevelElement();
                    // The root is written with isNullable false, because null was handled above,
                    // and with needType false, so Write18 throws unless the object is exactly
                    // ColumnCompStatus.
                    this.Write18_ColumnCompStatus(@"ColumnCompStatus", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one ColumnCompStatus as element n in namespace ns. With needType false,
                /// an instance of any subclass is rejected through CreateUnknownTypeException. With
                /// needType true, an xsi:type attribute naming ColumnCompStatus is written right
                /// after the start tag. The body writes the schemaVersion attribute, then 28
                /// possible child elements in a fixed order, two of them optional.
                /// </summary>
                private void Write18_ColumnCompStatus(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus o, bool isNullable, bool needType) {
                    // A null object writes an xsi:nil element only when isNullable is true.
                    // Otherwise nothing is written, and the element is simply absent from the
                    // parent.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        // GetType returns the runtime type, so the comparison that follows is
                        // exact and a derived class does not pass.
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. Every write that follows becomes a child or an attribute
                    // of it until WriteEndElement at the bottom closes it.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"ColumnCompStatus", @"");
                    }
                    // schemaVersion is written as an attribute, read through the StatusBaseType
                    // view of the object. It must follow the start tag directly, because
                    // attributes cannot be added after child content has been written.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion);
                    // Enum fields go through the WriteN helpers, which return the member name. For
                    // example, DeviceReadyStates.eReady becomes the text eReady. A value that
                    // matches no member throws before this field's element is started.
                    this.WriteElementString(@"NotReadyState", @"", this.Write3_DeviceReadyStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)(o.NotReadyState))));
                    // Integers, doubles and booleans go through WriteElementStringRaw with text
                    // from XmlConvert, which needs no escaping. A NotReadyType of 3 becomes a
                    // NotReadyType element whose text is 3.
                    this.WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString(((int)(o.NotReadyType))));
                    // Free-text fields use WriteElementString, which escapes characters such as
                    // ampersand and the less-than sign in the value before writing it.
                    this.WriteElementString(@"NotReadyText", @"", ((string)(o.NotReadyText)));
                    this.WriteElementString(@"ErrorState", @"", this.Write4_DeviceErrorStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)(o.ErrorState))));
                    this.WriteElementString(@"ErrorText", @"", ((string)(o.ErrorText)));
                    this.WriteElementString(@"RunState", @"", this.Write5_DeviceRunStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)(o.RunState))));
                    // XmlConvert formats doubles independently of the current culture. A Runtime
                    // of 12.5 is written as 12.5 on every machine, whatever its local decimal
                    // separator, and positive infinity is written as INF.
                    this.WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString(((double)(o.Runtime))));
                    this.WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString(((double)(o.Posttime))));
                    this.WriteElementString(@"ConnectionState", @"", this.Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)(o.ConnectionState))));
                    this.WriteElementString(@"ConnectionStateText", @"", ((string)(o.ConnectionStateText)));
                    this.WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString(((double)(o.MethodRuntime))));
                    this.WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString(((double)(o.MethodPosttime))));
                    this.WriteElementString(@"AcquisitionJobState", @"", this.Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)(o.AcquisitionJobState))));
                    // NotifyOnAccessRightsChanged is cast to int and written as a plain integer,
                    // and the reader parses it back with XmlConvert.ToInt32.
                    this.WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString(((int)(o.NotifyOnAccessRightsChanged))));
                    // Nested objects are written by their own helpers with isNullable false and
                    // needType false. A null EMFStatus, temperature block, column tag or
                    // ValveTagInfo leaves its element out instead of writing a nil marker, and a
                    // subclass instance throws.
                    this.Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)(o.EMFStatus)), false, false);
                    this.WriteElementString(@"FirmwareVersion", @"", ((string)(o.FirmwareVersion)));
                    // XmlConvert writes booleans as lowercase true or false, which is the form the
                    // reader's XmlConvert.ToBoolean accepts.
                    this.WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodDefined))));
                    this.WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodSupported))));
                    this.WriteElementStringRaw(@"ThermostatOn", @"", System.Xml.XmlConvert.ToString(((bool)(o.ThermostatOn))));
                    // LeftTemperature and RightTemperature share one helper, and only the element
                    // name passed in differs. Both use the same TemperatureStatusType layout,
                    // including the optional SetTemperature.
                    this.Write12_TemperatureStatusType(@"LeftTemperature", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType)(o.LeftTemperature)), false, false);
                    this.Write12_TemperatureStatusType(@"RightTemperature", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType)(o.RightTemperature)), false, false);
                    // ColumnSwitchingValvePosition is written only when
                    // ColumnSwitchingValvePositionSpecified is true. The reader sets that flag
                    // back to true when it finds the element, so the pair survives a round trip.
                    // With the flag false the position value is ignored, even if it is set.
                    if ((o.ColumnSwitchingValvePositionSpecified == true)) {
                        this.WriteElementString(@"ColumnSwitchingValvePosition", @"", this.Write13_ColumnValvePositionStateEnum(((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum)(o.ColumnSwitchingValvePosition))));
                    }
                    // Each column tag is written as an identifier string followed by the tag
                    // object. A null tag object is omitted while its identifier is still written,
                    // and the reader treats the two as independent fields.
                    this.WriteElementString(@"LeftColumnTagId", @"", ((string)(o.LeftColumnTagId)));
                    this.Write16_ColumnCompIdTag(@"LeftColumnTag", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag)(o.LeftColumnTag)), false, false);
                    this.WriteElementString(@"RightColumnTagId", @"", ((string)(o.RightColumnTagId)));
                    this.Write16_ColumnCompIdTag(@"RightColumnTag", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag)(o.RightColumnTag)), false, false);
                    // IsFrontDoorOpen follows the same Specified pattern. With the flag false, no
                    // element is written and the reader leaves both IsFrontDoorOpen and its flag
                    // at their defaults.
                    if ((o.IsFrontDoorOpenSpecified == true)) {
                        this.WriteElementStringRaw(@"IsFrontDoorOpen", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsFrontDoorOpen))));
                    }
                    this.Write17_LCValveTagInfoType(@"ValveTagInfo", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType)(o.ValveTagInfo)), false, false);
                    // Closes the element opened above. Each nested helper closes its own element,
                    // so the start and end tags stay balanced.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the valve tag block: Id and SerialNumber as text, NumberOfPorts and
                /// NumberOfPositions as integers and MaximumPressure as a double, in that order.
                /// Null and type handling is the same as in Write18, and the block has no
                /// attributes.
                /// </summary>
                private void Write17_LCValveTagInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. The five children below are written unconditionally, and
                    // Read17 accepts them in any order.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCValveTagInfoType", @"");
                    }
                    this.WriteElementString(@"Id", @"", ((string)(o.Id)));
                    this.WriteElementString(@"SerialNumber", @"", ((string)(o.SerialNumber)));
                    this.WriteElementStringRaw(@"NumberOfPorts", @"", System.Xml.XmlConvert.ToString(((int)(o.NumberOfPorts))));
                    this.WriteElementStringRaw(@"NumberOfPositions", @"", System.Xml.XmlConvert.ToString(((int)(o.NumberOfPositions))));
                    this.WriteElementStringRaw(@"MaximumPressure", @"", System.Xml.XmlConvert.ToString(((double)(o.MaximumPressure))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one column tag: its State as an enum name, then its Content block through
                /// Write15. Content is omitted when it is null because isNullable is false.
                /// </summary>
                private void Write16_ColumnCompIdTag(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"ColumnCompIdTag", @"");
                    }
                    // State is converted through Write14 before its element is written, so an
                    // invalid state value throws before any part of that element is written.
                    this.WriteElementString(@"State", @"", this.Write14_ColumnCompIdTagStateEnum(((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum)(o.State))));
                    this.Write15_ColumnCompIdTagContentType(@"Content", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType)(o.Content)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the column description block of thirteen fields in a fixed order: text
                /// fields through WriteElementString and numbers through XmlConvert. A null object
                /// writes nothing, and an exact type check rejects subclasses.
                /// </summary>
                private void Write15_ColumnCompIdTagContentType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"ColumnCompIdTagContentType", @"");
                    }
                    this.WriteElementString(@"Description", @"", ((string)(o.Description)));
                    // Length, MaxPressure, MaxTemperature and Injections are written as integers,
                    // while Diameter, ParticleSize, VoidVolume and MaxPH are written as doubles.
                    // Read15 parses each with the matching XmlConvert method, so changing a
                    // field's type means changing both sides.
                    this.WriteElementStringRaw(@"Length", @"", System.Xml.XmlConvert.ToString(((int)(o.Length))));
                    this.WriteElementStringRaw(@"Diameter", @"", System.Xml.XmlConvert.ToString(((double)(o.Diameter))));
                    this.WriteElementStringRaw(@"ParticleSize", @"", System.Xml.XmlConvert.ToString(((double)(o.ParticleSize))));
                    this.WriteElementString(@"ProductNumber", @"", ((string)(o.ProductNumber)));
                    this.WriteElementString(@"SerialNumber", @"", ((string)(o.SerialNumber)));
                    this.WriteElementString(@"BatchNumber", @"", ((string)(o.BatchNumber)));
                    this.WriteElementStringRaw(@"VoidVolume", @"", System.Xml.XmlConvert.ToString(((double)(o.VoidVolume))));
                    this.WriteElementStringRaw(@"MaxPressure", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxPressure))));
                    this.WriteElementStringRaw(@"MaxTemperature", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTemperature))));
                    this.WriteElementStringRaw(@"MaxPH", @"", System.Xml.XmlConvert.ToString(((double)(o.MaxPH))));
                    this.WriteElementStringRaw(@"Injections", @"", System.Xml.XmlConvert.ToString(((int)(o.Injections))));
                    this.WriteElementString(@"Comment", @"", ((string)(o.Comment)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each ColumnCompIdTagStateEnum member to its name. Any other numeric value,
                /// such as one made by casting 7 to this enum, reaches the default branch and
                /// throws with the text 7 and the enum's full name.
                /// </summary>
                private string Write14_ColumnCompIdTagStateEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.NotPresent:
                        s = @"NotPresent";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.Inserted:
                        s = @"Inserted";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.ReadingData:
                        s = @"ReadingData";
                        break;
                        default:
                            // The number is formatted with the invariant culture, so the exception
                            // text has the same digits on every machine. The cast to long also
                            // fits values of enums with wider underlying types.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the thirty-one valve positions to the names ValvePos_1 through ValvePos_31.
                /// A value that is not one of those members throws rather than being written as a
                /// bare number that Read13 could not parse.
                /// </summary>
                private string Write13_ColumnValvePositionStateEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_1:
                        s = @"ValvePos_1";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_2:
                        s = @"ValvePos_2";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_3:
                        s = @"ValvePos_3";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_4:
                        s = @"ValvePos_4";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_5:
                        s = @"ValvePos_5";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_6:
                        s = @"ValvePos_6";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_7:
                        s = @"ValvePos_7";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_8:
                        s = @"ValvePos_8";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_9:
                        s = @"ValvePos_9";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_10:
                        s = @"ValvePos_10";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_11:
                        s = @"ValvePos_11";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_12:
                        s = @"ValvePos_12";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_13:
                        s = @"ValvePos_13";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_14:
                        s = @"ValvePos_14";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_15:
                        s = @"ValvePos_15";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_16:
                        s = @"ValvePos_16";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_17:
                        s = @"ValvePos_17";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_18:
                        s = @"ValvePos_18";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_19:
                        s = @"ValvePos_19";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_20:
                        s = @"ValvePos_20";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_21:
                        s = @"ValvePos_21";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_22:
                        s = @"ValvePos_22";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_23:
                        s = @"ValvePos_23";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_24:
                        s = @"ValvePos_24";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_25:
                        s = @"ValvePos_25";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_26:
                        s = @"ValvePos_26";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_27:
                        s = @"ValvePos_27";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_28:
                        s = @"ValvePos_28";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_29:
                        s = @"ValvePos_29";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_30:
                        s = @"ValvePos_30";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_31:
                        s = @"ValvePos_31";
                        break;
                        default:
                            // Reached by any value outside the thirty-one members. Because the
                            // throw happens before the element starts, the valve position element
                            // is not left half written.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one temperature block: ActualTemperature always, TemperatureControlMode
                /// as an enum name, and SetTemperature only when SetTemperatureSpecified is true.
                /// Null and type handling is the same as in the other object writers.
                /// </summary>
                private void Write12_TemperatureStatusType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"TemperatureStatusType", @"");
                    }
                    // The actual temperature is written as an XmlConvert double, so a value of
                    // 35.5 appears as the text 35.5 whatever the machine's culture.
                    this.WriteElementStringRaw(@"ActualTemperature", @"", System.Xml.XmlConvert.ToString(((double)(o.ActualTemperature))));
                    this.WriteElementString(@"TemperatureControlMode", @"", this.Write11_Item(((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum)(o.TemperatureControlMode))));
                    // SetTemperature is optional. With its flag false the element is omitted, and
                    // Read12 then leaves SetTemperature and SetTemperatureSpecified at their
                    // defaults.
                    if ((o.SetTemperatureSpecified == true)) {
                        this.WriteElementStringRaw(@"SetTemperature", @"", System.Xml.XmlConvert.ToString(((double)(o.SetTemperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two TemperatureControlModeStatusEnum members, NotControlled and
                /// TemperatureSet, to their names. Any other value throws with its number and the
                /// enum name.
                /// </summary>
                private string Write11_Item(global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.NotControlled:
                        s = @"NotControlled";
                        break;
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
                        s = @"TemperatureSet";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the EMF block as two children: EMFState as an enum name through Write8,
                /// then the free-text EMFStateDescription. A null block is omitted entirely.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"EMFStatusType", @"");
                    }
                    this.WriteElementString(@"EMFState", @"", this.Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)(o.EMFState))));
                    this.WriteElementString(@"EMFStateDescription", @"", ((string)(o.EMFStateDescription)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps EMFStateEnum Ok, Warning and Unknown to their names. Any other numeric
                /// value throws, so a status element never carries an EMF state the reader cannot
                /// parse.
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
                        s = @"Ok";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
                        s = @"Warning";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
                        s = @"Unknown";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps AcquisitionJobStateEnum Idle, Paused and Running to their names. Read7
                /// accepts exactly these three strings, so the two methods must change together.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
                        s = @"Idle";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
                        s = @"Paused";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
                        s = @"Running";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps DeviceConnectionStates eUnknown, eOnline and eOffline to their names, which
                /// keep the e prefix exactly as written in the member names.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
                        s = @"eUnknown";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
                        s = @"eOnline";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
                        s = @"eOffline";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the seven DeviceRunStates members, from eUnknown through eRPostrun, to
                /// their names. Adding a member to the enum without adding a case here makes
                /// writing that value throw.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
                        s = @"eUnknown";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
                        s = @"eRStandby";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
                        s = @"eRIdle";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
                        s = @"eRPrerun";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
                        s = @"eRInjecting";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
                        s = @"eRRun";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
                        s = @"eRPostrun";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps DeviceErrorStates eUnknown, eError and eNoError to their names. Any other
                /// value throws with the number in invariant text and the enum's full name.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
                        s = @"eUnknown";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
                        s = @"eError";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
                        s = @"eNoError";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps DeviceReadyStates eUnknown, eReady and eNotReady to their names. This
                /// result becomes the text of the NotReadyState element.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
                        s = @"eUnknown";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
                        s = @"eReady";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
                        s = @"eNotReady";
                        break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Left empty, because this writer registers no type callbacks with the base class.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds a new ColumnCompStatus graph from XML. Each ReadNN method for a class follows
            /// the same steps: check xsi:type, handle attributes, then loop over child elements
            /// until the end tag. The names it compares are held in the idNN fields, which InitIDs
            /// fills.
            /// </summary>
            public class XmlSerializationReaderColumnCompStatus : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idNN field holds the name-table copy of one element, attribute or type
                /// name. LocalName and NamespaceURI from the reader come from the same table, so
                /// the checks compare references through object casts rather than characters. A
                /// field that InitIDs left unset would match nothing.
                /// </summary>
                private string id14_MethodRuntime;
                
                private string id40_Content;
                
                private string id33_Id;
                
                private string id46_ProductNumber;
                
                private string id1_ColumnCompStatus;
                
                private string id38_ColumnCompIdTag;
                
                private string id56_TemperatureControlMode;
                
                private string id21_ErrorMethodSupported;
                
                private string id35_NumberOfPorts;
                
                private string id15_MethodPosttime;
                
                private string id16_AcquisitionJobState;
                
                private string id28_RightColumnTagId;
                
                private string id39_State;
                
                private string id18_EMFStatus;
                
                private string id27_LeftColumnTag;
                
                private string id59_EMFState;
                
                private string id26_LeftColumnTagId;
                
                private string id52_Injections;
                
                private string id53_Comment;
                
                private string id11_Posttime;
                
                private string id3_schemaVersion;
                
                private string id9_RunState;
                
                private string id12_ConnectionState;
                
                private string id60_EMFStateDescription;
                
                private string id24_RightTemperature;
                
                private string id30_IsFrontDoorOpen;
                
                private string id41_ColumnCompIdTagContentType;
                
                private string id45_ParticleSize;
                
                private string id8_ErrorText;
                
                private string id37_MaximumPressure;
                
                private string id29_RightColumnTag;
                
                private string id31_ValveTagInfo;
                
                private string id47_BatchNumber;
                
                private string id42_Description;
                
                /// <summary>
                /// Namespace token compared with NamespaceURI in every element and attribute check,
                /// and with xsiType.Namespace in every type check.
                /// </summary>
                private string id2_Item;
                
                private string id17_NotifyOnAccessRightsChanged;
                
                private string id54_TemperatureStatusType;
                
                private string id6_NotReadyText;
                
                private string id10_Runtime;
                
                private string id36_NumberOfPositions;
                
                private string id57_SetTemperature;
                
                private string id4_NotReadyState;
                
                private string id19_FirmwareVersion;
                
                private string id51_MaxPH;
                
                private string id55_ActualTemperature;
                
                private string id44_Diameter;
                
                private string id5_NotReadyType;
                
                private string id49_MaxPressure;
                
                private string id25_ColumnSwitchingValvePosition;
                
                private string id32_LCValveTagInfoType;
                
                private string id20_ErrorMethodDefined;
                
                private string id43_Length;
                
                private string id34_SerialNumber;
                
                private string id50_MaxTemperature;
                
                private string id58_EMFStatusType;
                
                private string id13_ConnectionStateText;
                
                private string id22_ThermostatOn;
                
                private string id48_VoidVolume;
                
                private string id7_ErrorState;
                
                private string id23_LeftTemperature;
                
                /// <summary>
                /// Reads the document root. A root element named ColumnCompStatus in the expected
                /// namespace is parsed, and a root element with any other name throws. When
                /// MoveToContent finds no element at all, the node goes to UnknownNode and null is
                /// returned.
                /// </summary>
                public object Read19_ColumnCompStatus() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions, so the checks below see the first real node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((((object)(this.Reader.LocalName) == (object)(this.id1_ColumnCompStatus)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // The root is read with isNullable false, so xsi:nil is not examined,
                            // and with checkType true, so an xsi:type that does not match throws.
                            o = this.Read18_ColumnCompStatus(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when there is no element, for example at the end of input.
                        // UnknownNode reports the node with the expected-name hint, and o remains
                        // null.
                        this.UnknownNode(null, @":ColumnCompStatus");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one ColumnCompStatus from the current element. It checks xsi:type, reads
                /// the schemaVersion attribute and then loops over the children, sending each one
                /// by name to its field. Nested objects are read by their own ReadNN methods, each
                /// of which consumes its element through the end tag.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus Read18_ColumnCompStatus(bool isNullable, bool checkType) {
                    // xsiType is looked up only when checkType is set. A null result means the
                    // element carried no xsi:type, and the type check below then passes.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull is called only for nullable callers, and every caller in this
                        // reader passes false, so an xsi:nil attribute here is treated like any
                        // other unknown attribute.
                        isNull = this.ReadNull();
                    }
                    // An xsi:type is accepted only when both its name and its namespace match
                    // ColumnCompStatus. For example, an xsi:type naming TemperatureStatusType
                    // throws CreateUnknownTypeException before any field is read.
                    if ((checkType 
                                && ((xsiType != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id1_ColumnCompStatus)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // Returning before construction means a nil element yields null rather than an
                    // object with default values.
                    if (isNull) {
                        return null;
                    }
                    // The object is created before any input is read, so every field whose element
                    // is missing keeps its default value, such as 0, false or null.
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus();
                    // Holds one flag per member. Slot 0 is the schemaVersion attribute, and slots
                    // 1 to 28 are the child elements in the order the writer emits them. Once a
                    // slot is set that name no longer matches, so a second NotReadyState element
                    // goes to UnknownNode and the first value is kept.
                    bool[] paramsRead = new bool[29];
                    // Walks every attribute. The first schemaVersion is stored, xmlns declarations
                    // are passed over, and anything else, including a repeated schemaVersion, goes
                    // to UnknownNode with the schemaVersion hint.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!paramsRead[0] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                            o.schemaVersion = this.Reader.Value;
                            paramsRead[0] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), @":schemaVersion");
                            }
                        }
                    }
                    // Moves back from the attribute list to the element node, so that
                    // IsEmptyElement and ReadStartElement apply to the element itself.
                    this.Reader.MoveToElement();
                    // A self-closing element has no children and no separate end tag, so Skip
                    // moves past it and the object is returned with at most schemaVersion set.
                    // Calling ReadStartElement and ReadEndElement on it would not match the input.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Steps inside the element, and MoveToContent then lands on the first child
                    // element, text node or end tag, skipping whitespace and comments.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Iteration and position counters passed to CheckReaderCount at the bottom of
                    // each pass through the loop.
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    // The loop stops at this element's end tag or at the end of input (NodeType
                    // None). Each pass must consume or skip exactly one node, because the
                    // sub-readers and UnknownNode both move the reader past what they handle.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        // Only elements are matched by name. Text, CDATA and any other non-element
                        // content inside the body goes to the else branch near the bottom.
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id4_NotReadyState))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag. Read3 then parses that text and throws on any name it
                                // does not know, such as eready written in lower case.
                                o.NotReadyState = this.Read3_DeviceReadyStates(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if (((!paramsRead[2] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id5_NotReadyType))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // XmlConvert.ToInt32 parses strictly. Text such as 3.0 or
                                    // 2147483648 throws instead of being rounded or clipped, and
                                    // the exception leaves this method without returning an
                                    // object.
                                    o.NotReadyType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((!paramsRead[3] 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id6_NotReadyText))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        // Text fields are stored as read, with no trimming. An
                                        // element that contains child elements makes
                                        // ReadElementString throw instead of returning partial
                                        // text.
                                        o.NotReadyText = this.Reader.ReadElementString();
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if (((!paramsRead[4] 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id7_ErrorState))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.ErrorState = this.Read4_DeviceErrorStates(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if (((!paramsRead[5] 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_ErrorText))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.ErrorText = this.Reader.ReadElementString();
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if (((!paramsRead[6] 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id9_RunState))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.RunState = this.Read5_DeviceRunStates(this.Reader.ReadElementString());
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if (((!paramsRead[7] 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id10_Runtime))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        o.Runtime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if (((!paramsRead[8] 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id11_Posttime))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.Posttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if (((!paramsRead[9] 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_ConnectionState))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                // Connection state names keep the e prefix. Read6
                                                                // maps eOnline back to
                                                                // DeviceConnectionStates.eOnline and throws on
                                                                // Online.
                                                                o.ConnectionState = this.Read6_DeviceConnectionStates(this.Reader.ReadElementString());
                                                                paramsRead[9] = true;
                                                            }
                                                            else {
                                                                if (((!paramsRead[10] 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id13_ConnectionStateText))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    o.ConnectionStateText = this.Reader.ReadElementString();
                                                                    paramsRead[10] = true;
                                                                }
                                                                else {
                                                                    if (((!paramsRead[11] 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id14_MethodRuntime))) 
                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                        o.MethodRuntime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[11] = true;
                                                                    }
                                                                    else {
                                                                        if (((!paramsRead[12] 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id15_MethodPosttime))) 
                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                            o.MethodPosttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                            paramsRead[12] = true;
                                                                        }
                                                                        else {
                                                                            if (((!paramsRead[13] 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id16_AcquisitionJobState))) 
                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                // Read7 parses the job state name and throws on any
                                                                                // text other than Idle, Paused or Running.
                                                                                o.AcquisitionJobState = this.Read7_AcquisitionJobStateEnum(this.Reader.ReadElementString());
                                                                                paramsRead[13] = true;
                                                                            }
                                                                            else {
                                                                                if (((!paramsRead[14] 
                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id17_NotifyOnAccessRightsChanged))) 
                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                    o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                    paramsRead[14] = true;
                                                                                }
                                                                                else {
                                                                                    if (((!paramsRead[15] 
                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id18_EMFStatus))) 
                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                        // Nested readers are called with isNullable false
                                                                                        // and checkType true, so a mismatched xsi:type
                                                                                        // throws and xsi:nil is not checked. The helper
                                                                                        // consumes the whole EMFStatus element, including
                                                                                        // its end tag, so the loop continues at the next
                                                                                        // sibling.
                                                                                        o.EMFStatus = this.Read9_EMFStatusType(false, true);
                                                                                        paramsRead[15] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((!paramsRead[16] 
                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id19_FirmwareVersion))) 
                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                            o.FirmwareVersion = this.Reader.ReadElementString();
                                                                                            paramsRead[16] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((!paramsRead[17] 
                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_ErrorMethodDefined))) 
                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                // XmlConvert.ToBoolean accepts true, false, 1 and 0,
                                                                                                // after trimming surrounding whitespace. Any other
                                                                                                // text, such as True with a capital T, throws.
                                                                                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                paramsRead[17] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((!paramsRead[18] 
                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id21_ErrorMethodSupported))) 
                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                    o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                    paramsRead[18] = true;
                                                                                                }
                                                                                                else {
                                                                                                    if (((!paramsRead[19] 
                                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id22_ThermostatOn))) 
                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                        o.ThermostatOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                        paramsRead[19] = true;
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((!paramsRead[20] 
                                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id23_LeftTemperature))) 
                                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                            // Both temperature elements go through the same
                                                                                                            // helper into separate fields, and each has its own
                                                                                                            // slot, so LeftTemperature and RightTemperature are
                                                                                                            // each read at most once.
                                                                                                            o.LeftTemperature = this.Read12_TemperatureStatusType(false, true);
                                                                                                            paramsRead[20] = true;
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((!paramsRead[21] 
                                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id24_RightTemperature))) 
                                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                o.RightTemperature = this.Read12_TemperatureStatusType(false, true);
                                                                                                                paramsRead[21] = true;
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((!paramsRead[22] 
                                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id25_ColumnSwitchingValvePosition))) 
                                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                    // Setting the Specified flag records that the
                                                                                                                    // element was present. On the next write this makes
                                                                                                                    // Write18 emit ColumnSwitchingValvePosition again.
                                                                                                                    // Documents without the element leave the flag
                                                                                                                    // false.
                                                                                                                    o.ColumnSwitchingValvePositionSpecified = true;
                                                                                                                    // Read13 accepts only the names ValvePos_1 to
                                                                                                                    // ValvePos_31, and any other text throws.
                                                                                                                    o.ColumnSwitchingValvePosition = this.Read13_ColumnValvePositionStateEnum(this.Reader.ReadElementString());
                                                                                                                    paramsRead[22] = true;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((!paramsRead[23] 
                                                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id26_LeftColumnTagId))) 
                                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                        // The identifier string and the tag object are read
                                                                                                                        // as separate elements with separate slots, so
                                                                                                                        // either one may be present without the other.
                                                                                                                        o.LeftColumnTagId = this.Reader.ReadElementString();
                                                                                                                        paramsRead[23] = true;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((!paramsRead[24] 
                                                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id27_LeftColumnTag))) 
                                                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                            // Each column tag is parsed by Read16, which reads
                                                                                                                            // State and the nested Content block.
                                                                                                                            o.LeftColumnTag = this.Read16_ColumnCompIdTag(false, true);
                                                                                                                            paramsRead[24] = true;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((!paramsRead[25] 
                                                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id28_RightColumnTagId))) 
                                                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                                o.RightColumnTagId = this.Reader.ReadElementString();
                                                                                                                                paramsRead[25] = true;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (((!paramsRead[26] 
                                                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id29_RightColumnTag))) 
                                                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                                    o.RightColumnTag = this.Read16_ColumnCompIdTag(false, true);
                                                                                                                                    paramsRead[26] = true;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (((!paramsRead[27] 
                                                                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id30_IsFrontDoorOpen))) 
                                                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                                        // Same pattern as the valve position: the element's
                                                                                                                                        // presence turns IsFrontDoorOpenSpecified on, and
                                                                                                                                        // the boolean is parsed with XmlConvert.ToBoolean.
                                                                                                                                        o.IsFrontDoorOpenSpecified = true;
                                                                                                                                        o.IsFrontDoorOpen = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                                                        paramsRead[27] = true;
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if (((!paramsRead[28] 
                                                                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id31_ValveTagInfo))) 
                                                                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                                            // Valve tag info is read by Read17, which takes no
                                                                                                                                            // attributes and five child elements.
                                                                                                                                            o.ValveTagInfo = this.Read17_LCValveTagInfoType(false, true);
                                                                                                                                            paramsRead[28] = true;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            // A child element with an unknown name, or with a
                                                                                                                                            // name whose slot is already used, goes to
                                                                                                                                            // UnknownNode. The comma-separated list is only the
                                                                                                                                            // expected-elements hint for reporting and does not
                                                                                                                                            // change which names match.
                                                                                                                                            this.UnknownNode(((object)(o)), @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :ThermostatOn, :LeftTemperature, :RightTemperature, :ColumnSwitchingValvePosition, :LeftColumnTagId, :LeftColumnTag, :RightColumnTagId, :RightColumnTag, :IsFrontDoorOpen, :ValveTagInfo");
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element nodes in the body, such as stray text, are also passed
                            // to UnknownNode with the same hint, so they are reported and moved
                            // past rather than stored.
                            this.UnknownNode(((object)(o)), @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :ThermostatOn, :LeftTemperature, :RightTemperature, :ColumnSwitchingValvePosition, :LeftColumnTagId, :LeftColumnTag, :RightColumnTagId, :RightColumnTag, :IsFrontDoorOpen, :ValveTagInfo");
                        }
                        // Skips whitespace and comments so that the loop condition and the next
                        // dispatch see the next real node.
                        this.Reader.MoveToContent();
                        // Checks that the reader moved during this pass, so a node that was
                        // neither consumed nor skipped cannot keep the loop turning forever on the
                        // same position.
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the end tag of ColumnCompStatus, so that Read19 or any caller
                    // continues after this element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the valve tag block into a new LCValveTagInfoType. It takes the same
                /// xsi:type and nil steps as Read18, but it expects no attributes, so every
                /// attribute other than an xmlns declaration goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType Read17_LCValveTagInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && ((((object)(xsiType)) != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id32_LCValveTagInfoType)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType();
                    // Five slots for Id, SerialNumber, NumberOfPorts, NumberOfPositions and
                    // MaximumPressure, in that order. Each name is assigned only on its first
                    // occurrence.
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing valve tag element yields an object with every field at its
                    // default, for example NumberOfPorts 0 and Id null.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id33_Id))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Id = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id34_SerialNumber))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.SerialNumber = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id35_NumberOfPorts))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        // Port and position counts are parsed as Int32, so
                                        // non-integer text such as 6.5 throws.
                                        o.NumberOfPorts = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3] 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id36_NumberOfPositions))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.NumberOfPositions = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!paramsRead[4] 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_MaximumPressure))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.MaximumPressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                this.UnknownNode(((object)(o)), @":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    // Consumes this element's end tag, so Read18's loop continues at the next
                    // sibling of ValveTagInfo.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one column tag: the State enum through Read14, and the Content block
                /// through Read15. Both are optional, and a missing Content leaves that field null.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag Read16_ColumnCompIdTag(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && ((((object)(xsiType)) != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id38_ColumnCompIdTag)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag();
                    // Two slots, State first and Content second. A repeated State or Content
                    // element goes to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_State))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // State text goes through Read14, which accepts only the exact
                                // member names NotPresent, Inserted and ReadingData.
                                o.State = this.Read14_ColumnCompIdTagStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id40_Content))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // Content is read as a nested object and checked against the
                                    // ColumnCompIdTagContentType xsi:type name when an xsi:type is
                                    // present.
                                    o.Content = this.Read15_ColumnCompIdTagContentType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":State, :Content");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":State, :Content");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the thirteen-field column description block. Text fields are stored as
                /// read, and numbers are parsed with the same XmlConvert method the writer used to
                /// format them.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType Read15_ColumnCompIdTagContentType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && ((((object)(xsiType)) != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id41_ColumnCompIdTagContentType)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType();
                    // Thirteen slots matching the thirteen element names in writer order, from
                    // Description at slot 0 to Comment at slot 12.
                    bool[] paramsRead = new bool[13];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id42_Description))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Description = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id43_Length))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // Length is an integer, so text such as 150.0 throws even
                                    // though it has a whole-number value.
                                    o.Length = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id44_Diameter))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.Diameter = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3] 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id45_ParticleSize))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.ParticleSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!paramsRead[4] 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_ProductNumber))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.ProductNumber = this.Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // SerialNumber uses the same id34 token as the valve
                                                // tag reader, because one name-table entry serves
                                                // every element with that name.
                                                if (((!paramsRead[5] 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id34_SerialNumber))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.SerialNumber = this.Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!paramsRead[6] 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id47_BatchNumber))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        o.BatchNumber = this.Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!paramsRead[7] 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id48_VoidVolume))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.VoidVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!paramsRead[8] 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id49_MaxPressure))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                // MaxPressure is parsed as Int32 here, while the
                                                                // valve tag's MaximumPressure is parsed as a double,
                                                                // so 400.5 is accepted there but throws here.
                                                                o.MaxPressure = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((!paramsRead[9] 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id50_MaxTemperature))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    o.MaxTemperature = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((!paramsRead[10] 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id51_MaxPH))) 
                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                        o.MaxPH = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        if (((!paramsRead[11] 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id52_Injections))) 
                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                            o.Injections = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                            paramsRead[11] = true;
                                                                        }
                                                                        else {
                                                                            if (((!paramsRead[12] 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id53_Comment))) 
                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                o.Comment = this.Reader.ReadElementString();
                                                                                paramsRead[12] = true;
                                                                            }
                                                                            else {
                                                                                this.UnknownNode(((object)(o)), @":Description, :Length, :Diameter, :ParticleSize, :ProductNumber, :SerialNumber, :BatchNumber, :VoidVolume, :MaxPressure, :MaxTemperature, :MaxPH, :Injections, :Comment");
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Description, :Length, :Diameter, :ParticleSize, :ProductNumber, :SerialNumber, :BatchNumber, :VoidVolume, :MaxPressure, :MaxTemperature, :MaxPH, :Injections, :Comment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Parses the state name with exact, case-sensitive matching. Text such as inserted
                /// or Inserted with trailing spaces matches no case and throws
                /// CreateUnknownConstantException, which names the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum Read14_ColumnCompIdTagStateEnum(string s) {
                    switch (s) {
                        case @"NotPresent":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.NotPresent;
                        case @"Inserted":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.Inserted;
                        case @"ReadingData":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.ReadingData;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts ValvePos_1 to ValvePos_31 only. ValvePos_0, ValvePos_32 and names with
                /// surrounding whitespace throw, because the text is matched as it was read.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum Read13_ColumnValvePositionStateEnum(string s) {
                    switch (s) {
                        case @"ValvePos_1":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_1;
                        case @"ValvePos_2":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_2;
                        case @"ValvePos_3":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_3;
                        case @"ValvePos_4":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_4;
                        case @"ValvePos_5":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_5;
                        case @"ValvePos_6":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_6;
                        case @"ValvePos_7":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_7;
                        case @"ValvePos_8":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_8;
                        case @"ValvePos_9":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_9;
                        case @"ValvePos_10":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_10;
                        case @"ValvePos_11":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_11;
                        case @"ValvePos_12":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_12;
                        case @"ValvePos_13":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_13;
                        case @"ValvePos_14":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_14;
                        case @"ValvePos_15":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_15;
                        case @"ValvePos_16":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_16;
                        case @"ValvePos_17":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_17;
                        case @"ValvePos_18":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_18;
                        case @"ValvePos_19":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_19;
                        case @"ValvePos_20":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_20;
                        case @"ValvePos_21":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_21;
                        case @"ValvePos_22":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_22;
                        case @"ValvePos_23":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_23;
                        case @"ValvePos_24":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_24;
                        case @"ValvePos_25":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_25;
                        case @"ValvePos_26":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_26;
                        case @"ValvePos_27":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_27;
                        case @"ValvePos_28":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_28;
                        case @"ValvePos_29":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_29;
                        case @"ValvePos_30":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_30;
                        case @"ValvePos_31":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum.ValvePos_31;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads one temperature block into a new TemperatureStatusType. ActualTemperature
                /// and TemperatureControlMode are plain fields, and SetTemperature also turns on
                /// SetTemperatureSpecified when present.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType Read12_TemperatureStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && ((((object)(xsiType)) != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id54_TemperatureStatusType)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType();
                    // Three slots: ActualTemperature, TemperatureControlMode and SetTemperature.
                    // Any repeat of these names goes to UnknownNode.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations20 = 0;
                    int readerCount20 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_ActualTemperature))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ActualTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id56_TemperatureControlMode))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.TemperatureControlMode = this.Read11_Item(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2] 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id57_SetTemperature))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        // The flag is set only when the element appears, so a
                                        // block without SetTemperature keeps
                                        // SetTemperatureSpecified false, and Write12 later omits
                                        // the element again.
                                        o.SetTemperatureSpecified = true;
                                        o.SetTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        this.UnknownNode(((object)(o)), @":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Parses NotControlled or TemperatureSet. Any other text throws with the
                /// TemperatureControlModeStatusEnum type named in the exception.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum Read11_Item(string s) {
                    switch (s) {
                        case @"NotControlled":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.NotControlled;
                        case @"TemperatureSet":
                            return global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum));
                    }
                }
                
                /// <summary>
                /// Reads the EMF block into a new EMFStatusType with EMFState and
                /// EMFStateDescription. A missing element keeps its default, so an absent
                /// description stays null.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(checkType ? this.GetXsiType() : null));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType 
                                && ((((object)(xsiType)) != null) 
                                && ((((object)(xsiType.Name) == (object)(this.id58_EMFStatusType)) 
                                && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) == false)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations23 = 0;
                    int readerCount23 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id59_EMFState))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // EMFState text is parsed by Read8, so only Ok, Warning and
                                // Unknown are accepted.
                                o.EMFState = this.Read8_EMFStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id60_EMFStateDescription))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.EMFStateDescription = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":EMFState, :EMFStateDescription");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":EMFState, :EMFStateDescription");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Parses Ok, Warning and Unknown exactly as written. Lower-case text such as ok
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Parses Idle, Paused and Running. These strings must stay in step with Write7, or
                /// a written value could not be read back.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case @"Idle":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Parses the connection names, which keep the e prefix. eUnknown also appears in
                /// the run, error and ready enums, but the element being read determines which
                /// helper runs and so which enum type results.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Parses the seven run-state names from eUnknown to eRPostrun. A name missing
                /// here, even if Write5 produces it, would throw on reading.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case @"eRStandby":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case @"eRIdle":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case @"eRPrerun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case @"eRInjecting":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case @"eRRun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case @"eRPostrun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }
                
                /// <summary>
                /// Parses eUnknown, eError and eNoError into DeviceErrorStates, and throws on any
                /// other text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Parses the ready-state names for the NotReadyState element, and throws on any
                /// text other than eUnknown, eReady or eNotReady.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// Left empty, because this reader registers no type callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every name this reader compares to the reader's NameTable and keeps the
                /// instance it returns. NameTable.Add returns the stored string when one with the
                /// same characters already exists, which is what makes the reference comparisons
                /// work. It has to run before Read19, and a new element name needs both a field and
                /// an Add line here.
                /// </summary>
                protected override void InitIDs() {
                    this.id14_MethodRuntime = this.Reader.NameTable.Add(@"MethodRuntime");
                    this.id40_Content = this.Reader.NameTable.Add(@"Content");
                    this.id33_Id = this.Reader.NameTable.Add(@"Id");
                    this.id46_ProductNumber = this.Reader.NameTable.Add(@"ProductNumber");
                    this.id1_ColumnCompStatus = this.Reader.NameTable.Add(@"ColumnCompStatus");
                    this.id38_ColumnCompIdTag = this.Reader.NameTable.Add(@"ColumnCompIdTag");
                    this.id56_TemperatureControlMode = this.Reader.NameTable.Add(@"TemperatureControlMode");
                    this.id21_ErrorMethodSupported = this.Reader.NameTable.Add(@"ErrorMethodSupported");
                    this.id35_NumberOfPorts = this.Reader.NameTable.Add(@"NumberOfPorts");
                    this.id15_MethodPosttime = this.Reader.NameTable.Add(@"MethodPosttime");
                    this.id16_AcquisitionJobState = this.Reader.NameTable.Add(@"AcquisitionJobState");
                    this.id28_RightColumnTagId = this.Reader.NameTable.Add(@"RightColumnTagId");
                    this.id39_State = this.Reader.NameTable.Add(@"State");
                    this.id18_EMFStatus = this.Reader.NameTable.Add(@"EMFStatus");
                    this.id27_LeftColumnTag = this.Reader.NameTable.Add(@"LeftColumnTag");
                    this.id59_EMFState = this.Reader.NameTable.Add(@"EMFState");
                    this.id26_LeftColumnTagId = this.Reader.NameTable.Add(@"LeftColumnTagId");
                    this.id52_Injections = this.Reader.NameTable.Add(@"Injections");
                    this.id53_Comment = this.Reader.NameTable.Add(@"Comment");
                    this.id11_Posttime = this.Reader.NameTable.Add(@"Posttime");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id9_RunState = this.Reader.NameTable.Add(@"RunState");
                    this.id12_ConnectionState = this.Reader.NameTable.Add(@"ConnectionState");
                    this.id60_EMFStateDescription = this.Reader.NameTable.Add(@"EMFStateDescription");
                    this.id24_RightTemperature = this.Reader.NameTable.Add(@"RightTemperature");
                    this.id30_IsFrontDoorOpen = this.Reader.NameTable.Add(@"IsFrontDoorOpen");
                    this.id41_ColumnCompIdTagContentType = this.Reader.NameTable.Add(@"ColumnCompIdTagContentType");
                    this.id45_ParticleSize = this.Reader.NameTable.Add(@"ParticleSize");
                    this.id8_ErrorText = this.Reader.NameTable.Add(@"ErrorText");
                    this.id37_MaximumPressure = this.Reader.NameTable.Add(@"MaximumPressure");
                    this.id29_RightColumnTag = this.Reader.NameTable.Add(@"RightColumnTag");
                    this.id31_ValveTagInfo = this.Reader.NameTable.Add(@"ValveTagInfo");
                    this.id47_BatchNumber = this.Reader.NameTable.Add(@"BatchNumber");
                    this.id42_Description = this.Reader.NameTable.Add(@"Description");
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id17_NotifyOnAccessRightsChanged = this.Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    this.id54_TemperatureStatusType = this.Reader.NameTable.Add(@"TemperatureStatusType");
                    this.id6_NotReadyText = this.Reader.NameTable.Add(@"NotReadyText");
                    this.id10_Runtime = this.Reader.NameTable.Add(@"Runtime");
                    this.id36_NumberOfPositions = this.Reader.NameTable.Add(@"NumberOfPositions");
                    this.id57_SetTemperature = this.Reader.NameTable.Add(@"SetTemperature");
                    this.id4_NotReadyState = this.Reader.NameTable.Add(@"NotReadyState");
                    this.id19_FirmwareVersion = this.Reader.NameTable.Add(@"FirmwareVersion");
                    this.id51_MaxPH = this.Reader.NameTable.Add(@"MaxPH");
                    this.id55_ActualTemperature = this.Reader.NameTable.Add(@"ActualTemperature");
                    this.id44_Diameter = this.Reader.NameTable.Add(@"Diameter");
                    this.id5_NotReadyType = this.Reader.NameTable.Add(@"NotReadyType");
                    this.id49_MaxPressure = this.Reader.NameTable.Add(@"MaxPressure");
                    this.id25_ColumnSwitchingValvePosition = this.Reader.NameTable.Add(@"ColumnSwitchingValvePosition");
                    this.id32_LCValveTagInfoType = this.Reader.NameTable.Add(@"LCValveTagInfoType");
                    this.id20_ErrorMethodDefined = this.Reader.NameTable.Add(@"ErrorMethodDefined");
                    this.id43_Length = this.Reader.NameTable.Add(@"Length");
                    this.id34_SerialNumber = this.Reader.NameTable.Add(@"SerialNumber");
                    this.id50_MaxTemperature = this.Reader.NameTable.Add(@"MaxTemperature");
                    this.id58_EMFStatusType = this.Reader.NameTable.Add(@"EMFStatusType");
                    this.id13_ConnectionStateText = this.Reader.NameTable.Add(@"ConnectionStateText");
                    this.id22_ThermostatOn = this.Reader.NameTable.Add(@"ThermostatOn");
                    this.id48_VoidVolume = this.Reader.NameTable.Add(@"VoidVolume");
                    this.id7_ErrorState = this.Reader.NameTable.Add(@"ErrorState");
                    this.id23_LeftTemperature = this.Reader.NameTable.Add(@"LeftTemperature");
                }
            }
            
            /// <summary>
            /// Abstract base that connects the XmlSerializer pipeline to the reader and writer
            /// above. The base XmlSerializer obtains a reader or writer through these overrides and
            /// then passes it to the Deserialize or Serialize override in the sealed subclass.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Returns a new reader each time, so the name-table tokens set by InitIDs belong
                /// to that reader and are not shared between calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationReaderColumnCompStatus();
                }
                
                /// <summary>
                /// Returns a new writer each time, so no output state carries over from one
                /// Serialize call to the next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationWriterColumnCompStatus();
                }
            }

            /// <summary>
            /// Sealed serializer for the ColumnCompStatus root. It is the object that Create and
            /// the contract hand out.
            /// </summary>
            public sealed class ColumnCompStatusSerializer : GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializer1 {

                /// <summary>
                /// Returns true only when the reader is on, or after skipping whitespace and
                /// comments reaches, a start element named ColumnCompStatus in the expected
                /// namespace. IsStartElement calls MoveToContent, so this check can advance the
                /// reader.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ColumnCompStatus", @"");
                }

                /// <summary>
                /// The cast holds because the base class gets the writer from CreateWriter, which
                /// returns XmlSerializationWriterColumnCompStatus. Any other writer passed in would
                /// throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationWriterColumnCompStatus)(writer)).Write19_ColumnCompStatus(objectToSerialize);
                }

                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    // The same cast rule applies to the reader. The result is a ColumnCompStatus
                    // or null, returned as object.
                    return ((GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationReaderColumnCompStatus)(reader)).Read19_ColumnCompStatus();
                }
            }

            /// <summary>
            /// Implements XmlSerializerImplementation. It tells the serialization framework which
            /// type these routines handle and how to reach them, and every table and check in it
            /// covers exactly the ColumnCompStatus type.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Lookup tables built on demand. Each stays null until its property is first read
                /// and is then stored and reused.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;

                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Returns a new reader on every access, unlike the tables below, which are cached.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationReaderColumnCompStatus();
                    }
                }
                
                /// <summary>
                /// Returns a new writer on every access, so two callers never share writer state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.ColumnCompStatusSerializer.Content.XmlSerializationWriterColumnCompStatus();
                    }
                }
                
                /// <summary>
                /// Maps the ColumnCompStatus type key to the name of its public read method,
                /// Read19_ColumnCompStatus. The key must be the same string as in WriteMethods and
                /// TypedSerializers.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus:::False:"] = @"Read19_ColumnCompStatus";
                            // The field is assigned only while it is still null, so once a table
                            // is stored, later reads return that same instance.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same type key to Write19_ColumnCompStatus, the public write method that
                /// Serialize also calls.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus:::False:"] = @"Write19_ColumnCompStatus";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Unlike the other two tables, this one holds a serializer object. It is created
                /// once when the table is built and then shared by every lookup through this
                /// contract.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add throws on a duplicate key, unlike the indexer used in the other
                            // two tables. Here the table is new and gets one entry, so no
                            // duplicate arises.
                            _tmp.Add(@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus:::False:", new GeneratedSerializers.ColumnCompStatusSerializer.Content.ColumnCompStatusSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Compares types exactly, so a subclass of ColumnCompStatus returns false, in line
                /// with the writer's rejection of subclasses.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for ColumnCompStatus and null for every other type,
                /// including subclasses, so callers must handle a null result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus))) {
                        return new GeneratedSerializers.ColumnCompStatusSerializer.Content.ColumnCompStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
