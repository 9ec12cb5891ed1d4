/*
 * Converts ColumnCompDeviceSettings objects to and from XML through the System.Xml.Serialization
 * base classes. A writer class walks the object top-down. It writes the root element, an
 * AutomaticTurnOn child, a boolean, the leak sensor mode as text, and a PressureClusterPartner
 * element that holds a mode and a repeated list of selected devices. A matching reader class
 * rebuilds the same graph. It compares element names against strings prepared in InitIDs and uses
 * per-element flags so each single-valued child is taken only once.
 * ColumnCompDeviceSettingsSerializer connects that reader and writer to XmlSerializer, and
 * XmlSerializerContract maps the settings type key to that serializer and to the top-level read
 * and write method names.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
  
  
  /// <summary>
  /// Create builds a new serializer on every call. Callers then use the ordinary XmlSerializer
  /// Serialize and Deserialize methods, which dispatch into the nested writer and reader below.
  /// </summary>
  public static class ColumnCompDeviceSettingsSerializer {
    public static System.Xml.Serialization.XmlSerializer Create() {
      return new ColumnCompDeviceSettingsSerializer.Content.ColumnCompDeviceSettingsSerializer();
    }
    
    /// <summary>
    /// Holds the reader, writer and serializer classes; code outside this static class reaches them
    /// only through Create.
    /// </summary>
    private static class Content {
      
      /// <summary>
      /// Each Write method handles one type. It writes a start element, then the members as child
      /// elements in a fixed order, then the end element. Enums are turned into text by the
      /// string-returning Write methods.
      /// </summary>
      public class XmlSerializationWriterColumnCompDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Entry point for the whole document. A null root produces an empty
        /// ColumnCompDeviceSettings tag instead of nothing. Otherwise TopLevelElement marks the
        /// root, and the call passes needType false, so an instance of a derived type is rejected
        /// rather than tagged with xsi:type.
        /// </summary>
        public void Write10_ColumnCompDeviceSettings(object o) {
          this.WriteStartDocument();
          if ((o == null)) {
            this.WriteEmptyTag("ColumnCompDeviceSettings", "");
            return;
          }
          this.TopLevelElement();
          this.Write9_ColumnCompDeviceSettings("ColumnCompDeviceSettings", "", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings)(o)), false, false);
        }
        
        /// <summary>
        /// Every object Write method follows this pattern. A null value writes a nil tag only when
        /// isNullable is true, and every caller here passes false, so null members simply vanish
        /// from the output. With needType false, the exact runtime type must match, otherwise
        /// CreateUnknownTypeException is thrown.
        /// </summary>
        private void Write9_ColumnCompDeviceSettings(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings o, bool isNullable, bool needType) {
          if ((o == null)) {
            if (isNullable) {
              this.WriteNullTagLiteral(n, ns);
            }
            return;
          }
          if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings))) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, ((global::System.Object)(o)), false, null);
          if ((needType == true)) {
            // Reached only when needType is true; the only shown caller passes false.
            this.WriteXsiType(null, "");
          }
          // The child order here is the order on output. The reader accepts the four children in
          // any order, so reordering these calls does not break reading back.
          this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)(o.AutomaticTurnOn)), false, false);
          // XmlConvert turns the bool into "true" or "false", which needs no escaping, so the raw
          // variant writes it unchanged.
          this.WriteElementStringRaw("AtPowerOn_TurnOnTemperatureControl", "", System.Xml.XmlConvert.ToString(((bool)(o.AtPowerOn_TurnOnTemperatureControl))));
          // Write4 throws for any numeric value that is not one of the two named members, so a bad
          // enum value stops the whole write.
          this.WriteElementString("LeakSensorEventMode", "", this.Write4_LeakSensorEventModeEnum(((global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum)(o.LeakSensorEventMode))));
          this.Write8_PressureClusterPartnerType("PressureClusterPartner", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)(o.PressureClusterPartner)), false, false);
          this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes Mode first, then one PossiblePressureClusterPartner element per list item
        /// directly under this element. No wrapper element surrounds the list.
        /// </summary>
        private void Write8_PressureClusterPartnerType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o, bool isNullable, bool needType) {
          if ((o == null)) {
            if (isNullable) {
              this.WriteNullTagLiteral(n, ns);
            }
            return;
          }
          if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType))) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, ((global::System.Object)(o)), false, null);
          if ((needType == true)) {
            this.WriteXsiType("PressureClusterPartnerType", "");
          }
          this.WriteElementString("Mode", "", this.Write5_PressureClusterPartnerModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum)(o.Mode))));
          // A null list writes no items. A null entry inside the list also writes nothing, because
          // Write7 receives isNullable false. For example, a list [A, null, B] is written as two
          // elements and reads back as a list of two.
          System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a4 = ((System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(o.PossiblePressureClusterPartner));
          if ((a4 != null)) {
            for (int ia = 0; (ia < a4.Count); ia = (ia + 1)) {
              this.Write7_LCSelectedDeviceType("PossiblePressureClusterPartner", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)(a4[ia])), false, false);
            }
          }
          this.WriteEndElement(o);
        }
        
        private void Write7_LCSelectedDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o, bool isNullable, bool needType) {
          if ((o == null)) {
            if (isNullable) {
              this.WriteNullTagLiteral(n, ns);
            }
            return;
          }
          if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, ((global::System.Object)(o)), false, null);
          if ((needType == true)) {
            this.WriteXsiType("LCSelectedDeviceType", "");
          }
          // ModuleType and SerialNumber are read through a cast to LCDeviceType.
          // WriteElementString leaves the element out when the string is null, so a null serial
          // number reads back as null, not as an empty string.
          this.WriteElementString("ModuleType", "", ((string)(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).ModuleType)));
          this.WriteElementString("SerialNumber", "", ((string)(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o)).SerialNumber)));
          // IsSelected is written in the same raw boolean form as the other flags, which Read7
          // parses back with XmlConvert.ToBoolean.
          this.WriteElementStringRaw("IsSelected", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSelected))));
          this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps each named mode to its member name as text. Any other numeric value, for example a
        /// cast value of 7, throws with "7" formatted in the invariant culture together with the
        /// enum's full name. Read5 performs the reverse mapping and must be kept in step with this
        /// one.
        /// </summary>
        private string Write5_PressureClusterPartnerModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum v) {
          string s = null;
          switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum)(v))) {
            case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off:
              s = "Off";
              break;
            case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto:
              s = "Auto";
              break;
            case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected:
              s = "UseSelected";
              break;
            default:
              throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum");
          }
          return s;
        }
        
        /// <summary>
        /// Same mapping for the two leak sensor modes. Read4 is its inverse, so adding a member
        /// means extending both switches.
        /// </summary>
        private string Write4_LeakSensorEventModeEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum v) {
          string s = null;
          switch (((global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum)(v))) {
            case global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum.LeakErrorEvent:
              s = "LeakErrorEvent";
              break;
            case global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum.CondensationInfoEvent:
              s = "CondensationInfoEvent";
              break;
            default:
              throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum");
          }
          return s;
        }
        
        /// <summary>
        /// Writes TurnOn and DateTime as child elements. A null AutomaticTurnOn on the settings
        /// writes no element at all.
        /// </summary>
        private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
          if ((o == null)) {
            if (isNullable) {
              this.WriteNullTagLiteral(n, ns);
            }
            return;
          }
          if ((needType == false)) {
            global::System.Type t = o.GetType();
            if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, ((global::System.Object)(o)), false, null);
          if ((needType == true)) {
            this.WriteXsiType("AutomaticTurnOnType", "");
          }
          this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)(o.TurnOn))));
          // FromDateTime formats the value in XML date-time form, and ToDateTime in Read2 parses
          // that form back.
          this.WriteElementStringRaw("DateTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)(o.DateTime))));
          this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Nothing is written by reference or id, so no callbacks need registering.
        /// </summary>
        protected override void InitCallbacks() {
        }
      }
      
      /// <summary>
      /// Mirrors the writer. Each Read method checks xsi:type, reports stray attributes, handles an
      /// empty element, then loops over the child nodes until the end tag. It matches each child by
      /// local name and namespace against the name-table strings filled in InitIDs.
      /// </summary>
      public class XmlSerializationReaderColumnCompDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// The id fields are empty until InitIDs runs. The base reader calls InitIDs during
        /// initialization, before any Read method is used.
        /// </summary>
        private string id5_LeakSensorEventMode;
        
        private string id15_TurnOn;
        
        /// <summary>
        /// Holds the AtPowerOn_TurnOnTemperatureControl element name despite the field's own name.
        /// </summary>
        private string id4_Item;
        
        private string id11_ModuleType;
        
        private string id1_ColumnCompDeviceSettings;
        
        private string id12_SerialNumber;
        
        private string id3_AutomaticTurnOn;
        
        private string id6_PressureClusterPartner;
        
        private string id8_Mode;
        
        private string id9_PossiblePressureClusterPartner;
        
        private string id14_AutomaticTurnOnType;
        
        private string id16_DateTime;
        
        private string id7_PressureClusterPartnerType;
        
        /// <summary>
        /// Namespace string that every element, and every accepted xsi:type, is compared against.
        /// It matches the namespace argument the writer passes.
        /// </summary>
        private string id2_Item;
        
        private string id10_LCSelectedDeviceType;
        
        private string id13_IsSelected;
        
        /// <summary>
        /// MoveToContent skips the declaration, comments and whitespace. A root element with any
        /// other name or namespace throws. If no element is found at all, UnknownNode reports it
        /// and the method returns null.
        /// </summary>
        public object Read10_ColumnCompDeviceSettings() {
          object o = null;
          this.Reader.MoveToContent();
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            if (((this.Reader.LocalName == this.id1_ColumnCompDeviceSettings) 
                        && (this.Reader.NamespaceURI == this.id2_Item))) {
              o = this.Read9_ColumnCompDeviceSettings(false, true);
            }
            else {
              throw this.CreateUnknownNodeException();
            }
          }
          else {
            this.UnknownNode(null, ":ColumnCompDeviceSettings");
          }
          return ((object)(o));
        }
        
        /// <summary>
        /// Called with isNullable false, so ReadNull is never consulted and an xsi:nil attribute
        /// does not yield null. It is called with checkType true, so an xsi:type attribute that
        /// fails the comparison throws.
        /// </summary>
        private global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings Read9_ColumnCompDeviceSettings(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType93 = (checkType ? this.GetXsiType() : null);
          bool isNull92 = false;
          if (isNullable) {
            isNull92 = this.ReadNull();
          }
          if (((checkType 
                      && (xsiType93 != null)) 
                      && ((xsiType93.Name != this.id2_Item) 
                      || (xsiType93.Namespace != this.id2_Item)))) {
            throw this.CreateUnknownTypeException(xsiType93);
          }
          if ((isNull92 == true)) {
            return null;
          }
          global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings o94 = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings();
          // One flag per single-valued child, in index order: AutomaticTurnOn,
          // AtPowerOn_TurnOnTemperatureControl, LeakSensorEventMode, PressureClusterPartner. Once
          // a flag is set, a repeated element of that name falls through to UnknownNode, so the
          // first occurrence wins.
          bool[] paramsRead95 = new bool[4];
          // Any attribute other than an xmlns declaration is handed to UnknownNode and does not
          // change the object.
          while (this.Reader.MoveToNextAttribute()) {
            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
              this.UnknownNode(((object)(o94)));
            }
          }
          this.Reader.MoveToElement();
          // An empty root such as <ColumnCompDeviceSettings/> returns an object whose members keep
          // their constructor defaults.
          if (this.Reader.IsEmptyElement) {
            this.Reader.Skip();
            return o94;
          }
          this.Reader.ReadStartElement();
          this.Reader.MoveToContent();
          int whileIterations96 = 0;
          // CheckReaderCount uses these counters so the base class can detect a pass through the
          // loop that did not advance the reader.
          int readerCount97 = this.ReaderCount;
          while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
              if (((!paramsRead95[0] 
                          && (this.Reader.LocalName == this.id3_AutomaticTurnOn)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                // A missing AutomaticTurnOn child leaves the property at whatever the constructor
                // set.
                o94.AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                paramsRead95[0] = true;
              }
              else if (((!paramsRead95[1] 
                          && (this.Reader.LocalName == this.id4_Item)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                // ToBoolean accepts "true", "false", "1" and "0", trimmed of whitespace. Any other
                // text throws a FormatException.
                o94.AtPowerOn_TurnOnTemperatureControl = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                paramsRead95[1] = true;
              }
              else if (((!paramsRead95[2] 
                          && (this.Reader.LocalName == this.id5_LeakSensorEventMode)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                // Text that is not an exact member name makes Read4 throw, so the whole read
                // fails.
                o94.LeakSensorEventMode = this.Read4_LeakSensorEventModeEnum(this.Reader.ReadElementString());
                paramsRead95[2] = true;
              }
              else if (((!paramsRead95[3] 
                          && (this.Reader.LocalName == this.id6_PressureClusterPartner)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                o94.PressureClusterPartner = this.Read8_PressureClusterPartnerType(false, true);
                paramsRead95[3] = true;
              }
              else {
                // Handles elements that are unknown or repeated. UnknownNode takes the node off
                // the stream, so the loop can go on to the next sibling.
                this.UnknownNode(((object)(o94)), ":AutomaticTurnOn, :AtPowerOn_TurnOnTemperatureControl, :LeakSensorEventMode, :Press" +
                        "ureClusterPartner");
              }
            }
            else {
              // Reached for non-element nodes between children, such as text or comments.
              this.UnknownNode(((object)(o94)), ":AutomaticTurnOn, :AtPowerOn_TurnOnTemperatureControl, :LeakSensorEventMode, :Press" +
                      "ureClusterPartner");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations96, ref readerCount97);
          }
          // Consumes the closing tag so the caller's own loop continues after this element.
          this.ReadEndElement();
          return o94;
        }
        
        /// <summary>
        /// Same pattern as Read9, with one difference. Mode is single-valued, but
        /// PossiblePressureClusterPartner has no read flag, so every occurrence is appended to the
        /// list in document order.
        /// </summary>
        private global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType Read8_PressureClusterPartnerType(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType71 = (checkType ? this.GetXsiType() : null);
          bool isNull81 = false;
          if (isNullable) {
            isNull81 = this.ReadNull();
          }
          if (((checkType 
                      && (xsiType71 != null)) 
                      && ((xsiType71.Name != this.id7_PressureClusterPartnerType) 
                      || (xsiType71.Namespace != this.id2_Item)))) {
            throw this.CreateUnknownTypeException(xsiType71);
          }
          if ((isNull81 == true)) {
            return null;
          }
          global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o83 = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType();
          // The list is created before any content is read. A returned PressureClusterPartnerType
          // therefore always has a list, even for an empty element. A list supplied by the
          // constructor is reused, and items are appended to it.
          if ((o83.PossiblePressureClusterPartner == null)) {
            o83.PossiblePressureClusterPartner = new System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>();
          }
          System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a_80_x84 = ((System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)(o83.PossiblePressureClusterPartner));
          // Two flags are allocated, but only index 0, for Mode, is ever set, because the list
          // element may repeat.
          bool[] paramsRead85 = new bool[2];
          while (this.Reader.MoveToNextAttribute()) {
            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
              this.UnknownNode(((object)(o83)));
            }
          }
          this.Reader.MoveToElement();
          if (this.Reader.IsEmptyElement) {
            this.Reader.Skip();
            return o83;
          }
          this.Reader.ReadStartElement();
          this.Reader.MoveToContent();
          int whileIterations86 = 0;
          int readerCount87 = this.ReaderCount;
          while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
              if (((!paramsRead85[0] 
                          && (this.Reader.LocalName == this.id8_Mode)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                o83.Mode = this.Read5_PressureClusterPartnerModeEnum(this.Reader.ReadElementString());
                paramsRead85[0] = true;
              }
              else if (((this.Reader.LocalName == this.id9_PossiblePressureClusterPartner) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                if ((a_80_x84 == null)) {
                  this.Reader.Skip();
                }
                else {
                  // Each item is read with isNullable false, so even an empty
                  // <PossiblePressureClusterPartner/> element adds an object with default members
                  // rather than null.
                  a_80_x84.Add(this.Read7_LCSelectedDeviceType(false, true));
                }
              }
              else {
                this.UnknownNode(((object)(o83)), ":Mode, :PossiblePressureClusterPartner");
              }
            }
            else {
              this.UnknownNode(((object)(o83)), ":Mode, :PossiblePressureClusterPartner");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations86, ref readerCount87);
          }
          this.ReadEndElement();
          return o83;
        }
        
        /// <summary>
        /// Reads ModuleType, SerialNumber and IsSelected, each at most once. A child that is absent
        /// leaves the corresponding member at its constructor value.
        /// </summary>
        private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType Read7_LCSelectedDeviceType(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType61 = (checkType ? this.GetXsiType() : null);
          bool isNull71 = false;
          if (isNullable) {
            isNull71 = this.ReadNull();
          }
          if (((checkType 
                      && (xsiType61 != null)) 
                      && ((xsiType61.Name != this.id10_LCSelectedDeviceType) 
                      || (xsiType61.Namespace != this.id2_Item)))) {
            throw this.CreateUnknownTypeException(xsiType61);
          }
          if ((isNull71 == true)) {
            return null;
          }
          global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o72 = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType();
          bool[] paramsRead73 = new bool[3];
          while (this.Reader.MoveToNextAttribute()) {
            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
              this.UnknownNode(((object)(o72)));
            }
          }
          this.Reader.MoveToElement();
          if (this.Reader.IsEmptyElement) {
            this.Reader.Skip();
            return o72;
          }
          this.Reader.ReadStartElement();
          this.Reader.MoveToContent();
          int whileIterations74 = 0;
          int readerCount75 = this.ReaderCount;
          while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
              // ModuleType and SerialNumber are assigned through the LCDeviceType cast, matching
              // the way Write7 reads them. The text is stored as read, with no conversion.
              if (((!paramsRead73[0] 
                          && (this.Reader.LocalName == this.id11_ModuleType)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o72)).ModuleType = this.Reader.ReadElementString();
                paramsRead73[0] = true;
              }
              else if (((!paramsRead73[1] 
                          && (this.Reader.LocalName == this.id12_SerialNumber)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)(o72)).SerialNumber = this.Reader.ReadElementString();
                paramsRead73[1] = true;
              }
              else if (((!paramsRead73[2] 
                          && (this.Reader.LocalName == this.id13_IsSelected)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                // Parsed with the same rules as the other booleans, so text such as "yes" throws.
                o72.IsSelected = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                paramsRead73[2] = true;
              }
              else {
                this.UnknownNode(((object)(o72)), ":ModuleType, :SerialNumber, :IsSelected");
              }
            }
            else {
              this.UnknownNode(((object)(o72)), ":ModuleType, :SerialNumber, :IsSelected");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations74, ref readerCount75);
          }
          this.ReadEndElement();
          return o72;
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive. "Auto" maps to Auto, while "auto" throws through
        /// CreateUnknownConstantException, which names the expected enum type.
        /// </summary>
        private global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum Read5_PressureClusterPartnerModeEnum(string s) {
          switch (s) {
            case "Off":
              return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off;
            case "Auto":
              return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto;
            case "UseSelected":
              return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected;
            default:
              throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum));
          }
        }
        
        /// <summary>
        /// Inverse of Write4. Only the two member names are accepted, and any other text throws.
        /// </summary>
        private global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum Read4_LeakSensorEventModeEnum(string s) {
          switch (s) {
            case "LeakErrorEvent":
              return global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum.LeakErrorEvent;
            case "CondensationInfoEvent":
              return global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum.CondensationInfoEvent;
            default:
              throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.LeakSensorEventModeEnum));
          }
        }
        
        /// <summary>
        /// Rebuilds AutomaticTurnOnType from TurnOn and DateTime, each taken once. An empty element
        /// returns an object with both members at their defaults.
        /// </summary>
        private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType22 = (checkType ? this.GetXsiType() : null);
          bool isNull30 = false;
          if (isNullable) {
            isNull30 = this.ReadNull();
          }
          if (((checkType 
                      && (xsiType22 != null)) 
                      && ((xsiType22.Name != this.id14_AutomaticTurnOnType) 
                      || (xsiType22.Namespace != this.id2_Item)))) {
            throw this.CreateUnknownTypeException(xsiType22);
          }
          if ((isNull30 == true)) {
            return null;
          }
          global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o32 = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
          bool[] paramsRead33 = new bool[2];
          while (this.Reader.MoveToNextAttribute()) {
            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
              this.UnknownNode(((object)(o32)));
            }
          }
          this.Reader.MoveToElement();
          if (this.Reader.IsEmptyElement) {
            this.Reader.Skip();
            return o32;
          }
          this.Reader.ReadStartElement();
          this.Reader.MoveToContent();
          int whileIterations34 = 0;
          int readerCount35 = this.ReaderCount;
          while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
              if (((!paramsRead33[0] 
                          && (this.Reader.LocalName == this.id15_TurnOn)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                o32.TurnOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                paramsRead33[0] = true;
              }
              else if (((!paramsRead33[1] 
                          && (this.Reader.LocalName == this.id16_DateTime)) 
                          && (this.Reader.NamespaceURI == this.id2_Item))) {
                // ToDateTime parses the XML date-time text that FromDateTime produced on write.
                // Text in any other format throws.
                o32.DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
                paramsRead33[1] = true;
              }
              else {
                this.UnknownNode(((object)(o32)), ":TurnOn, :DateTime");
              }
            }
            else {
              this.UnknownNode(((object)(o32)), ":TurnOn, :DateTime");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations34, ref readerCount35);
          }
          this.ReadEndElement();
          return o32;
        }
        
        /// <summary>
        /// Nothing is read by reference or id, so no callbacks are registered.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Adds each element, type and namespace name to the reader's NameTable and keeps the
        /// returned instance for the comparisons in the Read methods.
        /// </summary>
        protected override void InitIDs() {
          this.id5_LeakSensorEventMode = this.Reader.NameTable.Add("LeakSensorEventMode");
          this.id15_TurnOn = this.Reader.NameTable.Add("TurnOn");
          this.id4_Item = this.Reader.NameTable.Add("AtPowerOn_TurnOnTemperatureControl");
          this.id11_ModuleType = this.Reader.NameTable.Add("ModuleType");
          this.id1_ColumnCompDeviceSettings = this.Reader.NameTable.Add("ColumnCompDeviceSettings");
          this.id12_SerialNumber = this.Reader.NameTable.Add("SerialNumber");
          this.id3_AutomaticTurnOn = this.Reader.NameTable.Add("AutomaticTurnOn");
          this.id6_PressureClusterPartner = this.Reader.NameTable.Add("PressureClusterPartner");
          this.id8_Mode = this.Reader.NameTable.Add("Mode");
          this.id9_PossiblePressureClusterPartner = this.Reader.NameTable.Add("PossiblePressureClusterPartner");
          this.id14_AutomaticTurnOnType = this.Reader.NameTable.Add("AutomaticTurnOnType");
          this.id16_DateTime = this.Reader.NameTable.Add("DateTime");
          this.id7_PressureClusterPartnerType = this.Reader.NameTable.Add("PressureClusterPartnerType");
          this.id2_Item = this.Reader.NameTable.Add("");
          this.id10_LCSelectedDeviceType = this.Reader.NameTable.Add("LCSelectedDeviceType");
          this.id13_IsSelected = this.Reader.NameTable.Add("IsSelected");
        }
      }
      
      /// <summary>
      /// Supplies a new reader and a new writer for each operation, so no parsing state carries
      /// over between calls.
      /// </summary>
      public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
          return new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationReaderColumnCompDeviceSettings();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
          return new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationWriterColumnCompDeviceSettings();
        }
      }
      
      public sealed class ColumnCompDeviceSettingsSerializer : GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializer1 {
        
        /// <summary>
        /// Reports whether the reader, after moving to content, sits on a ColumnCompDeviceSettings
        /// start element in the id2_Item namespace.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
          return xmlReader.IsStartElement("ColumnCompDeviceSettings", "");
        }
        
        /// <summary>
        /// The cast holds because the base class passes in the writer created by CreateWriter
        /// above.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
          ((GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationWriterColumnCompDeviceSettings)(writer)).Write10_ColumnCompDeviceSettings(objectToSerialize);
        }
        
        /// <summary>
        /// Returns null when the input contains no element, which follows from Read10's handling of
        /// that case.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
          return ((GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationReaderColumnCompDeviceSettings)(reader)).Read10_ColumnCompDeviceSettings();
        }
      }
      
      /// <summary>
      /// Describes the available serializers to XmlSerializer through lookup tables keyed by a type
      /// string. Each table is built on first access and then cached in its field.
      /// </summary>
      public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        
        private System.Collections.Hashtable readMethods;
        
        private System.Collections.Hashtable writeMethods;
        
        private System.Collections.Hashtable typedSerializers;
        
        /// <summary>
        /// Returns a new reader on every access, as the Writer property below does for writers.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
          get {
            return new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationReaderColumnCompDeviceSettings();
          }
        }
        
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
          get {
            return new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.XmlSerializationWriterColumnCompDeviceSettings();
          }
        }
        
        public override System.Collections.Hashtable ReadMethods {
          get {
            if ((this.readMethods == null)) {
              System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
              // Maps the key for the settings type to the name of the top-level read method. The
              // key must match the ones in WriteMethods and TypedSerializers.
              _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings:::False:"] = @"Read10_ColumnCompDeviceSettings";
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
              // Same key as in ReadMethods, mapped to the top-level write method.
              _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings:::False:"] = @"Write10_ColumnCompDeviceSettings";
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
              // The cached table holds a single serializer instance per contract. GetSerializer,
              // by contrast, creates a new one on each call.
              _tmp.Add(@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings:::False:", new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.ColumnCompDeviceSettingsSerializer());
              if ((this.typedSerializers == null)) {
                this.typedSerializers = _tmp;
              }
            }
            return this.typedSerializers;
          }
        }
        
        /// <summary>
        /// Only the exact settings type is accepted, so a derived type returns false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
          if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings))) {
            return true;
          }
          return false;
        }
        
        /// <summary>
        /// Any type other than ColumnCompDeviceSettings gets null, matching CanSerialize.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
          if ((type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings))) {
            return new GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Content.ColumnCompDeviceSettingsSerializer();
          }
          return null;
        }
      }
    }
  }
}
