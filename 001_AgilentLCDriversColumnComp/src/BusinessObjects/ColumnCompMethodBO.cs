/*
 * Supplies the column compartment method's business object to the LCMethodBaseBO framework: its
 * XML schema, serializer and localized resources, plus checks of temperature control modes and
 * valve positions against the attached device. Localized text comes from one resource mapper built
 * in the constructor from the given config. Later checks read Method.Configuration instead. The
 * static IsColumnValvePositionValid overloads decide, per fitted valve version, which positions
 * are allowed; the private overloads feed them the current configuration. DoPlausibilityCheck
 * reports problems as BOValidationError entries, and OnMakePlausible corrects the same conditions
 * in place by falling back to NotControlled or Position1.
 */
using System;
using System.Xml.Serialization;
using System.Resources;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// ColumnCompMethod Business Object
    /// </summary>
    public sealed class ColumnCompMethodBO : LCMethodBaseBO<ColumnCompMethod, ColumnCompConfig>
    {
        // Private members.
        private readonly ColumnCompMethodResourceMapper m_resourceMapper;

        // Internal member functions
        internal ColumnCompMethodBO(ColumnCompConfig columnCompConfig)
            : base(columnCompConfig)
        {
            // The mapper is created once per instance and stays bound to the config passed here,
            // so every localized name, value and timetable function string produced by this object
            // comes from this single instance.
            m_resourceMapper = new ColumnCompMethodResourceMapper(ColumnCompMethodResources.ResourceManager, columnCompConfig);
        }

        #region BusinessObject Overrides
        //  Creates configuration values.  They are not stored in the Method for ColumnComp
        protected override IMethodConfiguration CreateMethodConfiguration(ColumnCompConfig config)
        {
            // The work is handed to the static factory on ColumnCompMethod, which receives both
            // this business object and the config.
            return ColumnCompMethod.CreateMethodConfiguration(this, config);
        }

        // The current xml schema resources
        protected override string GetXmlSchemaString()
        {
            // This supplies the schema text itself. GetXmlSchemaResources below supplies the
            // resource managers that hold schema parts.
            return CurrentXmlSchemaResources.COLUMNCOMPMETHOD_XSD;
        }

        // Return a list of resources, in hierarchical order from most-derived to least-derived, containerizing the (possibly partial) xml schema.
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The shared hierarchy list is built first. The ColumnComp schema resources are
            // appended afterwards, so they always end up as the last element of the returned list.
            List<ResourceManager> returnList = ResourceHierarchy.GetXmlSchemaResources();
            returnList.Add(CurrentXmlSchemaResources.ResourceManager);
            return returnList;
        }

        // The resource manager for the xml-specific resources
        protected override ResourceManager GetXmlResourceManager()
        {
            // XML-specific strings are kept in their own resource set, apart from the method
            // resources used by the mapper.
            return XmlResources.ResourceManager;
        }
        
        protected override XmlSerializer CreateXMLSerializer()
        {
            // The serializer is obtained from the GeneratedSerializers.ColumnCompMethodSerializer
            // factory rather than from a new XmlSerializer(typeof(...)) call.
            return GeneratedSerializers.ColumnCompMethodSerializer.Create();
        }

        /// <summary>
        /// Every resource lookup goes through the mapper, so names resolve against
        /// ColumnCompMethodResources and the config given to the constructor.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// The base class gets the same mapper instance that this class uses, so lookups made in
        /// the base and here share one set of rules.
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Name and value are first filled in by the generic mapper, with -1 passed as its third
        /// argument. Only the timetable function property then has its value replaced. Because of
        /// the "as string" cast, a value that is not a string reaches GetTimetableFunction as null.
        /// Nothing is excluded from the report here.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);
            bExcludeFromReport = false; //By default report all properties

            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                LocalizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        /// <summary>
        /// The name is localized first. Exclusion is then decided purely by the property path: only
        /// the three TemperatureCorrection paths are hidden, and every other property, including
        /// unknown ones, is reported.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            LocalizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false; //By default report all properties
            switch (propertyName)
            {
                case "TemperatureCorrection":
                case "TemperatureCorrection_Linear":
                case "TemperatureCorrection_Offset":
                    bExcludeFromReport = true;  //Exclude top node
                    break;
            }
        }

        /// <summary>
        /// Check to see whether the <paramref name="position"/> is valid for
        /// the hardware version of the currently attached column comp device
        /// </summary>
        /// <param name="position">valve position</param>
        /// <returns>true if the position is valid for this type of hardware</returns>
        private bool IsColumnValvePositionValid(ValvePositionEnum position)
        {
            // The config is read from Method.Configuration on each call, so the check follows
            // whatever configuration the method currently holds. A configuration of another type
            // makes the cast throw InvalidCastException.
            return IsColumnValvePositionValid(position, (ColumnCompConfig)Method.Configuration);
        }

        /// <summary>
        /// This maps each fitted valve version to the set of positions it accepts.
        /// CurrentPosition and NextPositionAfterRun are accepted for every listed version. A version missing
        /// from this switch throws, so callers must add a case whenever a new ValveVersionEnum
        /// value appears.
        /// </summary>
        public static bool IsColumnValvePositionValid(ValvePositionEnum position, ColumnCompConfig columnCompConfig)
        {
            // Every branch either assigns returnValue or throws, so the variable is definitely
            // assigned at the return.
            bool returnValue;
            switch (columnCompConfig.ColumnValveVersion)
            {
                // Two-position versions accept only the two switching positions plus the special
                // values.
                case ValveVersionEnum.Item6Port2Positions:
                // Ten two-position versions share one rule. For example, Position3 on
                // Item10Port2Positions falls to the default branch and returns false.
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.Position1:
                        case ValvePositionEnum.Position2:
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                // Four eight-position versions share this branch.
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                // Eight-position versions accept Position1 to Position8.
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    // Any position beyond Position8 other than the two special values, such as
                    // Position9, reaches the default branch and returns false.
                    switch (position)
                    {
                        //MCTs are 8-position and labeled 1,2,3,4,5,6,7,8
                        case ValvePositionEnum.Position1:
                        case ValvePositionEnum.Position2:
                        case ValvePositionEnum.Position3:
                        case ValvePositionEnum.Position4:
                        case ValvePositionEnum.Position5:
                        case ValvePositionEnum.Position6:
                        case ValvePositionEnum.Position7:
                        case ValvePositionEnum.Position8:
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                // Six-position versions accept Position1 to Position6.
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    // For the three six-position versions, Position7 and above return false.
                    switch (position)
                    {
                        case ValvePositionEnum.Position1:
                        case ValvePositionEnum.Position2:
                        case ValvePositionEnum.Position3:
                        case ValvePositionEnum.Position4:
                        case ValvePositionEnum.Position5:
                        case ValvePositionEnum.Position6:
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                // GenericValve has no fixed position list. Its limit comes from the config instead
                // of the hardware version.
                case ValveVersionEnum.GenericValve:
                    switch (position)
                    {
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            // For this valve the allowed range is not a fixed list but depends on
                            // the configuration. A position passes only if its zero-based index is
                            // below NumColumnValvePositions. For example, with 4 configured
                            // positions, indices 0 to 3 pass and a fifth position (index 4) fails.
                            // CurrentPosition and NextPositionAfterRun are accepted before this comparison,
                            // so they never reach the index conversion.
                            returnValue = ColumnCompMethod.ValvePositionEnumToIntZeroBased(position) < columnCompConfig.NumColumnValvePositions;
                            break;
                    }
                    break;
                // Twelve-position versions accept Position1 to Position12.
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    // Only Position1 to Position12 and the two special values pass. Every other
                    // enum value returns false.
                    switch (position)
                    {
                        case ValvePositionEnum.Position1:
                        case ValvePositionEnum.Position2:
                        case ValvePositionEnum.Position3:
                        case ValvePositionEnum.Position4:
                        case ValvePositionEnum.Position5:
                        case ValvePositionEnum.Position6:
                        case ValvePositionEnum.Position7:
                        case ValvePositionEnum.Position8:
                        case ValvePositionEnum.Position9:
                        case ValvePositionEnum.Position10:
                        case ValvePositionEnum.Position11:
                        case ValvePositionEnum.Position12:
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                // This single four-position version accepts Position1 to Position4. Position5, for
                // example, returns false.
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    switch (position)
                    {
                        case ValvePositionEnum.Position1:
                        case ValvePositionEnum.Position2:
                        case ValvePositionEnum.Position3:
                        case ValvePositionEnum.Position4:
                        case ValvePositionEnum.CurrentPosition:
                        case ValvePositionEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                default:
                    // This overload throws a plain Exception. The timetable overload throws
                    // ArgumentOutOfRangeException, so callers that catch must allow for both
                    // types.
                    throw new Exception("Invalid ValveVersionEnum");
            }

            return returnValue;
        }

        /// <summary>
        /// Check to see whether the <paramref name="position"/> is valid for
        /// the hardware version of the currently attached column comp device
        /// </summary>
        /// <param name="position">valve position</param>
        /// <returns>true if the position is valid for this type of hardware</returns>
        private bool IsColumnValvePositionValid(ValvePositionTTEnum position)
        {
            // Same as the method-level private overload, but for timetable positions. It also
            // reads Method.Configuration and casts it.
            return IsColumnValvePositionValid(position, (ColumnCompConfig)Method.Configuration);
        }

        /// <summary>
        /// This is the timetable counterpart of the check above. ValvePositionTTEnum is used here,
        /// and the shown cases for it accept NextPositionAfterRun; there is no CurrentPosition. Any valve version
        /// not listed below throws ArgumentOutOfRangeException instead of returning false.
        /// </summary>
        public static bool IsColumnValvePositionValid(ValvePositionTTEnum position, ColumnCompConfig columnCompConfig)
        {
            // The version groups and their position ranges repeat the ValvePositionEnum overload
            // exactly, only with ValvePositionTTEnum values.
            bool returnValue;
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
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    // Example: on a two-position valve, Position2 and NextPositionAfterRun return
                    // true, and Position3 returns false.
                    switch (position)
                    {
                        case ValvePositionTTEnum.Position1:
                        case ValvePositionTTEnum.Position2:
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    // As in the method-level check, the four eight-position versions accept
                    // Position1 to Position8.
                    switch (position)
                    {
                        //MCTs are 8-position and labeled 1,2,3,4,5,6,7,8
                        case ValvePositionTTEnum.Position1:
                        case ValvePositionTTEnum.Position2:
                        case ValvePositionTTEnum.Position3:
                        case ValvePositionTTEnum.Position4:
                        case ValvePositionTTEnum.Position5:
                        case ValvePositionTTEnum.Position6:
                        case ValvePositionTTEnum.Position7:
                        case ValvePositionTTEnum.Position8:
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    // For the six-position versions, Position1 to Position6 pass.
                    switch (position)
                    {
                        case ValvePositionTTEnum.Position1:
                        case ValvePositionTTEnum.Position2:
                        case ValvePositionTTEnum.Position3:
                        case ValvePositionTTEnum.Position4:
                        case ValvePositionTTEnum.Position5:
                        case ValvePositionTTEnum.Position6:
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                case ValveVersionEnum.GenericValve:
                    switch (position)
                    {
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            // The index comes from the ColumnCompTimetable conversion because the
                            // position here is a ValvePositionTTEnum. As before, the zero-based
                            // index must be below NumColumnValvePositions: with 3 configured
                            // positions, Position3 (index 2) passes and Position4 (index 3) fails.
                            returnValue = ColumnCompTimetable.ValvePositionEnumToIntZeroBased(position) < columnCompConfig.NumColumnValvePositions;
                            break;
                    }
                    break;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    // For the twelve-position versions, Position1 to Position12 and
                    // NextPositionAfterRun pass.
                    switch (position)
                    {
                        case ValvePositionTTEnum.Position1:
                        case ValvePositionTTEnum.Position2:
                        case ValvePositionTTEnum.Position3:
                        case ValvePositionTTEnum.Position4:
                        case ValvePositionTTEnum.Position5:
                        case ValvePositionTTEnum.Position6:
                        case ValvePositionTTEnum.Position7:
                        case ValvePositionTTEnum.Position8:
                        case ValvePositionTTEnum.Position9:
                        case ValvePositionTTEnum.Position10:
                        case ValvePositionTTEnum.Position11:
                        case ValvePositionTTEnum.Position12:
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    // For the four-position version, Position1 to Position4 pass.
                    switch (position)
                    {
                        case ValvePositionTTEnum.Position1:
                        case ValvePositionTTEnum.Position2:
                        case ValvePositionTTEnum.Position3:
                        case ValvePositionTTEnum.Position4:
                        case ValvePositionTTEnum.NextPositionAfterRun:
                            returnValue = true;
                            break;
                        default:
                            returnValue = false;
                            break;
                    }
                    break;
                default:
                    // The message names the unhandled version value through string.Format.
                    throw new ArgumentOutOfRangeException(string.Format("Invalid enum {0}", columnCompConfig.ColumnValveVersion));
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the localized text for the limit error and sets the values.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>localized error text</returns>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // The localized template gets the localized property name as {0}, the first three
            // entries of error.Values as {1} to {3}, and the unit as {4}. Values must therefore
            // hold at least three entries.
            return string.Format(
                ColumnCompMethodResources.Validation_ErrorEntryLimit,
                m_resourceMapper.GetPropertyName(error.PropertyPath),
                error.Values.GetValue(0), error.Values.GetValue(1), error.Values.GetValue(2), error.Unit);
        }

        // Do Plausibilitychecks based on Method Values
        protected override void DoPlausibilityCheck(
            IValidationContext   context,
            List<BOValidationError> errors,
            ColumnCompMethod method)
        {
            // The base checks run first and add to the same list. Errors from this method are
            // appended, and nothing already in the list is removed.
            base.DoPlausibilityCheck(context, errors, method);

            // The left temperature control is always inspected. The right one is inspected only
            // when RightTemperatureControlSpecified is true.
            if (method.LeftTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
            {
                // DeviceCapability is cast to ColumnCompDeviceCapabilityType. AsDetectorCell
                // becomes an error only when that capability reports that remote temperature
                // control is not supported.
                if (!((ColumnCompDeviceCapabilityType)method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                {
                    // The error carries the property name, its report path, the owning control
                    // object, the method and the offending enum value.
                    errors.Add(CreateInvalidEnumPlausibilityError(
                        "TemperatureControlMode", "LeftTemperatureControl_TemperatureControlMode", method.LeftTemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                }
            }
            // The right side repeats the left-side test but reports under its own path and control
            // object.
            if (method.RightTemperatureControlSpecified)
            {
                if (method.RightTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                {
                    if (!((ColumnCompDeviceCapabilityType)method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                    {
                        errors.Add(CreateInvalidEnumPlausibilityError(
                            "TemperatureControlMode", "RightTemperatureControl_TemperatureControlMode", method.RightTemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                    }
                }
            }
            // The valve position is checked only when the method specifies a position and the
            // config specifies a valve version. When no version is specified, the version switch
            // is not consulted at all.
            if (method.ColumnValvePositionSpecified)
            {
                //If the valve position is not valid, make it invalid
                if (((ColumnCompConfig)method.Configuration).ColumnValveVersionSpecified)
                {
                    // The ValvePositionEnum overload is used here, so CurrentPosition counts as
                    // valid at method level.
                    if (!IsColumnValvePositionValid(method.ColumnValvePosition))
                    {
                        errors.Add(CreateInvalidEnumPlausibilityError(
                            "ColumnValvePosition", "ColumnValvePosition", method, method, method.ColumnValvePosition));
                    }
                }
            }
        }

        // Make the Method Values plausible
        protected override void OnMakePlausible()
        {
            // The base correction runs first. Each condition that DoPlausibilityCheck reports is
            // then corrected in the same order, so a method that has passed through here produces
            // none of those errors at method level.
            base.OnMakePlausible();
            if (Method.LeftTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
            {
                if (!((ColumnCompDeviceCapabilityType)Method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                {
                    // An unsupported AsDetectorCell mode is replaced by NotControlled. No error is
                    // recorded; the value is simply changed.
                    Method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                }
            }
            // The right control is corrected only when it is specified, mirroring the check.
            if (Method.RightTemperatureControlSpecified)
            {
                if (Method.RightTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                {
                    if (!((ColumnCompDeviceCapabilityType)Method.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                    {
                        Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                    }
                }
            }
            if (Method.ColumnValvePositionSpecified)
            {
                //If the valve position is not valid, make it position 1 so it is valid
                if (((ColumnCompConfig)Method.Configuration).ColumnValveVersionSpecified)
                {
                    if (!IsColumnValvePositionValid(Method.ColumnValvePosition))
                    {
                        // Position1 is the fallback because every version listed in the validity
                        // switch accepts it. GenericValve is the one case that accepts it only
                        // while NumColumnValvePositions is at least 1.
                        Method.ColumnValvePosition = ValvePositionEnum.Position1;
                    }
                }
            }

            // Timetable entries are matched by type, and only the three change types below are
            // touched. For temperature entries the capability is read through
            // entry.Root.Configuration.
            foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
            {
                if (entry is ChangeLeftTemperature)
                {
                    // Left temperature entries in AsDetectorCell mode fall back to NotControlled
                    // when remote control is unsupported.
                    if (((ChangeLeftTemperature)entry).TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                    {
                        if (!((ColumnCompDeviceCapabilityType)entry.Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                        {
                            ((ChangeLeftTemperature)entry).TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                        }
                    }
                }
                else if (entry is ChangeRightTemperature)
                {
                    // Right temperature entries get the same fallback under the same condition.
                    if (((ChangeRightTemperature)entry).TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                    {
                        if (!((ColumnCompDeviceCapabilityType)entry.Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
                        {
                            ((ChangeRightTemperature)entry).TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                        }
                    }
                }
                else if (entry is ChangeValvePosition)
                {
                    // Timetable positions are judged by the ValvePositionTTEnum overload. An
                    // invalid one becomes ValvePositionTTEnum.Position1, the first position in
                    // every fixed version list of that overload.
                    if (!IsColumnValvePositionValid(((ChangeValvePosition)entry).ColumnValvePosition))
                    {
                        ((ChangeValvePosition)entry).ColumnValvePosition = ValvePositionTTEnum.Position1;
                    }
                }
            }
        }

        /// <summary>
        /// This per-entry check is called with the entry and its index. The index is only passed on
        /// to the base check.
        /// </summary>
        protected override void DoPlausibilityCheck(
            IValidationContext context,
            List<BOValidationError> errors,
            TimeTableEntryBaseType ttEntry,
            int idx)
        {
            // The base entry checks run first and add to the same error list.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            // The method is recovered from the entry's Root, so the capability and position checks
            // use the configuration of the method that owns the entry.
            ColumnCompMethod method = (ColumnCompMethod) ttEntry.Root;
            // The capability is fetched once before branching, because both temperature branches
            // need it.
            SupportedColumnCompCapabilitiesType supCap
                = ((ColumnCompDeviceCapabilityType)
                        method.Configuration.DeviceCapability).SupportedColumnCompCapabilities;
            // Left and right entries report under the same path string. They are told apart only
            // by the TemperatureControl object passed to the error.
            if (ttEntry is ChangeLeftTemperature)
            {
                ChangeLeftTemperature leftTemp = (ChangeLeftTemperature)ttEntry;
                if (leftTemp.TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                {
                    if (!supCap.IsRemoteTemperatureControlSupported)
                    {
                        errors.Add(this.CreateInvalidEnumPlausibilityError(
                            "TemperatureControlMode", "Timetable_TimetableEntry_TemperatureControl_TemperatureControlMode", leftTemp.TemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                    }
                }
            }
            else if (ttEntry is ChangeRightTemperature)
            {
                // The right-temperature branch applies the same AsDetectorCell test as the left
                // one.
                ChangeRightTemperature rightTemp = (ChangeRightTemperature) ttEntry;
                if (rightTemp.TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.AsDetectorCell)
                {
                    if (!supCap.IsRemoteTemperatureControlSupported)
                    {
                        errors.Add(this.CreateInvalidEnumPlausibilityError(
                            "TemperatureControlMode", "Timetable_TimetableEntry_TemperatureControl_TemperatureControlMode", rightTemp.TemperatureControl, method, TemperatureControlModeEnum.AsDetectorCell));
                    }
                }
            }
            else if (ttEntry is ChangeValvePosition)
            {
                // This uses the timetable overload, so CurrentPosition is never valid for a
                // timetable valve entry.
                if (!IsColumnValvePositionValid(((ChangeValvePosition)ttEntry).ColumnValvePosition))
                {
                    // The error records the timetable path, the entry itself as the owner and the
                    // rejected ValvePositionTTEnum value.
                    errors.Add(this.CreateInvalidEnumPlausibilityError(
                        "ColumnValvePosition", "Timetable_TimetableEntry_ColumnValvePosition", ttEntry, method, ((ChangeValvePosition)ttEntry).ColumnValvePosition));
                }
            }
        }
        #endregion
    }
}
