/*
 * Represents a timetable entry that moves the column valve to a numbered position (1 to 31) or to
 * the next position after the run, keeping that choice in one enum field. Two private MapPosition
 * overloads translate between this enum and the serializer enum: one runs when reading the stored
 * form, the other when writing it. Both throw for any value they do not list. The property raises
 * a notification only when the value actually differs. GetParameter looks up the current position
 * in the configuration's list of selectable positions to build its display text.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// TimeTable Entry for valve position   control.
    /// </summary>
    public sealed class ChangeValvePosition : TimeTableEntryBaseType, ITTChangeValvePosition
    {
        #region private members
        /// <summary>
        /// Has no initializer, so a new entry holds the enum's default value until the property or
        /// a copy sets it.
        /// </summary>
        private ValvePositionTTEnum m_columnValvePosition;

        #endregion

        #region Ctors, included the ctor for default object

        /// <summary>
        /// Neither constructor does any work of its own. The position stays at its field default,
        /// and limits and defaults are left to the base.
        /// </summary>
        public ChangeValvePosition(
             ColumnCompMethod root,
            DataType type) :
            base(
                root, type)
        {
        }

        public ChangeValvePosition(
            ColumnCompMethod root,
            ChangeValvePosition lower,
            ChangeValvePosition upper,
            ChangeValvePosition fullDefault,
            ChangeValvePosition defaultData) :
            base(
                root,
                lower,
                upper,
                fullDefault,
                defaultData)
        {
        }

        #endregion

        #region serializer
        /// <summary>
        /// Read direction, from serializer value to business value. The two enums are matched
        /// member by member, so a position added to one enum must be added to both overloads, or
        /// the default branch throws.
        /// </summary>
        private static ValvePositionTTEnum MapPosition(Ser.ColumnValvePositionTTEnum src)
        {
            switch (src)
            {
                // The stored members of positions 1 and 2 are named by their port pairs
                // (1-2; 1-6 or 1-10); position 10 has a member of its own.
                case Ser.ColumnValvePositionTTEnum.ValvePos_1_2:
                    return ValvePositionTTEnum.Position1;

                // Position2 is read from the shared member rather than a numbered one. The write
                // overload maps it back to the same member, so a round trip keeps Position2.
                case Ser.ColumnValvePositionTTEnum.ValvePos_1_6_10:
                    return ValvePositionTTEnum.Position2;

                case Ser.ColumnValvePositionTTEnum.ValvePos_3:
                    return ValvePositionTTEnum.Position3;

                case Ser.ColumnValvePositionTTEnum.ValvePos_4:
                    return ValvePositionTTEnum.Position4;

                case Ser.ColumnValvePositionTTEnum.ValvePos_5:
                    return ValvePositionTTEnum.Position5;

                case Ser.ColumnValvePositionTTEnum.ValvePos_6:
                    return ValvePositionTTEnum.Position6;

                case Ser.ColumnValvePositionTTEnum.ValvePos_7:
                    return ValvePositionTTEnum.Position7;

                case Ser.ColumnValvePositionTTEnum.ValvePos_8:
                    return ValvePositionTTEnum.Position8;

                case Ser.ColumnValvePositionTTEnum.ValvePos_9:
                    return ValvePositionTTEnum.Position9;

                case Ser.ColumnValvePositionTTEnum.ValvePos_10:
                    return ValvePositionTTEnum.Position10;

                case Ser.ColumnValvePositionTTEnum.ValvePos_11:
                    return ValvePositionTTEnum.Position11;

                case Ser.ColumnValvePositionTTEnum.ValvePos_12:
                    return ValvePositionTTEnum.Position12;

                case Ser.ColumnValvePositionTTEnum.ValvePos_13:
                    return ValvePositionTTEnum.Position13;

                case Ser.ColumnValvePositionTTEnum.ValvePos_14:
                    return ValvePositionTTEnum.Position14;

                case Ser.ColumnValvePositionTTEnum.ValvePos_15:
                    return ValvePositionTTEnum.Position15;

                case Ser.ColumnValvePositionTTEnum.ValvePos_16:
                    return ValvePositionTTEnum.Position16;

                case Ser.ColumnValvePositionTTEnum.ValvePos_17:
                    return ValvePositionTTEnum.Position17;

                case Ser.ColumnValvePositionTTEnum.ValvePos_18:
                    return ValvePositionTTEnum.Position18;

                case Ser.ColumnValvePositionTTEnum.ValvePos_19:
                    return ValvePositionTTEnum.Position19;

                case Ser.ColumnValvePositionTTEnum.ValvePos_20:
                    return ValvePositionTTEnum.Position20;

                case Ser.ColumnValvePositionTTEnum.ValvePos_21:
                    return ValvePositionTTEnum.Position21;

                case Ser.ColumnValvePositionTTEnum.ValvePos_22:
                    return ValvePositionTTEnum.Position22;

                case Ser.ColumnValvePositionTTEnum.ValvePos_23:
                    return ValvePositionTTEnum.Position23;

                case Ser.ColumnValvePositionTTEnum.ValvePos_24:
                    return ValvePositionTTEnum.Position24;

                case Ser.ColumnValvePositionTTEnum.ValvePos_25:
                    return ValvePositionTTEnum.Position25;

                case Ser.ColumnValvePositionTTEnum.ValvePos_26:
                    return ValvePositionTTEnum.Position26;

                case Ser.ColumnValvePositionTTEnum.ValvePos_27:
                    return ValvePositionTTEnum.Position27;

                case Ser.ColumnValvePositionTTEnum.ValvePos_28:
                    return ValvePositionTTEnum.Position28;

                case Ser.ColumnValvePositionTTEnum.ValvePos_29:
                    return ValvePositionTTEnum.Position29;

                case Ser.ColumnValvePositionTTEnum.ValvePos_30:
                    return ValvePositionTTEnum.Position30;

                case Ser.ColumnValvePositionTTEnum.ValvePos_31:
                    return ValvePositionTTEnum.Position31;

                // The next-position-after-run choice has a member of its own in both enums.
                case Ser.ColumnValvePositionTTEnum.ValvePos_Next:
                    return ValvePositionTTEnum.NextPositionAfterRun;

                // Any unlisted value, such as an integer cast to the enum, ends in a plain
                // Exception that names the value in its message.
                default:
                    throw new System.Exception(String.Format("invalid Serializer ColumnValvePositionTTEnum {0}", src));
            }
        }

        /// <summary>
        /// Write direction, and the exact inverse of the overload above. For every listed member,
        /// mapping there and back returns the starting value.
        /// </summary>
        private static Ser.ColumnValvePositionTTEnum MapPosition(ValvePositionTTEnum src)
        {
            switch (src)
            {
                case ValvePositionTTEnum.Position1:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_1_2;

                case ValvePositionTTEnum.Position2:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_1_6_10;

                case ValvePositionTTEnum.Position3:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_3;

                case ValvePositionTTEnum.Position4:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_4;

                case ValvePositionTTEnum.Position5:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_5;

                case ValvePositionTTEnum.Position6:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_6;

                case ValvePositionTTEnum.Position7:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_7;

                case ValvePositionTTEnum.Position8:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_8;

                case ValvePositionTTEnum.Position9:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_9;

                case ValvePositionTTEnum.Position10:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_10;

                case ValvePositionTTEnum.Position11:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_11;

                case ValvePositionTTEnum.Position12:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_12;

                case ValvePositionTTEnum.Position13:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_13;

                case ValvePositionTTEnum.Position14:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_14;

                case ValvePositionTTEnum.Position15:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_15;

                case ValvePositionTTEnum.Position16:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_16;

                case ValvePositionTTEnum.Position17:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_17;

                case ValvePositionTTEnum.Position18:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_18;

                case ValvePositionTTEnum.Position19:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_19;

                case ValvePositionTTEnum.Position20:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_20;

                case ValvePositionTTEnum.Position21:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_21;

                case ValvePositionTTEnum.Position22:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_22;

                case ValvePositionTTEnum.Position23:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_23;

                case ValvePositionTTEnum.Position24:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_24;

                case ValvePositionTTEnum.Position25:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_25;

                case ValvePositionTTEnum.Position26:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_26;

                case ValvePositionTTEnum.Position27:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_27;

                case ValvePositionTTEnum.Position28:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_28;

                case ValvePositionTTEnum.Position29:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_29;

                case ValvePositionTTEnum.Position30:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_30;

                case ValvePositionTTEnum.Position31:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_31;

                case ValvePositionTTEnum.NextPositionAfterRun:
                    return Ser.ColumnValvePositionTTEnum.ValvePos_Next;

                // An unlisted business value stops the write with ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException(String.Format("invalid ValvePositionTTEnum {0}", src));
            }
        }

        #endregion

        #region public properties
        public ValvePositionTTEnum ColumnValvePosition
        {
            get
            {
                return this.m_columnValvePosition;
            }
            set
            {
                // The equality check keeps a copy that changes nothing from raising a
                // ColumnValvePosition notification.
                if (this.m_columnValvePosition != value)
                {
                    this.m_columnValvePosition = value;
                    this.OnPropertyChanged("ColumnValvePosition");
                }
            }
        }

        #endregion


        protected override object CreateSerializerObject()
        {
            return new Ser.ChangeValvePosition();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeValvePosition source = (ChangeValvePosition)src;
            this.ColumnValvePosition = source.ColumnValvePosition;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ChangeValvePosition source = (Ser.ChangeValvePosition)serObj;
            // The stored value is mapped to the business enum first and only then passed through
            // FromSerEnum. An unknown stored value therefore throws inside MapPosition before
            // FromSerEnum sees it.
            this.ColumnValvePosition = FromSerEnum<ValvePositionTTEnum>(MapPosition(source.ColumnValvePosition));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.ChangeValvePosition dest = (Ser.ChangeValvePosition)serObj;
            // The mapped value is written directly, with no further conversion step.
            dest.ColumnValvePosition = MapPosition(this.ColumnValvePosition);
        }

        /// <summary>
        /// Text is built only for a position that appears in the configuration's list. If the
        /// position is not found, the empty string is returned.
        /// </summary>
        protected override string GetParameter()
        {
            string retVal = "";

            // The root's configuration is cast to ColumnCompConfig, and the cast throws if the
            // root carries another configuration type.
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                ColumnCompMethod.GetValvePositionTTModeEnumStringList(
                (ColumnCompConfig)base.Root.Configuration);

            foreach (Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue ev in list)
            {
                // Each entry's Value is cast to the enum for the comparison, and the first match
                // ends the loop. Example: with ColumnValvePosition at Position3 and a list entry
                // whose Value is Position3, that entry's DisplayText fills the parameter format.
                if (this.ColumnValvePosition == (ValvePositionTTEnum)ev.Value)
                {
                    retVal = String.Format(ColumnCompMethodResources.TT_ChangeValvePosition_Parameter, ev.DisplayText);
                    break;
                }
            }
            return retVal;
        }

    }
}
