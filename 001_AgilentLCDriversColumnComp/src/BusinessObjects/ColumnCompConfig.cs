/*
 * Builds and validates the configuration of a column compartment's switching valve: whether a
 * valve is installed, which valve type it is, and the ports, positions and pressure of a free-form
 * generic valve. Two device capability flags are cached in private properties. Every setter that
 * changes an input re-derives a chain of "Specified" flags, so those flags follow capability,
 * installation and valve type. Choosing a fixed valve type copies its ports, positions and
 * pressure into the generic fields, while the generic type keeps whatever values are already
 * there. Static helpers translate between this valve enumeration and the serializer's enumeration
 * and build the localized option list and display strings, and the class ends with consistency
 * checks and copying to and from the serializer object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Sealed business object whose state is the backing fields below. MaxPressure and
    /// NumColumnValvePositions are not stored: they are computed from ColumnValveVersion each time
    /// they are read, and they fall back to the generic fields only for GenericValve.
    /// </summary>
    public sealed class ColumnCompConfig : LCConfigBaseType, IColumnCompConfiguration
    {
        /// <summary>
        /// Backing value for IsColumnSwitchingValveInstalled. OnCopyFrom and OnCopyFromSerializer
        /// set it and OnCopyToSerializer writes it out. Changing it through the property re-derives
        /// every Specified flag that needs an installed valve.
        /// </summary>
        private bool m_isColumnSwitchingValveInstalled;
        /// <summary>
        /// Current valve type. It drives MaxPressure, NumColumnValvePositions and the three
        /// generic-valve flags, and through UpdateValveInfo it also drives the generic field
        /// values.
        /// </summary>
        private ValveVersionEnum m_columnValveVersion;
        /// <summary>
        /// Ports, positions and pressure of the generic valve. For a fixed valve type,
        /// UpdateValveInfo overwrites these fields with that type's values, for example 9, 8 and
        /// 400 for Item9Port8Positions400Bar.
        /// </summary>
        private int m_genericValve_NumPorts;
        private int m_genericValve_NumPositions;
        private int m_genericValve_MaxPressure;
        /// <summary>
        /// Cached copies of the two device capability flags. UpdateCapabilitiesBackingFields
        /// refreshes them at construction and after each capability change, and the instance flag
        /// rules read them from here.
        /// </summary>
        private bool m_isColumnSwitchingValveSupported;
        private bool m_isColumnSwitchingValveTagSupported;
        /// <summary>
        /// Derived flags, each written only by its own Update...Specified method through a private
        /// setter. OnCopyToSerializer passes four of them (pressure and the three generic values)
        /// to the serializer object.
        /// </summary>
        private bool m_isColumnSwitchingValveInstalledSpecified;
        private bool m_columnValveVersionSpecified;
        private bool m_maxPressureSpecified;
        private bool m_numColumnValvePositionsSpecified;
        private bool m_genericValve_NumPortsSpecified;
        private bool m_genericValve_NumPositionsSpecified;
        private bool m_genericValve_MaxPressureSpecified;

        /// <summary>
        /// Builds the valve types offered for selection, each paired with its display text. Without
        /// the tag capability, only the 6-port and 10-port two-position valves are listed, preceded
        /// by the current value if that value is not one of them. With the tag capability, a fixed
        /// list of twenty-one types ending in GenericValve is returned. Example: a device without
        /// the tag capability whose config holds Item9Port8Positions gets three entries:
        /// Item9Port8Positions first, then Item6Port2Positions and Item10Port2Positions.
        /// </summary>
        public static List<EnumerationValue> GetValveVersionEnumStringList(ColumnCompConfigBO columnCompConfigBO)
        {
            var enumerationValues = new List<EnumerationValue>();

            // Taken from the device capability at call time. The unsupported-value entry added
            // next asks for its text with this flag negated, so the lookup uses the branch of
            // GetValveVersionDisplayString that names every type. With the plain false flag, any
            // type other than the two basic ones would get an empty string as its label.
            var isColumnSwitchingValveTagSupported = columnCompConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;

            // Customer might miss a valve entry, therefore the wrong valve would be specified. Presentation of this wrong entry is special,
            // entry was presented in valve type selection list. This wrong entry is also selectable, but will be changed to a valid entry after commit (in case of a SL114 to the smallest/default one)
            if ((!IsColumnValveVersionSupported(columnCompConfigBO.Config.ColumnValveVersion, isColumnSwitchingValveTagSupported)))
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(columnCompConfigBO.Config.ColumnValveVersion,
                    !isColumnSwitchingValveTagSupported), columnCompConfigBO.Config.ColumnValveVersion));

            // Device without the tag capability: only the two basic two-position valves are added,
            // after the unsupported current value if there was one.
            if (!isColumnSwitchingValveTagSupported)
            {
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item6Port2Positions));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port2Positions));
            }
            else
            {
                // With the tag capability, IsColumnValveVersionSupported returns true for every
                // value, so the step above added nothing. The list is then built from an empty
                // start in a fixed order.
                enumerationValues.Clear();
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item6Port2Positions));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item6Port2Positions1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2PositionsBioInert600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item6Port2PositionsBioInert600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2PositionsMicro600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item6Port2PositionsMicro600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item8Port2Positions600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item8Port2Positions600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item8Port2Positions1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item8Port2Positions1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port2Positions1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2PositionsBioInert600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port2PositionsBioInert600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2PositionsMicro1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port2PositionsMicro1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port2Positions));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item9Port8Positions));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item9Port8Positions1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions400Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item9Port8Positions400Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8PositionsBioInert600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item9Port8PositionsBioInert600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6Positions1200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item14Port6Positions1200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6Positions600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item14Port6Positions600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6PositionsBioInert600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item14Port6PositionsBioInert600Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item13Port12PositionsBioInert200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item13Port12PositionsBioInert200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item13Port12Positions200Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item13Port12Positions200Bar));
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port4PositionsBioInert600Bar, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.Item10Port4PositionsBioInert600Bar));
                // GenericValve is last. Its label is the plain resource text, not the string that
                // GetValveVersionString formats from positions, ports and pressure.
                enumerationValues.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.GenericValve, isColumnSwitchingValveTagSupported),
                    ValveVersionEnum.GenericValve));
            }


            // The list is never empty: it holds at least the two basic valves, or the full list of
            // twenty-one types.
            return enumerationValues;
        }

        /// <summary>
        /// Maps a valve type to its localized name, with the flag selecting the naming scheme. With
        /// false, only Item6Port2Positions and Item10Port2Positions are known. With true, all named
        /// types are known, and the basic 6-, 9- and 10-port valves get their 600-bar names. A
        /// value without a match, such as Item9Port8Positions with false, returns an empty string.
        /// </summary>
        private static string GetValveVersionDisplayString(ValveVersionEnum valveVersionEnum, bool isColumnSwitchingValveSupported)
        {
            // Stays empty unless a branch below returns early.
            string retVal = string.Empty;

            if (!isColumnSwitchingValveSupported)
            {
                if (valveVersionEnum == ValveVersionEnum.Item6Port2Positions)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                if (valveVersionEnum == ValveVersionEnum.Item10Port2Positions)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
            }
            else
            {
                // The three basic types map to differently named 600-bar resources. Every other
                // type maps to the resource with its own name.
                if (valveVersionEnum == ValveVersionEnum.Item6Port2Positions)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item6Port2Positions1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item6Port2PositionsBioInert600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item6Port2PositionsMicro600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item10Port2Positions1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item10Port2PositionsBioInert600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item10Port2PositionsMicro1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item9Port8Positions)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item9Port8Positions1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item9Port8Positions400Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
                if (valveVersionEnum == ValveVersionEnum.Item9Port8PositionsBioInert600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item14Port6Positions1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item14Port6Positions600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item14Port6PositionsBioInert600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
                if (valveVersionEnum == ValveVersionEnum.GenericValve)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_GenericValve;
                if (valveVersionEnum == ValveVersionEnum.Item13Port12Positions200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item13Port12PositionsBioInert200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
                if (valveVersionEnum == ValveVersionEnum.Item10Port4PositionsBioInert600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item10Port2Positions)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item8Port2Positions600Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
                if (valveVersionEnum == ValveVersionEnum.Item8Port2Positions1200Bar)
                    return ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
            }
            // Reached only when no comparison matched.
            return retVal;
        }



        /// <summary>
        /// Capability object from which the base class obtains new configs. Its only addition is
        /// that it produces ColumnCompConfig instances.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            ///  Create a special config
            /// </summary>
            /// <param name="isInfrastructure"></param>
            /// <param name="deviceCapability"></param>
            /// <param name="defaultData"></param>
            /// <returns></returns>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // Both casts throw InvalidCastException if the base passes another capability type
                // or another default-data type. A null defaultData passes its cast as null.
                return new ColumnCompConfig(this, isInfrastructure, (ColumnCompDeviceCapabilityType)deviceCapability, (ColumnCompConfig)defaultData);
            }
        }

        /// <summary>
        /// Factory available inside the assembly, so callers get the capability without access to
        /// the private nested type.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// The backing fields start as false or zero, and each property setter only acts when the
        /// value changes. A capability that stays false would therefore trigger no update. Calling
        /// each Update method explicitly gives every flag its value once. Capabilities are read
        /// first because the flags depend on them, and the installed-specified flag is computed
        /// before the flags built from it.
        /// </summary>
        internal ColumnCompConfig(IConfigurationCapability configCapability, bool isInfrastructure, ColumnCompDeviceCapabilityType deviceCapability, ColumnCompConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            UpdateCapabilitiesBackingFields();

            UpdateIsColumnSwitchingValveInstalledSpecified();
            UpdateColumnValveVersionSpecified();
            UpdateMaxPressureSpecified();
            UpdateNumColumnValvePositionsSpecified();
            UpdateGenericValve_NumPortsSpecified();
            UpdateGenericValve_NumPositionsSpecified();
            UpdateGenericValve_MaxPressureSpecified();

            // Fills the generic fields from the current valve type. For GenericValve, the fields
            // keep whatever values they hold.
            UpdateValveInfo();
        }

        /// <summary>
        ///  reload the device capability after the capability got changed
        /// </summary>
        protected override void OnCapabilityChange()
        {
            // The base class refreshes its own state first. The cached flags are then reloaded,
            // and their setters cascade into the Specified flags only when a value actually
            // changes.
            base.OnCapabilityChange();

            UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        ///  update the capabilities fields
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            // Each of these setters re-derives only the flags that depend on its own value.
            IsColumnSwitchingValveSupported = DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported;
            IsColumnSwitchingValveTagSupported = DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;
        }

        /// <summary>
        /// Determines whether column switching valve is supported.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsColumnSwitchingValveSupported
        {
            get
            {
                return m_isColumnSwitchingValveSupported;
            }
            set
            {
                // Only the installed-specified flag depends directly on this value. Its own setter
                // cascades the change on to the other flags.
                if (m_isColumnSwitchingValveSupported != value)
                {
                    m_isColumnSwitchingValveSupported = value;
                    UpdateIsColumnSwitchingValveInstalledSpecified();
                }
            }
        }

        /// <summary>
        /// Determines whether the new column switching valve is supported.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool IsColumnSwitchingValveTagSupported
        {
            get
            {
                return m_isColumnSwitchingValveTagSupported;
            }
            set
            {
                // Re-derives every flag that requires the tag capability.
                // ColumnValveVersionSpecified is not among them because its rule does not test the
                // tag.
                if (m_isColumnSwitchingValveTagSupported != value)
                {
                    m_isColumnSwitchingValveTagSupported = value;
                    UpdateMaxPressureSpecified();
                    UpdateNumColumnValvePositionsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        ///   map the customer valve version type to internal used
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static ValveVersionEnum MapValveVersion(Serializer.ValveVersionEnum src)
        {
            // Maps serializer values to internal values, one case each. Item10Port2Positions600Bar
            // collapses onto Item10Port2Positions, so after a round trip through the reverse map
            // it is written back as Item10Port2Positions. Any unlisted value throws
            // ArgumentOutOfRangeException, and OnCopyFromSerializer does not catch it.
            switch (src)
            {
                case Serializer.ValveVersionEnum.Item6Port2Positions:
                    return ValveVersionEnum.Item6Port2Positions;
                case Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                    return ValveVersionEnum.Item6Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2Positions:
                    return ValveVersionEnum.Item10Port2Positions;
                case Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                    return ValveVersionEnum.Item10Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions:
                    return ValveVersionEnum.Item9Port8Positions;
                case Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                    return ValveVersionEnum.Item9Port8Positions1200Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                    return ValveVersionEnum.Item9Port8Positions400Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                    return ValveVersionEnum.Item14Port6Positions1200Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                    return ValveVersionEnum.Item14Port6Positions600Bar;
                case Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.GenericValve:
                    return ValveVersionEnum.GenericValve;
                case Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                    return ValveVersionEnum.Item13Port12Positions200Bar;
                case Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                // Alias: the explicit 600-bar name of the 10-port valve becomes the basic internal
                // type, and MaxPressure for that type is also 600.
                case Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                    return ValveVersionEnum.Item10Port2Positions;
                case Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                    return ValveVersionEnum.Item8Port2Positions600Bar;
                case Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                    return ValveVersionEnum.Item8Port2Positions1200Bar;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("Invalid valve version enum {0}", src));
            }
        }


        /// <summary>
        /// map internal valve version to customer valve version type
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static Serializer.ValveVersionEnum MapValveVersion(ValveVersionEnum src)
        {
            // Maps internal values to serializer values, one case per internal type. No case
            // yields the serializer's Item10Port2Positions600Bar. An unlisted value throws
            // ArgumentOutOfRangeException, which stops OnCopyToSerializer.
            switch (src)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    return Serializer.ValveVersionEnum.Item6Port2Positions;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item10Port2Positions:
                    return Serializer.ValveVersionEnum.Item10Port2Positions;
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case ValveVersionEnum.Item9Port8Positions:
                    return Serializer.ValveVersionEnum.Item9Port8Positions;
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                    return Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                    return Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
                case ValveVersionEnum.GenericValve:
                    return Serializer.ValveVersionEnum.GenericValve;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("Invalid valve version enum {0}", src));
            }
        }

        /// <summary>
        /// Returns a string (resource dependent) which represents the current valve version; Note; it depends on the capability which options are available
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static string GetValveVersionString(ColumnCompConfig config)
        {
            // Text for the config's current type. The basic 6-, 9- and 10-port valves get the
            // 600-bar name with the tag capability and the plain name without it. Every other
            // fixed type has a single name. GenericValve is formatted from its values, and a value
            // without a case returns this empty string.
            var retVal = "";
            switch (config.ColumnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    // Read from the live device capability rather than the cached private flag,
                    // because this static method works on any passed config.
                    if (config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar;
                    else
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                    break;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
                    break;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
                    break;
                case ValveVersionEnum.Item10Port2Positions:
                    if (config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
                    else
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
                    break;
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
                    break;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
                    break;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
                    break;
                case ValveVersionEnum.Item9Port8Positions:
                    if (config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar;
                    else
                        retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
                    break;
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
                    break;
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
                    break;
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
                    break;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
                    break;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
                    break;
                case ValveVersionEnum.GenericValve:
                    // Format arguments in order: positions, ports, MaxPressure. For GenericValve,
                    // MaxPressure returns GenericValve_MaxPressure, so all three come from the
                    // generic fields, for example 8, 9 and 800.
                    retVal = string.Format(ColumnCompConfigResources.Enum_ValveVersionEnum_GenericValveFormat, config.GenericValve_NumPositions, config.GenericValve_NumPorts, config.MaxPressure);
                    break;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
                    break;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
                    break;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
                    break;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
                    break;
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
                    break;
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
                    break;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    retVal = ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Setter if column switching valve installed.
        /// </summary>
        public bool IsColumnSwitchingValveInstalled
        {
            get
            {
                return m_isColumnSwitchingValveInstalled;
            }
            set
            {
                // After listeners are notified, every flag that requires an installed valve is
                // re-derived. IsColumnSwitchingValveInstalledSpecified itself does not depend on
                // this value.
                if (m_isColumnSwitchingValveInstalled != value)
                {
                    m_isColumnSwitchingValveInstalled = value;
                    this.OnPropertyChanged("IsColumnSwitchingValveInstalled");
                    UpdateColumnValveVersionSpecified();
                    UpdateMaxPressureSpecified();
                    UpdateNumColumnValvePositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// Updates the IsColumnSwitchingValveInstalledSpecified field based on the capabilities.
        /// </summary>
        private void UpdateIsColumnSwitchingValveInstalledSpecified()
        {
            // The installed value counts only where the device supports a switching valve. Every
            // flag below ANDs this result into its own rule.
            IsColumnSwitchingValveInstalledSpecified = IsColumnSwitchingValveSupported;
        }

        /// <summary>
        /// Getter if Column Switching Valve installed specified.
        /// </summary>
        public bool IsColumnSwitchingValveInstalledSpecified
        {
            get
            {
                return m_isColumnSwitchingValveInstalledSpecified;
            }
            private set
            {
                // Each dependent flag includes this value in its rule, so turning it off clears
                // all of them even when IsColumnSwitchingValveInstalled is still true.
                if (m_isColumnSwitchingValveInstalledSpecified != value)
                {
                    m_isColumnSwitchingValveInstalledSpecified = value;
                    this.OnPropertyChanged("IsColumnSwitchingValveInstalledSpecified");
                    UpdateColumnValveVersionSpecified();
                    UpdateMaxPressureSpecified();
                    UpdateNumColumnValvePositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// Setter for column valve version.
        /// </summary>
        public ValveVersionEnum ColumnValveVersion
        {
            get
            {
                return m_columnValveVersion;
            }
            set
            {
                // Re-derives the flags that test the valve type. UpdateValveInfo then rewrites the
                // generic fields for a fixed type, and each field raises its own change
                // notification if its value differs. Example: switching from Item6Port2Positions
                // to Item14Port6Positions1200Bar moves ports from 6 to 14, positions from 2 to 6
                // and pressure from 600 to 1200.
                if (m_columnValveVersion != value)
                {
                    m_columnValveVersion = value;
                    this.OnPropertyChanged("ColumnValveVersion");
                    UpdateMaxPressureSpecified();
                    UpdateNumColumnValvePositionsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                    UpdateValveInfo();
                }
            }
        }

        /// <summary>
        /// Updates the ColumnValveVersionSpecified field based on the capabilities.
        /// </summary>
        private void UpdateColumnValveVersionSpecified()
        {
            // True only when the installed value counts and a valve is installed. Unlike the
            // pressure and generic flags, this rule ignores the tag capability.
            ColumnValveVersionSpecified = IsColumnSwitchingValveInstalledSpecified
                && IsColumnSwitchingValveInstalled;
        }

        /// <summary>
        /// Getter if column valve version installed.
        /// </summary>
        public bool ColumnValveVersionSpecified
        {
            get
            {
                return m_columnValveVersionSpecified;
            }
            private set
            {
                if (m_columnValveVersionSpecified != value)
                {
                    m_columnValveVersionSpecified = value;
                    this.OnPropertyChanged("ColumnValveVersionSpecified");
                }
            }
        }

        /// <summary>
        /// Getter of maximum pressure depending on valve version.
        /// </summary>
        public int MaxPressure
        {
            get
            {
                // Fixed types return the value of their group below, and the basic
                // Item6Port2Positions, Item10Port2Positions and Item9Port8Positions count as 600.
                // GenericValve returns the entered GenericValve_MaxPressure, and any value without
                // a case returns 0.
                switch (ColumnValveVersion)
                {
                    case ValveVersionEnum.Item8Port2Positions600Bar:
                    case ValveVersionEnum.Item6Port2Positions:
                    case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    case ValveVersionEnum.Item10Port2Positions:
                    case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    case ValveVersionEnum.Item9Port8Positions:
                    case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    case ValveVersionEnum.Item14Port6Positions600Bar:
                    case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                        return 600;
                    case ValveVersionEnum.Item6Port2Positions1200Bar:
                    case ValveVersionEnum.Item10Port2Positions1200Bar:
                    case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    case ValveVersionEnum.Item9Port8Positions1200Bar:
                    case ValveVersionEnum.Item14Port6Positions1200Bar:
                    case ValveVersionEnum.Item8Port2Positions1200Bar:
                        return 1200;
                    case ValveVersionEnum.Item13Port12Positions200Bar:
                    case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                        return 200;
                    case ValveVersionEnum.Item9Port8Positions400Bar:
                        return 400;
                    case ValveVersionEnum.GenericValve:
                        return GenericValve_MaxPressure;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Updates the MaxPressureSpecified field based on the capabilities.
        /// </summary>
        private void UpdateMaxPressureSpecified()
        {
            // Requires the tag capability in addition to an installed valve whose installed value
            // counts. OnCopyToSerializer copies this flag alongside the computed pressure.
            MaxPressureSpecified = (IsColumnSwitchingValveTagSupported) &&
                                   IsColumnSwitchingValveInstalledSpecified &&
                                   IsColumnSwitchingValveInstalled;
        }

        /// <summary>
        /// Read-only from outside the class. It changes only through UpdateMaxPressureSpecified and
        /// raises a change notification when it flips.
        /// </summary>
        public bool MaxPressureSpecified
        {
            get
            {
                return m_maxPressureSpecified;
            }
            private set
            {
                if (value != m_maxPressureSpecified)
                {
                    m_maxPressureSpecified = value;
                    this.OnPropertyChanged("MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// returns the number of valve positions
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int NumColumnValvePositions
        {
            get 
            {
                // GenericValve reports the entered value. Fixed types ask LCValveDeviceHelper, so
                // the generic field is not read for them, although UpdateValveInfo keeps it in
                // step.
                if (ColumnValveVersion == ValveVersionEnum.GenericValve)
                    return GenericValve_NumPositions;
                
                return LCValveDeviceHelper.GetNumberOfPositions(ColumnValveVersion); 
            }
        }

        /// <summary>
        ///  update the status if the NumColumnValvePositions is specified or not
        /// </summary>
        private void UpdateNumColumnValvePositionsSpecified()
        {
            // Same rule as ColumnValveVersionSpecified: no tag capability is needed.
            NumColumnValvePositionsSpecified = IsColumnSwitchingValveInstalledSpecified &&
                                               IsColumnSwitchingValveInstalled;
        }

        /// <summary>
        /// Raises a change notification when it flips. OnCopyToSerializer does not pass this flag
        /// on.
        /// </summary>
        public bool NumColumnValvePositionsSpecified
        {
            get
            {
                return m_numColumnValvePositionsSpecified;
            }
            private set
            {
                if (value != m_numColumnValvePositionsSpecified)
                {
                    m_numColumnValvePositionsSpecified = value;
                    this.OnPropertyChanged("NumColumnValvePositionsSpecified");
                }
            }
        }
        
        /// <summary>
        /// Meant to be edited for GenericValve. For a fixed type, UpdateValveInfo writes this
        /// value, so a direct assignment is overwritten the next time the valve type changes to a
        /// fixed type.
        /// </summary>
        public int GenericValve_NumPorts
        {
            get
            {
                return m_genericValve_NumPorts;
            }
            set
            {
                if (value != m_genericValve_NumPorts)
                {
                    m_genericValve_NumPorts = value;
                    this.OnPropertyChanged("GenericValve_NumPorts");
                }
            }
        }

        private void UpdateGenericValve_NumPortsSpecified()
        {
            // All four conditions must hold, so ports count as specified only for an installed
            // GenericValve on a device with the tag capability. The positions flag and the
            // pressure flag below use the same rule.
            GenericValve_NumPortsSpecified = IsColumnSwitchingValveTagSupported &&
                                             IsColumnSwitchingValveInstalledSpecified &&
                                             IsColumnSwitchingValveInstalled &&
                                             ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        public bool GenericValve_NumPortsSpecified
        {
            get
            {
                return m_genericValve_NumPortsSpecified;
            }
            private set
            {
                if (value != m_genericValve_NumPortsSpecified)
                {
                    m_genericValve_NumPortsSpecified = value;
                    this.OnPropertyChanged("GenericValve_NumPortsSpecified");
                }
            }
        }

        /// <summary>
        /// When GenericValve is chosen, CheckGenericValveConfiguration tests this value.
        /// NumColumnValvePositions returns it only for GenericValve.
        /// </summary>
        public int GenericValve_NumPositions
        {
            get
            {
                return m_genericValve_NumPositions;
            }
            set
            {
                if (value != m_genericValve_NumPositions)
                {
                    m_genericValve_NumPositions = value;
                    this.OnPropertyChanged("GenericValve_NumPositions");
                }
            }
        }

        private void UpdateGenericValve_NumPositionsSpecified()
        {
            // Same four-part rule as the ports flag. Each flag is kept separately because each one
            // raises its own change notification and is written to the serializer on its own.
            GenericValve_NumPositionsSpecified = IsColumnSwitchingValveTagSupported &&
                                                 IsColumnSwitchingValveInstalledSpecified &&
                                                 IsColumnSwitchingValveInstalled &&
                                                 ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        public bool GenericValve_NumPositionsSpecified
        {
            get
            {
                return m_genericValve_NumPositionsSpecified;
            }
            private set
            {
                if (value != m_genericValve_NumPositionsSpecified)
                {
                    m_genericValve_NumPositionsSpecified = value;
                    this.OnPropertyChanged("GenericValve_NumPositionsSpecified");
                }
            }
        }

        /// <summary>
        /// MaxPressure returns this value only for GenericValve. For fixed types it merely mirrors
        /// the pressure in the type's name.
        /// </summary>
        public int GenericValve_MaxPressure
        {
            get
            {
                return m_genericValve_MaxPressure;
            }
            set
            {
                if (value != m_genericValve_MaxPressure)
                {
                    m_genericValve_MaxPressure = value;
                    this.OnPropertyChanged("GenericValve_MaxPressure");
                }
            }
        }

        private void UpdateGenericValve_MaxPressureSpecified()
        {
            // Same rule as the ports and positions flags.
            GenericValve_MaxPressureSpecified = IsColumnSwitchingValveTagSupported &&
                                             IsColumnSwitchingValveInstalledSpecified &&
                                             IsColumnSwitchingValveInstalled &&
                                             ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        public bool GenericValve_MaxPressureSpecified
        {
            get
            {
                return m_genericValve_MaxPressureSpecified;
            }
            private set
            {
                if (value != m_genericValve_MaxPressureSpecified)
                {
                    m_genericValve_MaxPressureSpecified = value;
                    this.OnPropertyChanged("GenericValve_MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Updates the valve info that depend on the valve type.
        /// </summary>
        private void UpdateValveInfo()
        {
            // Only fixed types write the generic fields. GenericValve, or any value without a
            // case, leaves them untouched. Picking GenericValve after Item9Port8Positions1200Bar
            // therefore starts from 9 ports, 8 positions and 1200, which all pass
            // CheckGenericValveConfiguration.
            switch (ColumnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    GenericValve_NumPorts = 6;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    GenericValve_NumPorts = 6;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 1200;
                    break;
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    GenericValve_NumPorts = 10;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    GenericValve_NumPorts = 10;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 1200;
                    break;
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    GenericValve_NumPorts = 9;
                    GenericValve_NumPositions = 8;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    GenericValve_NumPorts = 9;
                    GenericValve_NumPositions = 8;
                    GenericValve_MaxPressure = 1200;
                    break;
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    GenericValve_NumPorts = 9;
                    GenericValve_NumPositions = 8;
                    GenericValve_MaxPressure = 400;
                    break;
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    GenericValve_NumPorts = 14;
                    GenericValve_NumPositions = 6;
                    GenericValve_MaxPressure = 1200;
                    break;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    GenericValve_NumPorts = 14;
                    GenericValve_NumPositions = 6;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    GenericValve_NumPorts = 13;
                    GenericValve_NumPositions = 12;
                    GenericValve_MaxPressure = 200;
                    break;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    GenericValve_NumPorts = 10;
                    GenericValve_NumPositions = 4;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    GenericValve_NumPorts = 8;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 600;
                    break;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    GenericValve_NumPorts = 8;
                    GenericValve_NumPositions = 2;
                    GenericValve_MaxPressure = 1200;
                    break;
                // Keeps the values entered by the user or left behind by the previous type.
                case ValveVersionEnum.GenericValve:
                    break;
            }
        }

        /// <summary>
        /// Checks the consistency of the config.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errors"></param>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            // Base checks run first. The generic limits and then the capability check append to
            // the same list, so errors appear in that order.
            base.OnCheckConfigConsistency(context, errors);

            CheckGenericValveConfiguration(errors);
            CheckValveVersion(errors);
        }

        /// <summary>
        /// Checks the version of the column valve.
        /// </summary>
        /// <param name="errors"></param>
        private void CheckValveVersion(List<BOValidationError> errors)
        {
            // Without the tag capability, only the two basic valve types pass; with it, every
            // value does. The error is reported under the property name ColumnValveVersion.
            if (!IsColumnValveVersionSupported(ColumnValveVersion, DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported))
            {
                errors.Add(new BOValidationError("ColumnValveVersion",
                                                 String.Format(ColumnCompConfigResources.Validation_ErrorValveVersion, 
                                                        GetValveVersionDisplayString(ColumnValveVersion, DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)),
                                                 this, Root));
            }
        }

        private static bool IsColumnValveVersionSupported(ValveVersionEnum columnValve, bool isColumnSwitchingValveTagSupported)
        {
            // Short-circuits on the tag flag. Otherwise only Item6Port2Positions and
            // Item10Port2Positions are accepted; for example, Item8Port2Positions600Bar with false
            // returns false.
            return isColumnSwitchingValveTagSupported ||
                       ((columnValve == ValveVersionEnum.Item6Port2Positions) || (columnValve == ValveVersionEnum.Item10Port2Positions));
        }

        /// <summary>
        /// Checks the configuration of the generic valve.
        /// </summary>
        /// <param name="errors"></param>
        private void CheckGenericValveConfiguration(List<BOValidationError> errors)
        {
            // The limits apply only to GenericValve. Each value must lie in 1..max, so pressure is
            // 1..1200, ports 1..99 and positions 1..31. Zero and negative values fail. The messages
            // name the maximum.
            const int maxGenericValvePressure = 1200;
            const int maxGenericValveNumPorts = 99;
            const int maxGenericValveNumPositions = 31;

            // Fixed types are skipped because their generic fields come from UpdateValveInfo.
            if (ColumnValveVersion == ValveVersionEnum.GenericValve)
            {
                // Check pressure.
                if (GenericValve_MaxPressure <= 0 || GenericValve_MaxPressure > maxGenericValvePressure)
                {
                    // Each field is checked on its own, so one config can yield up to three
                    // errors. For example, ports of 0 and positions of 40 give two errors.
                    errors.Add(new BOValidationError("GenericValve_MaxPressure", 
                                                     String.Format(ColumnCompConfigResources.Validation_ErrorPressureEntryLimit, maxGenericValvePressure),
                                                     this, Root));
                }

                // Check number of ports.
                if (GenericValve_NumPorts <= 0 || GenericValve_NumPorts > maxGenericValveNumPorts)
                {
                    // Example: 100 ports fails and 99 passes.
                    errors.Add(new BOValidationError("GenericValve_NumPorts", 
                                                     String.Format(ColumnCompConfigResources.Validation_ErrorPortsEntryLimit, maxGenericValveNumPorts),
                                                     this, Root));
                }

                // Check number of positions.
                if (GenericValve_NumPositions <= 0 || GenericValve_NumPositions > maxGenericValveNumPositions)
                {
                    // Example: 31 positions passes and 32 fails.
                    errors.Add(new BOValidationError("GenericValve_NumPositions", 
                                                     String.Format(ColumnCompConfigResources.Validation_ErrorPositionsEntryLimit, maxGenericValveNumPositions),
                                                     this, Root));
                }
            }
        }

        /// <summary>
        /// True when the valve offers at least the requested count. For GenericValve with 12
        /// positions, a request for 8 gives true and a request for 13 gives false.
        /// </summary>
        public bool HasAtLeastNumColumnValvePositions(int numPositions)
        {
            return numPositions <= NumColumnValvePositions;
        }

        #region Deserialization/Serialization

        /// <summary>
        /// Returns a new serializer-side object of the type that OnCopyToSerializer and
        /// OnCopyFromSerializer cast serObj to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Order matters: setting ColumnValveVersion runs UpdateValveInfo, which overwrites the
            // generic fields for a fixed type. The source's generic values are therefore copied
            // afterwards so that they win. The cast throws if src is not a ColumnCompConfig.
            IsColumnSwitchingValveInstalled = ((ColumnCompConfig)src).IsColumnSwitchingValveInstalled;
            ColumnValveVersion = ((ColumnCompConfig)src).ColumnValveVersion;

            GenericValve_NumPositions = ((ColumnCompConfig)src).GenericValve_NumPositions;
            GenericValve_NumPorts = ((ColumnCompConfig)src).GenericValve_NumPorts;
            GenericValve_MaxPressure = ((ColumnCompConfig)src).GenericValve_MaxPressure;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException for any other serializer type.
            var source = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig)serObj;

            IsColumnSwitchingValveInstalled = FromSerBool(source.IsColumnSwitchingValveInstalled);
            // The installed value is set first, then the type, whose setter runs UpdateValveInfo.
            // The serialized MaxPressure is not read because MaxPressure is computed from the
            // type. An unknown serialized type throws from MapValveVersion.
            ColumnValveVersion = FromSerEnum<ValveVersionEnum>(MapValveVersion(source.ColumnValveVersion));

            // Both branches read a generic value only when the source marks it present; otherwise
            // the value left by UpdateValveInfo stays. For example, a serialized
            // Item14Port6Positions600Bar without generic entries ends with 14, 6 and 600.
            if (ContainsInfrastructureData)
            {
                
                if (source.GenericValve_NumPositionsSpecified)
                    GenericValve_NumPositions = FromSerInt(source.GenericValve_NumPositions, source.GenericValve_NumPositionsSpecified);

                if (source.GenericValve_NumPortsSpecified)
                    GenericValve_NumPorts = FromSerInt(source.GenericValve_NumPorts, source.GenericValve_NumPortsSpecified);

                if (source.GenericValve_MaxPressureSpecified)
                    GenericValve_MaxPressure = FromSerInt(source.GenericValve_MaxPressure, source.GenericValve_MaxPressureSpecified);
            }
            else
            {

                // In this branch, FromSerInt is also given the default config's value and one of
                // this object's current Specified flags. The casts assume that Default is a
                // ColumnCompConfig.
                if (source.GenericValve_NumPositionsSpecified)
                    GenericValve_NumPositions = FromSerInt(source.GenericValve_NumPositions, source.GenericValve_NumPositionsSpecified, ((ColumnCompConfig)Default).GenericValve_NumPositions, GenericValve_NumPortsSpecified);
                if (source.GenericValve_NumPortsSpecified)
                    GenericValve_NumPorts = FromSerInt(source.GenericValve_NumPorts, source.GenericValve_NumPortsSpecified, ((ColumnCompConfig)Default).GenericValve_NumPorts, GenericValve_NumPortsSpecified);
                if (source.GenericValve_MaxPressureSpecified)
                    GenericValve_MaxPressure = FromSerInt(source.GenericValve_MaxPressure, source.GenericValve_MaxPressureSpecified, ((ColumnCompConfig)Default).GenericValve_MaxPressure, GenericValve_MaxPressureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var target = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig)serObj;

            target.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            // Throws ArgumentOutOfRangeException for a type without a serializer counterpart.
            target.ColumnValveVersion = MapValveVersion(ColumnValveVersion);
            // MaxPressure is written together with its own "specified" flag, and the derived value
            // is filled in. Whether the XML serializer emits it depends only on that
            // flag.
            target.MaxPressureSpecified = MaxPressureSpecified;
            target.MaxPressure = MaxPressure;

            // The generic values are written with their flags, which are true only for an
            // installed GenericValve on a tag-capable device. For Item9Port8Positions1200Bar, the
            // values 8, 9 and 1200 are filled in but flagged false.
            target.GenericValve_NumPositionsSpecified = GenericValve_NumPositionsSpecified;
            target.GenericValve_NumPositions = GenericValve_NumPositions;
            target.GenericValve_NumPortsSpecified = GenericValve_NumPortsSpecified;
            target.GenericValve_NumPorts = GenericValve_NumPorts;
            target.GenericValve_MaxPressureSpecified = GenericValve_MaxPressureSpecified;
            target.GenericValve_MaxPressure = GenericValve_MaxPressure;
        }

        #endregion

        /// <summary>
        /// Narrows the base capability to the column-compartment type, and the cast throws if the
        /// base holds another type. The capability flags read by UpdateCapabilitiesBackingFields
        /// and the checks come through here.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompDeviceCapabilityType DeviceCapability
        {
            get
            {
                return ((ColumnCompDeviceCapabilityType)base.DeviceCapability);
            }
        }
    }
}
