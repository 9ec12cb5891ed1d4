/*
 * Converts a ColumnCompMethod object graph to XML and back through XmlSerializationWriter and
 * XmlSerializationReader subclasses. Create returns a serializer whose Serialize and Deserialize
 * pass control to Write25_ColumnCompMethod and Read25_ColumnCompMethod. Those two descend through
 * one method per nested type and one string mapper per enum. The writer emits children in a fixed
 * order and drops optional values whose Specified flag is false. The reader takes children in any
 * order, each single-valued child at most once, and sets those flags when it meets them. Timetable
 * entries carry an xsi:type naming their concrete class, and the reader uses it to pick a subclass
 * reader.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;

using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers {
    /// <summary>
    /// This is the only public surface of the file. Content is a nested type with no access
    /// modifier and is therefore private. Outside code reaches the reader, writer and contract
    /// classes only through the serializer instance Create returns.
    /// </summary>
    public static class ColumnCompMethodSerializer {
        /// <summary>
        /// Builds a new serializer on every call; nothing is cached here. The XmlSerializer base
        /// class then asks that instance for a fresh writer or reader through CreateWriter and
        /// CreateReader each time Serialize or Deserialize runs. No reader or writer state carries
        /// over between documents.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.ColumnCompMethodSerializer();
        }

        /// <summary>
        /// Groups the writer, the reader, the abstract base that pairs them, the concrete
        /// serializer and the contract class. They share no static state, only the type names they
        /// pass to one another.
        /// </summary>
        static class Content {
            /// <summary>
            /// Serializes a ColumnCompMethod and everything it holds. Each WriteNN method below
            /// follows one shape: it returns early on null and rejects a runtime type it does not
            /// know. It then opens the element and writes attributes before any child element,
            /// because the underlying XmlWriter cannot add attributes once content has started.
            /// Finally it writes the children in a fixed order and closes the element.
            /// </summary>
            public class XmlSerializationWriterColumnCompMethod : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Root entry, reached from ColumnCompMethodSerializer.Serialize. A null object
                /// still yields one empty ColumnCompMethod element, so the output always has
                /// exactly one root. Read24_ColumnCompMethod turns that empty element back into a
                /// ColumnCompMethod with no fields set, not into null.
                /// </summary>
                public void Write25_ColumnCompMethod(object o) {
                    // Starts the document before the null test, so both paths below produce a
                    // complete document.
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"ColumnCompMethod", @"");
                        return;
                    }
                    // Marks the coming element as the document root before it is opened.
                    TopLevelElement();
                    // Passes isNullable false and needType false, so the root never gets xsi:nil
                    // or xsi:type. An object that is not a ColumnCompMethod fails this cast with
                    // InvalidCastException. A subclass passes the cast but is rejected by the
                    // exact-type test in Write24_ColumnCompMethod.
                    Write24_ColumnCompMethod(@"ColumnCompMethod", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o), false, false);
                }

                /// <summary>
                /// Writes the three attributes and up to eleven child elements of a method in a
                /// fixed order. The reader does not depend on that order, but a stable order keeps
                /// output comparable between runs. Properties declared on MethodBaseType are
                /// reached through a cast to it, the rest through a cast to ColumnCompMethod.
                /// </summary>
                void Write24_ColumnCompMethod(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod o, bool isNullable, bool needType) {
                    // Every call in this writer passes isNullable false, so a null child object is
                    // left out of the output rather than written as an xsi:nil element. On
                    // reading, the absent element leaves that property at whatever value a newly
                    // constructed object has.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false the runtime type must match exactly. A subclass is
                    // refused because only the fields listed here would be written and its own
                    // fields lost. needType true means a dispatching caller has already picked
                    // this method by type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        // The exception is thrown before this element is opened. Parents and
                        // earlier siblings are already in the writer, so a failed write leaves a
                        // partial document behind.
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)) throw CreateUnknownTypeException(o);
                    }

                    // Opens the element with no prefix and no extra namespace declarations.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ColumnCompMethod", @"");
                    // All attributes go out before the first child element. WriteAttribute leaves
                    // out an attribute whose value is null, so a method with no ModuleType
                    // produces no ModuleType attribute at all.
                    WriteAttribute(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType);
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion);
                    WriteAttribute(@"ModuleOptions", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ModuleOptions);
                    // WriteElementString escapes its text and leaves out the element when the
                    // value is null. Markup held in ConfigurationXml is therefore stored as
                    // escaped character data inside one element, not as nested elements. It comes
                    // back as the same text from ReadElementString on the reading side.
                    WriteElementString(@"ConfigurationXml", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml);
                    {
                        // The only collection in the method. See Write12_MethodBaseTypeTimetable
                        // for how entries of different subclasses are tagged.
                        Write12_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable, false, false);
                    }
                    // StopTime and PostTime are nested objects; a null one produces no element at
                    // all.
                    Write15_StopTimeParams(@"StopTime", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).StopTime, false, false);
                    Write17_PostTimeParams(@"PostTime", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).PostTime, false, false);
                    {
                        // Main is a value type, so it cannot be null, and MainSpecified stands in
                        // for absence. Example: Main 5 with MainSpecified false writes nothing.
                        // After reading back, Main holds its constructed value and MainSpecified
                        // is not set.
                        if (((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).MainSpecified) {
                            // Raw writing skips escaping. The XmlConvert output for an integer
                            // holds only digits and a sign: -12 becomes "-12" in invariant form
                            // regardless of the machine culture.
                            WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).Main));
                        }
                    }
                    Write18_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ExtContacts, false, false);
                    {
                        // The enum is converted to its member name by
                        // Write20_ColumnValvePositionEnum, which throws for a numeric value
                        // outside its cases. An out-of-range ColumnValvePosition with
                        // ColumnValvePositionSpecified true therefore aborts serialization.
                        if (((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ColumnValvePositionSpecified) {
                            WriteElementString(@"ColumnValvePosition", @"", Write20_ColumnValvePositionEnum(((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ColumnValvePosition));
                        }
                    }
                    // TemperatureCorrection has no Specified flag. Whenever the object is
                    // non-null, both Linear and Offset are written.
                    Write21_TemperatureCorrectionType(@"TemperatureCorrection", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).TemperatureCorrection, false, false);
                    // Left and right share Write23_Item, so both sides get identical inner layout
                    // and differ only in the element name. The reader likewise routes both names
                    // to Read23_Item.
                    Write23_Item(@"LeftTemperatureControl", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).LeftTemperatureControl, false, false);
                    Write23_Item(@"RightTemperatureControl", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).RightTemperatureControl, false, false);
                    {
                        if (((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ReadyWhenFrontDoorOpenSpecified) {
                            // XmlConvert writes booleans as lowercase "true" or "false".
                            WriteElementStringRaw(@"ReadyWhenFrontDoorOpen", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ReadyWhenFrontDoorOpen));
                        }
                    }
                    // Closes the element opened by WriteStartElement. Each writer method pairs
                    // exactly one start with one end, so nesting stays balanced even when optional
                    // children are skipped.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the temperature control of one side. The mode is always written and the
                /// temperature only when TemperatureSpecified is true. The nested not-ready limit
                /// follows when it is non-null.
                /// </summary>
                void Write23_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ColumnCompTemperatureControlType", @"");
                    // Mode has no Specified flag, so it is written even when it holds its initial
                    // value. Write8_Item throws for a value outside its four named cases.
                    WriteElementString(@"TemperatureControlMode", @"", Write8_Item(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)o).TemperatureControlMode));
                    {
                        if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)o).TemperatureSpecified) {
                            WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)o).Temperature));
                        }
                    }
                    // A null NotReadyLimit produces no element, because the call passes isNullable
                    // false.
                    Write22_ColumnCompNotReadyLimitType(@"NotReadyLimit", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType)o).NotReadyLimit, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the not-ready limit: the on/off switch always, the numeric limit only
                /// when NotReadyLimitValueSpecified is true. Example: NotReadyLimitOn true with the
                /// value flag false writes only
                /// &lt;NotReadyLimitOn&gt;true&lt;/NotReadyLimitOn&gt;. The reader then restores
                /// NotReadyLimitOn and leaves the value flag unset.
                /// </summary>
                void Write22_ColumnCompNotReadyLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ColumnCompNotReadyLimitType", @"");
                    // The switch has no Specified flag, so false is still written as an element
                    // rather than omitted.
                    WriteElementStringRaw(@"NotReadyLimitOn", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)o).NotReadyLimitOn));
                    {
                        if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)o).NotReadyLimitValueSpecified) {
                            WriteElementStringRaw(@"NotReadyLimitValue", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)o).NotReadyLimitValue));
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the temperature control mode to the exact text Read8_Item expects.
                /// Write23_Item and Write9_TemperatureControlType both use it, because both classes
                /// hold this same enum type.
                /// </summary>
                string Write8_Item(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled: s = @"NotControlled"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet: s = @"TemperatureSet"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell: s = @"AsDetectorCell"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined: s = @"Combined"; break;
                    // A value matching none of the four cases, such as one cast from an arbitrary
                    // integer, throws. The value appears in the message as its invariant Int64
                    // text.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the linear and offset terms unconditionally. Unlike most numeric fields
                /// here they have no Specified flag, so zero is written as "0" rather than omitted.
                /// </summary>
                void Write21_TemperatureCorrectionType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"TemperatureCorrectionType", @"");
                    WriteElementStringRaw(@"Linear", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType)o).Linear));
                    WriteElementStringRaw(@"Offset", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType)o).Offset));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the method-level valve position to its member name. This enum has
                /// ValvePos_UseCurrent and ValvePos_NextAfterRun, which ColumnValvePositionTTEnum
                /// lacks. That is why Write6_ColumnValvePositionTTEnum cannot be used here even
                /// though the numbered cases match.
                /// </summary>
                string Write20_ColumnValvePositionEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_1_2: s = @"ValvePos_1_2"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_1_6_10: s = @"ValvePos_1_6_10"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_3: s = @"ValvePos_3"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_4: s = @"ValvePos_4"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_5: s = @"ValvePos_5"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_6: s = @"ValvePos_6"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_7: s = @"ValvePos_7"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_8: s = @"ValvePos_8"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_9: s = @"ValvePos_9"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_10: s = @"ValvePos_10"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_11: s = @"ValvePos_11"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_12: s = @"ValvePos_12"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_13: s = @"ValvePos_13"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_14: s = @"ValvePos_14"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_15: s = @"ValvePos_15"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_16: s = @"ValvePos_16"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_17: s = @"ValvePos_17"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_18: s = @"ValvePos_18"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_19: s = @"ValvePos_19"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_20: s = @"ValvePos_20"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_21: s = @"ValvePos_21"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_22: s = @"ValvePos_22"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_23: s = @"ValvePos_23"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_24: s = @"ValvePos_24"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_25: s = @"ValvePos_25"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_26: s = @"ValvePos_26"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_27: s = @"ValvePos_27"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_28: s = @"ValvePos_28"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_29: s = @"ValvePos_29"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_30: s = @"ValvePos_30"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_31: s = @"ValvePos_31"; break;
                    // These two names exist only in the method-level enum;
                    // Read6_ColumnValvePositionTTEnum rejects them.
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_UseCurrent: s = @"ValvePos_UseCurrent"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_NextAfterRun: s = @"ValvePos_NextAfterRun"; break;
                    // An undefined numeric value throws rather than being written as a number. The
                    // output therefore only ever contains names that
                    // Read20_ColumnValvePositionEnum can parse.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the four external contact states in fixed order, Contact1 to Contact4,
                /// each through Write4_ExtContactsModeEnum. Each is written unconditionally, since
                /// these enum properties have no Specified flags.
                /// </summary>
                void Write18_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    WriteElementString(@"Contact1", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact1));
                    WriteElementString(@"Contact2", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact2));
                    WriteElementString(@"Contact3", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact3));
                    WriteElementString(@"Contact4", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Shared by the method-level contacts block and by timetable entries that change a
                /// contact. Both therefore spell the states the same way, and
                /// Read4_ExtContactsModeEnum reads both.
                /// </summary>
                string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the post-time block: the mode always, PostTimeValue only when
                /// PostTimeValueSpecified is true. Example: mode PostTime_Off with the flag false
                /// gives one child element. The reader then sets PostTimeMode and leaves
                /// PostTimeValueSpecified unset.
                /// </summary>
                void Write17_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostTimeParams", @"");
                    // Because the mode is always written, the reader always finds it in output
                    // from this writer.
                    WriteElementString(@"PostTimeMode", @"", Write16_PostTimeMode(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeMode));
                    {
                        if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeValueSpecified) {
                            WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeValue));
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Two-case mapping; any other numeric value throws with its Int64 text in the
                /// message.
                /// </summary>
                string Write16_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the stop-time block in the same shape as Write17_PostTimeParams: the mode
                /// always, StopTimeValue only when StopTimeValueSpecified is true.
                /// </summary>
                void Write15_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StopTimeParams", @"");
                    WriteElementString(@"StopTimeMode", @"", Write14_StopTimeModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeMode));
                    {
                        if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValueSpecified) {
                            WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValue));
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Two-case mapping matching Read14_StopTimeModeEnum; an undefined value throws.
                /// </summary>
                string Write14_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the Timetable wrapper and one TimetableEntry child per list item. A null
                /// list gives a Timetable element with no children. Read12_MethodBaseTypeTimetable
                /// turns that back into an empty list, so null and empty are not distinguished
                /// after a round trip.
                /// </summary>
                void Write12_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // Exact-type check on the wrapper only; the entries inside are checked
                        // separately by Write2_TimeTableEntryBaseType.
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)o).TimetableEntry;
                        if (a != null) {
                            // Entries go out in list order and the reader appends them in document
                            // order, so order is kept. The loop reads Count and the item by index
                            // on every pass, so the list must not change while writing.
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                                Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Chooses the writer for a timetable entry from its exact runtime class and calls
                /// it with needType true. The entry element then carries an xsi:type naming that
                /// class, which Read2_TimeTableEntryBaseType needs to rebuild the right subclass.
                /// Any runtime class other than the ones tested here throws, including a further
                /// subclass of a listed one.
                /// </summary>
                void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) {
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)) {
                            // Example: a ChangeRightTemperature entry becomes <TimetableEntry
                            // xsi:type="ChangeRightTemperature" ObjectID=...> holding Time and
                            // TemperatureControl. isNullable is passed through unchanged.
                            Write11_ChangeRightTemperature(n, ns, (global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)) {
                            Write10_ChangeLeftTemperature(n, ns, (global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)) {
                            Write7_ChangeValvePosition(n, ns, (global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) {
                            Write5_ChangeExternalContacts(n, ns, (global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o, isNullable, true);
                            return;
                        }
                        else
                            throw CreateUnknownTypeException(o);
                    }
                }

                /// <summary>
                /// Writes a contact-change entry: the ObjectID attribute, Time, the contact letter
                /// and its new state. ObjectID and Time are read through the TimeTableEntryBaseType
                /// cast, while Contact and ContactState come through the ChangeExternalContacts
                /// cast.
                /// </summary>
                void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeExternalContacts", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID);
                    // Time has no Specified flag and is always written; 2.5 becomes "2.5".
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    // Contact and ContactState use different enums: one names which contact, the
                    // other its open, closed or not-set state.
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).Contact));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).ContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps contact letters A to D. It is used only for the Contact element of a
                /// contact-change entry, while the state uses Write4_ExtContactsModeEnum.
                /// </summary>
                string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a valve-change entry: ObjectID, Time and the target position, converted
                /// with the timetable enum mapper.
                /// </summary>
                void Write7_ChangeValvePosition(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeValvePosition", @"");
                    // ObjectID is an attribute, so it must be written before Time. A null ObjectID
                    // leaves the attribute out.
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).Time));
                    WriteElementString(@"ColumnValvePosition", @"", Write6_ColumnValvePositionTTEnum(((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).ColumnValvePosition));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Timetable variant of the valve position mapping. It has ValvePos_Next and lacks
                /// ValvePos_UseCurrent and ValvePos_NextAfterRun. The two enums are not
                /// interchangeable even where the text of a case is the same.
                /// </summary>
                string Write6_ColumnValvePositionTTEnum(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum v) {
                    string s = null;
                    switch (v) {
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_1_2: s = @"ValvePos_1_2"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_1_6_10: s = @"ValvePos_1_6_10"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_3: s = @"ValvePos_3"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_4: s = @"ValvePos_4"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_5: s = @"ValvePos_5"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_6: s = @"ValvePos_6"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_7: s = @"ValvePos_7"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_8: s = @"ValvePos_8"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_9: s = @"ValvePos_9"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_10: s = @"ValvePos_10"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_11: s = @"ValvePos_11"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_12: s = @"ValvePos_12"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_13: s = @"ValvePos_13"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_14: s = @"ValvePos_14"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_15: s = @"ValvePos_15"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_16: s = @"ValvePos_16"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_17: s = @"ValvePos_17"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_18: s = @"ValvePos_18"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_19: s = @"ValvePos_19"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_20: s = @"ValvePos_20"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_21: s = @"ValvePos_21"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_22: s = @"ValvePos_22"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_23: s = @"ValvePos_23"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_24: s = @"ValvePos_24"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_25: s = @"ValvePos_25"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_26: s = @"ValvePos_26"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_27: s = @"ValvePos_27"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_28: s = @"ValvePos_28"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_29: s = @"ValvePos_29"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_30: s = @"ValvePos_30"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_31: s = @"ValvePos_31"; break;
                    case global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_Next: s = @"ValvePos_Next"; break;
                    // ValvePos_Next is the only case here without a counterpart in
                    // ColumnValvePositionEnum.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a left-side temperature change: ObjectID, Time, then the nested
                /// TemperatureControl element written by Write9_TemperatureControlType.
                /// </summary>
                void Write10_ChangeLeftTemperature(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeLeftTemperature", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).Time));
                    // The element name TemperatureControl is the same for left and right entries;
                    // only the xsi:type on the entry tells them apart.
                    Write9_TemperatureControlType(@"TemperatureControl", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).TemperatureControl, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the timetable form of a temperature control: the mode and the optional
                /// temperature. It has no not-ready limit, which only the method-level
                /// ColumnCompTemperatureControlType carries.
                /// </summary>
                void Write9_TemperatureControlType(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"TemperatureControlType", @"");
                    WriteElementString(@"TemperatureControlMode", @"", Write8_Item(((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType)o).TemperatureControlMode));
                    {
                        if (((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType)o).TemperatureSpecified) {
                            WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType)o).Temperature));
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Same layout as Write10_ChangeLeftTemperature. Only the class and the xsi:type
                /// text differ, which is what lets the reader tell the two sides apart.
                /// </summary>
                void Write11_ChangeRightTemperature(string n, string ns, global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeRightTemperature", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).Time));
                    Write9_TemperatureControlType(@"TemperatureControl", @"", ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).TemperatureControl, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// No callbacks are registered; this writer emits literal XML only and uses no
                /// id/href references.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Rebuilds a ColumnCompMethod from XML. Each ReadNN method checks xsi:type, creates
            /// the object, reads attributes, returns early for an empty element, then loops over
            /// child elements. A bool per expected field records what has been read. A repeated
            /// element therefore goes to UnknownNode instead of overwriting the first value, and so
            /// does any name the code does not know.
            /// </summary>
            public class XmlSerializationReaderColumnCompMethod : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Root entry, reached from ColumnCompMethodSerializer.Deserialize. MoveToContent
                /// skips the declaration, whitespace and comments. A root element with another name
                /// or namespace throws. If no element is found at all, UnknownNode handles the node
                /// and null is returned.
                /// </summary>
                public object Read25_ColumnCompMethod() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference comparison is enough because the reader atomizes every name
                        // through its NameTable, and InitIDs added these strings to the same
                        // table. A string with equal text obtained any other way would fail this
                        // test.
                        if (((object) Reader.LocalName == (object)id1_ColumnCompMethod) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read24_ColumnCompMethod(false, true);
                        }
                        else
                            throw CreateUnknownNodeException();
                    }
                    else
                        UnknownNode(null, @":ColumnCompMethod");
                    // Null here means the input held no element to read.
                    return (object)o;
                }

                /// <summary>
                /// Reads a method. The attribute slots in paramsRead are 2, 3 and 8; the element
                /// slots are the other indices up to 13. Each of the three attributes and eleven
                /// elements is taken at most once. Example: with two &lt;Main&gt; elements the
                /// first value is kept and the second goes to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod Read24_ColumnCompMethod(bool isNullable, bool checkType) {
                    // xsi:type is read first, while the reader still sits on the element, before
                    // the attribute loop moves it.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // Only a missing xsi:type, or one naming ColumnCompMethod in the expected
                    // namespace, is accepted. Any other type name throws, since no subclass of
                    // ColumnCompMethod is handled.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_ColumnCompMethod && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    // isNull can only be true when isNullable is. Every call in this reader passes
                    // false, so ReadNull never runs and the object is always created.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod();
                    bool[] paramsRead = new bool[14];
                    // Walks the attributes. xmlns declarations are passed over. Any other
                    // unmatched attribute, or a second copy of a matched one, goes to UnknownNode
                    // along with the list of expected names.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id4_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id5_ModuleOptions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ModuleOptions = Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }

                    // Returns from the last attribute to the element so IsEmptyElement and
                    // ReadStartElement act on it. For <ColumnCompMethod ModuleType="x"/> the
                    // object comes back with only the attributes set, and Skip moves past the
                    // element.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    // Consumes the start tag and advances to the first child, skipping whitespace
                    // and comments.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations13 and readerCount13 let the base class's CheckReaderCount
                    // track whether each pass of the loop below advances the reader.
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    // Stops at this element's end tag, or at the end of input.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ReadElementString returns the element's text and throws if it holds
                            // child elements. ConfigurationXml must therefore arrive as escaped
                            // text, which is how Write24_ColumnCompMethod writes it.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_ConfigurationXml) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id7_Timetable) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = Read12_MethodBaseTypeTimetable(false, true);
                                // Nested reads here pass isNullable false and checkType true, the
                                // pair every nested read in this class uses except the subclass
                                // calls made from Read2_TimeTableEntryBaseType.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id8_StopTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).StopTime = Read15_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id9_PostTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).PostTime = Read17_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id10_Main) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).MainSpecified = true;
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id11_ExtContacts) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ExtContacts = Read18_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_ColumnValvePosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ColumnValvePositionSpecified = true;
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ColumnValvePosition = Read20_ColumnValvePositionEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_TemperatureCorrection) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).TemperatureCorrection = Read21_TemperatureCorrectionType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_LeftTemperatureControl) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).LeftTemperatureControl = Read23_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_RightTemperatureControl) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).RightTemperatureControl = Read23_Item(false, true);
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_ReadyWhenFrontDoorOpen) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ReadyWhenFrontDoorOpenSpecified = true;
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)o).ReadyWhenFrontDoorOpen = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                // Reached for an unknown element name or for a second copy of one
                                // already read.
                                UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :ColumnValvePosition, :TemperatureCorrection, :LeftTemperatureControl, :RightTemperatureControl, :ReadyWhenFrontDoorOpen");
                            }
                        }
                        else {
                            // Text or other non-element content between children is also handed to
                            // UnknownNode.
                            UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :ColumnValvePosition, :TemperatureCorrection, :LeftTemperatureControl, :RightTemperatureControl, :ReadyWhenFrontDoorOpen");
                        }
                        // Skips whitespace before the next loop test so the test sees the next
                        // element or the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }

                    // Consumes this element's end tag so the caller's loop resumes at the
                    // following sibling.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one side's temperature control: the mode, an optional Temperature and the
                /// nested NotReadyLimit. The type accepts no attributes of its own; each non-xmlns
                /// attribute goes to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType Read23_Item(bool isNullable, bool checkType) {
                    // xsi:type is fetched only because checkType is true, which every caller of
                    // this method passes.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    // Accepts no xsi:type or one naming ColumnCompTemperatureControlType, the text
                    // InitIDs stored in id17_Item.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType();
                    // Slots: 0 for the mode, 1 for Temperature, 2 for NotReadyLimit.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    // An empty element returns an object whose mode, temperature and limit all
                    // keep their constructed values.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_TemperatureControlMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Mode has no Specified flag. An absent TemperatureControlMode
                                // element leaves the mode at the new object's initial value, and
                                // after reading that cannot be told apart from a written one.
                                o.TemperatureControlMode = Read8_Item(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_Temperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set as soon as the element is seen, matching the
                                // flag the writer checks before writing Temperature.
                                o.TemperatureSpecified = true;
                                o.Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_NotReadyLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested read. A missing NotReadyLimit element leaves the property
                                // as constructed.
                                o.NotReadyLimit = Read22_ColumnCompNotReadyLimitType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                // Unknown or repeated children, such as a second Temperature, end
                                // up here and are skipped.
                                UnknownNode((object)o, @":TemperatureControlMode, :Temperature, :NotReadyLimit");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TemperatureControlMode, :Temperature, :NotReadyLimit");
                        }
                        Reader.MoveToContent();
                        // Lets the base class check that this pass moved the reader.
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the not-ready limit. NotReadyLimitOn has no Specified flag;
                /// NotReadyLimitValue sets NotReadyLimitValueSpecified when present. Example:
                /// &lt;NotReadyLimitValue&gt;2&lt;/NotReadyLimitValue&gt; alone yields the value 2
                /// with its flag true and the on/off switch left as constructed.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType Read22_ColumnCompNotReadyLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id21_ColumnCompNotReadyLimitType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id22_NotReadyLimitOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // No flag to set: the switch is taken as parsed, so "0" gives
                                // false.
                                o.NotReadyLimitOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id23_NotReadyLimitValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.NotReadyLimitValueSpecified = true;
                                o.NotReadyLimitValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":NotReadyLimitOn, :NotReadyLimitValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":NotReadyLimitOn, :NotReadyLimitValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }

                    ReadEndElement();
                    // Returns the filled object; Read23_Item stores it in the NotReadyLimit
                    // property.
                    return o;
                }

                /// <summary>
                /// Exact, case-sensitive match on the text written by Write8_Item. Neither case nor
                /// surrounding whitespace is forgiven: "combined" or " Combined" throws
                /// CreateUnknownConstantException naming the enum type.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum Read8_Item(string s) {
                    switch (s) {
                    case @"NotControlled": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled;
                    case @"TemperatureSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet;
                    case @"AsDetectorCell": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell;
                    case @"Combined": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum));
                    }
                }

                /// <summary>
                /// Reads Linear and Offset as doubles. Neither has a Specified flag, so a missing
                /// one keeps its constructed value without any trace that it was absent.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType Read21_TemperatureCorrectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_TemperatureCorrectionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // A fresh object per element, so values from one element never carry into the
                    // next.
                    global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureCorrectionType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id25_Linear) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Linear = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Offset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Linear, :Offset");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Linear, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reverse of Write20_ColumnValvePositionEnum over the same 33 names. Text that
                /// exists only in the timetable enum, such as ValvePos_Next, throws.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum Read20_ColumnValvePositionEnum(string s) {
                    switch (s) {
                    case @"ValvePos_1_2": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_1_2;
                    case @"ValvePos_1_6_10": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_1_6_10;
                    case @"ValvePos_3": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_3;
                    case @"ValvePos_4": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_4;
                    case @"ValvePos_5": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_5;
                    case @"ValvePos_6": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_6;
                    case @"ValvePos_7": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_7;
                    case @"ValvePos_8": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_8;
                    case @"ValvePos_9": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_9;
                    case @"ValvePos_10": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_10;
                    case @"ValvePos_11": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_11;
                    case @"ValvePos_12": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_12;
                    case @"ValvePos_13": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_13;
                    case @"ValvePos_14": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_14;
                    case @"ValvePos_15": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_15;
                    case @"ValvePos_16": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_16;
                    case @"ValvePos_17": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_17;
                    case @"ValvePos_18": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_18;
                    case @"ValvePos_19": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_19;
                    case @"ValvePos_20": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_20;
                    case @"ValvePos_21": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_21;
                    case @"ValvePos_22": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_22;
                    case @"ValvePos_23": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_23;
                    case @"ValvePos_24": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_24;
                    case @"ValvePos_25": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_25;
                    case @"ValvePos_26": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_26;
                    case @"ValvePos_27": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_27;
                    case @"ValvePos_28": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_28;
                    case @"ValvePos_29": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_29;
                    case @"ValvePos_30": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_30;
                    case @"ValvePos_31": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_31;
                    case @"ValvePos_UseCurrent": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_UseCurrent;
                    case @"ValvePos_NextAfterRun": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum.ValvePos_NextAfterRun;
                    // Unknown text throws CreateUnknownConstantException naming
                    // ColumnValvePositionEnum and the rejected text.
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionEnum));
                    }
                }

                /// <summary>
                /// Reads the four contact states. Each ContactN element is taken once and converted
                /// by Read4_ExtContactsModeEnum, and an absent contact keeps its constructed state.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read18_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    // An empty ExtContacts element leaves all four contacts as constructed.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id27_Contact1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id28_Contact2) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id29_Contact3) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id30_Contact4) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact match on the three state names; anything else throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                    case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                    case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                    case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Reads the post-time block. PostTimeValue sets PostTimeValueSpecified when
                /// present, while PostTimeMode has no flag.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read17_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id31_PostTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations18 = 0;
                    int readerCount18 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id32_PostTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PostTimeMode = Read16_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id33_PostTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PostTimeValueSpecified = true;
                                // The flag is set first, then the value: "1.5" gives 1.5 with
                                // PostTimeValueSpecified true.
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact match on PostTime_Off or PostTime_Set; other text throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read16_PostTimeMode(string s) {
                    switch (s) {
                    case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                    case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }

                /// <summary>
                /// Reads the stop-time block the same way as Read17_PostTimeParams.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read15_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id34_StopTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations19 = 0;
                    int readerCount19 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id35_StopTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StopTimeMode = Read14_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id36_StopTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StopTimeValueSpecified = true;
                                // "10" gives 10.0 with StopTimeValueSpecified true. The mode read
                                // alongside is not consulted, so a value is kept even next to
                                // StopTime_NoLimit.
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact match on StopTime_NoLimit or StopTime_Set; other text throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read14_StopTimeModeEnum(string s) {
                    switch (s) {
                    case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                    case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }

                /// <summary>
                /// Reads the Timetable wrapper into the list of entries on a new
                /// MethodBaseTypeTimetable.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read12_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // The list is created before any attribute or empty-element check, so
                    // <Timetable/> returns an empty list rather than null.
                    if (o.TimetableEntry == null)
                        o.TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    // Alias of the object's own list; entries are appended to it directly.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_7 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.TimetableEntry;
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            // The Timetable wrapper accepts no attributes besides xmlns
                            // declarations.
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations20 = 0;
                    int readerCount20 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // No read-once flag here, because TimetableEntry repeats. A Timetable
                            // with three entries gives a list of three in document order.
                            if (((object) Reader.LocalName == (object)id37_TimetableEntry) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each entry is read by Read2_TimeTableEntryBaseType, which
                                // returns the subclass named by the entry's xsi:type.
                                if ((object)(a_7) == null) Reader.Skip();
                                else a_7.Add(Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                // Any child other than TimetableEntry is skipped without stopping
                                // the read.
                                UnknownNode((object)o, @":TimetableEntry");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Chooses the subclass reader from the entry's xsi:type and calls it with
                /// checkType false, since the type is already matched. Example:
                /// xsi:type="ChangeValvePosition" leads to Read7_ChangeValvePosition. An
                /// unrecognised type name throws. No xsi:type, or one naming TimeTableEntryBaseType
                /// itself, reaches the abstract-type exception below, because the base class cannot
                /// be built on its own.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id38_TimeTableEntryBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id39_ChangeRightTemperature && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        return Read11_ChangeRightTemperature(isNullable, false);
                    else if ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id40_ChangeLeftTemperature && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        return Read10_ChangeLeftTemperature(isNullable, false);
                    else if ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_ChangeValvePosition && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        return Read7_ChangeValvePosition(isNullable, false);
                    else if ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_ChangeExternalContacts && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        return Read5_ChangeExternalContacts(isNullable, false);
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // CreateAbstractTypeException reports TimeTableEntryBaseType as a type that
                    // cannot be instantiated.
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }

                /// <summary>
                /// Reads a contact-change entry. Slot 1 is the ObjectID attribute, slot 0 is Time,
                /// slot 2 is Contact and slot 3 is ContactState; each is taken once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_ChangeExternalContacts && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // The object is built only after the xsi:type and null checks pass.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Attributes other than ObjectID are reported, with ObjectID listed as
                            // the expected one.
                            UnknownNode((object)o, @":ObjectID");
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Time is set through the base-class cast and has no Specified flag.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_Contact) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The contact letter is converted with Read3_ExtContactsEnum and
                                // the state with Read4_ExtContactsModeEnum below.
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id46_ContactState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Exact match on ExtContact_A to ExtContact_D; other text throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                    case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                    case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                    case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                    case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }

                /// <summary>
                /// Reads a valve-change entry: the ObjectID attribute in slot 1, Time in slot 0 and
                /// the position in slot 2.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition Read7_ChangeValvePosition(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_ChangeValvePosition && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":ObjectID");
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations22 = 0;
                    int readerCount22 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id12_ColumnValvePosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition)o).ColumnValvePosition = Read6_ColumnValvePositionTTEnum(Reader.ReadElementString());
                                // Converted with the timetable enum, so ValvePos_UseCurrent inside
                                // an entry throws.
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :ColumnValvePosition");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :ColumnValvePosition");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reverse of Write6_ColumnValvePositionTTEnum. ValvePos_UseCurrent and
                /// ValvePos_NextAfterRun are valid for the method-level position but throw here, so
                /// those values cannot appear in a timetable entry.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum Read6_ColumnValvePositionTTEnum(string s) {
                    switch (s) {
                    case @"ValvePos_1_2": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_1_2;
                    case @"ValvePos_1_6_10": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_1_6_10;
                    case @"ValvePos_3": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_3;
                    case @"ValvePos_4": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_4;
                    case @"ValvePos_5": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_5;
                    case @"ValvePos_6": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_6;
                    case @"ValvePos_7": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_7;
                    case @"ValvePos_8": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_8;
                    case @"ValvePos_9": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_9;
                    case @"ValvePos_10": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_10;
                    case @"ValvePos_11": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_11;
                    case @"ValvePos_12": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_12;
                    case @"ValvePos_13": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_13;
                    case @"ValvePos_14": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_14;
                    case @"ValvePos_15": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_15;
                    case @"ValvePos_16": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_16;
                    case @"ValvePos_17": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_17;
                    case @"ValvePos_18": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_18;
                    case @"ValvePos_19": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_19;
                    case @"ValvePos_20": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_20;
                    case @"ValvePos_21": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_21;
                    case @"ValvePos_22": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_22;
                    case @"ValvePos_23": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_23;
                    case @"ValvePos_24": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_24;
                    case @"ValvePos_25": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_25;
                    case @"ValvePos_26": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_26;
                    case @"ValvePos_27": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_27;
                    case @"ValvePos_28": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_28;
                    case @"ValvePos_29": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_29;
                    case @"ValvePos_30": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_30;
                    case @"ValvePos_31": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_31;
                    case @"ValvePos_Next": return global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum.ValvePos_Next;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnValvePositionTTEnum));
                    }
                }

                /// <summary>
                /// Reads a left-side temperature change: Time in slot 0, ObjectID in slot 1, and
                /// TemperatureControl in slot 2 through Read9_TemperatureControlType.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature Read10_ChangeLeftTemperature(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id40_ChangeLeftTemperature && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":ObjectID");
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations23 = 0;
                    int readerCount23 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id47_TemperatureControl) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)o).TemperatureControl = Read9_TemperatureControlType(false, true);
                                // Nested read with checkType true, so an xsi:type on
                                // TemperatureControl must name TemperatureControlType.
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :TemperatureControl");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :TemperatureControl");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the timetable form of a temperature control: the mode and the optional
                /// Temperature only. A NotReadyLimit child is valid in the method-level form but
                /// unknown here, so it goes to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType Read9_TemperatureControlType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id48_TemperatureControlType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType o = new global::Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations24 = 0;
                    int readerCount24 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_TemperatureControlMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TemperatureControlMode = Read8_Item(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_Temperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TemperatureSpecified = true;
                                o.Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Mirrors Read10_ChangeLeftTemperature. Read2_TimeTableEntryBaseType chooses
                /// between the two only by xsi:type, since their content is identical.
                /// </summary>
                global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature Read11_ChangeRightTemperature(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id39_ChangeRightTemperature && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature o = new global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":ObjectID");
                        }
                    }

                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations25 = 0;
                    int readerCount25 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id47_TemperatureControl) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature)o).TemperatureControl = Read9_TemperatureControlType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :TemperatureControl");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :TemperatureControl");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// No callbacks are needed; this reader handles literal XML only and resolves no
                /// id/href references.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Each idNN field holds the NameTable copy of one element, attribute or type name,
                /// set by InitIDs. All name tests compare against these by reference, which works
                /// only because they come from the reader's own NameTable. They are null until
                /// InitIDs runs.
                /// </summary>
                string id34_StopTimeParams;

                string id40_ChangeLeftTemperature;

                string id32_PostTimeMode;

                string id9_PostTime;

                string id38_TimeTableEntryBaseType;

                string id25_Linear;

                string id26_Offset;

                string id22_NotReadyLimitOn;

                string id18_TemperatureControlMode;

                string id35_StopTimeMode;

                string id29_Contact3;

                string id8_StopTime;

                string id11_ExtContacts;

                string id46_ContactState;

                string id33_PostTimeValue;

                string id19_Temperature;

                string id30_Contact4;

                string id42_ChangeExternalContacts;

                string id4_schemaVersion;

                string id5_ModuleOptions;

                string id6_ConfigurationXml;

                string id28_Contact2;

                string id31_PostTimeParams;

                string id1_ColumnCompMethod;

                string id10_Main;

                string id39_ChangeRightTemperature;

                string id45_Contact;

                string id37_TimetableEntry;

                /// <summary>
                /// Used as the expected namespace in every name test, matching the ns argument the
                /// writer passes.
                /// </summary>
                string id2_Item;

                string id41_ChangeValvePosition;

                string id13_TemperatureCorrection;

                /// <summary>
                /// Holds the ColumnCompTemperatureControlType name that Read23_Item tests xsi:type
                /// against.
                /// </summary>
                string id17_Item;

                string id47_TemperatureControl;

                string id27_Contact1;

                string id14_LeftTemperatureControl;

                string id7_Timetable;

                string id15_RightTemperatureControl;

                string id48_TemperatureControlType;

                string id44_Time;

                string id12_ColumnValvePosition;

                string id20_NotReadyLimit;

                string id24_TemperatureCorrectionType;

                string id43_ObjectID;

                string id3_ModuleType;

                string id36_StopTimeValue;

                string id23_NotReadyLimitValue;

                string id16_ReadyWhenFrontDoorOpen;

                string id21_ColumnCompNotReadyLimitType;

                /// <summary>
                /// Fills every id field from Reader.NameTable. NameTable.Add returns the instance
                /// already stored when the text is present, so these are the very strings the
                /// XmlReader hands back for matching names. The order of the Add calls does not
                /// matter.
                /// </summary>
                protected override void InitIDs() {
                    id34_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    id40_ChangeLeftTemperature = Reader.NameTable.Add(@"ChangeLeftTemperature");
                    id32_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    id9_PostTime = Reader.NameTable.Add(@"PostTime");
                    id38_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    id25_Linear = Reader.NameTable.Add(@"Linear");
                    id26_Offset = Reader.NameTable.Add(@"Offset");
                    id22_NotReadyLimitOn = Reader.NameTable.Add(@"NotReadyLimitOn");
                    id18_TemperatureControlMode = Reader.NameTable.Add(@"TemperatureControlMode");
                    id35_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    id29_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id8_StopTime = Reader.NameTable.Add(@"StopTime");
                    id11_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
                    id46_ContactState = Reader.NameTable.Add(@"ContactState");
                    id33_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    id19_Temperature = Reader.NameTable.Add(@"Temperature");
                    id30_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id42_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id5_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    id6_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id28_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id31_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    id1_ColumnCompMethod = Reader.NameTable.Add(@"ColumnCompMethod");
                    id10_Main = Reader.NameTable.Add(@"Main");
                    id39_ChangeRightTemperature = Reader.NameTable.Add(@"ChangeRightTemperature");
                    id45_Contact = Reader.NameTable.Add(@"Contact");
                    id37_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    id2_Item = Reader.NameTable.Add(@"");
                    id41_ChangeValvePosition = Reader.NameTable.Add(@"ChangeValvePosition");
                    id13_TemperatureCorrection = Reader.NameTable.Add(@"TemperatureCorrection");
                    id17_Item = Reader.NameTable.Add(@"ColumnCompTemperatureControlType");
                    id47_TemperatureControl = Reader.NameTable.Add(@"TemperatureControl");
                    id27_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id14_LeftTemperatureControl = Reader.NameTable.Add(@"LeftTemperatureControl");
                    id7_Timetable = Reader.NameTable.Add(@"Timetable");
                    id15_RightTemperatureControl = Reader.NameTable.Add(@"RightTemperatureControl");
                    id48_TemperatureControlType = Reader.NameTable.Add(@"TemperatureControlType");
                    id44_Time = Reader.NameTable.Add(@"Time");
                    id12_ColumnValvePosition = Reader.NameTable.Add(@"ColumnValvePosition");
                    id20_NotReadyLimit = Reader.NameTable.Add(@"NotReadyLimit");
                    id24_TemperatureCorrectionType = Reader.NameTable.Add(@"TemperatureCorrectionType");
                    id43_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id36_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    id23_NotReadyLimitValue = Reader.NameTable.Add(@"NotReadyLimitValue");
                    id16_ReadyWhenFrontDoorOpen = Reader.NameTable.Add(@"ReadyWhenFrontDoorOpen");
                    id21_ColumnCompNotReadyLimitType = Reader.NameTable.Add(@"ColumnCompNotReadyLimitType");
                }
            }

            /// <summary>
            /// Pairs this file's reader and writer with the XmlSerializer base. Each Serialize or
            /// Deserialize call gets a new reader or writer from these overrides, so neither is
            /// shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderColumnCompMethod();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterColumnCompMethod();
                }
            }

            /// <summary>
            /// The concrete serializer that Create and the contract hand out. It only casts the
            /// reader or writer it is given and forwards to the root methods.
            /// </summary>
            public sealed class ColumnCompMethodSerializer : XmlSerializer1 {

                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement first moves to content, so a leading declaration and
                    // whitespace are skipped. Only the root name and namespace are checked; a
                    // document that passes can still fail later in Read24_ColumnCompMethod.
                    return xmlReader.IsStartElement(@"ColumnCompMethod", @"");
                }

                /// <summary>
                /// The writer passed in is the one CreateWriter made, so the cast holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterColumnCompMethod)writer).Write25_ColumnCompMethod(objectToSerialize);
                }

                /// <summary>
                /// Returns null when the input holds no element, as Read25_ColumnCompMethod does.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderColumnCompMethod)reader).Read25_ColumnCompMethod();
                }
            }

            /// <summary>
            /// Exposes the reader, the writer and the per-type tables so XmlSerializer can look up
            /// these ready-made classes instead of building its own. All three tables hold one
            /// entry each.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access to Reader or Writer returns a new instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderColumnCompMethod(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterColumnCompMethod(); } }
                /// <summary>
                /// Filled on the first read of ReadMethods and kept afterwards. It maps the
                /// ColumnCompMethod key to the name of the root read method.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The same key string appears in WriteMethods and TypedSerializers
                            // below.
                            _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod:::False:"] = @"Read25_ColumnCompMethod";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Same lazy pattern, mapping that key to Write25_ColumnCompMethod.
                /// </summary>
                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod:::False:"] = @"Write25_ColumnCompMethod";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Holds one ColumnCompMethodSerializer, built on first access and returned for the
                /// same key afterwards. GetSerializer below instead builds a new one per call.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add throws on an existing key, unlike the indexer used above. The
                            // table is new here, so it ends up with only this one entry.
                            _tmp.Add(@"Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod:::False:", new ColumnCompMethodSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type test: a subclass of ColumnCompMethod answers false, in line with the
                /// writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for ColumnCompMethod, and null for any other type,
                /// including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod)) return new ColumnCompMethodSerializer();
                    // Null tells the caller this contract cannot serve the type.
                    return null;
                }
            }
        }
    }
}
