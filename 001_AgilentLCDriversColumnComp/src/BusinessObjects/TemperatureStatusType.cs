/*
 * Holds one temperature status reading: the actual temperature, the control mode and the set
 * temperature, each temperature with its own unit, format string and input mask. Every setter
 * stores a value and raises a change notification only when the value really differs.
 * SetTemperatureSpecified is derived from the mode, so a mode change also raises a notification
 * for it. The copy overrides move all nine stored values between two instances, but exchange only
 * the actual temperature, the mode and the set temperature with the serializer type, mapping the
 * mode between the two enum types.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus
    {
        #region Member Variables
        /// <summary>
        /// Backing fields: the doubles start at 0 and the strings at null until a setter or one of
        /// the copy methods assigns them.
        /// </summary>
        private double actualTemperatureField;
        private TemperatureControlModeStatusEnum temperatureControlModeField;
        private double setTemperatureField;
        private string actualTemperature_UnitField;
        private string actualTemperature_FormatStringField;
        private string actualTemperature_InputMaskField;
        private string setTemperature_UnitField;
        private string setTemperature_FormatStringField;
        private string setTemperature_InputMaskField;
        #endregion

        #region Private Methods
        /// <summary>
        /// Converts the serializer's mode enum to the business enum. Only NotControlled and
        /// TemperatureSet are mapped; any other value, such as an undefined integer cast to the
        /// enum, throws a plain Exception.
        /// </summary>
        private static TemperatureControlModeStatusEnum MapTemperatureControlMode(Serializer.TemperatureControlModeStatusEnum src)
        {
            switch (src)
            {
                case Serializer.TemperatureControlModeStatusEnum.NotControlled:
                    return TemperatureControlModeStatusEnum.NotControlled;
                case Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
                    return TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, with the same two mapped members and the same exception
        /// for any other value.
        /// </summary>
        private static Serializer.TemperatureControlModeStatusEnum MapTemperatureControlMode(TemperatureControlModeStatusEnum src)
        {
            switch (src)
            {
                case TemperatureControlModeStatusEnum.NotControlled:
                    return Serializer.TemperatureControlModeStatusEnum.NotControlled;
                case TemperatureControlModeStatusEnum.TemperatureSet:
                    return Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }
        #endregion

        #region Constructors
        /// <param name="root">Root object of business object tree</param>
        public TemperatureStatusType(ColumnCompStatus root)
            : base(root)
        {
        }

        public TemperatureStatusType(ColumnCompStatus root, TemperatureStatusType defaultData)
            : base(root, defaultData)
        {
        }
        #endregion

        #region Public Properties
        public double ActualTemperature
        {
            get
            {
                return this.actualTemperatureField;
            }
            set
            {
                // The inequality check suppresses redundant notifications. Because NaN != NaN is
                // true, assigning NaN still raises a notification even when the field already
                // holds NaN.
                if ((this.actualTemperatureField != value))
                {
                    this.actualTemperatureField = value;
                    OnPropertyChanged("ActualTemperature");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string ActualTemperature_Unit
        {
            get
            {
                return this.actualTemperature_UnitField;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises nothing, while
                // null and the empty string count as different and do raise a notification.
                if ((this.actualTemperature_UnitField != value))
                {
                    this.actualTemperature_UnitField = value;
                    OnPropertyChanged("ActualTemperature_Unit");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string ActualTemperature_FormatString
        {
            get
            {
                return this.actualTemperature_FormatStringField;
            }
            set
            {
                if ((this.actualTemperature_FormatStringField != value))
                {
                    this.actualTemperature_FormatStringField = value;
                    OnPropertyChanged("ActualTemperature_FormatString");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string ActualTemperature_InputMask
        {
            get
            {
                return this.actualTemperature_InputMaskField;
            }
            set
            {
                if ((this.actualTemperature_InputMaskField != value))
                {
                    this.actualTemperature_InputMaskField = value;
                    OnPropertyChanged("ActualTemperature_InputMask");
                }
            }
        }

        public TemperatureControlModeStatusEnum TemperatureControlMode
        {
            get
            {
                return this.temperatureControlModeField;
            }
            set
            {
                // Changing the mode raises a notification for TemperatureControlMode, and the
                // OnPropertyChanged override below adds one for SetTemperatureSpecified.
                if ((this.temperatureControlModeField != value))
                {
                    this.temperatureControlModeField = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        public double SetTemperature
        {
            get
            {
                return this.setTemperatureField;
            }
            set
            {
                if ((this.setTemperatureField != value))
                {
                    this.setTemperatureField = value;
                    OnPropertyChanged("SetTemperature");
                }
            }
        }

        public bool SetTemperatureSpecified
        {
            get
            {
                // Read-only and derived, with no field of its own: true only while the mode is
                // TemperatureSet. For example, switching to NotControlled makes it false, while
                // SetTemperature keeps its last value.
                return TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet;
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string SetTemperature_Unit
        {
            get
            {
                return this.setTemperature_UnitField;
            }
            set
            {
                if ((this.setTemperature_UnitField != value))
                {
                    this.setTemperature_UnitField = value;
                    OnPropertyChanged("SetTemperature_Unit");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string SetTemperature_FormatString
        {
            get
            {
                return this.setTemperature_FormatStringField;
            }
            set
            {
                if ((this.setTemperature_FormatStringField != value))
                {
                    this.setTemperature_FormatStringField = value;
                    OnPropertyChanged("SetTemperature_FormatString");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string SetTemperature_InputMask
        {
            get
            {
                return this.setTemperature_InputMaskField;
            }
            set
            {
                if ((this.setTemperature_InputMaskField != value))
                {
                    this.setTemperature_InputMaskField = value;
                    OnPropertyChanged("SetTemperature_InputMask");
                }
            }
        }
        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The second call re-enters this override with "SetTemperatureSpecified", which does
            // not match this test, so the chain stops after one extra notification.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("SetTemperatureSpecified");
            }
        }

        #region Business Object Implementation
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is another business object type.
            TemperatureStatusType src_obj = (TemperatureStatusType)src;

            ActualTemperature = src_obj.ActualTemperature;
            ActualTemperature_Unit = src_obj.ActualTemperature_Unit;
            ActualTemperature_FormatString = src_obj.ActualTemperature_FormatString;
            ActualTemperature_InputMask = src_obj.ActualTemperature_InputMask;
            // Each assignment goes through its setter, so only values that actually change raise
            // notifications. The mode is copied before SetTemperature.
            TemperatureControlMode = src_obj.TemperatureControlMode;
            SetTemperature = src_obj.SetTemperature;
            SetTemperature_Unit = src_obj.SetTemperature_Unit;
            SetTemperature_FormatString = src_obj.SetTemperature_FormatString;
            SetTemperature_InputMask = src_obj.SetTemperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.TemperatureStatusType src_obj = (Serializer.TemperatureStatusType)serObj;

            // Only three values come from the serializer object; the unit, format and input-mask
            // strings keep whatever they held before.
            ActualTemperature = BusinessObject.FromSerDouble(src_obj.ActualTemperature);
            // MapTemperatureControlMode runs first, so an unmapped serializer value throws before
            // FromSerEnum sees it.
            TemperatureControlMode = BusinessObject.FromSerEnum(MapTemperatureControlMode(src_obj.TemperatureControlMode));
            // The mode was copied on the line above, so SetTemperatureSpecified used in the else
            // branch already reflects the incoming mode rather than the previous one.
            if( ContainsInfrastructureData )
            {
                SetTemperature = BusinessObject.FromSerDouble(src_obj.SetTemperature, src_obj.SetTemperatureSpecified);
            }
            else
            {
                // Without infrastructure data, the overload also receives the Default object's set
                // temperature and this object's SetTemperatureSpecified. Default is cast to this
                // type, so a Default of another type would throw InvalidCastException here.
                SetTemperature = BusinessObject.FromSerDouble(src_obj.SetTemperature, src_obj.SetTemperatureSpecified,
                    ((TemperatureStatusType)Default).SetTemperature, SetTemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.TemperatureStatusType trg_obj = (Serializer.TemperatureStatusType)serObj;

            trg_obj.ActualTemperature = ActualTemperature;
            // Throws for a mode outside the two mapped members, before the serializer's mode or
            // set-temperature fields are written.
            trg_obj.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
            // The flag is recomputed from the current mode, not stored. For example, with mode
            // NotControlled and SetTemperature 40.0, the serializer object gets false together
            // with 40.0.
            trg_obj.SetTemperatureSpecified = SetTemperatureSpecified;
            trg_obj.SetTemperature = SetTemperature;
        }
        #endregion
    }
}
