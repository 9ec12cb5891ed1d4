using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
  /// <summary>
  /// The class maps the property name, property value, and the property index
  /// to a string value suitable for display in the UI or the report
  /// </summary>
  public class ColumnCompMethodResourceMapper : ResourceMapper
  {
    /// <summary>
    /// local storage of configuration
    /// </summary>
    private readonly ColumnCompConfig m_config;

    /// <summary>
    /// Create a ColumnCompMethodResourceMapper
    /// </summary>
    /// <param name="resourceManager">The resource manager holding the localized strings.</param>
    /// <param name="config">The column compartment configuration.</param>
    public ColumnCompMethodResourceMapper(ResourceManager resourceManager, ColumnCompConfig config) : base(resourceManager)
    {
      // The configuration is read only on demand. GetPropertyName uses it for the four left-zone
      // temperature names, and GetPropertyStrings uses it only when the value is a
      // ValvePositionEnum. Other lookups never touch it.
      m_config = config;
    }

    /// <summary>
    /// GetPropertyName returns the 'friendlyName' used to represent
    /// the column com method parameter.
    /// </summary>
    /// <param name="propertyName">The name of the property to get the friendly name for.</param>
    /// <returns>The friendly name.</returns>
    public override string GetPropertyName(string propertyName)
    {
      // The base name is taken first and kept for every property not listed below. It is also kept
      // for the listed ones when the device has a right temperature zone.
      string sRet = base.GetPropertyName(propertyName);

      // A device without right temperature control has only one zone. Labelling its only zone
      // "left" would mislead, so these names switch to the generic, zone-less strings. On a
      // two-zone device the base "left" wording stays, so both zones can be told apart.
      switch (propertyName)
      {
        #region Temp Control
        // This covers only the left zone. Right-zone names never reach these cases on a one-zone
        // device, and on a two-zone device they keep the base name.
        case "LeftTemperatureControl":
          if (!m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
          {
            // use generic string
            sRet = base.GetString("String_TemperatureControl");
          }
          break;

        // This follows the same one-zone rule as the case above, applied to the not-ready limit
        // group.
        case "LeftTemperatureControl_NotReadyLimit":
          if (!m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
          {
            // use generic string
            sRet = base.GetString("String_TemperatureControl_NotReadyLimit");
          }
          break;

        // This follows the same one-zone rule, applied to the flag that switches the not-ready
        // limit on.
        case "LeftTemperatureControl_NotReadyLimit_NotReadyLimitOn":
          if (!m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
          {
            // use generic string
            sRet = base.GetString("String_TemperatureControl_NotReadyLimit_NotReadyLimitOn");
          }
          break;
        // This follows the same one-zone rule, applied to the not-ready limit value itself.
        case "LeftTemperatureControl_NotReadyLimit_NotReadyLimitValue":
          if (!m_config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
          {
            // use generic string
            sRet = base.GetString("String_TemperatureControl_NotReadyLimit_NotReadyLimitValue");
          }
          break;
        #endregion

        default:
          // use base class by default
          break;
      }

      // This returns whatever the base produced unless a one-zone override replaced it.
      return sRet;
    }

    /// <summary>
    /// Gets the strings to display in the Method Parameters grid for the given property name, value and index.  If
    /// a number/string property it is returned as-is in the localizedName out parameter.  If it is an enum
    /// it will contain a localized value corresponding to the enum value passed in as the propertyValue param
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="propertyValue">Value of the property</param>
    /// <param name="rowIndex">Index within a IList</param>
    /// <param name="formatString">Provide custom formatting</param>
    /// <param name="localizedName">LocalizedName for the Method Parameters grid cell</param>
    /// <param name="localizedValue">Localized value for the Method Parameters grid cell</param>
    public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
    {
      // The base fills both out parameters first. The valve step below may replace only
      // localizedValue. The name cell always comes from the base.
      base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);

      // The exact runtime type must be ValvePositionEnum. Values of any other type, including
      // plain integers that happen to equal a position, keep the base text. A null value is
      // skipped before GetType is called.
      if ((propertyValue != null) && (propertyValue.GetType() == typeof(ValvePositionEnum)))
      {
        // The installed valve version decides how a position is worded. Position2 reads as port
        // 1-6 on a 2-position 6-port valve, as port 1-10 on a 2-position 10-port valve and as C2
        // on an eight-position valve. An unknown valve version throws from here.
        string positionStr = GetLocalizedValvePositionName(m_config.ColumnValveVersion, (ValvePositionEnum)propertyValue);
        // An empty result means this valve version has no label for the position, for example
        // Position3 on a two-position valve. In that case the base value is kept rather than
        // blanked.
        if (string.IsNullOrEmpty(positionStr) == false)
        {
          localizedValue = positionStr;
        }
      }
    }

    /// <summary>
    /// Gets the display text of a timetable function, named by its entry class (for example
    /// "ChangeValvePosition"), from ColumnCompMethod.GetFunctionEnumStringList. A name the list
    /// lacks is returned unchanged, null as empty.
    /// </summary>
    /// <param name="functionName">Name of the timetable entry class; a namespace prefix is ignored.</param>
    /// <returns>The localized function text.</returns>
    public string GetTimetableFunction(string functionName)
    {
      if (string.IsNullOrEmpty(functionName))
        return string.Empty;
      string className = functionName.Substring(functionName.LastIndexOf('.') + 1);
      foreach (TimetableFunctionMapping mapping in ColumnCompMethod.GetFunctionEnumStringList(m_config))
      {
        if (mapping.FunctionType.Name == className)
          return mapping.Text;
      }
      return functionName;
    }


    /// <summary>
    /// Get localized ValvePosition name
    /// </summary>
    /// <param name="valveVersion">valve version</param>
    /// <param name="position">position in valve version</param>
    /// <returns>localized position name</returns>
    public static string GetLocalizedValvePositionName(ValveVersionEnum valveVersion, ValvePositionEnum position)
    {
      // Empty is the result for any position the inner switch does not list. Callers treat empty
      // as "no mapping", so unlisted positions never throw.
      string positionStr = string.Empty;
      // Each group lists only the positions its valve type offers. CurrentPosition and
      // NextPositionAfterRun are mapped in every group, so those two always yield text for a known
      // version.
      switch (valveVersion)
      {
        // On two-position 6-port valves, the two positions are named by port
        // pair, port 1-2 and port 1-6, rather than by number.
        case ValveVersionEnum.Item6Port2Positions:
        case ValveVersionEnum.Item6Port2Positions1200Bar:
        case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPort12;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPort16;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // Two-position 10-port valves use the same wording for Position1 as the 6-port group, but
        // Position2 is named port 1-10.
        case ValveVersionEnum.Item10Port2Positions:
        case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item10Port2Positions1200Bar:
        case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPort12;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPort110;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // On eight-position valves the positions are column ports C1 to C8. Position9 and higher give empty.
        case ValveVersionEnum.Item9Port8Positions:
        case ValveVersionEnum.Item9Port8Positions400Bar:
        case ValveVersionEnum.Item9Port8Positions1200Bar:
        case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC1;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC2;
              break;
            case ValvePositionEnum.Position3:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC3;
              break;
            case ValvePositionEnum.Position4:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC4;
              break;
            case ValvePositionEnum.Position5:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC5;
              break;
            case ValvePositionEnum.Position6:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC6;
              break;
            case ValvePositionEnum.Position7:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC7;
              break;
            case ValvePositionEnum.Position8:
              positionStr = ColumnCompMethodResources.String_ValvePositionPortC8;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // Six-position valves use numbered positions 1 to 6.
        case ValveVersionEnum.Item14Port6Positions600Bar:
        case ValveVersionEnum.Item14Port6Positions1200Bar:
        case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition1;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition2;
              break;
            case ValvePositionEnum.Position3:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition3;
              break;
            case ValvePositionEnum.Position4:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition4;
              break;
            case ValvePositionEnum.Position5:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition5;
              break;
            case ValvePositionEnum.Position6:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition6;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // Two-position 8-port valves have only two positions. These are worded with the
        // Position13 and Position17 strings, not Position1 and Position2.
        case ValveVersionEnum.Item8Port2Positions600Bar:
        case ValveVersionEnum.Item8Port2Positions1200Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition13;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition17;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // This group maps positions 1 to 31 straight to the same-numbered strings. Anything else
        // apart from the two special values gives empty.
        case ValveVersionEnum.GenericValve:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition1;
              break;
            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition2;
              break;
            case ValvePositionEnum.Position3:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition3;
              break;
            case ValvePositionEnum.Position4:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition4;
              break;
            case ValvePositionEnum.Position5:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition5;
              break;
            case ValvePositionEnum.Position6:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition6;
              break;
            case ValvePositionEnum.Position7:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition7;
              break;
            case ValvePositionEnum.Position8:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition8;
              break;
            case ValvePositionEnum.Position9:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition9;
              break;
            case ValvePositionEnum.Position10:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition10;
              break;
            case ValvePositionEnum.Position11:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition11;
              break;
            case ValvePositionEnum.Position12:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition12;
              break;
            case ValvePositionEnum.Position13:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition13;
              break;
            case ValvePositionEnum.Position14:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition14;
              break;
            case ValvePositionEnum.Position15:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition15;
              break;
            case ValvePositionEnum.Position16:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition16;
              break;
            case ValvePositionEnum.Position17:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition17;
              break;
            case ValvePositionEnum.Position18:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition18;
              break;
            case ValvePositionEnum.Position19:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition19;
              break;
            case ValvePositionEnum.Position20:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition20;
              break;
            case ValvePositionEnum.Position21:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition21;
              break;
            case ValvePositionEnum.Position22:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition22;
              break;
            case ValvePositionEnum.Position23:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition23;
              break;
            case ValvePositionEnum.Position24:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition24;
              break;
            case ValvePositionEnum.Position25:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition25;
              break;
            case ValvePositionEnum.Position26:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition26;
              break;
            case ValvePositionEnum.Position27:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition27;
              break;
            case ValvePositionEnum.Position28:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition28;
              break;
            case ValvePositionEnum.Position29:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition29;
              break;
            case ValvePositionEnum.Position30:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition30;
              break;
            case ValvePositionEnum.Position31:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition31;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;


        // Twelve-position valves expose positions 1 to 12.
        case ValveVersionEnum.Item13Port12Positions200Bar:
        case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition1;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition2;
              break;
            case ValvePositionEnum.Position3:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition3;
              break;
            case ValvePositionEnum.Position4:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition4;
              break;
            case ValvePositionEnum.Position5:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition5;
              break;
            case ValvePositionEnum.Position6:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition6;
              break;
            case ValvePositionEnum.Position7:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition7;
              break;
            case ValvePositionEnum.Position8:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition8;
              break;
            case ValvePositionEnum.Position9:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition9;
              break;
            case ValvePositionEnum.Position10:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition10;
              break;
            case ValvePositionEnum.Position11:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition11;
              break;
            case ValvePositionEnum.Position12:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition12;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;
        // The four-position valve maps positions 1 to 4 only.
        case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
          switch (position)
          {
            case ValvePositionEnum.Position1:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition1;
              break;

            case ValvePositionEnum.Position2:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition2;
              break;
            case ValvePositionEnum.Position3:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition3;
              break;
            case ValvePositionEnum.Position4:
              positionStr = ColumnCompMethodResources.String_ValvePositionPosition4;
              break;
            case ValvePositionEnum.CurrentPosition:
              positionStr = ColumnCompMethodResources.String_ValvePositionUseCurrent;
              break;
            case ValvePositionEnum.NextPositionAfterRun:
              positionStr = ColumnCompMethodResources.String_ValvePositionNextAfterRun;
              break;
          }
          break;

        // An unlisted valve version throws rather than returning empty, unlike an unlisted
        // position. Adding a new ValveVersionEnum member therefore needs a case here before any
        // valve value of that version is displayed.
        default:
          throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveVersion));
      }

      // This is empty when the position is not offered by the given valve version.
      return positionStr;
    }
  }
}
