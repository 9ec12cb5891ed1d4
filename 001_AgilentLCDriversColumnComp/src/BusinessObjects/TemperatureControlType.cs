/*
 * Holds one temperature setting: whether temperature is controlled, the set value, and display
 * data for unit, format string and input mask, each with a change notification.
 * TemperatureSpecified is worked out from the mode rather than stored. The OnPropertyChanged
 * override raises a notification for it whenever the mode changes. Business-object copies carry
 * all five values, while the serializer form carries only the mode, the temperature and the
 * specified flag, with the mode mapped through ColumnCompTemperatureControlType.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Carries the information whether temperature is controlled and at which temperature.
    /// </summary>
    public sealed class TemperatureControlType : MethodPart, ITemperatureControl
    {
        #region Fields
        private TemperatureControlModeEnum m_temperatureControlMode;
        private Double m_temperature;
        /// <summary>
        /// This field and the two string fields below are copied between business objects but are
        /// never written to or read from the serializer object.
        /// </summary>
        private String m_temperatureUnit;
        private String m_temperatureFormatString;
        private String m_temperatureInputMask;
        #endregion

        #region Ctors, included the ctor for default object

        /// <summary>
        /// Ctor for the column heater in column comp method. For default values usage only.
        /// </summary>
        /// <param name="root">The root element of the messagebase.<see cref="ColumnCompMethod"/></param>
        public TemperatureControlType(
            ColumnCompMethod root,
            DataType type
            ) :
            base((MethodBaseType)root, type)
        {
        }
        /// <summary>
        /// The four limit and default parts are only upcast and passed to the base; this
        /// constructor adds no state of its own.
        /// </summary>
        public TemperatureControlType(
         ColumnCompMethod root,
         TemperatureControlType lower,
         TemperatureControlType upper,
         TemperatureControlType fullDefault,
         TemperatureControlType defaultData
         ) :
         base(
             (MethodBaseType)root,
             (MethodPart)lower,
             (MethodPart)upper,
             (MethodPart)fullDefault,
             (MethodPart)defaultData)
        {
        }
        #endregion

        #region Public Properties

        public TemperatureControlModeEnum TemperatureControlMode
        {
            get
            {
                return this.m_temperatureControlMode;
            }
            set
            {
                if (this.m_temperatureControlMode != value)
                {
                    this.m_temperatureControlMode = value;
                    this.OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        public Double Temperature
        {
            get
            {
                return this.m_temperature;
            }
            set
            {
                // The comparison is exact: any change, however small, raises the notification, and
                // setting the same value raises none.
                if (this.m_temperature != value)
                {
                    this.m_temperature = value;
                    this.OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// True only in TemperatureSet mode. It has no setter, so it changes only through
        /// TemperatureControlMode.
        /// </summary>
        public bool TemperatureSpecified
        {
            get
            {
                return this.TemperatureControlMode == TemperatureControlModeEnum.TemperatureSet;
            }
        }

        /// <summary>
        /// Gets the displayed unit.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public String Temperature_Unit
        {
            get
            {
                return this.m_temperatureUnit;
            }
            set
            {
                if (this.m_temperatureUnit != value)
                {
                    this.m_temperatureUnit = value;
                    this.OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        /// <summary>
        /// The display and input format of the temperature value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public String Temperature_FormatString
        {
            get
            {
                return this.m_temperatureFormatString;
            }
            set
            {
                if (this.m_temperatureFormatString != value)
                {
                    this.m_temperatureFormatString = value;
                    this.OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the input mask.
        /// </summary>
        /// <value>The input mask.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public String Temperature_InputMask
        {
            get
            {
                return this.m_temperatureInputMask;
            }
            set
            {
                if (this.m_temperatureInputMask != value)
                {
                    this.m_temperatureInputMask = value;
                    this.OnPropertyChanged("Temperature_InputMask");
                }
            }
        }
        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The nested call passes a different name, so it runs through this override once more
            // and stops there.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Ser.TemperatureControlType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            TemperatureControlType source = (TemperatureControlType)src;
            // The mode is copied before the temperature. Each setter raises its own notification
            // only when its value differs.
            this.TemperatureControlMode = source.TemperatureControlMode;
            this.Temperature = source.Temperature;
            this.Temperature_Unit = source.Temperature_Unit;
            this.Temperature_FormatString = source.Temperature_FormatString;
            this.Temperature_InputMask = source.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.TemperatureControlType source = (Ser.TemperatureControlType)serObj;
            // The mode is assigned before the temperature because the else branch below reads
            // TemperatureSpecified, which follows the mode just set. Reordering would pass the
            // flag of the previous mode.
            this.TemperatureControlMode =
                FromSerEnum<TemperatureControlModeEnum>(ColumnCompTemperatureControlType.MapTemperatureControlMode(source.TemperatureControlMode));
            // For infrastructure data, only the stored value and its flag go to FromSerDouble.
            // Otherwise the full default's temperature and this object's specified flag are passed
            // as well.
            if (this.ContainsInfrastructureData)
            {
                this.Temperature = FromSerDouble(source.Temperature, source.TemperatureSpecified);
            }
            else
            {
                // FullDefault is cast to this type to read its Temperature, and the cast throws if
                // it is anything else.
                this.Temperature = FromSerDouble(
                    source.Temperature, source.TemperatureSpecified,
                    ((TemperatureControlType)this.FullDefault).Temperature, this.TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.TemperatureControlType dest = (Ser.TemperatureControlType)serObj;
            dest.TemperatureControlMode =
                ColumnCompTemperatureControlType.MapTemperatureControlMode(this.TemperatureControlMode);
            // The flag sent is taken from the mode, so the temperature counts as specified only in
            // TemperatureSet mode. The value itself is written in every mode.
            dest.TemperatureSpecified = this.TemperatureSpecified;
            dest.Temperature = this.Temperature;
        }
    }
}
