/*
 * Holds the data read from a column identification tag as two status parts.
 * ColumnCompIdTagContentType stores the column's values together with unit, format string and
 * input mask strings. ColumnCompIdTag pairs that content with a presence state. Data arrives from
 * a device-side tag through CopyFromTag, moves between business objects through OnCopyFrom, and
 * passes to and from serializer objects through OnCopyFromSerializer and OnCopyToSerializer. Every
 * setter raises a change notification only when the new value differs from the stored one. The tag
 * registers its content as a nested object under the same status root.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// Status part for the contents of a column tag: thirteen column values plus, for six of the
	/// numeric values, a unit, a format string and an input mask string.
	/// </summary>
	public sealed class ColumnCompIdTagContentType : StatusPart, IIdTagContent
	{
		/// <summary>
		/// Backing fields for the thirteen column values; each is copied in every copy path,
		/// serializer included.
		/// </summary>
		private string descriptionField;
		private int lengthField;
		private double diameterField;
		private double particleSizeField;
		private string productNumberField;
		private string serialNumberField;
		private string batchNumberField;
		private double voidVolumeField;
		private int maxPressureField;
		private int maxTemperatureField;
		private double maxPHField;
		private int injectionsField;
		private string commentField;
		/// <summary>
		/// Backing fields for the unit, format and mask strings; neither constructor assigns them,
		/// so they stay null until CopyFromTag or OnCopyFrom sets them.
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

		/// <summary>
		/// Starts every column value at an empty string or zero and passes root to the base so the
		/// part belongs to that status object.
		/// </summary>
		public ColumnCompIdTagContentType( ColumnCompStatus root ) : base( (StatusBaseType)root )
		{
			// initialize Description
			descriptionField = "";
			// initialize Length
			lengthField = 0;
			// initialize Diameter
			diameterField = 0.0;
			// initialize ParticleSize
			particleSizeField = 0.0;
			// initialize ProductNumber
			productNumberField = "";
			// initialize SerialNumber
			serialNumberField = "";
			// initialize BatchNumber
			batchNumberField = "";
			// initialize VoidVolume
			voidVolumeField = 0.0;
			// initialize MaxPressure
			maxPressureField = 0;

			// initialize MaxTemperature
			maxTemperatureField = 0;

			// initialize MaxPH
			maxPHField = 0.0;
			// initialize Injections
			injectionsField = 0;
			// initialize Comment
			commentField = "";

		}
		
		/// <summary>
		/// defaultData goes only to the base constructor; the fields themselves start at the same
		/// empty values as in the other constructor and are not copied from defaultData.
		/// </summary>
		public ColumnCompIdTagContentType( ColumnCompStatus root, ColumnCompIdTagContentType defaultData ) : base( (StatusBaseType)root, (StatusPart)defaultData )
		{
			// initialize Description
			descriptionField = "";
			// initialize Length
			lengthField = 0;
			// initialize Diameter
			diameterField = 0.0;
			// initialize ParticleSize
			particleSizeField = 0.0;
			// initialize ProductNumber
			productNumberField = "";
			// initialize SerialNumber
			serialNumberField = "";
			// initialize BatchNumber
			batchNumberField = "";
			// initialize VoidVolume
			voidVolumeField = 0.0;
			// initialize MaxPressure
			maxPressureField = 0;

			// initialize MaxTemperature
			maxTemperatureField = 0;

			// initialize MaxPH
			maxPHField = 0.0;
			// initialize Injections
			injectionsField = 0;
			// initialize Comment
			commentField = "";

		}
		
        // register status parameters
		public string Description
		{
			get
			{
				return descriptionField;
			}
			set
			{
				// String != compares by value, so assigning an equal but distinct string raises no
				// notification.
				if (descriptionField != value)
				{
					descriptionField = value;
					OnPropertyChanged("Description");
				}
			}
		}
		
		public int Length
		{
			get
			{
				return lengthField;
			}
			set
			{
				if (lengthField != value)
				{
					lengthField = value;
					OnPropertyChanged("Length");
				}
			}
		}
		
		public double Diameter
		{
			get
			{
				return diameterField;
			}
			set
			{
				// For doubles, NaN != NaN is true, so assigning NaN raises a Diameter notification
				// on every assignment, even when the field already holds NaN; the same holds for
				// the other double properties.
				if (diameterField != value)
				{
					diameterField = value;
					OnPropertyChanged("Diameter");
				}
			}
		}
		
		public double ParticleSize
		{
			get
			{
				return particleSizeField;
			}
			set
			{
				if (particleSizeField != value)
				{
					particleSizeField = value;
					OnPropertyChanged("ParticleSize");
				}
			}
		}
		
		public string ProductNumber
		{
			get
			{
				return productNumberField;
			}
			set
			{
				if (productNumberField != value)
				{
					productNumberField = value;
					OnPropertyChanged("ProductNumber");
				}
			}
		}
		
		public string SerialNumber
		{
			get
			{
				return serialNumberField;
			}
			set
			{
				if (serialNumberField != value)
				{
					serialNumberField = value;
					OnPropertyChanged("SerialNumber");
				}
			}
		}
		
		public string BatchNumber
		{
			get
			{
				return batchNumberField;
			}
			set
			{
				if (batchNumberField != value)
				{
					batchNumberField = value;
					OnPropertyChanged("BatchNumber");
				}
			}
		}
		
		public double VoidVolume
		{
			get
			{
				return voidVolumeField;
			}
			set
			{
				if (voidVolumeField != value)
				{
					voidVolumeField = value;
					OnPropertyChanged("VoidVolume");
				}
			}
		}
		
		public int MaxPressure
		{
			get
			{
				return maxPressureField;
			}
			set
			{
				if (maxPressureField != value)
				{
					maxPressureField = value;
					OnPropertyChanged("MaxPressure");
				}
			}
		}
		
		public int MaxTemperature
		{
			get
			{
				return maxTemperatureField;
			}
			set
			{
				if (maxTemperatureField != value)
				{
					maxTemperatureField = value;
					OnPropertyChanged("MaxTemperature");
				}
			}
		}
		
		public double MaxPH
		{
			get
			{
				return maxPHField;
			}
			set
			{
				if (maxPHField != value)
				{
					maxPHField = value;
					OnPropertyChanged("MaxPH");
				}
			}
		}
		
		public int Injections
		{
			get
			{
				return injectionsField;
			}
			set
			{
				if (injectionsField != value)
				{
					injectionsField = value;
					OnPropertyChanged("Injections");
				}
			}
		}
		
		public string Comment
		{
			get
			{
				return commentField;
			}
			set
			{
				if (commentField != value)
				{
					commentField = value;
					OnPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// The unit, format and mask properties carry NoLimitCheck(true) and
		/// IncludeIntoReport(false), which the column values above do not.
		/// </summary>
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Length_Unit 
		{
			get
			{
				return length_UnitField;
			}
			set
			{
				if (length_UnitField != value)
				{
					length_UnitField = value;
					OnPropertyChanged("Length_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Length_FormatString 
		{
			get
			{
				return length_FormatStringField;
			}
			set
			{
				if (length_FormatStringField != value)
				{
					length_FormatStringField = value;
					OnPropertyChanged("Length_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Length_InputMask 
		{
			get
			{
				return length_InputMaskField;
			}
			set
			{
				if (length_InputMaskField != value)
				{
					length_InputMaskField = value;
					OnPropertyChanged("Length_InputMask");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Diameter_Unit 
		{
			get
			{
				return diameter_UnitField;
			}
			set
			{
				if (diameter_UnitField != value)
				{
					diameter_UnitField = value;
					OnPropertyChanged("Diameter_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Diameter_FormatString 
		{
			get
			{
				return diameter_FormatStringField;
			}
			set
			{
				if (diameter_FormatStringField != value)
				{
					diameter_FormatStringField = value;
					OnPropertyChanged("Diameter_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string Diameter_InputMask 
		{
			get
			{
				return diameter_InputMaskField;
			}
			set
			{
				if (diameter_InputMaskField != value)
				{
					diameter_InputMaskField = value;
					OnPropertyChanged("Diameter_InputMask");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string ParticleSize_Unit 
		{
			get
			{
				return particleSize_UnitField;
			}
			set
			{
				if (particleSize_UnitField != value)
				{
					particleSize_UnitField = value;
					OnPropertyChanged("ParticleSize_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string ParticleSize_FormatString 
		{
			get
			{
				return particleSize_FormatStringField;
			}
			set
			{
				if (particleSize_FormatStringField != value)
				{
					particleSize_FormatStringField = value;
					OnPropertyChanged("ParticleSize_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string ParticleSize_InputMask 
		{
			get
			{
				return particleSize_InputMaskField;
			}
			set
			{
				if (particleSize_InputMaskField != value)
				{
					particleSize_InputMaskField = value;
					OnPropertyChanged("ParticleSize_InputMask");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string VoidVolume_Unit 
		{
			get
			{
				return voidVolume_UnitField;
			}
			set
			{
				if (voidVolume_UnitField != value)
				{
					voidVolume_UnitField = value;
					OnPropertyChanged("VoidVolume_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string VoidVolume_FormatString 
		{
			get
			{
				return voidVolume_FormatStringField;
			}
			set
			{
				if (voidVolume_FormatStringField != value)
				{
					voidVolume_FormatStringField = value;
					OnPropertyChanged("VoidVolume_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string VoidVolume_InputMask 
		{
			get
			{
				return voidVolume_InputMaskField;
			}
			set
			{
				if (voidVolume_InputMaskField != value)
				{
					voidVolume_InputMaskField = value;
					OnPropertyChanged("VoidVolume_InputMask");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxPressure_Unit 
		{
			get
			{
				return maxPressure_UnitField;
			}
			set
			{
				if (maxPressure_UnitField != value)
				{
					maxPressure_UnitField = value;
					OnPropertyChanged("MaxPressure_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxPressure_FormatString 
		{
			get
			{
				return maxPressure_FormatStringField;
			}
			set
			{
				if (maxPressure_FormatStringField != value)
				{
					maxPressure_FormatStringField = value;
					OnPropertyChanged("MaxPressure_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxPressure_InputMask 
		{
			get
			{
				return maxPressure_InputMaskField;
			}
			set
			{
				if (maxPressure_InputMaskField != value)
				{
					maxPressure_InputMaskField = value;
					OnPropertyChanged("MaxPressure_InputMask");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxTemperature_Unit 
		{
			get
			{
				return maxTemperature_UnitField;
			}
			set
			{
				if (maxTemperature_UnitField != value)
				{
					maxTemperature_UnitField = value;
					OnPropertyChanged("MaxTemperature_Unit");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxTemperature_FormatString 
		{
			get
			{
				return maxTemperature_FormatStringField;
			}
			set
			{
				if (maxTemperature_FormatStringField != value)
				{
					maxTemperature_FormatStringField = value;
					OnPropertyChanged("MaxTemperature_FormatString");
				}
			}
		}
		
		[ NoLimitCheck( true ) ]
		[ IncludeIntoReport( false ) ]
		public string MaxTemperature_InputMask 
		{
			get
			{
				return maxTemperature_InputMaskField;
			}
			set
			{
				if (maxTemperature_InputMaskField != value)
				{
					maxTemperature_InputMaskField = value;
					OnPropertyChanged("MaxTemperature_InputMask");
				}
			}
		}
		
        // creation of serializer object
		protected override object CreateSerializerObject()
		{
			// Returns an empty serializer counterpart; the base class fills it through
			// OnCopyToSerializer.
			return new Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType();
		}

		/// <summary>
		/// Copies all thirteen values and all eighteen unit, format and mask strings from a
		/// device-side tag content. Each assignment goes through its setter, so one notification
		/// fires for each property whose value changes. A null source throws NullReferenceException
		/// on the first read.
		/// </summary>
		internal void CopyFromTag( IColumnTagContent source )
		{
			Description = source.Description;
			Length = source.Length;
			Diameter = source.Diameter;
			ParticleSize = source.ParticleSize;
			ProductNumber = source.ProductNumber;
			SerialNumber = source.SerialNumber;
			BatchNumber = source.BatchNumber;
			VoidVolume = source.VoidVolume;
			MaxPressure = source.MaxPressure;
			MaxTemperature = source.MaxTemperature;
			MaxPH = source.MaxPH;
			Injections = source.Injections;
			Comment = source.Comment;
			Length_Unit = source.Length_Unit;
			Length_FormatString = source.Length_FormatString;
			Length_InputMask = source.Length_InputMask;
			Diameter_Unit = source.Diameter_Unit;
			Diameter_FormatString = source.Diameter_FormatString;
			Diameter_InputMask = source.Diameter_InputMask;
			ParticleSize_Unit = source.ParticleSize_Unit;
			ParticleSize_FormatString = source.ParticleSize_FormatString;
			ParticleSize_InputMask = source.ParticleSize_InputMask;
			VoidVolume_Unit = source.VoidVolume_Unit;
			VoidVolume_FormatString = source.VoidVolume_FormatString;
			VoidVolume_InputMask = source.VoidVolume_InputMask;
			MaxPressure_Unit = source.MaxPressure_Unit;
			MaxPressure_FormatString = source.MaxPressure_FormatString;
			MaxPressure_InputMask = source.MaxPressure_InputMask;
			MaxTemperature_Unit = source.MaxTemperature_Unit;
			MaxTemperature_FormatString = source.MaxTemperature_FormatString;
			MaxTemperature_InputMask = source.MaxTemperature_InputMask;
		}

		// overriden methods for coping to/from serializer object
		protected override void OnCopyFrom( IBusinessObject src )
		{
			// Base state is copied before the fields, matching the order used in the serializer
			// overrides.
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException if src is any other business object type.
			ColumnCompIdTagContentType typedSrc = (ColumnCompIdTagContentType)src;
			Description = typedSrc.Description;
			Length = typedSrc.Length;
			Diameter = typedSrc.Diameter;
			ParticleSize = typedSrc.ParticleSize;
			ProductNumber = typedSrc.ProductNumber;
			SerialNumber = typedSrc.SerialNumber;
			BatchNumber = typedSrc.BatchNumber;
			VoidVolume = typedSrc.VoidVolume;
			MaxPressure = typedSrc.MaxPressure;
			MaxTemperature = typedSrc.MaxTemperature;
			MaxPH = typedSrc.MaxPH;
			Injections = typedSrc.Injections;
			Comment = typedSrc.Comment;
			// Unlike the serializer paths, copying between business objects also carries the unit,
			// format and mask strings.
			Length_Unit = typedSrc.Length_Unit;
			Length_FormatString = typedSrc.Length_FormatString;
			Length_InputMask = typedSrc.Length_InputMask;
			Diameter_Unit = typedSrc.Diameter_Unit;
			Diameter_FormatString = typedSrc.Diameter_FormatString;
			Diameter_InputMask = typedSrc.Diameter_InputMask;
			ParticleSize_Unit = typedSrc.ParticleSize_Unit;
			ParticleSize_FormatString = typedSrc.ParticleSize_FormatString;
			ParticleSize_InputMask = typedSrc.ParticleSize_InputMask;
			VoidVolume_Unit = typedSrc.VoidVolume_Unit;
			VoidVolume_FormatString = typedSrc.VoidVolume_FormatString;
			VoidVolume_InputMask = typedSrc.VoidVolume_InputMask;
			MaxPressure_Unit = typedSrc.MaxPressure_Unit;
			MaxPressure_FormatString = typedSrc.MaxPressure_FormatString;
			MaxPressure_InputMask = typedSrc.MaxPressure_InputMask;
			MaxTemperature_Unit = typedSrc.MaxTemperature_Unit;
			MaxTemperature_FormatString = typedSrc.MaxTemperature_FormatString;
			MaxTemperature_InputMask = typedSrc.MaxTemperature_InputMask;
		}

		/// <summary>
		/// Reads only the thirteen column values, each converted through the base FromSer helper
		/// for its type; the unit, format and mask strings keep whatever they held before.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType serSrc = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType)serObj;
			Description = FromSerString( serSrc.Description );
			Length = FromSerInt( serSrc.Length );
			Diameter = FromSerDouble( serSrc.Diameter );
			ParticleSize = FromSerDouble( serSrc.ParticleSize );
			ProductNumber = FromSerString( serSrc.ProductNumber );
			SerialNumber = FromSerString( serSrc.SerialNumber );
			BatchNumber = FromSerString( serSrc.BatchNumber );
			VoidVolume = FromSerDouble( serSrc.VoidVolume );
			MaxPressure = FromSerInt( serSrc.MaxPressure );
			MaxTemperature = FromSerInt( serSrc.MaxTemperature );
			MaxPH = FromSerDouble( serSrc.MaxPH );
			Injections = FromSerInt( serSrc.Injections );
			Comment = FromSerString( serSrc.Comment );
		}

		/// <summary>
		/// Writes the thirteen column values back. Strings pass through ToSerString and numbers are
		/// assigned directly; the unit, format and mask strings are not written.
		/// </summary>
		protected override void OnCopyToSerializer( object serObj )
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType serDest = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType)serObj;
			serDest.Description = ToSerString(Description);
			serDest.Length = Length;
			serDest.Diameter = Diameter;
			serDest.ParticleSize = ParticleSize;
			serDest.ProductNumber = ToSerString(ProductNumber);
			serDest.SerialNumber = ToSerString(SerialNumber);
			serDest.BatchNumber = ToSerString(BatchNumber);
			serDest.VoidVolume = VoidVolume;
			serDest.MaxPressure = MaxPressure;
			serDest.MaxTemperature = MaxTemperature;
			serDest.MaxPH = MaxPH;
			serDest.Injections = Injections;
			serDest.Comment = ToSerString(Comment);
		}

	}

	/// <summary>
	/// Status part for the tag itself: a presence state and one content object. The content counts
	/// as specified only while the state is Inserted.
	/// </summary>
	public sealed class ColumnCompIdTag : StatusPart, IIdTag
	{
		private ColumnCompIdTagStateEnum stateField;
		private ColumnCompIdTagContentType contentField;

        /// <summary>
        /// The content shares this tag's root and is registered as a nested object of this part. A
        /// new tag always starts as NotPresent.
        /// </summary>
        public ColumnCompIdTag( ColumnCompStatus root ) : base( (StatusBaseType)root )
		{
			contentField = new ColumnCompIdTagContentType( root );
			RegisterNestedObject( contentField );

			stateField = ColumnCompIdTagStateEnum.NotPresent;
		}
		
		/// <summary>
		/// The content is built from defaultData.Content, so defaultData must not be null here or a
		/// NullReferenceException is thrown. The state still starts at NotPresent whatever state
		/// defaultData holds.
		/// </summary>
		public ColumnCompIdTag( ColumnCompStatus root, ColumnCompIdTag defaultData ) : base( (StatusBaseType)root, (StatusPart)defaultData )
		{
			contentField = new ColumnCompIdTagContentType( root, defaultData.Content );
			RegisterNestedObject( contentField );

			stateField = ColumnCompIdTagStateEnum.NotPresent;
		}
		
        // mapping methods DriverBase <-> serializer 
		private static ColumnCompIdTagStateEnum MapState( Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum src )
		{
			switch( src )
			{
				case Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.NotPresent:
					return ColumnCompIdTagStateEnum.NotPresent;
				case Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.Inserted:
					return ColumnCompIdTagStateEnum.Inserted;
				case Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.ReadingData:
					return ColumnCompIdTagStateEnum.ReadingData;
				default:
					throw new Exception( "invalid ColumnCompIdTagStateEnum" );
			}
		}

		/// <summary>
		/// Reverse of the mapping above, used when writing State to a serializer object; the two
		/// overloads must keep the same three members in step.
		/// </summary>
		private static Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum MapState( ColumnCompIdTagStateEnum src )
		{
			switch( src )
			{
				case ColumnCompIdTagStateEnum.NotPresent:
					return Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.NotPresent;
				case ColumnCompIdTagStateEnum.Inserted:
					return Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.Inserted;
				case ColumnCompIdTagStateEnum.ReadingData:
					return Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagStateEnum.ReadingData;
				default:
					throw new Exception( "invalid ColumnCompIdTagStateEnum" );
			}
		}

        // register status parameters
		public ColumnCompIdTagStateEnum State
		{
			get
			{
				return stateField;
			}
			set
			{
				if (stateField != value)
				{
					stateField = value;
					OnPropertyChanged("State");
				}
			}
		}
		
		public ColumnCompIdTagContentType Content
		{
			get
			{
				return contentField;
			}
		}

		IIdTagContent IIdTag.Content
		{
			get
			{
				return Content;
			}
		}

		/// <summary>
		/// Derived from State rather than stored: ReadingData and NotPresent both give false. It
		/// decides whether content is read from or written to the serializer.
		/// </summary>
		public bool ContentSpecified
        {
            get
            {
                return stateField == ColumnCompIdTagStateEnum.Inserted;
            }
        }

		/// <summary>
		/// Because ContentSpecified has no setter of its own, it raises its change here whenever
		/// State changes. The nested call passes "ContentSpecified", which does not match "State",
		/// so the recursion stops after one step.
		/// </summary>
		protected override void OnPropertyChanged( string propertyName )
		{
			base.OnPropertyChanged( propertyName );
			if ( propertyName == "State" )
				OnPropertyChanged( "ContentSpecified" );
		}

		// creation of serializer object
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag();
		}

		/// <summary>
		/// Sets State from the device-side tag and then fills Content. Only Inserted and
		/// ReadingData are carried over; every other source state becomes NotPresent.
		/// </summary>
		internal void CopyFromTag( IColumnTag source )
		{
			switch (source.State)
			{
				case ColumnTagStateEnum.Inserted:
					State = ColumnCompIdTagStateEnum.Inserted;
					break;
				case ColumnTagStateEnum.ReadingData:
					State = ColumnCompIdTagStateEnum.ReadingData;
					break;
				default:
					State = ColumnCompIdTagStateEnum.NotPresent;
					break;
			}

			// Picks the content source. If the source tag has no default, its own content is
			// always copied. If it has a default, the source's content is used when the source
			// reports its content as specified, and the default's content otherwise. Example: a
			// source in ReadingData whose ContentSpecified is false, with a default present, gets
			// the default tag's content.
			if (source.Default == null)
			{
				Content.CopyFromTag(source.Content);
			}
			else
			{
				if (source.ContentSpecified)
				{
					Content.CopyFromTag(source.Content);
				}
				else
				{
					// Default is cast to IColumnTag, so a default of any other type throws
					// InvalidCastException.
					Content.CopyFromTag(((IColumnTag)source.Default).Content);
				}
			}
		}
        
        // overriden methods for coping to/from serializer object
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom( src );

			// Cast fails with InvalidCastException for any other type. State is copied before the
			// content, so ContentSpecified already reflects the source's state.
			ColumnCompIdTag typedSrc = (ColumnCompIdTag)src;
			State = typedSrc.State;
			this.Content.CopyFrom(typedSrc.Content);

		}

		/// <summary>
		/// State must be set before the content branch, because the else branch passes
		/// ContentSpecified, which is derived from State. MapState throws if the serializer holds
		/// an unknown state.
		/// </summary>
		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer( serObj );

			Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag serSrc = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag)serObj;
			State = FromSerEnum( MapState( serSrc.State ) );
			// When the data carries infrastructure data, missing serializer content is skipped and
			// the current content is kept. Otherwise the base helper receives the serializer
			// content, the default tag's content and the specified flag together.
			if ( ContainsInfrastructureData )
			{
				if ( serSrc.Content != null )
				{
					FromSerObject( Content, serSrc.Content );
				}
			}
			else
			{
				// Default is cast to ColumnCompIdTag. This branch relies on the part having a
				// default of that type.
				FromSerObject( Content, serSrc.Content, ((ColumnCompIdTag)Default).Content, ContentSpecified );
			}
		}
		
		/// <summary>
		/// State is mapped first. Content goes to the serializer together with ContentSpecified, so
		/// whether content is written depends on State being Inserted.
		/// </summary>
		protected override void OnCopyToSerializer( object serObj )
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag serDest = (Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTag)serObj;
			serDest.State = MapState(State);
			serDest.Content = ToSerObject<Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompIdTagContentType>( Content, ContentSpecified );
		}
        
	}
}
