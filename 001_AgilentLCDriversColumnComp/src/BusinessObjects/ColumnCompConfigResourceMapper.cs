/*
 * Turns a configuration property and its value into localized display strings, letting the base
 * ResourceMapper fill both name and value first and then replacing only the value text for the
 * column valve version. For three valve kinds the chosen resource entry depends on whether the
 * device capability of the configuration passed to the constructor reports column switching valve
 * tag support, in which case the entry with the 600Bar suffix is used. The capability is read on
 * every call rather than cached, so changes to that configuration object after construction show
 * up in later strings.
 */
using System;
using System.Resources;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;


namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Provides localized names and values of configuration properties.
    /// </summary>
    public class ColumnCompConfigResourceMapper : ResourceMapper
    {
        /// <summary>
        /// local reference to active instance of ColumnCompConfig
        /// </summary>
        readonly ColumnCompConfig m_config;


        public ColumnCompConfigResourceMapper(ResourceManager resourceManager, ColumnCompConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// LocalizedName always stays as the base produced it; only LocalizedValue may be
        /// overwritten below, and only for ColumnValveVersion.
        /// </summary>
        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
        {
            base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);

            // The Enum test keeps non-enum values, such as null or a number, away from the casts
            // below; in those cases the base text is returned unchanged.
            if (PropertyName == "ColumnValveVersion" && PropertyValue is Enum)
            {
               
                // Example: Item10Port2Positions on a device whose capability supports the column
                // switching valve tag gets the Item10Port2Positions600Bar entry, otherwise the
                // plain Item10Port2Positions entry; any other valve version keeps the base text.
                if ((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item10Port2Positions)
                {
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
                    }
                    else
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
                    }
                }
                else if ((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item6Port2Positions)
                {
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar;
                    }
                    else
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                    }
                }
                else if ((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item9Port8Positions)
                {
                    if (m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar;
                    }
                    else
                    {
                        LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
                    }
                }
            }
                                                                              
        }
        
                                                                                                                            

    }
}
