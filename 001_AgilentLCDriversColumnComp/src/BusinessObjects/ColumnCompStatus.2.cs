/*
 * Holds the live status of a column compartment and copies it to and from a generated serializer
 * object. The status covers thermostat state, left and right temperatures, the column switching
 * valve position, column ID tags and their IDs, front door state and valve tag information. Each
 * scalar setter raises a property-change notification only when the value actually changes.
 * Temperatures, tags and valve tag info are nested objects that the constructors create and
 * register with the base; afterwards the shown code only writes into them. The Specified
 * properties, mostly derived from the device capabilities of the ColumnCompConfig, tell the
 * serializer copies which members to skip, default or flag. Static helpers translate valve
 * positions between the two enum types and between the enum and a 0-based index, so
 * GetNextPosition's result can be fed to GetValvePosition to step the valve.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects{
    /// <summary>
    /// The ColumnComp Status Information
    /// </summary>
    public sealed class ColumnCompStatus : Agilent.LCDrivers.LCBaseBO.LCStatusBaseType, IColumnCompStatus
    {
        #region Private data for IColumnCompStatus

        /// <summary>
        /// Backing field for ThermostatOn; OnCopyFrom and OnCopyFromSerializer write it through the
        /// property so that a change is notified.
        /// </summary>
        private bool thermostatOnField;
        /// <summary>
        /// Nested temperature objects are created in the constructors and then only updated by
        /// CopyFrom or FromSerObject. References handed out by LeftTemperature and RightTemperature
        /// therefore keep tracking the current status.
        /// </summary>
        private TemperatureStatusType leftTemperatureField;
        private TemperatureStatusType rightTemperatureField;
        /// <summary>
        /// Kept in the business-object enum. MapColumnValvePosition converts it to and from the
        /// serializer enum at the serializer boundary.
        /// </summary>
        private ColumnValvePositionStateEnum columnSwitchingValvePositionField;
        private string leftColumnTagIdField;
        private string rightColumnTagIdField;
        /// <summary>
        /// These back LeftColumnTagIdSpecified and RightColumnTagIdSpecified. They are stored
        /// flags, not capability checks: OnCopyFromSerializer sets them from whether the serialized
        /// ID strings are non-null.
        /// </summary>
        private bool leftColumnTagIdValid;
        private bool rightColumnTagIdValid;
        /// <summary>
        /// Nested tag objects. They are overwritten in place by UpdateColumnTagState, OnCopyFrom
        /// and the serializer copy, and never replaced.
        /// </summary>
        private ColumnCompIdTag leftColumnTagField;
        private ColumnCompIdTag rightColumnTagField;
        private bool isFrontDoorOpenField;
        /// <summary>
        /// Readonly and created in both constructors with this instance as owner. Unlike the tag
        /// and temperature objects, the copy constructor does not seed it from the default data.
        /// </summary>
        private readonly LCValveTagInfo m_valveTagInfo;
        #endregion Private Data

        #region Static methods

        /// <summary>
        /// Translates the serializer's valve position into the business-object member of the same
        /// name, one case for each of ValvePos_1 to ValvePos_31. Any other value, such as an
        /// undefined numeric cast, throws a plain Exception. The else branch of
        /// OnCopyFromSerializer maps before it looks at any Specified flag, so there the throw
        /// happens whatever the flags say.
        /// </summary>
        private static ColumnValvePositionStateEnum MapColumnValvePosition(Serializer.ColumnValvePositionStateEnum src)
        {
            switch(src)
            {
                case Serializer.ColumnValvePositionStateEnum.ValvePos_1:
                    return ColumnValvePositionStateEnum.ValvePos_1;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_2:
                    return ColumnValvePositionStateEnum.ValvePos_2;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_3:
                    return ColumnValvePositionStateEnum.ValvePos_3;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_4:
                    return ColumnValvePositionStateEnum.ValvePos_4;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_5:
                    return ColumnValvePositionStateEnum.ValvePos_5;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_6:
                    return ColumnValvePositionStateEnum.ValvePos_6;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_7:
                    return ColumnValvePositionStateEnum.ValvePos_7;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_8:
                    return ColumnValvePositionStateEnum.ValvePos_8;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_9:
                    return ColumnValvePositionStateEnum.ValvePos_9;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_10:
                    return ColumnValvePositionStateEnum.ValvePos_10;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_11:
                    return ColumnValvePositionStateEnum.ValvePos_11;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_12:
                    return ColumnValvePositionStateEnum.ValvePos_12;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_13:
                    return ColumnValvePositionStateEnum.ValvePos_13;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_14:
                    return ColumnValvePositionStateEnum.ValvePos_14;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_15:
                    return ColumnValvePositionStateEnum.ValvePos_15;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_16:
                    return ColumnValvePositionStateEnum.ValvePos_16;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_17:
                    return ColumnValvePositionStateEnum.ValvePos_17;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_18:
                    return ColumnValvePositionStateEnum.ValvePos_18;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_19:
                    return ColumnValvePositionStateEnum.ValvePos_19;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_20:
                    return ColumnValvePositionStateEnum.ValvePos_20;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_21:
                    return ColumnValvePositionStateEnum.ValvePos_21;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_22:
                    return ColumnValvePositionStateEnum.ValvePos_22;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_23:
                    return ColumnValvePositionStateEnum.ValvePos_23;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_24:
                    return ColumnValvePositionStateEnum.ValvePos_24;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_25:
                    return ColumnValvePositionStateEnum.ValvePos_25;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_26:
                    return ColumnValvePositionStateEnum.ValvePos_26;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_27:
                    return ColumnValvePositionStateEnum.ValvePos_27;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_28:
                    return ColumnValvePositionStateEnum.ValvePos_28;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_29:
                    return ColumnValvePositionStateEnum.ValvePos_29;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_30:
                    return ColumnValvePositionStateEnum.ValvePos_30;
                case Serializer.ColumnValvePositionStateEnum.ValvePos_31:
                    return ColumnValvePositionStateEnum.ValvePos_31;

                // Reached only for values outside the 31 named members. A new position needs a
                // case here, in the reverse overload and in ColumnValvePositionStateEnumToInt.
                default:
                    throw new Exception("Invalid ColumnValvePositionStateEnum");
            }
        }

        /// <summary>
        /// Reverse of the overload above, used by OnCopyToSerializer. That method maps the position
        /// even when ColumnSwitchingValvePositionSpecified is false, so a stored value outside the
        /// 31 members throws during serialization as well.
        /// </summary>
        private static Serializer.ColumnValvePositionStateEnum MapColumnValvePosition(ColumnValvePositionStateEnum src)
        {
            switch(src)
            {
                case ColumnValvePositionStateEnum.ValvePos_1:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_1;
                case ColumnValvePositionStateEnum.ValvePos_2:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_2;
                case ColumnValvePositionStateEnum.ValvePos_3:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_3;
                case ColumnValvePositionStateEnum.ValvePos_4:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_4;
                case ColumnValvePositionStateEnum.ValvePos_5:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_5;
                case ColumnValvePositionStateEnum.ValvePos_6:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_6;
                case ColumnValvePositionStateEnum.ValvePos_7:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_7;
                case ColumnValvePositionStateEnum.ValvePos_8:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_8;
                case ColumnValvePositionStateEnum.ValvePos_9:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_9;
                case ColumnValvePositionStateEnum.ValvePos_10:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_10;
                case ColumnValvePositionStateEnum.ValvePos_11:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_11;
                case ColumnValvePositionStateEnum.ValvePos_12:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_12;
                case ColumnValvePositionStateEnum.ValvePos_13:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_13;
                case ColumnValvePositionStateEnum.ValvePos_14:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_14;
                case ColumnValvePositionStateEnum.ValvePos_15:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_15;
                case ColumnValvePositionStateEnum.ValvePos_16:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_16;
                case ColumnValvePositionStateEnum.ValvePos_17:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_17;
                case ColumnValvePositionStateEnum.ValvePos_18:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_18;
                case ColumnValvePositionStateEnum.ValvePos_19:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_19;
                case ColumnValvePositionStateEnum.ValvePos_20:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_20;
                case ColumnValvePositionStateEnum.ValvePos_21:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_21;
                case ColumnValvePositionStateEnum.ValvePos_22:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_22;
                case ColumnValvePositionStateEnum.ValvePos_23:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_23;
                case ColumnValvePositionStateEnum.ValvePos_24:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_24;
                case ColumnValvePositionStateEnum.ValvePos_25:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_25;
                case ColumnValvePositionStateEnum.ValvePos_26:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_26;
                case ColumnValvePositionStateEnum.ValvePos_27:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_27;
                case ColumnValvePositionStateEnum.ValvePos_28:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_28;
                case ColumnValvePositionStateEnum.ValvePos_29:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_29;
                case ColumnValvePositionStateEnum.ValvePos_30:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_30;
                case ColumnValvePositionStateEnum.ValvePos_31:
                    return Serializer.ColumnValvePositionStateEnum.ValvePos_31;

                default:
                    throw new Exception("Invalid ColumnValvePositionStateEnum");
            }
        }

        /// <summary>
        /// Gets the column valve position for the given <paramref name="valveVersionEnum"/> and position <paramref name="pos"/>
        /// </summary>
        /// <remarks>
        /// position convention is different for 2 and 3 position valves:
        /// for 2-position valves pos is either 0 or 1
        /// for 3-position (and higher) it is a 0 based index
        /// </remarks>
        /// <param name="valveVersionEnum"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException">Unknown enum value</exception>
        public static ColumnValvePositionStateEnum GetValvePosition(ValveVersionEnum valveVersionEnum, int pos)
        {
            // Groups valve versions by position count. Within a group, pos k maps to
            // ValvePos_(k+1), and any pos outside the group's range, including negatives, falls
            // back to ValvePos_1 instead of throwing.
            switch(valveVersionEnum)
            {
                // 2 position valves
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:

                    // Only pos 1 selects ValvePos_2. A pos of 0 and every other value, for example
                    // 2 or -1, gives ValvePos_1.
                    return (pos == 1) ? ColumnValvePositionStateEnum.ValvePos_2 : ColumnValvePositionStateEnum.ValvePos_1;

                // 8 position valves
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    // Indices 1 to 7 give ValvePos_2 to ValvePos_8. For example, pos 7 gives
                    // ValvePos_8, while pos 8 is out of range and lands on ValvePos_1.
                    switch(pos)
                    {
                        case 1: return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2: return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3: return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4: return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5: return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6: return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7: return ColumnValvePositionStateEnum.ValvePos_8;
                        default: return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // 6 position valves
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    // Indices 1 to 5 give ValvePos_2 to ValvePos_6, so these versions reach six
                    // states; pos 6 and above return ValvePos_1.
                    switch(pos)
                    {
                        case 1: return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2: return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3: return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4: return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5: return ColumnValvePositionStateEnum.ValvePos_6;
                        default: return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // 12 position valves
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    // Indices 1 to 11 give ValvePos_2 to ValvePos_12, twelve states in all
                    // counting the default ValvePos_1.
                    switch(pos)
                    {
                        case 1: return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2: return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3: return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4: return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5: return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6: return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7: return ColumnValvePositionStateEnum.ValvePos_8;
                        case 8: return ColumnValvePositionStateEnum.ValvePos_9;
                        case 9: return ColumnValvePositionStateEnum.ValvePos_10;
                        case 10: return ColumnValvePositionStateEnum.ValvePos_11;
                        case 11: return ColumnValvePositionStateEnum.ValvePos_12;
                        default: return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // 5 position valves
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    // This single version accepts indices 1 to 4, so it reaches the five states
                    // ValvePos_1 to ValvePos_5.
                    switch(pos)
                    {
                        case 1: return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2: return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3: return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4: return ColumnValvePositionStateEnum.ValvePos_5;
                        default: return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // 32 position valves
                case ValveVersionEnum.GenericValve:
                    // GenericValve accepts indices 1 to 30 and so reaches ValvePos_31 at most, the
                    // last member both mapping overloads handle. Pos 31 and above return
                    // ValvePos_1.
                    switch(pos)
                    {
                        case 1: return ColumnValvePositionStateEnum.ValvePos_2;
                        case 2: return ColumnValvePositionStateEnum.ValvePos_3;
                        case 3: return ColumnValvePositionStateEnum.ValvePos_4;
                        case 4: return ColumnValvePositionStateEnum.ValvePos_5;
                        case 5: return ColumnValvePositionStateEnum.ValvePos_6;
                        case 6: return ColumnValvePositionStateEnum.ValvePos_7;
                        case 7: return ColumnValvePositionStateEnum.ValvePos_8;
                        case 8: return ColumnValvePositionStateEnum.ValvePos_9;
                        case 9: return ColumnValvePositionStateEnum.ValvePos_10;
                        case 10: return ColumnValvePositionStateEnum.ValvePos_11;
                        case 11: return ColumnValvePositionStateEnum.ValvePos_12;
                        case 12: return ColumnValvePositionStateEnum.ValvePos_13;
                        case 13: return ColumnValvePositionStateEnum.ValvePos_14;
                        case 14: return ColumnValvePositionStateEnum.ValvePos_15;
                        case 15: return ColumnValvePositionStateEnum.ValvePos_16;
                        case 16: return ColumnValvePositionStateEnum.ValvePos_17;
                        case 17: return ColumnValvePositionStateEnum.ValvePos_18;
                        case 18: return ColumnValvePositionStateEnum.ValvePos_19;
                        case 19: return ColumnValvePositionStateEnum.ValvePos_20;
                        case 20: return ColumnValvePositionStateEnum.ValvePos_21;
                        case 21: return ColumnValvePositionStateEnum.ValvePos_22;
                        case 22: return ColumnValvePositionStateEnum.ValvePos_23;
                        case 23: return ColumnValvePositionStateEnum.ValvePos_24;
                        case 24: return ColumnValvePositionStateEnum.ValvePos_25;
                        case 25: return ColumnValvePositionStateEnum.ValvePos_26;
                        case 26: return ColumnValvePositionStateEnum.ValvePos_27;
                        case 27: return ColumnValvePositionStateEnum.ValvePos_28;
                        case 28: return ColumnValvePositionStateEnum.ValvePos_29;
                        case 29: return ColumnValvePositionStateEnum.ValvePos_30;
                        case 30: return ColumnValvePositionStateEnum.ValvePos_31;
                        default: return ColumnValvePositionStateEnum.ValvePos_1;
                    }

                // Any version not listed above throws. GetNextPosition switches over the same
                // versions, so a new ValveVersionEnum member needs a case in both methods.
                default:
                    throw new System.ArgumentOutOfRangeException($"unknown enum {valveVersionEnum}");
            }
        }
        /// <summary>
        /// Returns the 0-based index of the position after currentPosition, in the same convention
        /// GetValvePosition takes. Thus GetValvePosition(version, GetNextPosition(config, current))
        /// moves the valve one step on. The rule is chosen by the config's ColumnValveVersion, so a
        /// null columnCompConfig throws NullReferenceException.
        /// </summary>
        public static int GetNextPosition(ColumnCompConfig columnCompConfig, ColumnValvePositionStateEnum currentPosition)
        {
            switch (columnCompConfig.ColumnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    // Toggle for these 2-position versions: ValvePos_2 gives 0 and any other
                    // position gives 1. GetValvePosition turns those back into ValvePos_1 and
                    // ValvePos_2 respectively.
                    return currentPosition == ColumnValvePositionStateEnum.ValvePos_2 ? 0 : 1;

                // 8 position valves
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:

                // 6 position valves
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:

                // 12 position valves
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:

                // 5 position valves
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:

                // 32 position valves
                case ValveVersionEnum.GenericValve:

                // 2 position valves
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    // Item8Port2Positions1200Bar is treated as 2-position in GetValvePosition but
                    // takes this counting path. The wrap compares with the config's
                    // NumColumnValvePositions, not with the range GetValvePosition allows. For a
                    // 6-position valve at ValvePos_6, index 5 plus 1 is 6, which is at least 6, so
                    // the result is 0. Positions beyond the configured count also wrap to 0, and a
                    // count of 0 or less always yields 0.
                    var pos = ColumnValvePositionStateEnumToInt(currentPosition) + 1;
                    if (pos >= columnCompConfig.NumColumnValvePositions)
                    {
                        pos = 0;
                    }

                    return pos;

                default:
                    throw new System.ArgumentOutOfRangeException($"unknown enum {columnCompConfig.ColumnValveVersion}");
            }
        }

        #endregion
        /// <summary>
        /// Creates every nested object with this instance as owner and registers each with the
        /// base. The shown code never replaces them afterwards; copies write into these same
        /// instances.
        /// </summary>
        public ColumnCompStatus(ColumnCompConfig configuration)
            : base(configuration)
        {
            leftTemperatureField = new TemperatureStatusType(this);
            rightTemperatureField = new TemperatureStatusType(this);
            leftColumnTagField = new ColumnCompIdTag(this);
            rightColumnTagField = new ColumnCompIdTag(this);
            m_valveTagInfo = new LCValveTagInfo(this);

            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
            RegisterNestedObject(m_valveTagInfo);
        }

        /// <summary>
        /// Seeds temperatures and column tags from defaultData's nested objects, so a null
        /// defaultData fails. Valve tag info starts fresh, as in the first constructor. The scalar
        /// backing fields are not assigned here and keep their type defaults.
        /// </summary>
        public ColumnCompStatus(ColumnCompConfig configuration, ColumnCompStatus defaultData)
            : base(configuration, defaultData)
        {
            leftTemperatureField = new TemperatureStatusType(this, defaultData.LeftTemperature);
            rightTemperatureField = new TemperatureStatusType(this, defaultData.RightTemperature);
            leftColumnTagField = new ColumnCompIdTag(this, defaultData.LeftColumnTag);
            rightColumnTagField = new ColumnCompIdTag(this, defaultData.RightColumnTag);
            m_valveTagInfo = new LCValveTagInfo(this);

            RegisterNestedObject(leftTemperatureField);
            RegisterNestedObject(rightTemperatureField);
            RegisterNestedObject(leftColumnTagField);
            RegisterNestedObject(rightColumnTagField);
            RegisterNestedObject(m_valveTagInfo);
        }

        public bool ThermostatOn
        {
            get
            {
                return this.thermostatOnField;
            }

            set
            {
                // Comparing before assigning means OnPropertyChanged fires only on a real change,
                // so repeated copies of an unchanged status raise no notifications.
                if (!this.thermostatOnField.Equals(value))
                {
                    this.thermostatOnField = value;
                    this.OnPropertyChanged("ThermostatOn");
                }
            }
        }

        public TemperatureStatusType LeftTemperature
        {
            get
            {
                return this.leftTemperatureField;
            }
        }

        /// <summary>
        /// The explicit interface members return the same nested object typed as the interface, so
        /// interface callers and concrete callers share one instance.
        /// </summary>
        ITemperatureStatus IColumnCompStatus.LeftTemperature
        {
            get
            {
                return this.LeftTemperature;
            }
        }

        public TemperatureStatusType RightTemperature
        {
            get
            {
                return this.rightTemperatureField;
            }
        }

        ITemperatureStatus IColumnCompStatus.RightTemperature
        {
            get
            {
                return this.RightTemperature;
            }
        }

        /// <summary>
        /// Computed from device capability alone, not stored. When right temperature control is
        /// unsupported, OnCopyFromSerializer skips or defaults RightTemperature, and
        /// OnCopyToSerializer passes false with it.
        /// </summary>
        public bool RightTemperatureSpecified
        {
            get
            {
                return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported;
            }
        }

        public ColumnValvePositionStateEnum ColumnSwitchingValvePosition
        {
            get
            {
                return this.columnSwitchingValvePositionField;
            }

            set
            {
                // Compares enum values, so copying the same position again during a refresh does
                // not notify.
                if (!this.columnSwitchingValvePositionField.Equals(value))
                {
                    this.columnSwitchingValvePositionField = value;
                    this.OnPropertyChanged("ColumnSwitchingValvePosition");
                }
            }
        }

        /// <summary>
        /// Both the capability and the configured installation must hold. A supported but
        /// uninstalled valve counts as not specified.
        /// </summary>
        public bool ColumnSwitchingValvePositionSpecified
        {
            get
            {
                if (!((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
                    return false;

                return ((ColumnCompConfig)this.Configuration).IsColumnSwitchingValveInstalled;
            }
        }

        public string LeftColumnTagId
        {
            get
            {
                return this.leftColumnTagIdField;
            }

            set
            {
                // Uses string value equality, so null and empty are different values and switching
                // between them raises a notification.
                if (this.leftColumnTagIdField != value)
                {
                    this.leftColumnTagIdField = value;
                    this.OnPropertyChanged("LeftColumnTagId");
                }
            }
        }

        /// <remarks>
        /// This has no corresponding property in Schema
        /// </remarks>
        public bool LeftColumnTagIdSpecified
        {
            get
            {
                return this.leftColumnTagIdValid;
            }

            // This flag travels with LeftColumnTagId. OnCopyFromSerializer sets it before reading
            // the ID, and OnCopyToSerializer passes it to ToSerString with the ID.
            set
            {
                if (value != this.leftColumnTagIdValid)
                {
                    this.leftColumnTagIdValid = value;
                    this.OnPropertyChanged("LeftColumnTagIdSpecified");
                }
            }
        }

        public string RightColumnTagId
        {
            get
            {
                return this.rightColumnTagIdField;
            }

            set
            {
                // Same change check as the left ID; null and empty count as different values.
                if (this.rightColumnTagIdField != value)
                {
                    this.rightColumnTagIdField = value;
                    this.OnPropertyChanged("RightColumnTagId");
                }
            }
        }

        public bool RightColumnTagIdSpecified
        {
            get
            {
                return this.rightColumnTagIdValid;
            }

            // Mirror of LeftColumnTagIdSpecified for the right column ID, set from the
            // serializer's null check and sent out with RightColumnTagId.
            set
            {
                if (value != this.rightColumnTagIdValid)
                {
                    this.rightColumnTagIdValid = value;
                    this.OnPropertyChanged("RightColumnTagIdSpecified");
                }
            }
        }

        public ColumnCompIdTag LeftColumnTag
        {
            get
            {
                return this.leftColumnTagField;
            }
        }

        IIdTag IColumnCompStatus.LeftColumnTag
        {
            get
            {
                return this.LeftColumnTag;
            }
        }

        public bool LeftColumnTagSpecified
        {
            get
            {
                // LeftColumnTagSpecified and RightColumnTagSpecified read the same capability, so
                // the two tag objects are always present or absent together.
                return
                    ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported;
            }
        }

        public ColumnCompIdTag RightColumnTag
        {
            get
            {
                return this.rightColumnTagField;
            }
        }

        IIdTag IColumnCompStatus.RightColumnTag
        {
            get
            {
                return this.RightColumnTag;
            }
        }

        public bool RightColumnTagSpecified
        {
            get
            {
                return
                    ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported;
            }
        }

        public bool IsFrontDoorOpen
        {
            get
            {
                return this.isFrontDoorOpenField;
            }

            set
            {
                // Same change-only notification as the other scalar setters.
                if (!this.isFrontDoorOpenField.Equals(value))
                {
                    this.isFrontDoorOpenField = value;
                    this.OnPropertyChanged("IsFrontDoorOpen");
                }
            }
        }

        public bool IsFrontDoorOpenSpecified
        {
            get
            {
                // Purely capability-based. When door status checks are unsupported, the serializer
                // copies either skip the door state or fall back to Default.
                return ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported;
            }
        }

        
        ILCValveTagInfo IColumnCompStatus.ValveTagInfo
        {
            // Hands out the same LCValveTagInfo instance as the public property, typed as the
            // interface.
            get { return ValveTagInfo; }
        }

        // LC valve tag information
        public LCValveTagInfo ValveTagInfo
        {
            get { return m_valveTagInfo; }
        }

        /// <summary>
        /// If Valve tag is Specified
        /// </summary>
        public bool ValveTagInfoSpecified
        {
            get
            {
                // Casts DeviceCapability directly, so a configuration whose capability is of
                // another type throws InvalidCastException. The tag also requires the
                // configuration to have a specified valve version.
                var cap = (IColumnCompDeviceCapability) Configuration.DeviceCapability;
                return cap.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported
                     && ((ColumnCompConfig) Configuration).ColumnValveVersionSpecified;
            }
        }

        protected override object CreateSerializerObject()
        {
            // Supplies a fresh Serializer.ColumnCompStatus. OnCopyFromSerializer and
            // OnCopyToSerializer cast their argument to this type, so the two must agree.
            return new Serializer.ColumnCompStatus();
        }

        /// <summary>
        /// Update Left/Right Column Tag from ColumnTags. If a tag is not valid then the value of the
        /// System default will be put in.
        /// </summary>
        /// <param name="tags">Valid column tags</param>
        public void UpdateColumnTagState(IColumnTags tags)
        {
            // Each side is handled on its own. A specified tag is copied; otherwise the matching
            // tag from tags.Default is copied, so both nested tag objects are always overwritten.
            if (tags.LeftTagSpecified)
            {
                LeftColumnTag.CopyFromTag(tags.LeftTag);
            }
            else
            {
                LeftColumnTag.CopyFromTag(tags.Default.LeftTag);
            }

            if (tags.RightTagSpecified)
            {
                RightColumnTag.CopyFromTag(tags.RightTag);
            }
            else
            {
                RightColumnTag.CopyFromTag(tags.Default.RightTag);
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Runs the base copy first, then casts src; the cast throws InvalidCastException
            // unless src is a ColumnCompStatus. Scalars go through the setters so that only
            // changed values notify, and nested objects are copied into the existing instances
            // rather than replaced.
            base.OnCopyFrom(src);
            ColumnCompStatus src_ = (ColumnCompStatus)src;

            this.ThermostatOn = src_.ThermostatOn;
            LeftTemperature.CopyFrom(src_.LeftTemperature);
            RightTemperature.CopyFrom(src_.RightTemperature);
            this.ColumnSwitchingValvePosition = src_.ColumnSwitchingValvePosition;
            this.LeftColumnTagId = src_.LeftColumnTagId;
            this.LeftColumnTagIdSpecified = src_.LeftColumnTagIdSpecified;
            this.RightColumnTagId = src_.RightColumnTagId;
            this.RightColumnTagIdSpecified = src_.RightColumnTagIdSpecified;
            this.LeftColumnTag.CopyFrom(src_.LeftColumnTag);
            this.RightColumnTag.CopyFrom(src_.RightColumnTag);
            this.IsFrontDoorOpen = src_.IsFrontDoorOpen;
            ValveTagInfo.CopyFrom(src_.ValveTagInfo);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Throws InvalidCastException if serObj is not the type CreateSerializerObject
            // produces.
            Serializer.ColumnCompStatus serObjT = (Serializer.ColumnCompStatus)serObj;

            // ThermostatOn and LeftTemperature are read in both branches below with no Specified
            // check.
            ThermostatOn = FromSerBool(serObjT.ThermostatOn);

            FromSerObject(LeftTemperature, serObjT.LeftTemperature);

            // Set before the branch because the else branch passes these flags to FromSerString. A
            // null serialized ID marks that ID as not specified.
            LeftColumnTagIdSpecified = serObjT.LeftColumnTagId != null;
            RightColumnTagIdSpecified = serObjT.RightColumnTagId != null;

            // Infrastructure branch: members are read only where the capability allows, and the
            // tag objects only when the serializer holds one. Members skipped here keep their
            // current values.
            if (ContainsInfrastructureData)
            {
                if (ColumnSwitchingValvePositionSpecified)
                {
                    // FromSerEnum also gets the serializer's own Specified flag for the position,
                    // besides the local capability check above.
                    ColumnSwitchingValvePosition = FromSerEnum(MapColumnValvePosition(serObjT.ColumnSwitchingValvePosition), serObjT.ColumnSwitchingValvePositionSpecified);
                }
                if (((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                {
                    FromSerObject(RightTemperature, serObjT.RightTemperature);
                }
                // The IDs are read unconditionally here; their Specified flags were already set
                // above from the null check.
                LeftColumnTagId = FromSerString(serObjT.LeftColumnTagId);
                RightColumnTagId = FromSerString(serObjT.RightColumnTagId);
                if (this.IsFrontDoorOpenSpecified)
                {
                    this.IsFrontDoorOpen = FromSerBool(serObjT.IsFrontDoorOpen, serObjT.IsFrontDoorOpenSpecified);
                }
                if (null != serObjT.LeftColumnTag)
                {
                    FromSerObject(LeftColumnTag, serObjT.LeftColumnTag);
                }
                if (null != serObjT.RightColumnTag)
                {
                    FromSerObject(RightColumnTag, serObjT.RightColumnTag);
                }
                // copy valve tag info
                FromSerObject(ValveTagInfo, serObjT.ValveTagInfo);
            }
            else
            {
                // Otherwise every member except ThermostatOn and LeftTemperature is read with two
                // extra arguments: the value from Default and this status's own Specified flag.
                // Default is cast to ColumnCompStatus on each line, which throws if it holds
                // another type. The valve position is mapped before FromSerEnum runs, so the
                // serialized value must be one of the 31 mapped members whatever the flags say.
                ColumnSwitchingValvePosition = FromSerEnum(MapColumnValvePosition(serObjT.ColumnSwitchingValvePosition), serObjT.ColumnSwitchingValvePositionSpecified, ((ColumnCompStatus)Default).ColumnSwitchingValvePosition, ColumnSwitchingValvePositionSpecified);
                FromSerObject(RightTemperature, serObjT.RightTemperature, ((ColumnCompStatus)Default).RightTemperature, RightTemperatureSpecified);
                LeftColumnTagId = FromSerString(serObjT.LeftColumnTagId, ((ColumnCompStatus)Default).LeftColumnTagId, LeftColumnTagIdSpecified);
                RightColumnTagId = FromSerString(serObjT.RightColumnTagId, ((ColumnCompStatus)Default).RightColumnTagId, RightColumnTagIdSpecified);
                IsFrontDoorOpen = FromSerBool(serObjT.IsFrontDoorOpen, ((ColumnCompStatus)Default).IsFrontDoorOpen, IsFrontDoorOpenSpecified);
                FromSerObject(LeftColumnTag, serObjT.LeftColumnTag, ((ColumnCompStatus)Default).LeftColumnTag, LeftColumnTagSpecified);
                FromSerObject(RightColumnTag, serObjT.RightColumnTag, ((ColumnCompStatus)Default).RightColumnTag, RightColumnTagSpecified);
                // copy valve tag info
                FromSerObject(ValveTagInfo, serObjT.ValveTagInfo, ((ColumnCompStatus)Default).ValveTagInfo, ValveTagInfoSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Calls the base first, then fills the cast serializer object member by member.
            base.OnCopyToSerializer(serObj);
            Serializer.ColumnCompStatus serObjT = (Serializer.ColumnCompStatus)serObj;

            // ThermostatOn and LeftTemperature are written without a Specified flag, matching the
            // read side, which also reads them unconditionally.
            serObjT.ThermostatOn = ThermostatOn;
            // The position is mapped even when not specified. Its Specified flag is set on the
            // next line from ColumnSwitchingValvePositionSpecified, not from the stored value.
            serObjT.ColumnSwitchingValvePosition = MapColumnValvePosition(this.ColumnSwitchingValvePosition);
            serObjT.ColumnSwitchingValvePositionSpecified = ColumnSwitchingValvePositionSpecified;
            serObjT.LeftTemperature = ToSerObject<Serializer.TemperatureStatusType>(LeftTemperature);
            serObjT.RightTemperature = ToSerObject<Serializer.TemperatureStatusType>(RightTemperature, RightTemperatureSpecified);
            // The stored Specified flags decide the output here. An ID read as null from the
            // serializer stays flagged as not specified when written back.
            serObjT.LeftColumnTagId = ToSerString(LeftColumnTagId, LeftColumnTagIdSpecified);
            serObjT.RightColumnTagId = ToSerString(RightColumnTagId, RightColumnTagIdSpecified);
            // The door state is written as a value, and the capability-based flag is placed beside
            // it.
            serObjT.IsFrontDoorOpen = IsFrontDoorOpen; 
            serObjT.IsFrontDoorOpenSpecified = IsFrontDoorOpenSpecified;

            serObjT.LeftColumnTag = ToSerObject<Serializer.ColumnCompIdTag>(LeftColumnTag, LeftColumnTagSpecified);
            serObjT.RightColumnTag = ToSerObject<Serializer.ColumnCompIdTag>(RightColumnTag, RightColumnTagSpecified);
            // Valve tag info is written without ValveTagInfoSpecified, whereas the default branch
            // of OnCopyFromSerializer passes that flag when reading.
            serObjT.ValveTagInfo = ToSerObject<LCValveTagInfoType>(ValveTagInfo);
        }

        /// <summary>
        /// Converts a ColumnValvePositionStateEnum to its 0 based position index
        /// </summary>
        public static int ColumnValvePositionStateEnumToInt(ColumnValvePositionStateEnum valveEnum)
        {
            // Returns n - 1 for ValvePos_n; for example, ValvePos_8 gives 7. GetValvePosition for
            // an 8-position valve turns 7 back into ValvePos_8, and GetNextPosition adds 1 to this
            // index before wrapping.
            switch(valveEnum)
            {
                case ColumnValvePositionStateEnum.ValvePos_2:
                    return 1;
                case ColumnValvePositionStateEnum.ValvePos_3:
                    return 2;
                case ColumnValvePositionStateEnum.ValvePos_4:
                    return 3;
                case ColumnValvePositionStateEnum.ValvePos_5:
                    return 4;
                case ColumnValvePositionStateEnum.ValvePos_6:
                    return 5;
                case ColumnValvePositionStateEnum.ValvePos_7:
                    return 6;
                case ColumnValvePositionStateEnum.ValvePos_8:
                    return 7;
                case ColumnValvePositionStateEnum.ValvePos_9:
                    return 8;
                case ColumnValvePositionStateEnum.ValvePos_10:
                    return 9;
                case ColumnValvePositionStateEnum.ValvePos_11:
                    return 10;
                case ColumnValvePositionStateEnum.ValvePos_12:
                    return 11;
                case ColumnValvePositionStateEnum.ValvePos_13:
                    return 12;
                case ColumnValvePositionStateEnum.ValvePos_14:
                    return 13;
                case ColumnValvePositionStateEnum.ValvePos_15:
                    return 14;
                case ColumnValvePositionStateEnum.ValvePos_16:
                    return 15;
                case ColumnValvePositionStateEnum.ValvePos_17:
                    return 16;
                case ColumnValvePositionStateEnum.ValvePos_18:
                    return 17;
                case ColumnValvePositionStateEnum.ValvePos_19:
                    return 18;
                case ColumnValvePositionStateEnum.ValvePos_20:
                    return 19;
                case ColumnValvePositionStateEnum.ValvePos_21:
                    return 20;
                case ColumnValvePositionStateEnum.ValvePos_22:
                    return 21;
                case ColumnValvePositionStateEnum.ValvePos_23:
                    return 22;
                case ColumnValvePositionStateEnum.ValvePos_24:
                    return 23;
                case ColumnValvePositionStateEnum.ValvePos_25:
                    return 24;
                case ColumnValvePositionStateEnum.ValvePos_26:
                    return 25;
                case ColumnValvePositionStateEnum.ValvePos_27:
                    return 26;
                case ColumnValvePositionStateEnum.ValvePos_28:
                    return 27;
                case ColumnValvePositionStateEnum.ValvePos_29:
                    return 28;
                case ColumnValvePositionStateEnum.ValvePos_30:
                    return 29;
                case ColumnValvePositionStateEnum.ValvePos_31:
                    return 30;

                case ColumnValvePositionStateEnum.ValvePos_1:
                // ValvePos_1 and any unlisted value share index 0, so GetNextPosition treats an
                // unknown position like the first and steps to index 1.
                default:
                    return 0;
            }
        }


    }
}
