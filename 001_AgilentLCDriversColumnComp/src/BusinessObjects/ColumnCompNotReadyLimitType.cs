using System.Runtime.CompilerServices;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Data type for the not ready limit of the column temperature control configuration of the ColumnComp method section.
    /// </summary>
    public sealed class ColumnCompNotReadyLimitType : MethodPart, IColumnCompNotReadyLimit
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="root">Backlink to the root element of the tree.</param>
        /// <param name="type">Data type. Possible Values: Value, Lower, Upper, FullDefault and Default.</param>
        public ColumnCompNotReadyLimitType(ColumnCompMethod root, DataType type)
            : base(root, type) { }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="root">Backlink to the root element of the tree.</param>
        /// <param name="lower">Child instance which specifies the lower limit value.</param>
        /// <param name="upper">Child instance which specifies the upper limit value.</param>
        /// <param name="fullDefault">Child instance which specifies the full default value.</param>
        /// <param name="defaultData">Child instance which specifies the default value.</param>
        public ColumnCompNotReadyLimitType(ColumnCompMethod root, ColumnCompNotReadyLimitType lower, ColumnCompNotReadyLimitType upper, ColumnCompNotReadyLimitType fullDefault, ColumnCompNotReadyLimitType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Whether not-ready limit checking is active; it also decides whether the limit value is
        /// treated as specified.
        /// </summary>
        private bool m_notReadyLimitOn;
        /// <summary>
        /// Not ready limit on flag.
        /// </summary>
        /// <value><see langword="true"/> if not ready limit checking should be performed, <see langword="false"/> otherwise.</value>
        public bool NotReadyLimitOn
        {
            get { return m_notReadyLimitOn; }
            set
            {
                if (m_notReadyLimitOn != value)
                {
                    m_notReadyLimitOn = value;
                    OnPropertyChanged("NotReadyLimitOn");
                }
            }
        }
        /// <summary>
        /// Limit value. It is kept while the limit is off, but it is then not marked as specified
        /// when serialized.
        /// </summary>
        private double m_notReadyLimitValue;
        /// <summary>
        /// Not ready limit value.
        /// </summary>
        /// <value>Temperature limit at which to interrupt the ramp and retry getting ready.</value>
        public double NotReadyLimitValue
        {
            get { return m_notReadyLimitValue; }
            set
            {
                if (m_notReadyLimitValue != value)
                {
                    m_notReadyLimitValue = value;
                    OnPropertyChanged("NotReadyLimitValue");
                }
            }
        }

        //Not XML serialized - special handling for being a child

        /// <summary>
        /// Not ready limit value specified.
        /// </summary>
        public bool NotReadyLimitValueSpecified { get { return this.NotReadyLimitOn; } }

        /// <summary>
        /// Display metadata for the limit value. It has no limit check and is excluded from
        /// reports; it is copied by OnCopyFrom but not serialized here.
        /// </summary>
        private string m_notReadyLimitValueUnit;
        /// <summary>
        /// Standard Not Ready Limit Value unit.
        /// </summary>
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit
        {
            get { return m_notReadyLimitValueUnit; }
            set
            {
                if (m_notReadyLimitValueUnit != value)
                {
                    m_notReadyLimitValueUnit = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
        }

        private string m_notReadyLimitValueFormatString;
        /// <summary>
        /// Standard Not Ready Limit Value format string.
        /// </summary>
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_FormatString
        {
            get { return m_notReadyLimitValueFormatString; }
            set
            {
                if (m_notReadyLimitValueFormatString != value)
                {
                    m_notReadyLimitValueFormatString = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
        }

        private string m_notReadyLimitValueInputMask;
        /// <summary>
        /// Standard Not Ready Limit Value input mask.
        /// </summary>
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_InputMask
        {
            get { return m_notReadyLimitValueInputMask; }
            set
            {
                if (m_notReadyLimitValueInputMask != value)
                {
                    m_notReadyLimitValueInputMask = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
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
                // NotReadyLimitValueSpecified is derived from NotReadyLimitOn, so listeners are
                // also told it changed whenever the flag changes.
                case "NotReadyLimitOn":
                    OnPropertyChanged("NotReadyLimitValueSpecified");
                    break;
            }
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="src">The BusinessObject to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws for any source that is not a ColumnCompNotReadyLimitType.
            ColumnCompNotReadyLimitType copy_src = (ColumnCompNotReadyLimitType)src;
            // The flag is copied before the value; each assignment raises its own notification,
            // and the flag also raises NotReadyLimitValueSpecified.
            NotReadyLimitOn = copy_src.NotReadyLimitOn;
            NotReadyLimitValue = copy_src.NotReadyLimitValue;
            NotReadyLimitValue_Unit = copy_src.NotReadyLimitValue_Unit;
            NotReadyLimitValue_FormatString = copy_src.NotReadyLimitValue_FormatString;
            NotReadyLimitValue_InputMask = copy_src.NotReadyLimitValue_InputMask;
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCBaseBO.Serializer.ColumnCompNotReadyLimitType temp = (LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;
            // The flag must be set before the value is read, because NotReadyLimitValueSpecified
            // (used in the default branch below) depends on it.
            NotReadyLimitOn = FromSerBool(temp.NotReadyLimitOn);
            // Infrastructure data such as limits and defaults take the stored value as is. Method
            // data can instead fall back to the full default value.
            if (ContainsInfrastructureData)
            {
                NotReadyLimitValue = FromSerDouble(temp.NotReadyLimitValue, temp.NotReadyLimitValueSpecified);
            }
            else
            {
                // Uses the default when the serialized value is missing but is now required by the
                // flag. For example, limit on and no value stored gives FullDefault's value.
                NotReadyLimitValue = FromSerDouble(temp.NotReadyLimitValue, temp.NotReadyLimitValueSpecified, ((ColumnCompNotReadyLimitType)FullDefault).NotReadyLimitValue, NotReadyLimitValueSpecified);
            }
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCBaseBO.Serializer.ColumnCompNotReadyLimitType temp = (LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;
            temp.NotReadyLimitOn = NotReadyLimitOn;
            // When the limit is off, the value is still written but flagged as not specified, so
            // an XML serializer using the Specified pattern omits it.
            temp.NotReadyLimitValueSpecified = this.NotReadyLimitValueSpecified;
            temp.NotReadyLimitValue = this.m_notReadyLimitValue;
        }
        #endregion
    }
}
