using Agilent.DriverBase.DriverBaseBO;
using sc = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// This is a business object that represents a type of temperature correction
    /// Most parts of the business object pattern are already implemented in 
    /// MethodPart and we only need to overwrite and extend what is missing 
    /// or specific for our case.
    /// </summary>
	public sealed class TemperatureCorrectionType: MethodPart, ITemperatureCorrection
	{
        /// <summary>
        /// This is the constructor that will be used to create new default operables.
        /// </summary>
        public TemperatureCorrectionType(ColumnCompMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Copy constructor: the four limit and default objects are passed unchanged to MethodPart.
        /// </summary>
        public TemperatureCorrectionType(ColumnCompMethod root,
            TemperatureCorrectionType lower, TemperatureCorrectionType upper, TemperatureCorrectionType fullDefault, TemperatureCorrectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
        }

        double m_linear;
        public double Linear
        {
            get { return m_linear; }
            set 
            {
                // Change notification fires only when the value actually differs, so assigning the
                // same number again is silent. NaN never compares equal, so assigning NaN notifies
                // every time.
                if (m_linear != value)
                {
                    m_linear = value;
                    OnPropertyChanged("Linear");
                }
            }
        }

        double m_offset;
        public double Offset
        {
            get { return m_offset; }
            set
            {
                if (m_offset != value)
                {
                    m_offset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }

        /// <summary>
        /// The unit, format and mask strings are excluded from limit checks and reports. None of
        /// them is written to or read from the serializer object below.
        /// </summary>
        string m_linearUnit;
        /// <summary>
        /// Gets unit for linear
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Linear_Unit  
        {
            get { return m_linearUnit; }
            set
            {
                if (m_linearUnit != value)
                {
                    m_linearUnit = value;
                    OnPropertyChanged("Linear_Unit");
                }
            }
        }

        string m_linearFormatString;
        /// <summary>
        /// Gets linear_FormatString.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Linear_FormatString  
        {
            get { return m_linearFormatString; }
            set
            {
                if (m_linearFormatString != value)
                {
                    m_linearFormatString = value;
                    OnPropertyChanged("Linear_FormatString");
                }
            }
        }

        string m_linearInputMask;
        /// <summary>
        /// Gets Linear_InputMask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Linear_InputMask  
        {
            get { return m_linearInputMask; }
            set
            {
                if (m_linearInputMask != value)
                {
                    m_linearInputMask = value;
                    OnPropertyChanged("Linear_InputMask");
                }
            }
        }

        string m_offsetUnit;
        /// <summary>
        /// Gets the unit for offset
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_Unit
        {
            get { return m_offsetUnit; }
            set
            {
                if (m_offsetUnit != value)
                {
                    m_offsetUnit = value;
                    OnPropertyChanged("Offset_Unit");
                }
            }
        }

        string m_offsetFormatString;
        /// <summary>
        /// Gets the Offset_FormatString.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_FormatString
        {
            get { return m_offsetFormatString; }
            set
            {
                if (m_offsetFormatString != value)
                {
                    m_offsetFormatString = value;
                    OnPropertyChanged("Offset_FormatString");
                }
            }
        }

        string m_offsetInputMask;
        /// <summary>
        /// Gets the Offset_InputMask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_InputMask
        {
            get { return m_offsetInputMask; }
            set
            {
                if (m_offsetInputMask != value)
                {
                    m_offsetInputMask = value;
                    OnPropertyChanged("Offset_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast
        /// serObj to, so the three must stay matched.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new sc.TemperatureCorrectionType();
        }

        /// <summary>
        /// This is used in the shallow copy constructor and the clone functions of the base object
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copies first. Each value then goes through its setter, so listeners get a
            // change event for every field that differs.
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is any other business object type.
            TemperatureCorrectionType srcObj = (TemperatureCorrectionType)src;
            this.Linear = srcObj.Linear;
            this.Offset = srcObj.Offset;

            this.Linear_Unit = srcObj.Linear_Unit;
            this.Linear_FormatString = srcObj.Linear_FormatString;
            this.Linear_InputMask = srcObj.Linear_InputMask;
            this.Offset_Unit = srcObj.Offset_Unit;
            this.Offset_FormatString = srcObj.Offset_FormatString;
            this.Offset_InputMask = srcObj.Offset_InputMask;
        }

        /// <summary>
        /// This function will be called to copy from a serialized object (XML Deserialization).
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Only Linear and Offset come back from the file. Units, formats and masks keep
            // whatever this instance already held.
            base.OnCopyFromSerializer(serObj);

            sc.TemperatureCorrectionType rhs = (sc.TemperatureCorrectionType)serObj;
            // Values pass through BusinessObject.FromSerDouble instead of being assigned from the
            // serializer fields directly.
            this.Linear = BusinessObject.FromSerDouble(rhs.Linear);
            this.Offset = BusinessObject.FromSerDouble(rhs.Offset);
        }

        /// <summary>
        /// To fill the serialized object when it will be serialized for file saving.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // serObj is expected to be the type built by CreateSerializerObject; any other type
            // throws InvalidCastException.
            sc.TemperatureCorrectionType rhs = (sc.TemperatureCorrectionType)serObj;
            rhs.Linear = this.Linear;
            rhs.Offset = this.Offset;
        }
    }
}
