/*
 * Exposes a timetable entry that changes the column valve position as an automation item with one
 * enum argument, "Position". OnInit builds the list of selectable positions from the configured
 * valve version through the static GetEnumEntries overload. It wraps that list in
 * m_positionDescriptor and registers it with the base entry. GetValue, SetValue and
 * CreateElementValue then use this descriptor to convert between
 * ChangeValvePosition.ColumnValvePosition and automation values, so OnInit must have run before
 * any of them is called. The static overload takes any ColumnCompConfig, so callers can build the
 * same position list without an instance of this item.
 */
namespace Agilent.LCDrivers.ColumnComp.DriverItems {
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
    using Agilent.DriverBase.DriverItems;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the automation item for a change valve position timetable entry item
    /// </summary>
    public sealed class TimeTableDriverItemColumnValvePosition : ComplexTimeTableEntry<ColumnCompConfig, ColumnCompMethod, ChangeValvePosition> {

        /// <summary>
        /// Element descriptor for position value
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_positionDescriptor;

        /// <summary>
        /// Gets the ID for this driver item
        /// </summary>
        public override string ID {
            get {
                // A fixed string that does not depend on the configuration; it is separate from
                // the "Position" element ID used by the descriptor below.
                return "ColumnSwitchingValve";
            }
        }

        /// <summary>
        /// Gets the displayed name for this driver item
        /// </summary>
        public override string Name {
            get {
                // Read from the resource class on every get, so the name shown follows the
                // resource strings in effect at that moment.
                return ColumnCompMethodResources.TT_ChangeValvePosition;
            }
        }

        /// <summary>
        /// Initializes the automation item
        /// </summary>
        protected override void OnInit() {
            // Base initialization runs before the position descriptor is created and added.
            base.OnInit();

            // The valve positions are read from Config only here, during initialization; every
            // later get, set or default reuses the descriptor built from this list.
            List<EnumEntry> enumEntries = new List<EnumEntry>();
            GetEnumEntries(enumEntries);

            // "Position" becomes the descriptor ID, which SetValue uses as the key into paramDict
            // and CreateElementValue compares against; FullDefault.ColumnValvePosition is passed
            // as the descriptor's default position.
            m_positionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Position", 
                ColumnCompMethodResources.Property_Timetable_TimetableEntry_ColumnValvePosition, 
                FullDefault.ColumnValvePosition, enumEntries, false, true);

            // Registers the descriptor through the base class; the overrides below reach the same
            // object through m_positionDescriptor.
            AddElement(m_positionDescriptor);
        }

        /// <summary>
        /// Instance helper that forwards this item's Config to the static overload.
        /// </summary>
        private void GetEnumEntries( List<EnumEntry> enumEntries ) {
            TimeTableDriverItemColumnValvePosition.GetEnumEntries( Config, enumEntries );
        }


        /// <summary>
        /// Appends to the caller's list and never clears it, so entries already in enumEntries stay
        /// ahead of the new ones. Each case adds a fixed set of positions for its valve version,
        /// and NextPosition is always added last. For example, Item9Port8Positions adds Position1
        /// to Position8 with the C1 to C8 labels, and then NextPosition, giving 9 entries. A
        /// version that no case matches adds only NextPosition. A null config throws
        /// NullReferenceException when the switch reads ColumnValveVersion.
        /// </summary>
        public static void GetEnumEntries(ColumnCompConfig config, List<EnumEntry> enumEntries) {
            switch( config.ColumnValveVersion ) {
                // These four versions offer two positions. Position2 is labelled with the Port16
                // string here, while the 10-port group below uses Port110.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPort12));
                    enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPort16));
                    break;
                // Ten-port two-position group: Position1 has the same label as the six-port group,
                // and only the Position2 label differs.
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPort12));
                    enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPort110));
                    break;
                // Eight positions labelled with the C1 to C8 port strings; the enum value and the
                // entry name both use the same number as the label.
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPortC1 ) );
                    enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPortC2 ) );
                    enumEntries.Add( new EnumEntry( "Position3", ValvePositionTTEnum.Position3, ColumnCompMethodResources.String_ValvePositionPortC3 ) );
                    enumEntries.Add( new EnumEntry( "Position4", ValvePositionTTEnum.Position4, ColumnCompMethodResources.String_ValvePositionPortC4 ) );
                    enumEntries.Add( new EnumEntry( "Position5", ValvePositionTTEnum.Position5, ColumnCompMethodResources.String_ValvePositionPortC5 ) );
                    enumEntries.Add( new EnumEntry( "Position6", ValvePositionTTEnum.Position6, ColumnCompMethodResources.String_ValvePositionPortC6 ) );
                    enumEntries.Add( new EnumEntry( "Position7", ValvePositionTTEnum.Position7, ColumnCompMethodResources.String_ValvePositionPortC7 ) );
                    enumEntries.Add( new EnumEntry( "Position8", ValvePositionTTEnum.Position8, ColumnCompMethodResources.String_ValvePositionPortC8 ) );
                    break;
                // Six positions labelled with the generic PositionN strings rather than port
                // strings.
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1 ) );
                    enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2 ) );
                    enumEntries.Add( new EnumEntry( "Position3", ValvePositionTTEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3 ) );
                    enumEntries.Add( new EnumEntry( "Position4", ValvePositionTTEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4 ) );
                    enumEntries.Add( new EnumEntry( "Position5", ValvePositionTTEnum.Position5, ColumnCompMethodResources.String_ValvePositionPosition5 ) );
                    enumEntries.Add( new EnumEntry( "Position6", ValvePositionTTEnum.Position6, ColumnCompMethodResources.String_ValvePositionPosition6 ) );
                    break;
                // Twelve positions labelled C1 to C12; the first eight entries are the same as in
                // the nine-port group above.
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPortC1 ) );
                    enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPortC2 ) );
                    enumEntries.Add( new EnumEntry( "Position3", ValvePositionTTEnum.Position3, ColumnCompMethodResources.String_ValvePositionPortC3 ) );
                    enumEntries.Add( new EnumEntry( "Position4", ValvePositionTTEnum.Position4, ColumnCompMethodResources.String_ValvePositionPortC4 ) );
                    enumEntries.Add( new EnumEntry( "Position5", ValvePositionTTEnum.Position5, ColumnCompMethodResources.String_ValvePositionPortC5 ) );
                    enumEntries.Add( new EnumEntry( "Position6", ValvePositionTTEnum.Position6, ColumnCompMethodResources.String_ValvePositionPortC6 ) );
                    enumEntries.Add( new EnumEntry( "Position7", ValvePositionTTEnum.Position7, ColumnCompMethodResources.String_ValvePositionPortC7 ) );
                    enumEntries.Add( new EnumEntry( "Position8", ValvePositionTTEnum.Position8, ColumnCompMethodResources.String_ValvePositionPortC8 ) );
                    enumEntries.Add( new EnumEntry( "Position9", ValvePositionTTEnum.Position9, ColumnCompMethodResources.String_ValvePositionPortC9 ) );
                    enumEntries.Add( new EnumEntry( "Position10", ValvePositionTTEnum.Position10, ColumnCompMethodResources.String_ValvePositionPortC10 ) );
                    enumEntries.Add( new EnumEntry( "Position11", ValvePositionTTEnum.Position11, ColumnCompMethodResources.String_ValvePositionPortC11 ) );
                    enumEntries.Add( new EnumEntry( "Position12", ValvePositionTTEnum.Position12, ColumnCompMethodResources.String_ValvePositionPortC12 ) );
                    break;
                // Only this one version falls into this four-position case, which uses the generic
                // PositionN labels.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1 ) );
                    enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2 ) );
                    enumEntries.Add( new EnumEntry( "Position3", ValvePositionTTEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3 ) );
                    enumEntries.Add( new EnumEntry( "Position4", ValvePositionTTEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4 ) );
                    break;
                // The enum values are Position1 and Position2, but the display labels come from
                // the Position13 and Position17 resources. The label therefore does not have to
                // match the enum value's number.
                case ValveVersionEnum.Item8Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition13 ) );
                    enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition17 ) );
                    break;
                // The generic valve gets its list from the config instead of from a fixed table.
                // Each of the 31 checks runs on its own, so the list holds exactly the positions n
                // for which HasAtLeastNumColumnValvePositions(n) returned true, in ascending
                // order. No position above Position31 is ever offered. For example, if the check
                // is true for 1 to 4 and false from 5 on, the result is Position1 to Position4
                // plus NextPosition, 5 entries in all.
                case ValveVersionEnum.GenericValve:
                    if( config.HasAtLeastNumColumnValvePositions( 1 ) ) {
                        enumEntries.Add( new EnumEntry( "Position1", ValvePositionTTEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 2 ) ) {
                        enumEntries.Add( new EnumEntry( "Position2", ValvePositionTTEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 3 ) ) {
                        enumEntries.Add( new EnumEntry( "Position3", ValvePositionTTEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 4 ) ) {
                        enumEntries.Add( new EnumEntry( "Position4", ValvePositionTTEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 5 ) ) {
                        enumEntries.Add( new EnumEntry( "Position5", ValvePositionTTEnum.Position5, ColumnCompMethodResources.String_ValvePositionPosition5 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 6 ) ) {
                        enumEntries.Add( new EnumEntry( "Position6", ValvePositionTTEnum.Position6, ColumnCompMethodResources.String_ValvePositionPosition6 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 7 ) ) {
                        enumEntries.Add( new EnumEntry( "Position7", ValvePositionTTEnum.Position7, ColumnCompMethodResources.String_ValvePositionPosition7 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 8 ) ) {
                        enumEntries.Add( new EnumEntry( "Position8", ValvePositionTTEnum.Position8, ColumnCompMethodResources.String_ValvePositionPosition8 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 9 ) ) {
                        enumEntries.Add( new EnumEntry( "Position9", ValvePositionTTEnum.Position9, ColumnCompMethodResources.String_ValvePositionPosition9 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 10 ) ) {
                        enumEntries.Add( new EnumEntry( "Position10", ValvePositionTTEnum.Position10, ColumnCompMethodResources.String_ValvePositionPosition10 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 11 ) ) {
                        enumEntries.Add( new EnumEntry( "Position11", ValvePositionTTEnum.Position11, ColumnCompMethodResources.String_ValvePositionPosition11 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 12 ) ) {
                        enumEntries.Add( new EnumEntry( "Position12", ValvePositionTTEnum.Position12, ColumnCompMethodResources.String_ValvePositionPosition12 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 13 ) ) {
                        enumEntries.Add( new EnumEntry( "Position13", ValvePositionTTEnum.Position13, ColumnCompMethodResources.String_ValvePositionPosition13 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 14 ) ) {
                        enumEntries.Add( new EnumEntry( "Position14", ValvePositionTTEnum.Position14, ColumnCompMethodResources.String_ValvePositionPosition14 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 15 ) ) {
                        enumEntries.Add( new EnumEntry( "Position15", ValvePositionTTEnum.Position15, ColumnCompMethodResources.String_ValvePositionPosition15 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 16 ) ) {
                        enumEntries.Add( new EnumEntry( "Position16", ValvePositionTTEnum.Position16, ColumnCompMethodResources.String_ValvePositionPosition16 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 17 ) ) {
                        enumEntries.Add( new EnumEntry( "Position17", ValvePositionTTEnum.Position17, ColumnCompMethodResources.String_ValvePositionPosition17 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 18 ) ) {
                        enumEntries.Add( new EnumEntry( "Position18", ValvePositionTTEnum.Position18, ColumnCompMethodResources.String_ValvePositionPosition18 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 19 ) ) {
                        enumEntries.Add( new EnumEntry( "Position19", ValvePositionTTEnum.Position19, ColumnCompMethodResources.String_ValvePositionPosition19 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 20 ) ) {
                        enumEntries.Add( new EnumEntry( "Position20", ValvePositionTTEnum.Position20, ColumnCompMethodResources.String_ValvePositionPosition20 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 21 ) ) {
                        enumEntries.Add( new EnumEntry( "Position21", ValvePositionTTEnum.Position21, ColumnCompMethodResources.String_ValvePositionPosition21 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 22 ) ) {
                        enumEntries.Add( new EnumEntry( "Position22", ValvePositionTTEnum.Position22, ColumnCompMethodResources.String_ValvePositionPosition22 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 23 ) ) {
                        enumEntries.Add( new EnumEntry( "Position23", ValvePositionTTEnum.Position23, ColumnCompMethodResources.String_ValvePositionPosition23 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 24 ) ) {
                        enumEntries.Add( new EnumEntry( "Position24", ValvePositionTTEnum.Position24, ColumnCompMethodResources.String_ValvePositionPosition24 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 25 ) ) {
                        enumEntries.Add( new EnumEntry( "Position25", ValvePositionTTEnum.Position25, ColumnCompMethodResources.String_ValvePositionPosition25 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 26 ) ) {
                        enumEntries.Add( new EnumEntry( "Position26", ValvePositionTTEnum.Position26, ColumnCompMethodResources.String_ValvePositionPosition26 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 27 ) ) {
                        enumEntries.Add( new EnumEntry( "Position27", ValvePositionTTEnum.Position27, ColumnCompMethodResources.String_ValvePositionPosition27 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 28 ) ) {
                        enumEntries.Add( new EnumEntry( "Position28", ValvePositionTTEnum.Position28, ColumnCompMethodResources.String_ValvePositionPosition28 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 29 ) ) {
                        enumEntries.Add( new EnumEntry( "Position29", ValvePositionTTEnum.Position29, ColumnCompMethodResources.String_ValvePositionPosition29 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 30 ) ) {
                        enumEntries.Add( new EnumEntry( "Position30", ValvePositionTTEnum.Position30, ColumnCompMethodResources.String_ValvePositionPosition30 ) );
                    }
                    if( config.HasAtLeastNumColumnValvePositions( 31 ) ) {
                        enumEntries.Add( new EnumEntry( "Position31", ValvePositionTTEnum.Position31, ColumnCompMethodResources.String_ValvePositionPosition31 ) );
                    }
                    // Leaves the switch so that the NextPosition entry below is still appended for
                    // the generic valve.
                    break;
            }

            // Added after the switch for every valve version, including versions that no case
            // matches, so the list always has at least this one entry. Its value
            // NextPositionAfterRun is a separate member of ValvePositionTTEnum and not a numbered
            // position.
            enumEntries.Add( new EnumEntry( "NextPosition", ValvePositionTTEnum.NextPositionAfterRun, ColumnCompMethodResources.Enum_ValvePositionTTEnum_ValvePos_Next ) );
        }

        /// <summary>
        /// Gets the colum valve position value for this change valve position
        /// </summary>
        /// <param name="entryValue">The collection in which the values are placed</param>
        /// <param name="timeTableEntry">The change valve position object</param>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeValvePosition timeTableEntry) {
            // The base entries are added first and the base result is returned unchanged, so the
            // position value always follows the base entries in entryValue.
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            // The descriptor turns the entry's ColumnValvePosition enum into the automation value
            // for the "Position" element.
            entryValue.AddEntry(m_positionDescriptor.MapValue(timeTableEntry.ColumnValvePosition));

            return result;
        }

        /// <summary>
        /// Sets the column valve position value for this change valve position
        /// </summary>
        /// <param name="timeTableEntry">The change valve position object</param>
        /// <param name="paramDict">The parameter dictionary to get parameters from</param>
        protected override IAutomationItemResult SetValue(ChangeValvePosition timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity) {
            // The base SetValue runs first, while the "Position" key is still in paramDict. Its
            // result is returned unchanged, so the position assignment below does not change the
            // reported result.
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            
            // The indexer throws KeyNotFoundException if paramDict has no "Position" key. The cast
            // throws InvalidCastException if the value is not an IAutomationItemValueString. The
            // mapped value is then cast back to ValvePositionTTEnum.
            timeTableEntry.ColumnValvePosition = (ValvePositionTTEnum)m_positionDescriptor.MapValue((IAutomationItemValueString)paramDict[m_positionDescriptor.ID]);
            // Removing the consumed key leaves in paramDict only the parameters this override did
            // not handle.
            paramDict.Remove(m_positionDescriptor.ID);

            return result;
        }

        /// <summary>
        /// Creates an element value for a given entry ID
        /// </summary>
        /// <param name="entryID">The element ID to create a value for</param>
        public override IAutomationItemValue CreateElementValue(string entryID) {
            // An ordinal string comparison, so only the exact ID "Position" matches.
            if (entryID == m_positionDescriptor.ID) {
                // New entries start at FullDefault.ColumnValvePosition, the same default that was
                // given to the descriptor in OnInit.
                return m_positionDescriptor.MapValue(FullDefault.ColumnValvePosition);
            }

            // Every other element ID, such as the base entry's own elements, is created by the
            // base class.
            return base.CreateElementValue(entryID);
        }
    }
}
