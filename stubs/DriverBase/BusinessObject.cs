// Stand-in for the driver framework's business-object core (Agilent.DriverBase.DriverBaseBO): nesting, copy, serializer round trip, defaults and limits.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IBusinessObject : INotifyPropertyChanged
    {
        void CopyFrom(IBusinessObject src);
    }

    public interface IBusinessObjectWithDefault : IBusinessObject
    {
        IBusinessObject Default { get; }
    }

    public interface IBusinessObjectWithUnits : IBusinessObjectWithDefault
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NoLimitCheckAttribute : Attribute
    {
        public NoLimitCheckAttribute(bool noLimitCheck) { NoLimitCheck = noLimitCheck; }
        public bool NoLimitCheck { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeIntoReportAttribute : Attribute
    {
        public IncludeIntoReportAttribute(bool include) { Include = include; }
        public bool Include { get; }
    }

    /// <summary>Base of every business object: nested objects, copy, serializer conversion, change notification.</summary>
    public abstract class BusinessObject : IBusinessObject
    {
        private readonly List<BusinessObject> m_nested = new List<BusinessObject>();
        private BusinessObject m_default;
        private int m_suspend;
        private bool m_changedWhileSuspended;

        protected BusinessObject() { }

        protected BusinessObject(BusinessObject defaultData) { m_default = defaultData; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised with every property change of this object or a nested one (not while suspended).</summary>
        public event EventHandler ObjectChanged;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public virtual IBusinessObject Default { get { return m_default; } protected set { m_default = (BusinessObject)value; } }

        /// <summary>True when the object holds the module's own (infrastructure) data instead of defaults.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public virtual bool ContainsInfrastructureData { get { return m_default == null; } }

        internal IList<BusinessObject> NestedObjects { get { return m_nested; } }

        protected void RegisterNestedObject(BusinessObject nested)
        {
            if (nested == null || m_nested.Contains(nested)) return;
            m_nested.Add(nested);
            nested.PropertyChanged += (s, e) => RaisePropertyChanged(e.PropertyName);
        }

        protected void UnregisterNestedObject(BusinessObject nested)
        {
            m_nested.Remove(nested);
        }

        public void CopyFrom(IBusinessObject src)
        {
            if (src == null || ReferenceEquals(src, this)) return;
            OnCopyFrom(src);
        }

        protected virtual void OnCopyFrom(IBusinessObject src) { }

        public void FromSerializer(object serObj)
        {
            if (serObj == null) return;
            OnCopyFromSerializer(serObj);
        }

        public object ToSerializer()
        {
            object serObj = CreateSerializerObject();
            if (serObj != null) OnCopyToSerializer(serObj);
            return serObj;
        }

        protected virtual object CreateSerializerObject() { return null; }
        protected virtual void OnCopyFromSerializer(object serObj) { }
        protected virtual void OnCopyToSerializer(object serObj) { }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        private void RaisePropertyChanged(string propertyName)
        {
            if (m_suspend == 0) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); ObjectChanged?.Invoke(this, EventArgs.Empty); }
            else m_changedWhileSuspended = true;
        }

        public void SuspendObjectChangedEvents() { m_suspend++; }

        /// <summary>Ends a suspension; the last resume reports the changes held back meanwhile with one ObjectChanged.</summary>
        public void ResumeObjectChangedEvents()
        {
            if (m_suspend > 0 && --m_suspend == 0 && m_changedWhileSuspended)
            {
                m_changedWhileSuspended = false;
                ObjectChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The public, limit-checked values of this object (not nested objects, not flags).</summary>
        internal IEnumerable<PropertyInfo> CheckedProperties()
        {
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (p.GetIndexParameters().Length > 0 || !p.CanRead) continue;
                var noCheck = (NoLimitCheckAttribute)Attribute.GetCustomAttribute(p, typeof(NoLimitCheckAttribute));
                if (noCheck != null && noCheck.NoLimitCheck) continue;
                Type t = p.PropertyType;
                if (t == typeof(double) || t == typeof(int) || t == typeof(float) || t == typeof(long)) yield return p;
            }
        }

        #region serializer helpers

        // (value, serializerSpecified): the serializer value; (value, defaultValue, targetSpecified): the value while the
        // target is specified, else the default; (value, serializerSpecified, defaultValue, targetSpecified): the value when both are.
        public static bool FromSerBool(bool value) { return value; }
        public static bool FromSerBool(bool value, bool specified) { return value; }
        public static bool FromSerBool(bool value, bool defaultValue, bool targetSpecified) { return targetSpecified ? value : defaultValue; }
        public static bool FromSerBool(bool value, bool specified, bool defaultValue, bool targetSpecified) { return specified && targetSpecified ? value : defaultValue; }
        public static int FromSerInt(int value) { return value; }
        public static int FromSerInt(int value, bool specified) { return value; }
        public static int FromSerInt(int value, int defaultValue, bool targetSpecified) { return targetSpecified ? value : defaultValue; }
        public static int FromSerInt(int value, bool specified, int defaultValue, bool targetSpecified) { return specified && targetSpecified ? value : defaultValue; }
        public static double FromSerDouble(double value) { return value; }
        public static double FromSerDouble(double value, bool specified) { return value; }
        public static double FromSerDouble(double value, double defaultValue, bool targetSpecified) { return targetSpecified ? value : defaultValue; }
        public static double FromSerDouble(double value, bool specified, double defaultValue, bool targetSpecified) { return specified && targetSpecified ? value : defaultValue; }
        public static string FromSerString(string value) { return value ?? string.Empty; }
        public static string FromSerString(string value, string defaultValue, bool targetSpecified) { return targetSpecified && value != null ? value : defaultValue; }
        public static T FromSerEnum<T>(T value) { return value; }
        public static T FromSerEnum<T>(T value, bool specified) { return value; }
        public static T FromSerEnum<T>(T value, T defaultValue, bool targetSpecified) { return targetSpecified ? value : defaultValue; }
        public static T FromSerEnum<T>(T value, bool specified, T defaultValue, bool targetSpecified) { return specified && targetSpecified ? value : defaultValue; }

        public static void FromSerObject(BusinessObject target, object serObj)
        {
            if (target != null && serObj != null) target.FromSerializer(serObj);
        }

        public static void FromSerObject(BusinessObject target, object serObj, BusinessObject defaultObj, bool targetSpecified)
        {
            if (target == null) return;
            if (serObj != null && targetSpecified) target.FromSerializer(serObj);
            else if (defaultObj != null) target.CopyFrom(defaultObj);
        }

        public static T ToSerObject<T>(BusinessObject source) where T : class
        {
            return source == null ? null : (T)source.ToSerializer();
        }

        public static T ToSerObject<T>(BusinessObject source, bool specified) where T : class
        {
            return specified ? ToSerObject<T>(source) : null;
        }

        public static string ToSerString(string value) { return string.IsNullOrEmpty(value) ? null : value; }

        public static string ToSerString(string value, bool specified) { return specified ? ToSerString(value) : null; }

        #endregion
    }
}
