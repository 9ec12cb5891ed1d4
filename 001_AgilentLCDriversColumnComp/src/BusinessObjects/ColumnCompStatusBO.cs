/*
 * Status business object for the column compartment. It creates ColumnCompStatus instances from a
 * configuration and points the base class at this driver's status schema, resources and generated
 * serializer. It also turns enum values and column ID tags into display text. Two resource mappers
 * built in the constructor share that work: one for status strings and enum names, one for ID tag
 * captions and states. A valve position's text depends on the configured valve version, through
 * GetLocalizedValvePositionName, with the general mapper as fallback. UpdateTagStatusTexts writes
 * the left and right tag texts back into a status and sets their Specified flags from the result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
  #region ColumnCompStatusBO

  public class ColumnCompStatusBO
    : LCStatusBaseBO<ColumnCompStatus, ColumnCompConfigBO, ColumnCompConfig>
  {
    /// <summary>
    /// Mapper over the status resources; it serves GetResourceString and every enum lookup in
    /// GetEnumValue, including the fallback for valve positions.
    /// </summary>
    private readonly ResourceMapper m_ResourceMapper;
    /// <summary>
    /// Mapper over the ID tag resources; in this class only GetTagStatusText reads it, for property
    /// captions and tag state names.
    /// </summary>
    private readonly ResourceMapper m_IDTagResourceMapper;

    #region Constructor(s)

    public ColumnCompStatusBO
      ( ColumnCompConfigBO columnCompConfigBO   /* in */
      )
      : base(columnCompConfigBO)
    {
      m_ResourceMapper = new ResourceMapper(ColumnCompStatusResources.ResourceManager);
      m_IDTagResourceMapper = new ResourceMapper(ColumnCompIdTagResources.ResourceManager);
    }

    #endregion

    #region Creating

    protected override ColumnCompStatus CreateStatus
      ( ColumnCompConfig configuration  /* in */
      )
    {
      return new ColumnCompStatus(configuration);
    }

    /// <summary>
    /// Same as the overload above, except that defaultData is handed to the ColumnCompStatus
    /// constructor along with the configuration.
    /// </summary>
    protected override ColumnCompStatus CreateStatus
      ( ColumnCompConfig configuration, /* in */
        ColumnCompStatus defaultData    /* in */
      )
    {
      return new ColumnCompStatus(configuration, defaultData);
    }

    #endregion

    #region Resources

    protected override string GetXmlSchemaString()
    {
      // Returns the status XSD text that the base class uses for this status type.
      return CurrentXmlSchemaResources.COLUMNCOMPSTATUS_XSD;
    }

    protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
    {
      // Starts from the list supplied by the resource hierarchy and adds this driver's schema
      // resources at its end, after the inherited entries.
      List<System.Resources.ResourceManager> resourceList = ResourceHierarchy.GetXmlSchemaResources();
      resourceList.Add(CurrentXmlSchemaResources.ResourceManager);

      return resourceList;
    }

    protected override System.Resources.ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    #endregion 

    #region Serializing

    protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
    {
      // The serializer comes from the generated ColumnCompStatusSerializer factory, not from a
      // type-based XmlSerializer constructor call.
      return ColumnCompStatusSerializer.Create();
    }

    #endregion

    #region IDriverBO Implementation

    public override string GetResourceString
      ( string resourceName             /* in */
      )
    {
      // Only the status resources are searched here; ID tag captions are not reachable through
      // this method.
      return m_ResourceMapper.GetString(resourceName);
    }

    public string GetEnumValue
      ( Enum value                      /* in */
      )
    {
      // Valve positions are the one enum whose text depends on the configuration, so they are
      // handled before the general lookup.
      if (value is ColumnValvePositionStateEnum)
      {
        ColumnValvePositionStateEnum valvePosEnum = (ColumnValvePositionStateEnum)value;

        // With no valve version configured, a valve position yields null rather than its generic
        // enum name.
        if (ConfigBO.Config.ColumnValveVersionSpecified)
        {
          // Example: with Item6Port2Positions, ValvePos_2 gives the Port16 string, while
          // ValvePos_3 gives null and so falls through to the fallback below.
          string itemText = GetLocalizedValvePositionName(ConfigBO.Config.ColumnValveVersion, valvePosEnum);

          // The generic enum text is used when the version has no entry for this position, or when
          // the looked-up resource is empty.
          if (String.IsNullOrEmpty(itemText))
            itemText = m_ResourceMapper.GetEnumValue(value);

          return itemText;
        }

        return null;
      }

      // Every other enum type goes straight to the status resource mapper.
      return m_ResourceMapper.GetEnumValue(value);
    }

    /// <summary>
    /// Maps a valve position to its display text for a given valve version. Returns null for any
    /// version not listed and for any position outside the range of that version. For example,
    /// ValvePos_9 on Item13Port12Positions200Bar gives Position9, but on Item10Port4PositionsBioInert600Bar it
    /// gives null.
    /// </summary>
    public static string GetLocalizedValvePositionName(ValveVersionEnum valveVersionEnum, ColumnValvePositionStateEnum pos)
    {
      // Versions are grouped so that each block of case labels shares one position table. The
      // tables hold 2, 2, 8, 6, 31, 12, 2 and 4 entries, in the order they appear.
      switch (valveVersionEnum)
      {
        case ValveVersionEnum.Item6Port2Positions:
        case ValveVersionEnum.Item6Port2Positions1200Bar:
        case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
          switch (pos)
          {
            // The two-position tables name ports, not numbers: here position 1 reads as Port12 and
            // position 2 as Port16.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPort12;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPort16;


            default:
              return null;
          }

        case ValveVersionEnum.Item10Port2Positions:
        case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
        case ValveVersionEnum.Item10Port2Positions1200Bar:
        case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
          switch (pos)
          {
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPort12;
            // This block shares its first entry with the block above; only the second position
            // differs, reading as Port110.
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPort110;

            default:
              return null;
          }

        case ValveVersionEnum.Item9Port8Positions:
        case ValveVersionEnum.Item9Port8Positions400Bar:
        case ValveVersionEnum.Item9Port8Positions1200Bar:
        case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
          switch (pos)
          {
            // Positions 1 to 8 map one to one onto the PortC1 to PortC8 strings.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPortC1;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPortC2;
            case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPortC3;
            case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPortC4;
            case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPortC5;
            case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPortC6;
            case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPortC7;
            case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPortC8;

            default:
              return null;
          }

        case ValveVersionEnum.Item14Port6Positions600Bar:
        case ValveVersionEnum.Item14Port6Positions1200Bar:
        case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
          switch (pos)
          {
            // Positions 1 to 6 map onto the plain Position1 to Position6 strings; ValvePos_7 and
            // above give null.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
            case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
            case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
            case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
            case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;


            default:
              return null;
          }

        case ValveVersionEnum.GenericValve:
          switch (pos)
          {
            // GenericValve has the largest table: every position from 1 to 31 gets the matching
            // PositionN string.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
            case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
            case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
            case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
            case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;
            case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPosition7;
            case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPosition8;
            case ColumnValvePositionStateEnum.ValvePos_9: return ColumnCompMethodResources.String_ValvePositionPosition9;
            case ColumnValvePositionStateEnum.ValvePos_10: return ColumnCompMethodResources.String_ValvePositionPosition10;
            case ColumnValvePositionStateEnum.ValvePos_11: return ColumnCompMethodResources.String_ValvePositionPosition11;
            case ColumnValvePositionStateEnum.ValvePos_12: return ColumnCompMethodResources.String_ValvePositionPosition12;
            case ColumnValvePositionStateEnum.ValvePos_13: return ColumnCompMethodResources.String_ValvePositionPosition13;
            case ColumnValvePositionStateEnum.ValvePos_14: return ColumnCompMethodResources.String_ValvePositionPosition14;
            case ColumnValvePositionStateEnum.ValvePos_15: return ColumnCompMethodResources.String_ValvePositionPosition15;
            case ColumnValvePositionStateEnum.ValvePos_16: return ColumnCompMethodResources.String_ValvePositionPosition16;
            case ColumnValvePositionStateEnum.ValvePos_17: return ColumnCompMethodResources.String_ValvePositionPosition17;
            case ColumnValvePositionStateEnum.ValvePos_18: return ColumnCompMethodResources.String_ValvePositionPosition18;
            case ColumnValvePositionStateEnum.ValvePos_19: return ColumnCompMethodResources.String_ValvePositionPosition19;
            case ColumnValvePositionStateEnum.ValvePos_20: return ColumnCompMethodResources.String_ValvePositionPosition20;
            case ColumnValvePositionStateEnum.ValvePos_21: return ColumnCompMethodResources.String_ValvePositionPosition21;
            case ColumnValvePositionStateEnum.ValvePos_22: return ColumnCompMethodResources.String_ValvePositionPosition22;
            case ColumnValvePositionStateEnum.ValvePos_23: return ColumnCompMethodResources.String_ValvePositionPosition23;
            case ColumnValvePositionStateEnum.ValvePos_24: return ColumnCompMethodResources.String_ValvePositionPosition24;
            case ColumnValvePositionStateEnum.ValvePos_25: return ColumnCompMethodResources.String_ValvePositionPosition25;
            case ColumnValvePositionStateEnum.ValvePos_26: return ColumnCompMethodResources.String_ValvePositionPosition26;
            case ColumnValvePositionStateEnum.ValvePos_27: return ColumnCompMethodResources.String_ValvePositionPosition27;
            case ColumnValvePositionStateEnum.ValvePos_28: return ColumnCompMethodResources.String_ValvePositionPosition28;
            case ColumnValvePositionStateEnum.ValvePos_29: return ColumnCompMethodResources.String_ValvePositionPosition29;
            case ColumnValvePositionStateEnum.ValvePos_30: return ColumnCompMethodResources.String_ValvePositionPosition30;
            case ColumnValvePositionStateEnum.ValvePos_31: return ColumnCompMethodResources.String_ValvePositionPosition31;

            default:
              return null;
          }

        case ValveVersionEnum.Item13Port12Positions200Bar:
        case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
          switch (pos)
          {
            // Twelve positions map one to one here; ValvePos_13 and above give null.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
            case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
            case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;
            case ColumnValvePositionStateEnum.ValvePos_5: return ColumnCompMethodResources.String_ValvePositionPosition5;
            case ColumnValvePositionStateEnum.ValvePos_6: return ColumnCompMethodResources.String_ValvePositionPosition6;
            case ColumnValvePositionStateEnum.ValvePos_7: return ColumnCompMethodResources.String_ValvePositionPosition7;
            case ColumnValvePositionStateEnum.ValvePos_8: return ColumnCompMethodResources.String_ValvePositionPosition8;
            case ColumnValvePositionStateEnum.ValvePos_9: return ColumnCompMethodResources.String_ValvePositionPosition9;
            case ColumnValvePositionStateEnum.ValvePos_10: return ColumnCompMethodResources.String_ValvePositionPosition10;
            case ColumnValvePositionStateEnum.ValvePos_11: return ColumnCompMethodResources.String_ValvePositionPosition11;
            case ColumnValvePositionStateEnum.ValvePos_12: return ColumnCompMethodResources.String_ValvePositionPosition12;

            default:
              return null;
          }

        case ValveVersionEnum.Item8Port2Positions600Bar:
        case ValveVersionEnum.Item8Port2Positions1200Bar:
          switch (pos)
          {
            // In this block the displayed number is not the enum index: position 1 reads as
            // Position13 and position 2 as Position17.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition13;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition17;
            default:
              return null;
          }

        case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
          switch (pos)
          {
              
            // Four positions map one to one; ValvePos_5 and above give null, as in the summary's
            // ValvePos_9 example.
            case ColumnValvePositionStateEnum.ValvePos_1: return ColumnCompMethodResources.String_ValvePositionPosition1;
            case ColumnValvePositionStateEnum.ValvePos_2: return ColumnCompMethodResources.String_ValvePositionPosition2;
            case ColumnValvePositionStateEnum.ValvePos_3: return ColumnCompMethodResources.String_ValvePositionPosition3;
            case ColumnValvePositionStateEnum.ValvePos_4: return ColumnCompMethodResources.String_ValvePositionPosition4;


            default:
              return null;
          }

        default:
          // Any version without a block yields null, which GetEnumValue then replaces with the
          // generic enum text.
          return null;
      }
    }

    #endregion

    #region IDriverStatusBO Implementation

    public void UpdateTagStatusTexts
      ( ColumnCompStatus status           /* in */
      )
    {
      // A tag text is built only when the raw tag is specified; otherwise the text is cleared to
      // null, so stale text from an earlier call does not survive.
      status.LeftColumnTagId = status.LeftColumnTagSpecified ? GetTagStatusText(status.LeftColumnTag) : null;
      // The Specified flag follows the text, so a tag whose state is NotPresent, which
      // yields null, is reported as not specified.
      status.LeftColumnTagIdSpecified = !String.IsNullOrEmpty(status.LeftColumnTagId);

      // The right column follows the same two steps as the left, so its Specified flag also tracks
      // whether any text came out.
      status.RightColumnTagId = status.RightColumnTagSpecified ? GetTagStatusText(status.RightColumnTag) : null;
      status.RightColumnTagIdSpecified = !String.IsNullOrEmpty(status.RightColumnTagId);
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Builds the multi-line text for one ID tag. Returns null when the tag state is NotPresent.
    /// When no content is given, the text holds only the state line.
    /// </summary>
    private string GetTagStatusText
      ( ColumnCompIdTag tag               /* in */
      )
    {
      // Null stays the result for a NotPresent tag, and UpdateTagStatusTexts then marks the text
      // as not specified.
      string  text = null;

      if (tag.State != ColumnCompIdTagStateEnum.NotPresent)
      {
        // The first line is the State caption, a colon and the state name; both come from the ID
        // tag resources.
        text = m_IDTagResourceMapper.GetPropertyName("State") + ": " + m_IDTagResourceMapper.GetEnumValue(tag.State);

        // Content must be non-null whenever ContentSpecified is true, because every line below
        // reads tag.Content without a check.
        if (tag.ContentSpecified)
        {
          // Each further line is "caption: value", and the lines are joined by "\n". Numbers use
          // the tag's own format string followed by a space and the unit. MaxPH instead uses a
          // fixed "0.0" format with no unit, so 8.46 shows as "8.5" with the current culture's
          // decimal separator. The text fields and Injections are appended as they are.
          text += "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Description")
                  + ": " + tag.Content.Description
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Length") + ": "
                  + tag.Content.Length.ToString(tag.Content.Length_FormatString) + " " + tag.Content.Length_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Diameter") + ": "
                  + tag.Content.Diameter.ToString(tag.Content.Diameter_FormatString) + " " + tag.Content.Diameter_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_ParticleSize") + ": "
                  + tag.Content.ParticleSize.ToString(tag.Content.ParticleSize_FormatString) + " " + tag.Content.ParticleSize_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_ProductNumber") + ": "
                  + tag.Content.ProductNumber
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_SerialNumber") + ": "
                  + tag.Content.SerialNumber
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_BatchNumber") + ": "
                  + tag.Content.BatchNumber
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_VoidVolume") + ": "
                  + tag.Content.VoidVolume.ToString(tag.Content.VoidVolume_FormatString) + " " + tag.Content.VoidVolume_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxPressure") + ": "
                  + tag.Content.MaxPressure.ToString(tag.Content.MaxPressure_FormatString) + " " + tag.Content.MaxPressure_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxTemperature") + ": "
                  + tag.Content.MaxTemperature.ToString(tag.Content.MaxTemperature_FormatString) + " " + tag.Content.MaxTemperature_Unit
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_MaxPH") + ": "
                  + tag.Content.MaxPH.ToString("0.0")
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Injections") + ": "
                  + tag.Content.Injections
                  + "\n" + m_IDTagResourceMapper.GetPropertyName("Content_Comment") + ": "
                  + tag.Content.Comment;
        }
      }

      // The result is either null or a text whose first line is the state line.
      return text;
    }

    #endregion
  }

  #endregion
}
