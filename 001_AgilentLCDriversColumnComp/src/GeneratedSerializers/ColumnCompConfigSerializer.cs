/*
 * Converts ColumnCompConfig objects to and from XML in the empty namespace, with ConnectionInfo as
 * a nested element and DiagTraceProperties as a flat run of sibling elements. Create hands out a
 * serializer whose CreateWriter and CreateReader return the writer and reader classes nested here.
 * Its Serialize and Deserialize cast to those classes and enter at Write9_ColumnCompConfig and
 * Read9_ColumnCompConfig. Writing emits members in a fixed order and leaves out null references
 * and unset optional integers, while reading accepts child elements in any order and takes each
 * single-valued one at most once. The reader compares names against strings that InitIDs interns
 * in its NameTable, so those fields must be filled before any Read method runs, and enumerations
 * map to fixed text both ways, with unknown values throwing.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Static holder whose one public member hands out a serializer; the concrete classes stay
    /// private inside Content, so callers only ever see the base XmlSerializer type.
    /// </summary>
    public static class ColumnCompConfigSerializer {
        
        /// <summary>
        /// Returns a fresh serializer on each call; nothing is cached here. Its Serialize and
        /// Deserialize reach the writer and reader below through the CreateWriter and CreateReader
        /// overrides of XmlSerializer1.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ColumnCompConfigSerializer();
        }
        
        /// <summary>
        /// Private container for the writer, reader, serializer and contract classes, which refer
        /// to one another but can be reached from outside only through Create.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writer side: turns a ColumnCompConfig into XML through the protected helpers of
            /// XmlSerializationWriter. Each Write method handles one type, writes its own element
            /// from start tag to end tag, and calls the next method for each nested member.
            /// </summary>
            public class XmlSerializationWriterColumnCompConfig : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level entry called from Serialize. A null object produces a single empty
                /// ColumnCompConfig element, so the output always has a root element. Otherwise
                /// Write8 writes the object with both isNullable and needType false, so no xsi:nil
                /// or xsi:type attribute is emitted on the root.
                /// </summary>
                public void Write9_ColumnCompConfig(object o) {
                    // The document is started before any element so that the root goes out as the
                    // first node of the output.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ColumnCompConfig", "");
                        return;
                    }
                    // Marks the next element as the document root before Write8 opens it.
                    this.TopLevelElement();
                    this.Write8_ColumnCompConfig("ColumnCompConfig", "", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes one ColumnCompConfig as an element named n in namespace ns. With
                /// isNullable false, a null object produces no output at all; with true it produces
                /// a nil-marked element. Children follow the fixed order below, and the reader
                /// accepts the same names in any order, so changing the order here does not break
                /// older files.
                /// </summary>
                private void Write8_ColumnCompConfig(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, only the exact ColumnCompConfig type passes; an
                    // instance of a derived class throws instead of being written with the base
                    // fields only.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element; the attribute has to be written next, before any child
                    // element, because attributes can only follow the start tag.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // schemaVersion goes out as an attribute of the root rather than as a child
                    // element; a null value leaves the attribute out.
                    this.WriteAttribute("schemaVersion", "", o.schemaVersion);
                    // Each WriteElementString escapes its text, and a null string leaves its
                    // element out entirely. Because the reader never assigns a member whose
                    // element is absent, a null string reads back as whatever the constructor
                    // sets.
                    this.WriteElementString("DisplayName", "", o.DisplayName);
                    this.WriteElementString("SerialNumber", "", o.SerialNumber);
                    this.WriteElementString("ModuleType", "", o.ModuleType);
                    this.WriteElementString("ModuleDisplayType", "", o.ModuleDisplayType);
                    // Each list entry becomes its own DiagTraceProperties element directly under
                    // the root, with no wrapper element around them. A null list and an empty list
                    // both write nothing, and both read back as an empty list.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_0 = o.DiagTraceProperties;
                    if ((a_0 != null)) {
                        for (int ia_0 = 0; (ia_0 < a_0.Count); ia_0 = (ia_0 + 1)) {
                            // isNullable is false, so a null entry in the list is skipped with no
                            // output; a list of [a, null, b] reads back as [a, b].
                            this.Write2_DiagTraceProperty("DiagTraceProperties", "", a_0[ia_0], false, false);
                        }
                    }
                    // A null ConnectionInfo writes nothing, because isNullable is false; the
                    // member then keeps its constructor value on reading.
                    this.Write5_ConnectionInfoType("ConnectionInfo", "", o.ConnectionInfo, false, false);
                    this.WriteElementString("FirmwareRevision", "", o.FirmwareRevision);
                    this.WriteElementString("FirmwareRevisionOfHostedModule", "", o.FirmwareRevisionOfHostedModule);
                    // Always written, as the text true or false from XmlConvert. The Raw variant
                    // skips escaping, which those strings do not need.
                    this.WriteElementStringRaw("IsColumnSwitchingValveInstalled", "", System.Xml.XmlConvert.ToString(((bool)(o.IsColumnSwitchingValveInstalled))));
                    // The enum is converted by Write7, which throws for any value outside its
                    // table and so aborts the whole write.
                    this.WriteElementString("ColumnValveVersion", "", this.Write7_ValveVersionEnum(o.ColumnValveVersion));
                    // Optional integers are written only when their Specified flag is true;
                    // otherwise the element is absent and the reader leaves both the value and the
                    // flag at their defaults. Example: MaxPressureSpecified true and MaxPressure
                    // 600 gives <MaxPressure>600</MaxPressure>, while MaxPressure 600 with the
                    // flag false writes nothing, and 600 is lost on reading.
                    if ((o.MaxPressureSpecified == true)) {
                        this.WriteElementStringRaw("MaxPressure", "", System.Xml.XmlConvert.ToString(((int)(o.MaxPressure))));
                    }
                    // The same presence rule applies to each of the three GenericValve integers.
                    // Each flag is independent, so any subset of these elements may appear.
                    if ((o.GenericValve_NumPositionsSpecified == true)) {
                        this.WriteElementStringRaw("GenericValve_NumPositions", "", System.Xml.XmlConvert.ToString(((int)(o.GenericValve_NumPositions))));
                    }
                    if ((o.GenericValve_NumPortsSpecified == true)) {
                        this.WriteElementStringRaw("GenericValve_NumPorts", "", System.Xml.XmlConvert.ToString(((int)(o.GenericValve_NumPorts))));
                    }
                    if ((o.GenericValve_MaxPressureSpecified == true)) {
                        this.WriteElementStringRaw("GenericValve_MaxPressure", "", System.Xml.XmlConvert.ToString(((int)(o.GenericValve_MaxPressure))));
                    }
                    // Closes the root element opened by WriteStartElement above.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each ValveVersionEnum member to its XML text, and Read7 holds the inverse
                /// table, so the two must change together or written files will no longer load. The
                /// text for the members up to GenericValve drops the leading Item of the member
                /// name, while the later ones keep it. For example, Item6Port2Positions is written
                /// as 6Port2Positions, but Item8Port2Positions600Bar is written as
                /// Item8Port2Positions600Bar.
                /// </summary>
                private string Write7_ValveVersionEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2Positions:
                            {
                                s = "6Port2Positions";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                            {
                                s = "6Port2Positions1200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                            {
                                s = "6Port2PositionsBioInert600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions:
                            {
                                s = "10Port2Positions";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                            {
                                s = "10Port2PositionsBioInert600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                            {
                                s = "10Port2Positions1200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                            {
                                s = "10Port2PositionsMicro1200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions:
                            {
                                s = "9Port8Positions";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                            {
                                s = "9Port8Positions400Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                            {
                                s = "9Port8Positions1200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                            {
                                s = "14Port6Positions600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                            {
                                s = "14Port6Positions1200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                            {
                                s = "14Port6PositionsBioInert600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.GenericValve:
                            {
                                s = "GenericValve";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                            {
                                s = "Item13Port12Positions200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                            {
                                s = "Item13Port12PositionsBioInert200Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                            {
                                s = "Item10Port4PositionsBioInert600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                            {
                                s = "Item9Port8PositionsBioInert600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                            {
                                s = "Item6Port2PositionsMicro600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                            {
                                s = "Item10Port2Positions600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                            {
                                s = "Item8Port2Positions600Bar";
                                break;
                            }
                        case global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                            {
                                s = "Item8Port2Positions1200Bar";
                                break;
                            }
                        // An integer cast to ValveVersionEnum that matches no case, such as
                        // (ValveVersionEnum)99, throws with the number formatted in the invariant
                        // culture and the enum's full name in the message.
                        default:
                            {
                                throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum");
                            }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ConnectionInfo as an element with three children in a fixed order,
                /// following the same null and exact-type rules as Write8.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // When a type is requested, xsi:type names ConnectionInfoType in the empty
                    // namespace, which is the name Read5 checks for. The call in Write8 passes
                    // needType false, so this branch does not run there.
                    if ((needType == true)) {
                        this.WriteXsiType("ConnectionInfoType", "");
                    }
                    // ConnectionType is always written through Write4. Hostname and IPAddress are
                    // each left out only when null, so both can be present whatever the connection
                    // type says.
                    this.WriteElementString("ConnectionType", "", this.Write4_ConnectionTypeEnum(o.ConnectionType));
                    this.WriteElementString("Hostname", "", o.Hostname);
                    this.WriteElementString("IPAddress", "", o.IPAddress);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two ConnectionTypeEnum members to text: Item0 to
                /// ConnectionType_Hostname and Item1 to ConnectionType_IPAddress. Read4 holds the
                /// inverse.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.Item0:
                            {
                                s = "ConnectionType_Hostname";
                                break;
                            }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.Item1:
                            {
                                s = "ConnectionType_IPAddress";
                                break;
                            }
                        // Any other numeric value throws, which aborts serialization of the whole
                        // document.
                        default:
                            {
                                throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                            }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one trace entry. The element name comes from the caller, where it is
                /// DiagTraceProperties, while the type name used for xsi:type is the singular
                /// DiagTraceProperty.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("DiagTraceProperty", "");
                    }
                    // All four children are always written. The int and the two doubles go through
                    // XmlConvert, which formats without regard to the current culture: 0.5 stays
                    // 0.5 even where the system uses a comma as the decimal separator, and
                    // positive infinity becomes INF.
                    this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                    this.WriteElementString("TraceName", "", o.TraceName);
                    this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Required by the base class; nothing is registered here.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reader side: rebuilds a ColumnCompConfig from XML through XmlSerializationReader.
            /// Each Read method consumes exactly one element, from its start tag through its end
            /// tag, and leaves the reader on the following node.
            /// </summary>
            public class XmlSerializationReaderColumnCompConfig : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The id fields hold names interned in the reader's NameTable by InitIDs. The Read
                /// methods compare them with LocalName and NamespaceURI by reference, which works
                /// because the reader returns the same interned instances for the same names. Until
                /// InitIDs runs they are null, and no name would match.
                /// </summary>
                private string id19_ConnectionType;
                
                private string id9_ConnectionInfo;
                
                private string id20_Hostname;
                
                private string id14_MaxPressure;
                
                private string id23_RawdataChannel;
                
                private string id18_ConnectionInfoType;
                
                private string id21_IPAddress;
                
                private string id1_ColumnCompConfig;
                
                private string id8_DiagTraceProperties;
                
                private string id10_FirmwareRevision;
                
                private string id4_DisplayName;
                
                private string id22_DiagTraceProperty;
                
                private string id11_FirmwareRevisionOfHostedModule;
                
                /// <summary>
                /// Holds the name IsColumnSwitchingValveInstalled.
                /// </summary>
                private string id12_Item;

                private string id3_schemaVersion;

                private string id15_GenericValve_NumPositions;

                private string id5_SerialNumber;

                private string id26_SampleInterval;

                private string id17_GenericValve_MaxPressure;

                private string id7_ModuleDisplayType;

                /// <summary>
                /// Holds the empty namespace, which every element and attribute here is compared
                /// against.
                /// </summary>
                private string id2_Item;

                private string id13_ColumnValveVersion;

                private string id6_ModuleType;

                private string id25_YAxisMultiplier;

                private string id16_GenericValve_NumPorts;

                private string id24_TraceName;

                /// <summary>
                /// Entry point called by Deserialize. Moves to the first content node. A root
                /// element with another name or namespace throws. When that node is not an element
                /// at all, the base UnknownNode handles it and null is returned.
                /// </summary>
                public object Read9_ColumnCompConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both sides are interned strings, so comparing references gives the same
                        // answer as comparing text.
                        if ((((object)(this.Reader.LocalName) == (object)this.id1_ColumnCompConfig) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            // isNullable false means an xsi:nil on the root is not treated
                            // specially. checkType true makes Read8 look for an xsi:type
                            // attribute.
                            o = this.Read8_ColumnCompConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":ColumnCompConfig");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads one ColumnCompConfig element into a new object. Members whose elements are
                /// absent keep the values the constructor gives them.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig Read8_ColumnCompConfig(bool isNullable, bool checkType) {
                    // The xsi:type has to be read while the reader still sits on the element,
                    // before the attribute loop below moves the reader onto the attributes.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // Can only be true when isNullable is true, which no call here passes.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig();
                    // Makes sure the list exists so that entries can be appended. After reading,
                    // DiagTraceProperties is never null, even when the XML contains no entries.
                    if ((o.DiagTraceProperties == null)) {
                        o.DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_7_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)(o.DiagTraceProperties));
                    // One flag per single-valued member, so a repeated element is not read twice.
                    // Index 5 is the schemaVersion attribute, indexes 0 to 3 are the first four
                    // strings, and 6 to 14 are the remaining members in order. Index 4 is never
                    // used, because DiagTraceProperties may repeat.
                    bool[] paramsRead = new bool[15];
                    // Walks all attributes of the root. schemaVersion is taken the first time it
                    // appears, xmlns declarations are ignored, and anything else goes to
                    // UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((paramsRead[5] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)this.id3_schemaVersion)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.schemaVersion = this.Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element itself, so that IsEmptyElement
                    // and ReadStartElement look at the element.
                    this.Reader.MoveToElement();
                    // A self-closing <ColumnCompConfig/> has no children and no end tag. Skip
                    // moves past it, and the object is returned with at most schemaVersion set and
                    // an empty list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations8 and readerCount8 are handed to CheckReaderCount, which lets
                    // the base reader detect a loop whose body no longer moves the reader forward.
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    // Runs until the closing tag; None also ends it, which happens at the end of
                    // the input.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch tests one name. Because of the paramsRead flags, a
                            // second DisplayName (or a second copy of any other single-valued
                            // element) fails its branch and falls through to UnknownNode instead
                            // of overwriting the first value.
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id4_DisplayName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag; it throws if the element contains child elements.
                                o.DisplayName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id5_SerialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id6_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id7_ModuleDisplayType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.ModuleDisplayType = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((((object)(this.Reader.LocalName) == (object)this.id8_DiagTraceProperties) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // a_7_0 comes from the list made non-null just above, so the Skip
                                // branch does not run on this path.
                                if ((a_7_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // checkType true lets Read2 check an xsi:type attribute on the
                                    // entry.
                                    a_7_0.Add(this.Read2_DiagTraceProperty(false, true));
                                }
                            }
                            else if ((((paramsRead[6] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id9_ConnectionInfo)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Read5 consumes the whole ConnectionInfo subtree, including its
                                // end tag.
                                o.ConnectionInfo = this.Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if ((((paramsRead[7] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id10_FirmwareRevision)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.FirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if ((((paramsRead[8] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id11_FirmwareRevisionOfHostedModule)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.FirmwareRevisionOfHostedModule = this.Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if ((((paramsRead[9] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id12_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 after trimming
                                // whitespace; anything else throws FormatException and ends the
                                // read.
                                o.IsColumnSwitchingValveInstalled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((((paramsRead[10] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id13_ColumnValveVersion)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Text that matches no entry in Read7 throws, so a file that names
                                // a valve version missing from the table fails to load.
                                o.ColumnValveVersion = this.Read7_ValveVersionEnum(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((((paramsRead[11] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id14_MaxPressure)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The Specified flag is set before the text is parsed. Text such
                                // as 600.5, or 3000000000, which is out of int range, makes
                                // ToInt32 throw and stops the whole read. Example:
                                // <MaxPressure>400</MaxPressure> leaves MaxPressure 400 and
                                // MaxPressureSpecified true.
                                o.MaxPressureSpecified = true;
                                o.MaxPressure = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((((paramsRead[12] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id15_GenericValve_NumPositions)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The same presence rule applies to each GenericValve integer: an
                                // element that is present sets its flag, and an absent element
                                // leaves the flag false.
                                o.GenericValve_NumPositionsSpecified = true;
                                o.GenericValve_NumPositions = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((((paramsRead[13] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id16_GenericValve_NumPorts)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.GenericValve_NumPortsSpecified = true;
                                o.GenericValve_NumPorts = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if ((((paramsRead[14] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id17_GenericValve_MaxPressure)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.GenericValve_MaxPressureSpecified = true;
                                o.GenericValve_MaxPressure = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else {
                                // An element not matched above, including a repeat of a
                                // single-valued one, goes to UnknownNode together with the list of
                                // expected names.
                                this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties" +
                                        ", :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsColumnSwitchingValveInstalled, :ColumnValveVersion" +
                                        ", :MaxPressure, :GenericValve_NumPositions, :GenericValve_NumPorts, :GenericValve_MaxPressure");
                            }
                        }
                        else {
                            // Non-element content directly under the root, such as stray text, is
                            // handed to UnknownNode in the same way.
                            this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties" +
                                    ", :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsColumnSwitchingValveInstalled, :ColumnValveVersion" +
                                    ", :MaxPressure, :GenericValve_NumPositions, :GenericValve_NumPorts, :GenericValve_MaxPressure");
                        }
                        // Steps over whitespace and comments so the loop condition tests the next
                        // real node.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the closing tag so that the caller's reader sits after this
                    // element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write7, using an exact, case-sensitive match on the element text.
                /// Text with surrounding spaces, such as " GenericValve ", matches nothing and
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum Read7_ValveVersionEnum(string s) {
                    switch (s) {
                            case "6Port2Positions":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2Positions;
                            }
                            case "6Port2Positions1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                            }
                            case "6Port2PositionsBioInert600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                            }
                            case "10Port2Positions":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions;
                            }
                            case "10Port2PositionsBioInert600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                            }
                            case "10Port2Positions1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                            }
                            case "10Port2PositionsMicro1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                            }
                            case "9Port8Positions":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions;
                            }
                            case "9Port8Positions400Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                            }
                            case "9Port8Positions1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                            }
                            case "14Port6Positions600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                            }
                            case "14Port6Positions1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                            }
                            case "14Port6PositionsBioInert600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                            }
                            case "GenericValve":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.GenericValve;
                            }
                            case "Item13Port12Positions200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                            }
                            case "Item13Port12PositionsBioInert200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                            }
                            case "Item10Port4PositionsBioInert600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                            }
                            case "Item9Port8PositionsBioInert600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                            }
                            case "Item6Port2PositionsMicro600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                            }
                            case "Item10Port2Positions600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item10Port2Positions600Bar;
                            }
                            case "Item8Port2Positions600Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                            }
                            case "Item8Port2Positions1200Bar":
                            {
                                return global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
                            }
                        default:
                            {
                                // Unknown text throws with the text and the enum type in the
                                // message.
                                throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ValveVersionEnum));
                            }
                    }
                }
                
                /// <summary>
                /// Reads ConnectionInfo with the same shape as Read8, except that no attribute is
                /// recognized, so every attribute that is not an xmlns declaration goes to
                /// UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        // An xsi:type, if present, must name ConnectionInfoType in the empty
                        // namespace, which matches what Write5 emits when asked for a type.
                        if (((xsiType.Name != this.id18_ConnectionInfoType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    // Flags for ConnectionType, Hostname and IPAddress, in that order.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <ConnectionInfo/> yields an object holding only constructor
                    // defaults.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id19_ConnectionType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Connection text that Read4 does not know throws and ends the
                                // read.
                                o.ConnectionType = this.Read4_ConnectionTypeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id20_Hostname)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.Hostname = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id21_IPAddress)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.IPAddress = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    // Consumes </ConnectionInfo>, so the loop in Read8 continues with the next
                    // sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4, using an exact match; any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                            case "ConnectionType_Hostname":
                            {
                                return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.Item0;
                            }
                            case "ConnectionType_IPAddress":
                            {
                                return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.Item1;
                            }
                        default:
                            {
                                throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                            }
                    }
                }
                
                /// <summary>
                /// Reads one entry from a DiagTraceProperties element; a child that is missing
                /// leaves its member at the constructor default.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id22_DiagTraceProperty) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id23_RawdataChannel)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // XmlConvert parsing is culture-invariant, matching Write2's
                                // formatting.
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id24_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.TraceName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id25_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id26_SampleInterval)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    // Consumes the entry's end tag, so Read8's loop can read the next
                    // DiagTraceProperties element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Required override; nothing is registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Called by the base reader before reading starts; it fills each id field with the
                /// instance interned in the reader's NameTable. A new element name needs a field
                /// here as well, or the reference tests in the Read methods will never match it.
                /// </summary>
                protected override void InitIDs() {
                    this.id19_ConnectionType = this.Reader.NameTable.Add("ConnectionType");
                    this.id9_ConnectionInfo = this.Reader.NameTable.Add("ConnectionInfo");
                    this.id20_Hostname = this.Reader.NameTable.Add("Hostname");
                    this.id14_MaxPressure = this.Reader.NameTable.Add("MaxPressure");
                    this.id23_RawdataChannel = this.Reader.NameTable.Add("RawdataChannel");
                    this.id18_ConnectionInfoType = this.Reader.NameTable.Add("ConnectionInfoType");
                    this.id21_IPAddress = this.Reader.NameTable.Add("IPAddress");
                    this.id1_ColumnCompConfig = this.Reader.NameTable.Add("ColumnCompConfig");
                    this.id8_DiagTraceProperties = this.Reader.NameTable.Add("DiagTraceProperties");
                    this.id10_FirmwareRevision = this.Reader.NameTable.Add("FirmwareRevision");
                    this.id4_DisplayName = this.Reader.NameTable.Add("DisplayName");
                    this.id22_DiagTraceProperty = this.Reader.NameTable.Add("DiagTraceProperty");
                    this.id11_FirmwareRevisionOfHostedModule = this.Reader.NameTable.Add("FirmwareRevisionOfHostedModule");
                    this.id12_Item = this.Reader.NameTable.Add("IsColumnSwitchingValveInstalled");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id15_GenericValve_NumPositions = this.Reader.NameTable.Add("GenericValve_NumPositions");
                    this.id5_SerialNumber = this.Reader.NameTable.Add("SerialNumber");
                    this.id26_SampleInterval = this.Reader.NameTable.Add("SampleInterval");
                    this.id17_GenericValve_MaxPressure = this.Reader.NameTable.Add("GenericValve_MaxPressure");
                    this.id7_ModuleDisplayType = this.Reader.NameTable.Add("ModuleDisplayType");
                    // The empty namespace: every name used here lives in no namespace.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id13_ColumnValveVersion = this.Reader.NameTable.Add("ColumnValveVersion");
                    this.id6_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id25_YAxisMultiplier = this.Reader.NameTable.Add("YAxisMultiplier");
                    this.id16_GenericValve_NumPorts = this.Reader.NameTable.Add("GenericValve_NumPorts");
                    this.id24_TraceName = this.Reader.NameTable.Add("TraceName");
                }
            }
            
            /// <summary>
            /// Common base that ties the serializer to the writer and reader above; the base
            /// XmlSerializer calls these overrides to obtain a new reader or writer for a
            /// Deserialize or Serialize call.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderColumnCompConfig();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterColumnCompConfig();
                }
            }
            
            /// <summary>
            /// The concrete serializer returned by Create, by GetSerializer and from
            /// TypedSerializers.
            /// </summary>
            public sealed class ColumnCompConfigSerializer : XmlSerializer1 {
                
                /// <summary>
                /// True only when the reader is at, or moves to, a start element named
                /// ColumnCompConfig in the empty namespace. IsStartElement calls MoveToContent, so
                /// it may advance past whitespace and comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ColumnCompConfig", "");
                }
                
                /// <summary>
                /// The casts hold because CreateWriter and CreateReader in XmlSerializer1 return
                /// exactly these classes.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterColumnCompConfig)(writer)).Write9_ColumnCompConfig(objectToSerialize);
                }
                
                /// <summary>
                /// Returns null when the input has no root element, as Read9 does in that case.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderColumnCompConfig)(reader)).Read9_ColumnCompConfig();
                }
            }
            /// <summary>
            /// Exposes this serializer by type through string keys made of the type's full name
            /// followed by :::False:, which map to the entry method names and to a serializer
            /// instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// These tables are built on first access by the properties below and kept for the
                /// life of this object.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader or writer on each access; neither is shared between calls.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderColumnCompConfig();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterColumnCompConfig();
                    }
                }
                
                /// <summary>
                /// Fills the table on first access. The inner null check keeps a table that is
                /// already stored from being replaced.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig:::False:"] = "Read9_ColumnCompConfig";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, mapping the same key to the writer's entry
                /// method.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig:::False:"] = "Write9_ColumnCompConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add, unlike the indexer used in the other tables, throws on a
                            // duplicate key; each table holds only this one entry. The serializer
                            // stored here is reused by every later lookup through this table.
                            _tmp.Add("Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig:::False:", new ColumnCompConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only; a subclass of ColumnCompConfig returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer on each call for ColumnCompConfig and null for any
                /// other type, in line with CanSerialize.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig))) {
                        return new ColumnCompConfigSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
