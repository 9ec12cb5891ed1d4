/*
 * Provides the column switching valve position as an automation item for column compartment
 * methods, plus an automation engine for column tags. The item is offered only when the device
 * capabilities and the configuration both report the valve. Its choice list is built from the
 * configured valve version. It reads the current position from the current data root, stores edits
 * in the write cache and validates them there through IDataErrorInfo. The tags engine takes its
 * driver item XML from a resource named in the device capabilities. It declines to supply property
 * names or value texts itself.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
   /// <summary>
   /// Automation item bound to ColumnCompConfig for its configuration and ColumnCompMethod for its
   /// data. The base class calls the overrides below to get the default, the choice list and the
   /// current value, and to write and validate through the write cache.
   /// </summary>
   public class DriverItem_ColumnValvePosition : ComplexAutomationItemEnum<ColumnCompConfig, ColumnCompMethod >
   {
      /// <summary>
      /// Two gates are checked before the base class decides. First, the device capability must
      /// support a column switching valve. Second, the configuration must say such a valve is
      /// installed. If either is false the base check is not reached and the item reports its
      /// condition as unfulfilled.
      /// </summary>
      public override bool ConfigConditionFulfilled()
      {
         if (!Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
            return false;
         if (!Config.IsColumnSwitchingValveInstalled)
            return false;

         return base.ConfigConditionFulfilled();
      }

      /// <summary>
      /// The default position is read from the Default object of the current data root, cast to
      /// ColumnCompMethod. If Default holds some other reference type, the cast throws
      /// InvalidCastException.
      /// </summary>
      override protected Enum GetDefault()
      {
         return ((ColumnCompMethod)CurrentDataRoot.Default).ColumnValvePosition;
      }

      /// <summary>
      /// Delegates to the static overload with this item's own Config. Any caller holding a
      /// ColumnCompConfig can therefore build the same position list without an item instance.
      /// </summary>
      protected override void GetEnumEntries(List<EnumEntry> enumEntries)
      {
          GetEnumEntries(this.Config, enumEntries); 
      }

      /// <summary>
      /// Fills an list for enum entries for the specified configuration.
      /// </summary>
      /// <param name="config">The Configuration to get the valve ports for.</param>
      /// <param name="enumEntries">The enum entries to fill with all possible position enum entries
      /// according to the supported position enums.</param>
      /// <remarks>The valve version determines the supported positions.</remarks>
      /// <remarks>If the maximum number of positions (or more) is supported, all predefined enum entries will be added.</remarks>
      public static void GetEnumEntries(ColumnCompConfig config, List<EnumEntry> enumEntries)
      {
          // Appends to the caller's list and never clears it, so entries already in the list are
          // kept ahead of the new ones. There is no default branch. A version not named in any
          // case adds no valve positions, but still gets the two trailing special entries below.
          switch (config.ColumnValveVersion)
          {                                                   
              // Two-position 6-port versions label Position1 with the Port12 text and Position2
              // with the Port16 text. For example, Item6Port2Positions yields four entries in all:
              // Position1, Position2, DontChange and NextAfterRun.
              case ValveVersionEnum.Item6Port2Positions:
              case ValveVersionEnum.Item6Port2Positions1200Bar:           
              case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
              case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPort12));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPort16));
                  break;

              // The 10-port group also offers two positions, but Position2 uses the Port110 text
              // instead of Port16.
              case ValveVersionEnum.Item10Port2Positions:     
              case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:                             
              case ValveVersionEnum.Item10Port2Positions1200Bar:
              case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:                       
                  // Position1 shares the Port12 text with the 6-port group above, so only the
                  // second label tells the two groups apart.
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPort12));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPort110));
                  break;

              // Eight-position versions are labelled with the PortC texts.
              case ValveVersionEnum.Item9Port8Positions:
              case ValveVersionEnum.Item9Port8Positions400Bar:
              case ValveVersionEnum.Item9Port8Positions1200Bar:
              case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                  // Each entry pairs an identifier string, a ValvePositionEnum value and a
                  // resource label, all with the same index. An eight-position valve thus ends up
                  // with ten entries, counting the two special ones appended after the switch.
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPortC1));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPortC2));
                  enumEntries.Add(new EnumEntry("Position3", ValvePositionEnum.Position3, ColumnCompMethodResources.String_ValvePositionPortC3));
                  enumEntries.Add(new EnumEntry("Position4", ValvePositionEnum.Position4, ColumnCompMethodResources.String_ValvePositionPortC4));
                  enumEntries.Add(new EnumEntry("Position5", ValvePositionEnum.Position5, ColumnCompMethodResources.String_ValvePositionPortC5));
                  enumEntries.Add(new EnumEntry("Position6", ValvePositionEnum.Position6, ColumnCompMethodResources.String_ValvePositionPortC6));
                  enumEntries.Add(new EnumEntry("Position7", ValvePositionEnum.Position7, ColumnCompMethodResources.String_ValvePositionPortC7));
                  enumEntries.Add(new EnumEntry("Position8", ValvePositionEnum.Position8, ColumnCompMethodResources.String_ValvePositionPortC8));
                  break;

              // Six-position 14-port versions use the plain PositionN texts rather than PortC
              // labels, and stop at Position6.
              case ValveVersionEnum.Item14Port6Positions600Bar:        
              case ValveVersionEnum.Item14Port6Positions1200Bar:   
              case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2));
                  enumEntries.Add(new EnumEntry("Position3", ValvePositionEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3));
                  enumEntries.Add(new EnumEntry("Position4", ValvePositionEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4));
                  enumEntries.Add(new EnumEntry("Position5", ValvePositionEnum.Position5, ColumnCompMethodResources.String_ValvePositionPosition5));
                  enumEntries.Add(new EnumEntry("Position6", ValvePositionEnum.Position6, ColumnCompMethodResources.String_ValvePositionPosition6));
                  break;

              // This group continues the PortC labels up to C12, so it offers twelve positions
              // where the eight-position group offers eight.
              case ValveVersionEnum.Item13Port12Positions200Bar:
              case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                  // Same PortC labelling and order as the eight-position group, continued through
                  // C12. A 13-port version therefore yields fourteen entries including the two
                  // special ones.
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPortC1));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPortC2));
                  enumEntries.Add(new EnumEntry("Position3", ValvePositionEnum.Position3, ColumnCompMethodResources.String_ValvePositionPortC3));
                  enumEntries.Add(new EnumEntry("Position4", ValvePositionEnum.Position4, ColumnCompMethodResources.String_ValvePositionPortC4));
                  enumEntries.Add(new EnumEntry("Position5", ValvePositionEnum.Position5, ColumnCompMethodResources.String_ValvePositionPortC5));
                  enumEntries.Add(new EnumEntry("Position6", ValvePositionEnum.Position6, ColumnCompMethodResources.String_ValvePositionPortC6));
                  enumEntries.Add(new EnumEntry("Position7", ValvePositionEnum.Position7, ColumnCompMethodResources.String_ValvePositionPortC7));
                  enumEntries.Add(new EnumEntry("Position8", ValvePositionEnum.Position8, ColumnCompMethodResources.String_ValvePositionPortC8));
                  enumEntries.Add(new EnumEntry("Position9", ValvePositionEnum.Position9, ColumnCompMethodResources.String_ValvePositionPortC9));
                  enumEntries.Add(new EnumEntry("Position10", ValvePositionEnum.Position10, ColumnCompMethodResources.String_ValvePositionPortC10));
                  enumEntries.Add(new EnumEntry("Position11", ValvePositionEnum.Position11, ColumnCompMethodResources.String_ValvePositionPortC11));
                  enumEntries.Add(new EnumEntry("Position12", ValvePositionEnum.Position12, ColumnCompMethodResources.String_ValvePositionPortC12));
                  break;

              // Only the bio-inert 10-port four-position version lands here. It gets four
              // generically labelled positions, whereas the other 10-port versions above get two.
              case ValveVersionEnum.Item10Port4PositionsBioInert600Bar: 
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2));
                  enumEntries.Add(new EnumEntry("Position3", ValvePositionEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3));
                  enumEntries.Add(new EnumEntry("Position4", ValvePositionEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4));
                  break;

              // Eight-port two-position versions expose Position1 and Position2, labelled with the
              // Position13 and Position17 texts.
              case ValveVersionEnum.Item8Port2Positions600Bar:            
              case ValveVersionEnum.Item8Port2Positions1200Bar: 
                  enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition13));
                  enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition17));
                  break;

              // For a generic valve the list is driven by the configuration, not by a fixed table.
              // Each of the 31 checks is made separately, in ascending order, so entries stay
              // sorted by position number. If the configuration answers true up to 5 and false
              // from 6 on, Position1 to Position5 are added. No check exists beyond 31, so a
              // configuration reporting 40 positions still gets only 31 entries.
              case ValveVersionEnum.GenericValve:
                  // The argument n here matches the position number added inside the block. Keep
                  // them equal when adding or moving checks.
                  if (config.HasAtLeastNumColumnValvePositions(1))
                  {
                      enumEntries.Add(new EnumEntry("Position1", ValvePositionEnum.Position1, ColumnCompMethodResources.String_ValvePositionPosition1));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(2))
                  {
                      enumEntries.Add(new EnumEntry("Position2", ValvePositionEnum.Position2, ColumnCompMethodResources.String_ValvePositionPosition2));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(3))
                  {
                      enumEntries.Add(new EnumEntry("Position3", ValvePositionEnum.Position3, ColumnCompMethodResources.String_ValvePositionPosition3));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(4))
                  {
                      enumEntries.Add(new EnumEntry("Position4", ValvePositionEnum.Position4, ColumnCompMethodResources.String_ValvePositionPosition4));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(5))
                  {
                      enumEntries.Add(new EnumEntry("Position5", ValvePositionEnum.Position5, ColumnCompMethodResources.String_ValvePositionPosition5));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(6))
                  {
                      enumEntries.Add(new EnumEntry("Position6", ValvePositionEnum.Position6, ColumnCompMethodResources.String_ValvePositionPosition6));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(7))
                  {
                      enumEntries.Add(new EnumEntry("Position7", ValvePositionEnum.Position7, ColumnCompMethodResources.String_ValvePositionPosition7));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(8))
                  {
                      enumEntries.Add(new EnumEntry("Position8", ValvePositionEnum.Position8, ColumnCompMethodResources.String_ValvePositionPosition8));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(9))
                  {
                      enumEntries.Add(new EnumEntry("Position9", ValvePositionEnum.Position9, ColumnCompMethodResources.String_ValvePositionPosition9));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(10))
                  {
                      enumEntries.Add(new EnumEntry("Position10", ValvePositionEnum.Position10, ColumnCompMethodResources.String_ValvePositionPosition10));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(11))
                  {
                      enumEntries.Add(new EnumEntry("Position11", ValvePositionEnum.Position11, ColumnCompMethodResources.String_ValvePositionPosition11));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(12))
                  {
                      enumEntries.Add(new EnumEntry("Position12", ValvePositionEnum.Position12, ColumnCompMethodResources.String_ValvePositionPosition12));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(13))
                  {
                      enumEntries.Add(new EnumEntry("Position13", ValvePositionEnum.Position13, ColumnCompMethodResources.String_ValvePositionPosition13));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(14))
                  {
                      enumEntries.Add(new EnumEntry("Position14", ValvePositionEnum.Position14, ColumnCompMethodResources.String_ValvePositionPosition14));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(15))
                  {
                      enumEntries.Add(new EnumEntry("Position15", ValvePositionEnum.Position15, ColumnCompMethodResources.String_ValvePositionPosition15));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(16))
                  {
                      enumEntries.Add(new EnumEntry("Position16", ValvePositionEnum.Position16, ColumnCompMethodResources.String_ValvePositionPosition16));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(17))
                  {
                      enumEntries.Add(new EnumEntry("Position17", ValvePositionEnum.Position17, ColumnCompMethodResources.String_ValvePositionPosition17));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(18))
                  {
                      enumEntries.Add(new EnumEntry("Position18", ValvePositionEnum.Position18, ColumnCompMethodResources.String_ValvePositionPosition18));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(19))
                  {
                      enumEntries.Add(new EnumEntry("Position19", ValvePositionEnum.Position19, ColumnCompMethodResources.String_ValvePositionPosition19));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(20))
                  {
                      enumEntries.Add(new EnumEntry("Position20", ValvePositionEnum.Position20, ColumnCompMethodResources.String_ValvePositionPosition20));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(21))
                  {
                      enumEntries.Add(new EnumEntry("Position21", ValvePositionEnum.Position21, ColumnCompMethodResources.String_ValvePositionPosition21));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(22))
                  {
                      enumEntries.Add(new EnumEntry("Position22", ValvePositionEnum.Position22, ColumnCompMethodResources.String_ValvePositionPosition22));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(23))
                  {
                      enumEntries.Add(new EnumEntry("Position23", ValvePositionEnum.Position23, ColumnCompMethodResources.String_ValvePositionPosition23));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(24))
                  {
                      enumEntries.Add(new EnumEntry("Position24", ValvePositionEnum.Position24, ColumnCompMethodResources.String_ValvePositionPosition24));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(25))
                  {
                      enumEntries.Add(new EnumEntry("Position25", ValvePositionEnum.Position25, ColumnCompMethodResources.String_ValvePositionPosition25));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(26))
                  {
                      enumEntries.Add(new EnumEntry("Position26", ValvePositionEnum.Position26, ColumnCompMethodResources.String_ValvePositionPosition26));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(27))
                  {
                      enumEntries.Add(new EnumEntry("Position27", ValvePositionEnum.Position27, ColumnCompMethodResources.String_ValvePositionPosition27));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(28))
                  {
                      enumEntries.Add(new EnumEntry("Position28", ValvePositionEnum.Position28, ColumnCompMethodResources.String_ValvePositionPosition28));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(29))
                  {
                      enumEntries.Add(new EnumEntry("Position29", ValvePositionEnum.Position29, ColumnCompMethodResources.String_ValvePositionPosition29));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(30))
                  {
                      enumEntries.Add(new EnumEntry("Position30", ValvePositionEnum.Position30, ColumnCompMethodResources.String_ValvePositionPosition30));
                  }
                  if (config.HasAtLeastNumColumnValvePositions(31))
                  {
                      // Position31 is the highest position any branch can offer.
                      enumEntries.Add(new EnumEntry("Position31", ValvePositionEnum.Position31, ColumnCompMethodResources.String_ValvePositionPosition31));
                  }
                  break;
          }

          // These two entries are appended after every branch, including versions no case matches.
          // The list therefore always ends with DontChange followed by NextAfterRun. An unmatched
          // version yields exactly these two. Their values, CurrentPosition and
          // NextPositionAfterRun, are instructions rather than physical valve positions.
          enumEntries.Add(new EnumEntry("DontChange", ValvePositionEnum.CurrentPosition, ColumnCompMethodResources.String_ValvePositionUseCurrent));
          enumEntries.Add(new EnumEntry("NextAfterRun", ValvePositionEnum.NextPositionAfterRun, ColumnCompMethodResources.String_ValvePositionNextAfterRun));
      }

      /// <summary>
      /// Reports whatever ColumnValvePosition the current data root holds, without checking it
      /// against the choice list, and always returns Ok.
      /// </summary>
      override protected IAutomationItemResult GetCurrentValue(out Enum value)
      {
         value = CurrentDataRoot.ColumnValvePosition;
         return AutomationItemResult.Ok();
      }

      /// <summary>
      /// The value is stored in the write cache without any check here. Whether it is acceptable is
      /// reported later by CheckWriteCacheValidationResult, which inspects the same cache object.
      /// </summary>
      override protected IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
      {
         DataRootWriteCache.ColumnValvePosition = (ValvePositionEnum)value;
         return AutomationItemResult.Ok();
      }

      /// <summary>
      /// No check is made on the current value; this item always reports it as Ok.
      /// </summary>
      override protected IAutomationItemResult CheckCurrent()
      {
         return AutomationItemResult.Ok();
      }

      /// <summary>
      /// The property name string must match the ColumnValvePosition property written in
      /// SetWriteCacheValue, because the IDataErrorInfo lookup is keyed by that name.
      /// </summary>
      override protected IAutomationItemResult CheckWriteCacheValidationResult()
      {
         return ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "ColumnValvePosition");
      }

      /// <summary>
      /// The display name comes from the method resources, not from the class or property name.
      /// </summary>
      public override string Name
      {
         get
         {
            return ColumnCompMethodResources.Property_ColumnValvePosition;
         }
      }
   }

   //Code for potential De-serialization of tags to show instead of column position if the device supports it:
   public sealed class ColumnTagsAutomationEngine : AutomationEngine
   {
      /// <summary>
      /// XML source handed to the base engine by the constructor. It resolves the column tags
      /// driver item XML from the configuration each time the base asks for it.
      /// </summary>
      class ColumnTagsDriverItemsXmlSource : XmlSource
      {
         /// <summary>
         /// Kept so each GetCurrentXml call reads the device capabilities and service as they are
         /// at that moment.
         /// </summary>
         ColumnCompConfig m_config;
         string m_lastXml = string.Empty;

         public ColumnTagsDriverItemsXmlSource(ColumnCompConfig config)
         {
            m_config = config;
         }

         /// <summary>
         /// Resolves in two steps. The capability string is treated as a resource key, and the XML
         /// text is fetched through the XML resource manager exposed by the configuration's
         /// service. An empty string is returned when the key is null or empty, or when there is no
         /// manager.
         /// </summary>
         protected override string GetCurrentXml()
         {
            
            // This value is passed to GetString below as a key, so it names the XML rather than
            // containing it.
            string xmlString = m_config.DeviceCapability.ColumnResources.ColumnTagsDriverItems;

            if (string.IsNullOrEmpty(xmlString))
               return string.Empty;

            // Service is cast directly to IGetXmlResourceManagerService. If the service does not
            // implement that interface, the cast throws InvalidCastException instead of returning
            // empty.
            var manager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;

            if (manager == null)
               return string.Empty;

            // The manager's result is returned as is, with no further check.
            return manager.GetString(xmlString);
         }
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="config">Driver configuration.</param>
      /// <param name="currentDataRoot">Data root with current values.</param>
      /// <param name="dataRootWriteCache">Data root with previewed values.</param>
      /// <param name="mode">Specifies whether or not the engine is used in online or offline mode.</param>
      public ColumnTagsAutomationEngine(ColumnCompConfig config, IColumnTags currentDataRoot, IColumnTags dataRootWriteCache,
         AutomationEngineMode mode)
         : base(new ColumnTagsDriverItemsXmlSource( config), config, currentDataRoot, dataRootWriteCache, mode)
      {
      }

      /// <summary>
      /// Returns false with a null name for every property path, so this engine never supplies a
      /// property name of its own.
      /// </summary>
      protected override bool GetPropertyName(string propertyPath, out string propertyName)
      {
         propertyName = null;
         return false;
      }

      /// <summary>
      /// Likewise returns false with null text for any path, value and format string, so no value
      /// text is produced here.
      /// </summary>
      protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
      {
         valueText = null;
         return false;
      }
   
   }


}
