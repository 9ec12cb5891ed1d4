using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using System.Runtime.CompilerServices;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Configuration of the Column temperature control for the ColumnComp method section.
    /// </summary>
    public sealed class ColumnCompTemperatureControlType : MethodPart, IColumnCompTemperatureControl
    {
        /// <summary>
        /// Shared by both constructors; it must run after the nested limit exists and the base has
        /// set Root, because it reads the configuration.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateNotReadyLimitSpecified();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="root">Backlink to the root element of the tree.</param>
        /// <param name="type">Data type. Possible Values: Value, Lower, Upper, FullDefault and Default.</param>
        public ColumnCompTemperatureControlType(ColumnCompMethod root, DataType type)
            : base(root, type)
        {
            // The nested limit takes the same data type as its parent, so a Lower parent owns a
            // Lower limit, and so on.
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, type);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="root">Backlink to the root element of the tree.</param>
        /// <param name="lower">Child instance which specifies the lower limit value.</param>
        /// <param name="upper">Child instance which specifies the upper limit value.</param>
        /// <param name="fullDefault">Child instance which specifies the full default value.</param>
        /// <param name="defaultData">Child instance which specifies the default value.</param>
        public ColumnCompTemperatureControlType(ColumnCompMethod root, ColumnCompTemperatureControlType lower, ColumnCompTemperatureControlType upper,
            ColumnCompTemperatureControlType fullDefault, ColumnCompTemperatureControlType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each limit child is linked to the matching child of the lower, upper and default
            // parents. The parents must not be null or this dereference throws.
            m_notReadyLimit = new ColumnCompNotReadyLimitType(root, lower.NotReadyLimit, upper.NotReadyLimit, fullDefault.NotReadyLimit, defaultData.NotReadyLimit);
            RegisterNestedObject(m_notReadyLimit);
            Init();
        }

        #region Backing fields updated by OnConfigChange
        /// <summary>
        /// Caches the capability so that a configuration change can recompute
        /// NotReadyLimitSpecified through the property setter.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            IsNotReadyLimitSupported = ((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported;
        }
        /// <summary>
        /// Update configuration dependent values.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // Re-reads the capability after each configuration change; NotReadyLimitSpecified then
            // changes only if support actually changed.
            UpdateConfigBackingFields();
        }

        bool m_isNotReadyLimitSupported;
        private bool IsNotReadyLimitSupported
        {
            get { return m_isNotReadyLimitSupported; }
            set
            {
                // Recomputes the specified state only on a real change, so repeated configuration
                // updates raise no extra notifications.
                if (m_isNotReadyLimitSupported != value)
                {
                    m_isNotReadyLimitSupported = value;
                    UpdateNotReadyLimitSpecified();
                }
            }
        }
        #endregion

        /// <summary>
        /// Serializer-to-business mapping; values outside the four known modes throw.
        /// </summary>
        internal static TemperatureControlModeEnum MapTemperatureControlMode(LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum src)
        {
            switch (src)
            {
                case LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell: return TemperatureControlModeEnum.AsDetectorCell;
                case LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined: return TemperatureControlModeEnum.Combined;
                case LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled: return TemperatureControlModeEnum.NotControlled;
                case LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet: return TemperatureControlModeEnum.TemperatureSet;
                default: throw new Exception("invalid ColumnCompTemperatureControlModeEnum");
            }
        }
        /// <summary>
        /// Must stay in step with the mapping above so that every mode survives a serialize and
        /// deserialize round trip.
        /// </summary>
        internal static LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum MapTemperatureControlMode(TemperatureControlModeEnum src)
        {
            switch (src)
            {
                case TemperatureControlModeEnum.AsDetectorCell: return LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell;
                case TemperatureControlModeEnum.Combined: return LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined;
                case TemperatureControlModeEnum.NotControlled: return LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled;
                case TemperatureControlModeEnum.TemperatureSet: return LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet;
                default: throw new Exception("invalid TemperatureControlModeEnum");
            }
        }

        private TemperatureControlModeEnum m_temperatureControlMode;
        /// <summary>
        /// Temperature control mode: Specifies how the temperature will be controlled.
        /// </summary>
        /// <value>
        /// The temperature control mode:
        /// <br></br><see cref="TemperatureControlModeEnum.NotControlled"/>: No temperature is measured and the system will ignore temperature limits. 
        /// <br></br><see cref="TemperatureControlModeEnum.TemperatureSet"/>: The system measures column temperature at the left compartment, uses this value for temperature limit checking and applies temperature control based on the current temperature and the value of "Temperature"
        /// <br></br><see cref="TemperatureControlModeEnum.AsDetectorCell"/>: The temperature measured in the detector flow cell will be used for column temperature limit checking and applies temperature control. The temperature set value is ignored.
        /// <br></br><see cref="TemperatureControlModeEnum.Combined"/>: The left column temperature and the detector flow cell temperature will be considered for column temperature limit checking. Furthermore, temperature regulation is based on the left column temperature and the value of "Temperature".
        /// </value>
        public TemperatureControlModeEnum TemperatureControlMode
        {
            get { return m_temperatureControlMode; }
            set
            {
                // TemperatureSpecified depends on this mode; OnPropertyChanged forwards that
                // dependent notification.
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        private double m_temperature;
        /// <summary>
        /// Column temperature: Specifies the temperature at which the column should be maintained.
        /// </summary>
        public double Temperature
        {
            get { return m_temperature; }
            set
            {
                // Exact double comparison: any numeric difference, however small, counts as a
                // change and raises a notification.
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }

        //Not XML serialized - special handling for being a child
        /// <summary>
        /// Temperature specified.
        /// </summary>
        public bool TemperatureSpecified { get { return this.TemperatureControlMode == TemperatureControlModeEnum.TemperatureSet; } }

        /// <summary>
        /// Readonly and registered as nested in both constructors; copies and deserialization fill
        /// it in place.
        /// </summary>
        private readonly ColumnCompNotReadyLimitType m_notReadyLimit;
        /// <summary>
        /// Not Ready Limit.
        /// </summary>
        public ColumnCompNotReadyLimitType NotReadyLimit { get { return this.m_notReadyLimit; } }
        IColumnCompNotReadyLimit IColumnCompTemperatureControl.NotReadyLimit { get { return this.NotReadyLimit; } }

        /// <summary>
        /// Records whether the limit really exists in the method data (it was present in the
        /// serialized method, or was filled by adaptation). This is separate from whether the
        /// configuration supports it.
        /// </summary>
        private bool m_notReadyLimitValid;

        private bool m_notReadyLimitSpecified;
        /// <summary>
        /// The limit is specified exactly when the device capability supports it; the method's own
        /// content does not matter here.
        /// </summary>
        private void UpdateNotReadyLimitSpecified()
        {
            NotReadyLimitSpecified = IsNotReadyLimitSupported;
        }
        /// <summary>
        /// Not Ready Limit specified.
        /// </summary>
        public bool NotReadyLimitSpecified
        {
            get { return m_notReadyLimitSpecified; }
            private set
            {
                if (m_notReadyLimitSpecified != value)
                {
                    m_notReadyLimitSpecified = value;
                    OnPropertyChanged("NotReadyLimitSpecified");
                }
            }
        }

        private string m_temperatureUnit;
        /// <summary>
        /// Standard Temperature unit.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get { return m_temperatureUnit; }
            set
            {
                if (m_temperatureUnit != value)
                {
                    m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        private string m_temperatureFormatString;
        /// <summary>
        /// Standard Temperature format string.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get { return m_temperatureFormatString; }
            set
            {
                if (m_temperatureFormatString != value)
                {
                    m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        private string m_temperatureInputMask;
        /// <summary>
        /// Standard Temperature input mask.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get { return m_temperatureInputMask; }
            set
            {
                if (m_temperatureInputMask != value)
                {
                    m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        #region BusinessObject overrides
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="propertyName">Name of a property from a class derived from this class or 
        /// <see cref="string.Empty"/> if multiple (or all/unknown) properties have changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                // TemperatureSpecified is true only in TemperatureSet mode, so listeners are told
                // whenever the mode changes.
                case "TemperatureControlMode":
                    OnPropertyChanged("TemperatureSpecified");
                    break;
            }
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new LCBaseBO.Serializer.ColumnCompTemperatureControlType();
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="src">The BusinessObject to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnCompTemperatureControlType copy_src = (ColumnCompTemperatureControlType)src;
            // The mode is copied before the temperature, keeping TemperatureSpecified consistent
            // when the temperature change is notified.
            TemperatureControlMode = copy_src.TemperatureControlMode;
            Temperature = copy_src.Temperature;
            NotReadyLimit.CopyFrom(copy_src.NotReadyLimit);
            // Copied straight to the field, because presence is internal state with no property or
            // notification.
            this.m_notReadyLimitValid = copy_src.m_notReadyLimitValid;
            Temperature_Unit = copy_src.Temperature_Unit;
            Temperature_FormatString = copy_src.Temperature_FormatString;
            Temperature_InputMask = copy_src.Temperature_InputMask;
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCBaseBO.Serializer.ColumnCompTemperatureControlType temp = (LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;
            // The mode must be read before the temperature, because the default branch below uses
            // TemperatureSpecified.
            TemperatureControlMode = FromSerEnum(MapTemperatureControlMode(temp.TemperatureControlMode));
            // Presence is taken from the serialized data before any branch runs; a method saved
            // without a limit stays marked invalid until adapted.
            this.m_notReadyLimitValid = (temp.NotReadyLimit != null);
            if (ContainsInfrastructureData)
            {
                // For infrastructure data, the limit is read only when the current device supports
                // it; otherwise the nested object keeps its values.
                if (((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported)
                {
                    FromSerObject(NotReadyLimit, temp.NotReadyLimit);
                }
                Temperature = FromSerDouble(temp.Temperature, temp.TemperatureSpecified);
            }
            else
            {
                // For method data, a missing limit element falls back to the full default.
                // m_notReadyLimitValid is passed as the specified flag, so a missing limit is not
                // flagged as required.
                FromSerObject(NotReadyLimit, temp.NotReadyLimit, ((ColumnCompTemperatureControlType)this.FullDefault).NotReadyLimit, this.m_notReadyLimitValid);
                // The default temperature is used only when TemperatureSet mode requires a value
                // the serialized data lacks.
                Temperature = FromSerDouble(temp.Temperature, temp.TemperatureSpecified, ((ColumnCompTemperatureControlType)this.FullDefault).Temperature, TemperatureSpecified);
            }
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCBaseBO.Serializer.ColumnCompTemperatureControlType temp = (LCBaseBO.Serializer.ColumnCompTemperatureControlType)serObj;
            // The limit is written only when it is present in the method data.
            temp.NotReadyLimit = ToSerObject<LCBaseBO.Serializer.ColumnCompNotReadyLimitType>(NotReadyLimit, this.m_notReadyLimitValid);
            temp.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
            temp.TemperatureSpecified = TemperatureSpecified;
            temp.Temperature = Temperature;
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="nestedObject">The nested object to be checked.</param>
        /// <returns><see langword="true"/> if this nested object should be ignored during config consistency check.</returns>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // The nested limit is left out of the consistency check when it is absent from the
            // method or not supported by the configuration; this method reports that case itself.
            if (nestedObject == this.NotReadyLimit)
            {
                if ((!this.m_notReadyLimitValid) || (!NotReadyLimitSpecified)) return true;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="inconsistencies">Errors are put into this list.</param>
        /// <returns>Configuration consitency determined.</returns>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            string name;
            // The message name depends on which side this instance is; any other instance throws,
            // so this type is used only as the left or right control of a ColumnCompMethod.
            if (this == ((ColumnCompMethod)this.Root).LeftTemperatureControl)
            {
                name = ColumnCompMethodResources.String_LeftTemperatureControl_NotReadyLimit;
            }
            else if (this == ((ColumnCompMethod)this.Root).RightTemperatureControl)
            {
                name = ColumnCompMethodResources.String_RightTemperatureControl_NotReadyLimit;
            }
            else throw new Exception("Unknown instance of ColumnCompNotReadyLimitType");
            // Supported but absent from the method: the resolution is to modify the method.
            CheckIfMissing("NotReadyLimit", name, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref result, ResolutionEnum.MethodModified);
            // Present but unsupported: an active limit means the method must change, while an
            // inactive one means only the configuration differs.
            CheckIfUnnecessary("NotReadyLimit", name, NotReadyLimitSpecified, m_notReadyLimitValid, inconsistencies, ref result,
                (NotReadyLimit.NotReadyLimitOn) ? ResolutionEnum.MethodModified : ResolutionEnum.ConfigModified);
            return result;
        }
        /// <summary>
        /// Override.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            // Brings presence in line with support: it adds the limit when the device supports it
            // and drops it when it does not.
            if (NotReadyLimitSpecified)
            {
                if (!this.m_notReadyLimitValid)
                {
                    // Fills the limit from the full default only for method data on a supporting
                    // device, because infrastructure data has no meaningful default to take.
                    if ((!ContainsInfrastructureData) && ((ColumnCompDeviceCapabilityType)this.Root.Configuration.DeviceCapability).SupportedColumnCompCapabilities.IsNotReadyLimitSupported)
                        this.NotReadyLimit.CopyFrom(((ColumnCompTemperatureControlType)FullDefault).NotReadyLimit);
                    // A limit added this way always starts switched off, even when the default has
                    // it on, so adaptation never turns on checking by itself.
                    NotReadyLimit.NotReadyLimitOn = false;
                    this.m_notReadyLimitValid = true;
                }
            }
            else
            {
                // When the limit is not supported, only the presence flag is cleared; the nested
                // values remain but are no longer serialized.
                if (this.m_notReadyLimitValid)
                {
                    this.m_notReadyLimitValid = false;
                }
            }
        }
        #endregion
    }
}
