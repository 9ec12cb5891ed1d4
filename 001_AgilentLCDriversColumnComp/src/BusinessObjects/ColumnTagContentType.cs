/*
 * Holds the descriptive and measured values read from one column tag, together with a unit, format
 * string and input mask for each of the six measured values Length, Diameter, ParticleSize,
 * VoidVolume, MaxPressure and MaxTemperature. Every setter stores the value and raises a property
 * change notification only when the new value differs from the stored one, so bulk copies notify
 * just for fields that changed. The object lives inside a ColumnTag under a ColumnTags root, which
 * supplies its configuration. Copying works only object to object through OnCopyFrom; the
 * serializer-object hooks throw NotSupportedException.
 */
using System;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region ColumnTagContentType
    public sealed class ColumnTagContentType : ColumnTagsPart, IColumnTagContent
    {
        /// <summary>
        /// Text value fields start as empty strings and numeric ones as zero in both constructors,
        /// so a fresh tag reads as blank rather than null.
        /// </summary>
        private string descriptionField;
        private int lengthField;
        private double diameterField;
        private double particleSizeField;
        private string productNumberField;
        private string serialNumberField;
        private string batchNumberField;
        private double voidVolumeField;
        /// <summary>
        /// MaxPressure, MaxTemperature, Length and Injections are integers, while Diameter,
        /// ParticleSize, VoidVolume and MaxPH are doubles, which affects how changes are detected
        /// in the setters.
        /// </summary>
        private int maxPressureField;
        private int maxTemperatureField;
        private double maxPHField;
        private int injectionsField;
        private string commentField;
        /// <summary>
        /// The unit, format string and input mask fields are not set by either constructor, so they
        /// remain null until something assigns them; each of the six measured values has its own
        /// triple of these.
        /// </summary>
        private string length_UnitField;
        private string length_FormatStringField;
        private string length_InputMaskField;
        private string diameter_UnitField;
        private string diameter_FormatStringField;
        private string diameter_InputMaskField;
        private string particleSize_UnitField;
        private string particleSize_FormatStringField;
        private string particleSize_InputMaskField;
        private string voidVolume_UnitField;
        private string voidVolume_FormatStringField;
        private string voidVolume_InputMaskField;
        private string maxPressure_UnitField;
        private string maxPressure_FormatStringField;
        private string maxPressure_InputMaskField;
        private string maxTemperature_UnitField;
        private string maxTemperature_FormatStringField;
        private string maxTemperature_InputMaskField;

        /// <remarks/>
        public ColumnTagContentType(ColumnTags root)
            : base(root)
        {
            // Built without default data, this part's Default is null, so ColumnTagsPart treats it
            // as holding infrastructure data.
            this.descriptionField = "";
            this.lengthField = 0;
            this.diameterField = 0;
            this.particleSizeField = 0;
            this.productNumberField = "";
            this.serialNumberField = "";
            this.batchNumberField = "";
            this.voidVolumeField = 0;
            this.maxPressureField = 0;
            this.maxTemperatureField = 0;
            this.maxPHField = 0;
            this.injectionsField = 0;
            this.commentField = "";
        }
        /// <remarks/>
        public ColumnTagContentType(ColumnTags root, ColumnTagContentType defaultData)
            : base(root, defaultData)
        {
            // defaultData only goes to the base as the Default reference; none of its values are
            // copied here, so the object starts blank and takes default values only when CopyFrom
            // is later called with them, as ColumnTagsBO does right after building the current
            // tags.
            this.descriptionField = "";
            this.lengthField = 0;
            this.diameterField = 0;
            this.particleSizeField = 0;
            this.productNumberField = "";
            this.serialNumberField = "";
            this.batchNumberField = "";
            this.voidVolumeField = 0;
            this.maxPressureField = 0;
            this.maxTemperatureField = 0;
            this.maxPHField = 0;
            this.injectionsField = 0;
            this.commentField = "";
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no
                // notification, while switching between null and an empty string counts as a
                // change.
                if (this.descriptionField != value)
                {
                    this.descriptionField = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <remarks/>
        public int Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                // Integer comparison is exact: going from 250 to 250 stays silent, while 250 to
                // 150 raises one Length notification.
                if (this.lengthField != value)
                {
                    this.lengthField = value;
                    this.OnPropertyChanged("Length");
                }
            }
        }

        /// <remarks/>
        public double Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                // Doubles compare by exact value, so 4.6 and 4.6000000001 differ and notify; NaN
                // never equals itself, so assigning NaN notifies on every set.
                if (this.diameterField != value)
                {
                    this.diameterField = value;
                    this.OnPropertyChanged("Diameter");
                }
            }
        }

        /// <remarks/>
        public double ParticleSize
        {
            get
            {
                return this.particleSizeField;
            }
            set
            {
                // Same exact double comparison as Diameter, including the NaN case.
                if (this.particleSizeField != value)
                {
                    this.particleSizeField = value;
                    this.OnPropertyChanged("ParticleSize");
                }
            }
        }

        /// <remarks/>
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                // No length, format or content check is made on text values; any string, including
                // null, is stored as given.
                if (this.productNumberField != value)
                {
                    this.productNumberField = value;
                    this.OnPropertyChanged("ProductNumber");
                }
            }
        }

        /// <remarks/>
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                // The name passed to OnPropertyChanged matches the property name; renaming the
                // property without changing this string would leave the notification naming a
                // property that no longer exists.
                if (this.serialNumberField != value)
                {
                    this.serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <remarks/>
        public string BatchNumber
        {
            get
            {
                return this.batchNumberField;
            }
            set
            {
                // Like the other text values, an equal string leaves the field untouched and
                // raises nothing.
                if (this.batchNumberField != value)
                {
                    this.batchNumberField = value;
                    this.OnPropertyChanged("BatchNumber");
                }
            }
        }

        /// <remarks/>
        public double VoidVolume
        {
            get
            {
                return this.voidVolumeField;
            }
            set
            {
                // Exact double comparison again, so a recomputed volume that differs only in the
                // last digits still counts as a change.
                if (this.voidVolumeField != value)
                {
                    this.voidVolumeField = value;
                    this.OnPropertyChanged("VoidVolume");
                }
            }
        }

        /// <remarks/>
        public int MaxPressure
        {
            get
            {
                return this.maxPressureField;
            }
            set
            {
                // No range check is made here; zero and negative pressures are stored as given,
                // and zero is also the constructors' starting value.
                if (this.maxPressureField != value)
                {
                    this.maxPressureField = value;
                    this.OnPropertyChanged("MaxPressure");
                }
            }
        }

        /// <remarks/>
        public int MaxTemperature
        {
            get
            {
                return this.maxTemperatureField;
            }
            set
            {
                // Integer compared exactly, with no range check; zero is the starting value from
                // the constructors.
                if (this.maxTemperatureField != value)
                {
                    this.maxTemperatureField = value;
                    this.OnPropertyChanged("MaxTemperature");
                }
            }
        }

        /// <remarks/>
        public double MaxPH
        {
            get
            {
                return this.maxPHField;
            }
            set
            {
                // MaxPH has no unit, format string or input mask companion, unlike the six
                // measured values.
                if (this.maxPHField != value)
                {
                    this.maxPHField = value;
                    this.OnPropertyChanged("MaxPH");
                }
            }
        }

        /// <remarks/>
        public int Injections
        {
            get
            {
                return this.injectionsField;
            }
            set
            {
                // Injections has no unit companion either and no range check; the value is stored
                // as given.
                if (this.injectionsField != value)
                {
                    this.injectionsField = value;
                    this.OnPropertyChanged("Injections");
                }
            }
        }

        /// <remarks/>
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                // Comment follows the same rule as the other text values: only a different string
                // is stored and notified.
                if (this.commentField != value)
                {
                    this.commentField = value;
                    this.OnPropertyChanged("Comment");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_Unit
        {
            get
            {
                return this.length_UnitField;
            }
            // Length_Unit, Length_FormatString and Length_InputMask make up the display settings
            // for Length; the three setters notify independently, so setting all three raises up
            // to three notifications.
            set
            {
                if (this.length_UnitField != value)
                {
                    this.length_UnitField = value;
                    this.OnPropertyChanged("Length_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_FormatString
        {
            get
            {
                return this.length_FormatStringField;
            }
            set
            {
                // Starts null like every format string, so the first assignment of any non-null
                // text always notifies.
                if (this.length_FormatStringField != value)
                {
                    this.length_FormatStringField = value;
                    this.OnPropertyChanged("Length_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_InputMask
        {
            get
            {
                return this.length_InputMaskField;
            }
            set
            {
                // The input mask is only stored here; nothing in this class checks Length values
                // against it.
                if (this.length_InputMaskField != value)
                {
                    this.length_InputMaskField = value;
                    this.OnPropertyChanged("Length_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_Unit
        {
            get
            {
                return this.diameter_UnitField;
            }
            set
            {
                // The Diameter triple mirrors the Length one and is copied the same way in
                // OnCopyFrom.
                if (this.diameter_UnitField != value)
                {
                    this.diameter_UnitField = value;
                    this.OnPropertyChanged("Diameter_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_FormatString
        {
            get
            {
                return this.diameter_FormatStringField;
            }
            set
            {
                if (this.diameter_FormatStringField != value)
                {
                    this.diameter_FormatStringField = value;
                    this.OnPropertyChanged("Diameter_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_InputMask
        {
            get
            {
                return this.diameter_InputMaskField;
            }
            set
            {
                if (this.diameter_InputMaskField != value)
                {
                    this.diameter_InputMaskField = value;
                    this.OnPropertyChanged("Diameter_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_Unit
        {
            get
            {
                return this.particleSize_UnitField;
            }
            set
            {
                if (this.particleSize_UnitField != value)
                {
                    // The ParticleSize triple follows the same pattern as Length and Diameter.
                    this.particleSize_UnitField = value;
                    this.OnPropertyChanged("ParticleSize_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_FormatString
        {
            get
            {
                return this.particleSize_FormatStringField;
            }
            set
            {
                if (this.particleSize_FormatStringField != value)
                {
                    this.particleSize_FormatStringField = value;
                    this.OnPropertyChanged("ParticleSize_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_InputMask
        {
            get
            {
                return this.particleSize_InputMaskField;
            }
            set
            {
                if (this.particleSize_InputMaskField != value)
                {
                    this.particleSize_InputMaskField = value;
                    this.OnPropertyChanged("ParticleSize_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_Unit
        {
            get
            {
                return this.voidVolume_UnitField;
            }
            set
            {
                if (this.voidVolume_UnitField != value)
                {
                    // The VoidVolume triple follows the same pattern.
                    this.voidVolume_UnitField = value;
                    this.OnPropertyChanged("VoidVolume_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_FormatString
        {
            get
            {
                return this.voidVolume_FormatStringField;
            }
            set
            {
                if (this.voidVolume_FormatStringField != value)
                {
                    this.voidVolume_FormatStringField = value;
                    this.OnPropertyChanged("VoidVolume_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_InputMask
        {
            get
            {
                return this.voidVolume_InputMaskField;
            }
            set
            {
                if (this.voidVolume_InputMaskField != value)
                {
                    this.voidVolume_InputMaskField = value;
                    this.OnPropertyChanged("VoidVolume_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_Unit
        {
            get
            {
                return this.maxPressure_UnitField;
            }
            set
            {
                if (this.maxPressure_UnitField != value)
                {
                    // The MaxPressure triple follows the same pattern; its values are stored
                    // unchecked like the rest.
                    this.maxPressure_UnitField = value;
                    this.OnPropertyChanged("MaxPressure_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_FormatString
        {
            get
            {
                return this.maxPressure_FormatStringField;
            }
            set
            {
                if (this.maxPressure_FormatStringField != value)
                {
                    this.maxPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaxPressure_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_InputMask
        {
            get
            {
                return this.maxPressure_InputMaskField;
            }
            set
            {
                if (this.maxPressure_InputMaskField != value)
                {
                    this.maxPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaxPressure_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_Unit
        {
            get
            {
                return this.maxTemperature_UnitField;
            }
            set
            {
                if (this.maxTemperature_UnitField != value)
                {
                    // The MaxTemperature triple is the last of the six and mirrors the others.
                    this.maxTemperature_UnitField = value;
                    this.OnPropertyChanged("MaxTemperature_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_FormatString
        {
            get
            {
                return this.maxTemperature_FormatStringField;
            }
            set
            {
                if (this.maxTemperature_FormatStringField != value)
                {
                    this.maxTemperature_FormatStringField = value;
                    this.OnPropertyChanged("MaxTemperature_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_InputMask
        {
            get
            {
                return this.maxTemperature_InputMaskField;
            }
            set
            {
                if (this.maxTemperature_InputMaskField != value)
                {
                    this.maxTemperature_InputMaskField = value;
                    this.OnPropertyChanged("MaxTemperature_InputMask");
                }
            }
        }


        #region ISerializable Members

        protected override object CreateSerializerObject()
        {
            // This type has no serializer object; CreateSerializerObject and both serializer copy
            // hooks throw NotSupportedException, so any path that serializes this part through
            // them fails.
            throw new NotSupportedException();
        }

        #endregion

        #region BusinessObjectWithDefault
        /// <remarks/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied first, before the cast and the property assignments below.
            base.OnCopyFrom(src); 
            // The cast throws InvalidCastException when src is another type, leaving only the base
            // part copied.
            ColumnTagContentType temp = (ColumnTagContentType)src;

            // All 31 properties are assigned through their setters rather than their fields, so
            // listeners get one notification per property that actually differs; copying from an
            // identical object raises none.
            this.Description = temp.Description;
            this.Length = temp.Length;
            this.Diameter = temp.Diameter;
            this.ParticleSize = temp.ParticleSize;
            this.ProductNumber = temp.ProductNumber;
            this.SerialNumber = temp.SerialNumber;
            this.BatchNumber = temp.BatchNumber;
            this.VoidVolume = temp.VoidVolume;
            this.MaxPressure = temp.MaxPressure;
            this.MaxTemperature = temp.MaxTemperature;
            this.MaxPH = temp.MaxPH;
            this.Injections = temp.Injections;
            this.Comment = temp.Comment;
            // The unit, format and mask strings are copied too, so a source whose units were never
            // set passes its null values on to this object.
            this.Length_Unit = temp.Length_Unit;
            this.Length_FormatString = temp.Length_FormatString;
            this.Length_InputMask = temp.Length_InputMask;
            this.Diameter_Unit = temp.Diameter_Unit;
            this.Diameter_FormatString = temp.Diameter_FormatString;
            this.Diameter_InputMask = temp.Diameter_InputMask;
            this.ParticleSize_Unit = temp.ParticleSize_Unit;
            this.ParticleSize_FormatString = temp.ParticleSize_FormatString;
            this.ParticleSize_InputMask = temp.ParticleSize_InputMask;
            this.VoidVolume_Unit = temp.VoidVolume_Unit;
            this.VoidVolume_FormatString = temp.VoidVolume_FormatString;
            this.VoidVolume_InputMask = temp.VoidVolume_InputMask;
            this.MaxPressure_Unit = temp.MaxPressure_Unit;
            this.MaxPressure_FormatString = temp.MaxPressure_FormatString;
            this.MaxPressure_InputMask = temp.MaxPressure_InputMask;
            this.MaxTemperature_Unit = temp.MaxTemperature_Unit;
            this.MaxTemperature_FormatString = temp.MaxTemperature_FormatString;
            this.MaxTemperature_InputMask = temp.MaxTemperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
    #endregion
}
