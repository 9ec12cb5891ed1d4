/*
 * Turns a ColumnCompDiag diagnostic object into XML and back. The object holds RunStart and
 * RunStop records, and each record holds temperatures and a ValvePosition. Create hands out a
 * ColumnCompDiagSerializer, whose base XmlSerializer1 supplies a new writer or reader for each
 * call; Serialize and Deserialize cast that object back to the concrete writer or reader and call
 * its Write7 or Read7 entry point. XmlSerializerContract exposes the same pieces through lookup
 * tables keyed by one type key string. The writer walks Write6, Write5 and Write4 for the three
 * nesting levels, and the reader mirrors this with Read6, Read5 and Read4, comparing names against
 * strings atomized in InitIDs.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    /// <summary>
    /// Static holder whose only public member is Create; the serializer classes sit inside the
    /// private Content class, so code outside this class reaches them only through Create.
    /// </summary>
    public static class ColumnCompDiagSerializer {
        private static class Content {
            /// <summary>
            /// Base for the typed serializer: XmlSerializer calls CreateReader or CreateWriter for
            /// each Deserialize or Serialize, so every call gets a new reader or writer and no
            /// parse state carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationReaderColumnCompDiag();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationWriterColumnCompDiag();
                }
            }
            
            /// <summary>
            /// The casts in Serialize and Deserialize hold because the inherited CreateWriter and
            /// CreateReader return exactly the concrete writer and reader types declared below.
            /// </summary>
            public sealed class ColumnCompDiagSerializer : GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializer1 {
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // Accepts only when the reader sits on a start element named ColumnCompDiag
                    // with no namespace; a root with the same local name but a namespace URI
                    // returns false.
                    return xmlReader.IsStartElement("ColumnCompDiag", "");
                }
                /// <summary>
                /// Write7 casts the object, so a value of an unrelated class fails with a cast
                /// error, while a subclass of ColumnCompDiag gets past the cast and is refused
                /// later by the exact-type check in Write6.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationWriterColumnCompDiag)(object)writer).Write7_ColumnCompDiag(objectToSerialize);
                }
                /// <summary>
                /// Read7 returns null instead of throwing when the first content node is not an
                /// element, so callers can receive null here.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationReaderColumnCompDiag)(object)reader).Read7_ColumnCompDiag();
                }
            }
            
            /// <summary>
            /// Lookup-based view of the same serializer: each of the three tables has one entry
            /// under the same key string, pairing ColumnCompDiag with its read method name, its
            /// write method name and a serializer instance.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Filled lazily by the matching property getters and null until the first get.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                private System.Collections.Hashtable writeMethods;
                private System.Collections.Hashtable typedSerializers;
                /// <summary>
                /// Each get returns a new reader, so two callers never share parse state through
                /// this property.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationReaderColumnCompDiag();
                    }
                }
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.ColumnCompDiagSerializer.Content.XmlSerializationWriterColumnCompDiag();
                    }
                }
                /// <summary>
                /// The table is filled in a local and stored only if the field is still null, so
                /// once a table is stored every later call returns that same instance.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value is a method name as a string and must match
                            // Read7_ColumnCompDiag declared below.
                            _tmp["Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag:::False:"] = "Read7_ColumnCompDiag";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value must match the name of Write7_ColumnCompDiag declared
                            // below.
                            _tmp["Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag:::False:"] = "Write7_ColumnCompDiag";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add cannot collide on a fresh table; the serializer stored here is
                            // one shared instance, unlike GetSerializer, which builds a new one on
                            // each call.
                            _tmp.Add("Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag:::False:", new GeneratedSerializers.ColumnCompDiagSerializer.Content.ColumnCompDiagSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                /// <summary>
                /// Exact type comparison: a subclass of ColumnCompDiag returns false, which is
                /// consistent with the exact-type check in Write6.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag))) {
                        return true;
                    }
                    return false;
                }
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag))) {
                        return new GeneratedSerializers.ColumnCompDiagSerializer.Content.ColumnCompDiagSerializer();
                    }
                    // Any other type gets null rather than an exception, so callers must test the
                    // result.
                    return null;
                }
            }
            
            /// <summary>
            /// Writes depth first: Write7 starts the document, Write6 writes the root element,
            /// Write5 writes each run record and Write4 writes the valve position inside a run
            /// record.
            /// </summary>
            public class XmlSerializationWriterColumnCompDiag : System.Xml.Serialization.XmlSerializationWriter {
                public void Write7_ColumnCompDiag(object o) {
                    // The document start comes before the null test, so a null object still yields
                    // a document holding just an empty ColumnCompDiag element.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ColumnCompDiag", "");
                        return;
                    }
                    this.TopLevelElement();
                    // Both flags are false: the root is written without xsi:type, so Write6
                    // requires the exact ColumnCompDiag class.
                    this.Write6_ColumnCompDiag("ColumnCompDiag", "", ((Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag)(o)), false, false);
                }

                /// <summary>
                /// n and ns name the element. isNullable decides whether a null object becomes a
                /// nil element or is left out. needType decides between writing xsi:type and
                /// rejecting any class other than ColumnCompDiag.
                /// </summary>
                private void Write6_ColumnCompDiag(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing, and that is how a
                    // missing child drops out of the output.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without needType only the exact class is allowed, and a derived instance
                    // throws through CreateUnknownTypeException.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ColumnCompDiag", "");
                    }
                    // schemaVersion and MethodChangeExpected are read through the DiagBaseType
                    // cast. schemaVersion goes on the start tag as an attribute, so it has to be
                    // written before any child element.
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).schemaVersion);
                    // XmlConvert writes the bool in XML form, as lower-case true or false.
                    this.WriteElementStringRaw("MethodChangeExpected", "", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).MethodChangeExpected));
                    // RunStart is written before RunStop, each with isNullable false, so a null
                    // run record is omitted rather than written as nil.
                    this.Write5_RunStartStopType("RunStart", "", ((Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType)(o.RunStart)), false, false);
                    this.Write5_RunStartStopType("RunStop", "", ((Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType)(o.RunStop)), false, false);
                    this.WriteEndElement(o);
                }

                private void Write5_RunStartStopType(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("RunStartStopType", "");
                    }
                    // LeftTemperature is always written; XmlConvert uses invariant formatting, so
                    // 35.5 is written as 35.5 under any thread culture and positive infinity as
                    // INF.
                    this.WriteElementStringRaw("LeftTemperature", "", System.Xml.XmlConvert.ToString(((double)(o.LeftTemperature))));
                    // RightTemperature is written only when RightTemperatureSpecified is true;
                    // otherwise its value is ignored even if nonzero. The reader then leaves both
                    // the value and the flag at their defaults.
                    if ((o.RightTemperatureSpecified == true)) {
                        this.WriteElementStringRaw("RightTemperature", "", System.Xml.XmlConvert.ToString(((double)(o.RightTemperature))));
                    }
                    // ValvePosition nests one more element through Write4, and a null position is
                    // simply omitted.
                    this.Write4_PositionType("ValvePosition", "", ((Agilent.LCDrivers.ColumnComp.Serializer.PositionType)(o.ValvePosition)), false, false);
                    this.WriteEndElement(o);
                }

                private void Write4_PositionType(string n, string ns, Agilent.LCDrivers.ColumnComp.Serializer.PositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.ColumnComp.Serializer.PositionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PositionType", "");
                    }
                    // Number goes out as plain integer text, so 2 becomes 2. Description uses
                    // WriteElementString, which escapes markup characters, unlike the Raw variant
                    // used for numeric text.
                    this.WriteElementStringRaw("Number", "", System.Xml.XmlConvert.ToString(((int)(o.Number))));
                    this.WriteElementString("Description", "", ((string)(o.Description)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Nothing is registered; the three types are written by the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reader counterpart. Each Read method accepts child elements in any order, takes only
            /// the first occurrence of each and hands anything else to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderColumnCompDiag : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// These name strings are atomized in the reader's NameTable by InitIDs. The Read
                /// methods compare them with LocalName and NamespaceURI by reference, which works
                /// only after InitIDs has filled them from the table the reader itself uses.
                /// </summary>
                private string id12_Number;
                private string id8_LeftTemperature;
                private string id9_RightTemperature;
                private string id13_Description;
                private string id7_RunStartStopType;
                private string id4_MethodChangeExpected;
                private string id3_schemaVersion;
                private string id11_PositionType;
                private string id2_Item;
                private string id6_RunStop;
                private string id1_ColumnCompDiag;
                private string id5_RunStart;
                private string id10_ValvePosition;

                /// <summary>
                /// Moves past the declaration and whitespace to the first content node, which must
                /// be the ColumnCompDiag element in the namespace held by id2_Item.
                /// </summary>
                public object Read7_ColumnCompDiag() {
                    object o = null;
                    this.Reader.MoveToContent();
                    // A root element with any other name throws, while a non-element node such as
                    // end of input goes to UnknownNode and leaves the result null.
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ColumnCompDiag) 
                                    && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // checkType true makes Read6 check any xsi:type on the root.
                            o = this.Read6_ColumnCompDiag(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":ColumnCompDiag");
                    }
                    return ((object)(o));
                }

                /// <summary>
                /// With isNullable false, xsi:nil is never consulted and isNull stays false. With
                /// checkType true, an xsi:type naming anything other than ColumnCompDiag throws,
                /// while a missing xsi:type is accepted.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag Read6_ColumnCompDiag(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                    && (((object)(xsiType.Name) != (object)(this.id1_ColumnCompDiag)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // The object is created before attributes and children are read, so an empty
                    // element still returns a default instance rather than null.
                    Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag o = new Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag();
                    // paramsRead records what has been taken: index 0 is MethodChangeExpected, 1
                    // the schemaVersion attribute, 2 RunStart and 3 RunStop. A second RunStart
                    // therefore fails its flag test and falls through to UnknownNode instead of
                    // overwriting the first.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            // Namespace declarations are skipped silently; any other attribute
                            // goes to UnknownNode along with the list of expected names.
                            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                                this.UnknownNode(((object)(o)), @":schemaVersion");
                            }
                        }
                    }
                    // Returns from the attributes to the element node, so IsEmptyElement and
                    // ReadStartElement test the element itself.
                    this.Reader.MoveToElement();
                    // A self-closing ColumnCompDiag has no end tag, so Skip consumes it and the
                    // object comes back with only the schemaVersion attribute applied.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The counter and the reader count captured here go to CheckReaderCount,
                    // letting the base class check on each pass that the reader moved forward.
                    int whileIterations2 = 0;
                    int readerCount3 = base.ReaderCount;
                    // The loop ends at the closing tag or at end of input (None), so truncated
                    // input stops the loop instead of spinning.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // MethodChangeExpected accepts XML boolean text such as true, false, 1
                            // or 0; any other text makes XmlConvert throw a FormatException.
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id4_MethodChangeExpected))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if ((((paramsRead[2] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id5_RunStart))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // RunStart and RunStop both go through Read5, which checks
                                    // xsi:type and returns the nested record.
                                    o.RunStart = this.Read5_RunStartStopType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((((paramsRead[3] == false) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id6_RunStop))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.RunStop = this.Read5_RunStartStopType(false, true);
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        // An element with an unexpected name, or a repeat of one
                                        // already read, ends up here.
                                        this.UnknownNode(((object)(o)), @":MethodChangeExpected, :RunStart, :RunStop");
                                    }
                                }
                            }
                        }
                        else {
                            // Text, comments and other non-element nodes between the children are
                            // also handed to UnknownNode.
                            this.UnknownNode(((object)(o)), @":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        // MoveToContent skips whitespace before the next test, so indentation
                        // never reaches UnknownNode.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount3);
                    }
                    // Consumes the closing ColumnCompDiag tag, leaving the caller positioned after
                    // it.
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Same pattern as Read6 for one run record, but this element declares no
                /// attributes, so every attribute other than a namespace declaration is reported.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType Read5_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                    && (((object)(xsiType.Name) != (object)(this.id7_RunStartStopType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType o = new Agilent.LCDrivers.ColumnComp.Serializer.RunStartStopType();
                    // Index 0 is LeftTemperature, 1 RightTemperature and 2 ValvePosition.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount6 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_LeftTemperature))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.LeftTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if ((((paramsRead[1] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id9_RightTemperature))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // Setting RightTemperatureSpecified records that the element
                                    // was present, so Write5 writes it out again; when the element
                                    // is absent both fields keep their defaults.
                                    o.RightTemperatureSpecified = true;
                                    o.RightTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if ((((paramsRead[2] == false) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id10_ValvePosition))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        // The valve position is read through Read4 with xsi:type
                                        // checking.
                                        o.ValvePosition = this.Read4_PositionType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        this.UnknownNode(((object)(o)), @":LeftTemperature, :RightTemperature, :ValvePosition");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LeftTemperature, :RightTemperature, :ValvePosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the Number and Description children of a valve position; like Read5, it
                /// reports every attribute other than namespace declarations.
                /// </summary>
                private Agilent.LCDrivers.ColumnComp.Serializer.PositionType Read4_PositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                    && (((object)(xsiType.Name) != (object)(this.id11_PositionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.ColumnComp.Serializer.PositionType o = new Agilent.LCDrivers.ColumnComp.Serializer.PositionType();
                    // Index 0 is Number and 1 Description.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount9 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_Number))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Number must be XML integer text within Int32 range: 3 parses,
                                // while 3.0 or 3000000000 throw.
                                o.Number = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if ((((paramsRead[1] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id13_Description))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    // Description is kept as text, and an empty Description
                                    // element yields an empty string.
                                    o.Description = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Number, :Description");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Number, :Description");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount9);
                    }
                    // Consumes the closing tag of this element, so Read5 resumes at the sibling
                    // that follows it.
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Nothing is registered; every member is read directly by the methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each element, attribute and type name to the reader's NameTable and keeps
                /// the instance it returns, so later LocalName and NamespaceURI values from that
                /// table compare equal by reference. This must run before any Read method.
                /// </summary>
                protected override void InitIDs() {
                    this.id12_Number = this.Reader.NameTable.Add("Number");
                    this.id8_LeftTemperature = this.Reader.NameTable.Add("LeftTemperature");
                    this.id9_RightTemperature = this.Reader.NameTable.Add("RightTemperature");
                    this.id13_Description = this.Reader.NameTable.Add("Description");
                    this.id7_RunStartStopType = this.Reader.NameTable.Add("RunStartStopType");
                    this.id4_MethodChangeExpected = this.Reader.NameTable.Add("MethodChangeExpected");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id11_PositionType = this.Reader.NameTable.Add("PositionType");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id6_RunStop = this.Reader.NameTable.Add("RunStop");
                    this.id1_ColumnCompDiag = this.Reader.NameTable.Add("ColumnCompDiag");
                    this.id5_RunStart = this.Reader.NameTable.Add("RunStart");
                    this.id10_ValvePosition = this.Reader.NameTable.Add("ValvePosition");
                }
            }
        }

        /// <summary>
        /// Each call returns a new ColumnCompDiagSerializer.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new ColumnCompDiagSerializer.Content.ColumnCompDiagSerializer();
        }
    }
}
