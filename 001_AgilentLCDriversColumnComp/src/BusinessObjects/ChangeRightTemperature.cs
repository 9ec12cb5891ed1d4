using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Timetable entry that changes the right-side temperature; all its data sits in one nested
    /// temperature-control object.
    /// </summary>
    public sealed class ChangeRightTemperature : TimeTableEntryBaseType, ITTChangeRightTemperature
    {
        #region Private Fields
        private readonly TemperatureControlType m_temperatureControl;

        #endregion

        #region Constructor

        public ChangeRightTemperature(ColumnCompMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            // The nested object must exist before it is registered, so it is created from the same
            // root and data type as this entry.
            m_temperatureControl = new TemperatureControlType(root, type);

            RegisterNestedObject(
                m_temperatureControl);
        }

        /// <summary>
        /// Builds an entry from limit and default instances; each of the four sources must be
        /// non-null, since their nested controls are read directly.
        /// </summary>
        public ChangeRightTemperature(ColumnCompMethod root,
            ChangeRightTemperature lower, ChangeRightTemperature upper, ChangeRightTemperature fullDefault, ChangeRightTemperature defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_temperatureControl = new TemperatureControlType(root,
                lower.TemperatureControl, upper.TemperatureControl, fullDefault.TemperatureControl, defaultData.TemperatureControl);

            RegisterNestedObject(
                m_temperatureControl);
        }
        #endregion

        #region ITTChangeRightTemperature members
        public TemperatureControlType TemperatureControl
        {
            get
            {
                return m_temperatureControl;
            }
        }
        /// <summary>
        /// Explicit interface member so callers through the interface see the abstract control type
        /// while the class exposes the concrete one.
        /// </summary>
        ITemperatureControl ITTChangeRightTemperature.TemperatureControl
        {
            get { return TemperatureControl; }
        }

        #endregion

        #region Override

        protected  override object  CreateSerializerObject()
        {
 	        return new Serializer.ChangeRightTemperature();
        }


        #region Copy Overrides
        /// <summary>
        /// Copies the properties from the specified object. This is used by the
        /// CopyFrom().
        /// </summary>
        /// <exception cref="Agilent.DriverBase.DriverBaseBO.BusinessObjectCopyException"> An error occurs during copying the data.</exception>
        /// <param name="src">The source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source is cast to this type, so copying from any other business object type
            // throws an invalid cast.
            TemperatureControl.CopyFrom(
                ((ChangeRightTemperature)src).TemperatureControl);
        }

        /// <summary>
        /// Copies the properties from the serializer object. This is used by the
        /// CopyFromSerializer().
        /// </summary>
        /// <exception cref="Agilent.DriverBase.DriverBaseBO.BusinessObjectCopyException"> An error occurs during copying the data.</exception>
        /// <param name="serObj">The serializer source object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Only the nested control is read from the serializer; the base call first handles the
            // fields common to all timetable entries.
            BusinessObject.FromSerObject(
                TemperatureControl, ((Serializer.ChangeRightTemperature)serObj).TemperatureControl);
        }

        /// <summary>
        /// Copies the properties to the serializer object. This is used by the
        /// CopyToSerializer().
        /// </summary>
        /// <exception cref="Agilent.DriverBase.DriverBaseBO.BusinessObjectCopyException"> An error occurs during copying the data.</exception>
        /// <param name="serObj">The serializer target object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.ChangeRightTemperature)serObj).TemperatureControl =
                BusinessObject.ToSerObject<Serializer.TemperatureControlType>(TemperatureControl);
        }
        #endregion

        /// <summary>
        /// Text shown for this entry: a fixed phrase when uncontrolled, or the temperature with its
        /// unit, such as 40 and its unit filled into the resource pattern.
        /// </summary>
        protected override string GetParameter()
        {
            switch( TemperatureControl.TemperatureControlMode )
            {
                case TemperatureControlModeEnum.NotControlled:
                    return ColumnCompMethodResources.TT_ChangeRightTemperature_Parameter_NotControlled;
                case TemperatureControlModeEnum.TemperatureSet:
                    return string.Format(ColumnCompMethodResources.TT_ChangeRightTemperature_Parameter_Controlled,
                        TemperatureControl.Temperature, TemperatureControl.Temperature_Unit);
                // Any mode other than the two known ones yields an empty description instead of an
                // error.
                default:
                    return string.Empty;
            }
        }
        #endregion
    }
}
