using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using sc = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// This is the timetable class to be used for a column compartment driver.
	/// It provides the entries that can be found in the red dropdown box in the method
    /// editor.
	/// </summary>
	public sealed class ColumnCompTimetable : LCTimetable
	{
        /// <summary>
        /// this constructor is used to create a new object for the normal parts.
        /// for other objects, e.g. Default operable the derived constructor is used.
        /// For every new business object that is used a similar constructor must be provided
        /// that just passes the parameters to the base class constructor
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        internal ColumnCompTimetable(ColumnCompMethod root, DataType type)
            : base(root, type)
		{
		}

        /// <summary>
        /// this constructor is used to create a copy of this class with already copies of the other 
        /// default operables
        /// For every new business object that is used a similar constructor must be provided
        /// that just passes the parameters to the base class constructor
        /// </summary>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        internal ColumnCompTimetable(ColumnCompMethod root,
            ColumnCompTimetable lower, ColumnCompTimetable upper, ColumnCompTimetable fullDefault, ColumnCompTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}



        /// <summary>
        /// The root is the method. this is also contained in the base class, but for
        /// convenience the reference without cast is provided here as well.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompMethod Root                        
        {
            // Because this uses new rather than override, code holding an LCTimetable reference
            // still gets the base property. The cast throws when the base root is not a
            // ColumnCompMethod.
            get { return (ColumnCompMethod)base.Root; }           
        }

        /// <summary>
        /// The lower limit of the timetable.
        /// This is also contained in the base class, but for convenience, the 
        /// overwritten standard method with reference and no cast is provided.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompTimetable LowerLimit
        {
            // The cast throws InvalidCastException when the limit object is of another type; a
            // null limit comes back as null.
            get { return (ColumnCompTimetable)base.LowerLimit; }  
        }

        /// <summary>
        /// The upper limit of the timetable.
        /// This is also contained in the base class, but for convenience, the 
        /// overwritten standard method with reference and no cast is provided.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ColumnCompTimetable UpperLimit
        {
            get { return (ColumnCompTimetable)base.UpperLimit; }  
        }

        /// <summary>
        /// The default when a new method (new file in GUI) is created.
        /// This is also contained in the base class, but for convenience, the 
        /// overwritten standard method with reference and no cast is provided.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompTimetable FullDefault
        {
            get { return (ColumnCompTimetable)base.FullDefault; }  
        }

        /// <summary> 
        /// The default that is loaded when reset is pressed.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompTimetable Default
        {
            get { return (ColumnCompTimetable)base.Default; }  
        }


		/// <summary>
		/// Returns the representing integer value for the given Valve Position enum
		/// </summary>
		/// <param name="positionEnum"></param>
		/// <returns></returns>
		public static int ValvePositionEnumToIntZeroBased(ValvePositionTTEnum positionEnum)
		{
			// Convert.ToInt32 yields the enum's underlying number, not its position in the
			// declaration.
			int value = Convert.ToInt32(positionEnum);
			// Values from 0 to 30 map to themselves, so 12 stays 12.
			if (value >= 0 && value <= 30)
				return value;
			// 31 is the only value mapped to a different number, and it returns -7. Any other
			// number, such as 32 or a negative one, throws.
			if (value == 31)
				return -7;
			throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", positionEnum));
		}

        /// <summary>
        /// The list of entries shown in the dropdown box in the timetable.
        /// </summary>
        /// <returns>a list of default entries shown when a new line is added</returns>
        public override System.Collections.Generic.List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // Casting through object makes this a runtime type check: a configuration that is not
            // a ColumnCompConfig throws InvalidCastException.
            return ColumnCompMethod.GetFunctionEnumStringList((ColumnCompConfig)(object)this.Root.Configuration);
        }

        /// <summary>
        /// This constructs one of those objects that are contained in the timetable
        /// </summary>
        /// <param name="t">the type of the item to be created</param>
        /// <param name="root">the method as root</param>
        /// <param name="type">the type default/full default, lower, upper etc</param>
        /// <returns></returns>
        protected override Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType 
            OnCreateTimeTableEntry(System.Type t, DriverBase.DriverBaseBO.MethodBaseType root, MethodPart.DataType type)
        {
			// Types are matched exactly, so a subclass of these entries falls through to the base
			// factory. A new entry type has to be added here, in the copy overload and in
			// OnGetTimeTableEntryTypeFromSerializer, or creating, copying and loading will
			// disagree.
			if (t == typeof(ChangeValvePosition)) return new ChangeValvePosition((ColumnCompMethod)root, type);
            if (t == typeof(ChangeLeftTemperature)) return new ChangeLeftTemperature((ColumnCompMethod)root, type);
            if (t == typeof(ChangeRightTemperature)) return new ChangeRightTemperature((ColumnCompMethod)root, type);
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// This costructs a copy from the four default limit objects.
        /// In this case the object as parameter is used to call its own copy constructor
        /// </summary>
        /// <param name="t">the type of the item to be created</param>
        /// <param name="root">the method as root</param>
        /// <param name="lower">the copy of the LowerLimit</param>
        /// <param name="upper">the copy of the UpperLimit</param>
        /// <param name="fullDefault">the copy of the FullDefault</param>
        /// <param name="defaultData">the copy of the Default</param>
        /// <returns></returns>
        protected override Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType 
            OnCreateTimeTableEntry(System.Type t, DriverBase.DriverBaseBO.MethodBaseType root,  
            DriverBase.DriverBaseBO.TimeTableEntryBaseType lower, 
            DriverBase.DriverBaseBO.TimeTableEntryBaseType upper, 
            DriverBase.DriverBaseBO.TimeTableEntryBaseType fullDefault,
            DriverBase.DriverBaseBO.TimeTableEntryBaseType defaultData)
        {
			// Each of the four source objects must be of the same entry type as t, or the cast
			// throws. A null passes through the cast unchanged.
			if (t == typeof(ChangeValvePosition)) return new ChangeValvePosition((ColumnCompMethod)root, (ChangeValvePosition)lower, (ChangeValvePosition)upper, (ChangeValvePosition)fullDefault, (ChangeValvePosition)defaultData);
            if (t == typeof(ChangeLeftTemperature)) return new ChangeLeftTemperature((ColumnCompMethod)root, (ChangeLeftTemperature)lower, (ChangeLeftTemperature)upper, (ChangeLeftTemperature)fullDefault, (ChangeLeftTemperature)defaultData);
            if (t == typeof(ChangeRightTemperature)) return new ChangeRightTemperature((ColumnCompMethod)root, (ChangeRightTemperature)lower, (ChangeRightTemperature)upper, (ChangeRightTemperature)fullDefault, (ChangeRightTemperature)defaultData);
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// This maps the serializer counterparts to the business object types contained in the timetable.
        /// </summary>
        /// <param name="t">the serializer type of the entry</param>
        /// <returns></returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
			// Maps the serializer class read from a file to its business class. Unmatched types
			// are left to the base class.
			if (t == typeof(sc.ChangeValvePosition)) return typeof(ChangeValvePosition);
			if (t == typeof(sc.ChangeLeftTemperature)) return typeof(ChangeLeftTemperature);
            if (t == typeof(sc.ChangeRightTemperature)) return typeof(ChangeRightTemperature);
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
    }
}
