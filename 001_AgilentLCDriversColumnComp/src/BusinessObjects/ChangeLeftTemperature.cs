/*
 * Represents a timetable entry that sets the temperature of the left (or only) channel. Its
 * settings live in one nested TemperatureControlType, which each constructor builds and registers
 * with the base. Copying between business objects, and to or from the serializer form, runs the
 * base step first and then hands the nested part to the matching copy helper. GetParameter turns
 * the nested mode and temperature into display text. It picks left-specific wording when the
 * configuration reports right-side temperature control, and generic wording otherwise.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// TimeTable Entry for changing the column temperature.  Used by both
    /// 1- and 2-channel CC configurations.
    /// </summary>
    public sealed class ChangeLeftTemperature : TimeTableEntryBaseType, ITTChangeLeftTemperature
    {
        #region private members
        /// <summary>
        /// Readonly and created once per instance, so every copy writes values into this same
        /// nested object instead of replacing it.
        /// </summary>
        private readonly TemperatureControlType m_temperatureControl;
        #endregion

        #region Ctors, included the ctor for default object

        public ChangeLeftTemperature(
            ColumnCompMethod root,
            DataType type) :
            base(
                root, type)
        {
            this.m_temperatureControl = new TemperatureControlType(root, type);
            // Each constructor registers the nested part with the base directly after creating it.
            this.RegisterNestedObject(this.m_temperatureControl);
        }

        public ChangeLeftTemperature(
            ColumnCompMethod root,
            ChangeLeftTemperature lower,
            ChangeLeftTemperature upper,
            ChangeLeftTemperature fullDefault,
            ChangeLeftTemperature defaultData) :
            base(
                root,
                lower,
                upper,
                fullDefault,
                defaultData)
        {
            // Each of the four limit and default arguments is dereferenced for its
            // TemperatureControl, so none of them may be null. The nested part receives the
            // matching parts as its own lower, upper, full-default and default data.
            this.m_temperatureControl = new TemperatureControlType(
                root,
                lower.TemperatureControl,
                upper.TemperatureControl,
                fullDefault.TemperatureControl,
                defaultData.TemperatureControl);
            this.RegisterNestedObject(this.m_temperatureControl);
        }

        #endregion

        #region public properties

        public TemperatureControlType TemperatureControl
        {
            get
            {
                return this.m_temperatureControl;
            }
        }

        /// <summary>
        /// The interface member hands back the same nested instance as the public property, seen
        /// through ITemperatureControl.
        /// </summary>
        ITemperatureControl ITTChangeLeftTemperature.TemperatureControl
        {
            get
            {
                return this.TemperatureControl;
            }
        }

        #endregion

        protected override object CreateSerializerObject()
        {
            return new Ser.ChangeLeftTemperature();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is a different entry type. The
            // nested values are copied into the existing instance.
            ChangeLeftTemperature source = (ChangeLeftTemperature)src;
            this.TemperatureControl.CopyFrom(source.TemperatureControl);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ChangeLeftTemperature source = (Ser.ChangeLeftTemperature)serObj;
            FromSerObject(this.TemperatureControl, source.TemperatureControl);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.ChangeLeftTemperature dest = (Ser.ChangeLeftTemperature)serObj;
            // ToSerObject is told the serializer type that the nested part is turned into.
            dest.TemperatureControl = ToSerObject<Ser.TemperatureControlType>(this.TemperatureControl);
        }

        protected override string GetParameter()
        {
            string retVal = "";
            // Any mode other than the two handled below leaves retVal empty, so an empty string is
            // returned.
            switch (this.TemperatureControl.TemperatureControlMode)
            {
                case TemperatureControlModeEnum.NotControlled:
                    // When right-side control is supported, the left-specific resource text is
                    // chosen; otherwise the generic text is used.
                    if (((ColumnCompConfig)this.Root.Configuration).DeviceCapability.
                        SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                    {
                        retVal = ColumnCompMethodResources.TT_ChangeLeftTemperatureParameter_NotControlled;
                    }
                    else
                    {
                        retVal = ColumnCompMethodResources.TT_ChangeTemperature_Parameter_NotControlled;
                    }
                    break;

                case TemperatureControlModeEnum.TemperatureSet:
                    if (((ColumnCompConfig)this.Root.Configuration).DeviceCapability
                        .SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                    {
                        // Example: a temperature of 40 with unit "°C" fills the format's first two
                        // placeholders with 40 and "°C". The generic format below receives the
                        // same two arguments.
                        retVal = String.Format(ColumnCompMethodResources.TT_ChangeLeftTemperature_Parameter_Controlled,
                            this.TemperatureControl.Temperature, this.TemperatureControl.Temperature_Unit);
                    }
                    else
                    {
                        retVal = String.Format(ColumnCompMethodResources.TT_ChangeTemperature_Parameter_Controlled,
                            this.TemperatureControl.Temperature, this.TemperatureControl.Temperature_Unit);
                    }
                    break;
            }
            return retVal;
        }
    }

}
