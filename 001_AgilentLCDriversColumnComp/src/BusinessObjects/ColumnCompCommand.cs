/*
 * Two command objects for a column compartment driver: one carries an on/off flag for temperature
 * control, the other a valve position number. Each holds its single value behind a property that
 * raises a change notification only when the value really changes. Each plugs into the copy hooks
 * of CommandBaseType: from another instance of the same type, from a serializer object, and to
 * one. Every hook calls the base hook before it handles its own field. CreateSerializerObject
 * supplies the matching class of the same name in the Serializer namespace.
 */
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
  #region ColumnCompCommand_TemperatureControlType

  public sealed class ColumnCompCommand_TemperatureControlType
    : CommandBaseType, ICommandTemperatureControl
  {
    private bool switchOnField;

    #region Constructor(s)

    public ColumnCompCommand_TemperatureControlType
      ( ColumnCompConfig configuration    /* in */
      )
      : base(configuration)
    {
    }
    #endregion

    #region Class Properties

    public bool SwitchOn
    {
      get { return switchOnField; }
      set
      {
        // Comparing first means that assigning the current value again raises no SwitchOn
        // notification.
        if (switchOnField != value)
        {
          switchOnField = value;
          OnPropertyChanged("SwitchOn");
        }
      }
    }

    #endregion

    #region OnCopy-Functions

    protected override object CreateSerializerObject ()
    {
      // Each copy hook below casts serObj to this type, so the object passed to them must be of
      // this kind.
      return new Serializer.ColumnCompCommand_TemperatureControlType();
    }

    protected override void OnCopyFrom
      ( IBusinessObject src               /* in */
      )
    {
      base.OnCopyFrom(src);
      // The direct cast throws InvalidCastException if src is another business object type.
      SwitchOn = ((ColumnCompCommand_TemperatureControlType)src).SwitchOn;
    }

    protected override void OnCopyFromSerializer
      ( object serObj                     /* in */
      )
    {
      base.OnCopyFromSerializer(serObj);
      // Assigning through the property, not the field, raises SwitchOn change notification when
      // the loaded value differs.
      SwitchOn = FromSerBool (((Serializer.ColumnCompCommand_TemperatureControlType) serObj).SwitchOn);
    }

    protected override void OnCopyToSerializer
      ( object serObj                     /* in */
      )
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.ColumnCompCommand_TemperatureControlType)serObj).SwitchOn = SwitchOn;
    }

    #endregion
  }

  #endregion

  #region ColumnCompCommand_SwitchColumnValveType

  public sealed class ColumnCompCommand_SwitchColumnValveType
    : CommandBaseType, ICommandSwitchColumnValve
  {
    private int positionField;

    #region Constructor(s)

    public ColumnCompCommand_SwitchColumnValveType
      ( ColumnCompConfig configuration    /* in */
      )
      : base(configuration)
    {
    }

    #endregion

    #region Class Properties

    public int Position
    {
      get { return positionField; }
      set
      {
        if (positionField != value)
        {
          // The value is stored as given; the setter does no range check against the valve's
          // position count.
          positionField = value;
          OnPropertyChanged("Position");
        }
      }
    }

    #endregion

    #region OnCopy-Functions

    protected override object CreateSerializerObject()
    {
      return new Serializer.ColumnCompCommand_SwitchColumnValveType();
    }

    protected override void OnCopyFrom
      ( IBusinessObject src               /* in */
      )
    {
      base.OnCopyFrom(src);
      Position = ((ColumnCompCommand_SwitchColumnValveType)src).Position;
    }

    protected override void OnCopyFromSerializer
      ( object serObj                     /* in */
      )
    {
      base.OnCopyFromSerializer(serObj);
      Position = FromSerInt(((Serializer.ColumnCompCommand_SwitchColumnValveType)serObj).Position);
    }

    protected override void OnCopyToSerializer
      ( object serObj                     /* in */
      )
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.ColumnCompCommand_SwitchColumnValveType)serObj).Position = Position;
    }

    #endregion
  }

  #endregion
}
