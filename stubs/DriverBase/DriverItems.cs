// Stand-in for the driver framework's automation items (Agilent.DriverBase.DriverItems, Agilent.LCDrivers.DriverItems): item values, enum/double arguments, timetable entry items, the XML-driven automation engine.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public enum AutomationItemResultEnum { Ok, Warning, Error }

    public enum AutomationEngineMode { ReadOnly, ReadWrite }

    public interface IAutomationItemResult
    {
        AutomationItemResultEnum Result { get; }
        string Message { get; }
    }

    public class AutomationItemResult : IAutomationItemResult
    {
        public AutomationItemResult(AutomationItemResultEnum result, string message)
        {
            Result = result;
            Message = message;
        }

        public AutomationItemResultEnum Result { get; }
        public string Message { get; }

        public static IAutomationItemResult Ok() { return new AutomationItemResult(AutomationItemResultEnum.Ok, string.Empty); }
        public static IAutomationItemResult Error(string message) { return new AutomationItemResult(AutomationItemResultEnum.Error, message); }
        public override string ToString() { return Result + (string.IsNullOrEmpty(Message) ? "" : ": " + Message); }
    }

    public interface IAutomationItemValue
    {
        string ID { get; }
    }

    public interface IAutomationItemValueString : IAutomationItemValue
    {
        string Value { get; }
    }

    public interface IAutomationItemValueDouble : IAutomationItemValue
    {
        double Value { get; }
    }

    public class AutomationItemValueString : IAutomationItemValueString
    {
        public AutomationItemValueString(string id, string value) { ID = id; Value = value; }
        public string ID { get; }
        public string Value { get; }
        public override string ToString() { return ID + "=" + Value; }
    }

    public class AutomationItemValueDouble : IAutomationItemValueDouble
    {
        public AutomationItemValueDouble(string id, double value) { ID = id; Value = value; }
        public string ID { get; }
        public double Value { get; }
        public override string ToString() { return ID + "=" + Value.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>One choice of an enum argument: its id, value and display text.</summary>
    public class EnumEntry
    {
        public EnumEntry(string id, Enum value, string text) { ID = id; Value = value; Text = text; }
        public string ID { get; }
        public Enum Value { get; }
        public string Text { get; }
    }

    public abstract class AutomationItemArgumentDescriptor
    {
        protected AutomationItemArgumentDescriptor(object owner, string id, string name, bool isOptional, bool isEditable)
        {
            Owner = owner; ID = id; Name = name; IsOptional = isOptional; IsEditable = isEditable;
        }

        public object Owner { get; }
        public string ID { get; }
        public string Name { get; }
        public bool IsOptional { get; }
        public bool IsEditable { get; }
    }

    public class AutomationItemArgumentDescriptorEnum : AutomationItemArgumentDescriptor
    {
        public AutomationItemArgumentDescriptorEnum(object owner, string id, string name, Enum defaultValue, List<EnumEntry> entries, bool isOptional, bool isEditable)
            : base(owner, id, name, isOptional, isEditable)
        {
            DefaultValue = defaultValue;
            Entries = entries;
        }

        public Enum DefaultValue { get; }
        public List<EnumEntry> Entries { get; }

        public IAutomationItemValueString MapValue(Enum value)
        {
            foreach (EnumEntry e in Entries)
                if (e.Value.Equals(value)) return new AutomationItemValueString(ID, e.ID);
            throw new ArgumentOutOfRangeException(nameof(value), value, "No entry for " + value);
        }

        public Enum MapValue(IAutomationItemValueString value)
        {
            foreach (EnumEntry e in Entries)
                if (e.ID == value.Value) return e.Value;
            throw new ArgumentOutOfRangeException(nameof(value), value.Value, "No entry " + value.Value + " for " + ID);
        }
    }

    public class AutomationItemArgumentDescriptorDouble : AutomationItemArgumentDescriptor
    {
        public AutomationItemArgumentDescriptorDouble(object owner, string id, string name, string unit, double minimum, double maximum, double defaultValue, bool isOptional, bool isEditable)
            : base(owner, id, name, isOptional, isEditable)
        {
            Unit = unit; Minimum = minimum; Maximum = maximum; DefaultValue = defaultValue;
        }

        public string Unit { get; }
        public double Minimum { get; }
        public double Maximum { get; }
        public double DefaultValue { get; }
    }

    /// <summary>Base of the automation items: the config and data roots they work on.</summary>
    public abstract class AutomationItemBase
    {
        public virtual string Name { get { return GetType().Name; } }

        public virtual bool ConfigConditionFulfilled() { return true; }

        /// <summary>Validates a property through the data root's IDataErrorInfo, when it has one.</summary>
        protected IAutomationItemResult ValidateValueUsingIDataErrorInfo(object dataRoot, string propertyName)
        {
            string error = (dataRoot as IDataErrorInfo)?[propertyName];
            return string.IsNullOrEmpty(error) ? AutomationItemResult.Ok() : AutomationItemResult.Error(error);
        }
    }

    /// <summary>An enum-valued automation item on a method: read from the current method, written to the write cache.</summary>
    public abstract class ComplexAutomationItemEnum<TConfig, TRoot> : AutomationItemBase
        where TConfig : ConfigBaseType
        where TRoot : BusinessObject
    {
        public TConfig Config { get; private set; }
        public TRoot CurrentDataRoot { get; private set; }
        public TRoot DataRootWriteCache { get; private set; }
        public List<EnumEntry> EnumEntries { get; } = new List<EnumEntry>();

        public void Init(TConfig config, TRoot currentDataRoot, TRoot dataRootWriteCache)
        {
            Config = config;
            CurrentDataRoot = currentDataRoot;
            DataRootWriteCache = dataRootWriteCache;
            EnumEntries.Clear();
            GetEnumEntries(EnumEntries);
        }

        protected abstract Enum GetDefault();
        protected abstract void GetEnumEntries(List<EnumEntry> enumEntries);
        protected abstract IAutomationItemResult GetCurrentValue(out Enum value);
        protected abstract IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity);
        protected abstract IAutomationItemResult CheckCurrent();
        protected abstract IAutomationItemResult CheckWriteCacheValidationResult();

        public Enum Default { get { return GetDefault(); } }

        /// <summary>The current value's entry id.</summary>
        public IAutomationItemResult GetValue(out string entryId)
        {
            entryId = null;
            IAutomationItemResult result = CheckCurrent();
            if (result.Result == AutomationItemResultEnum.Error) return result;
            result = GetCurrentValue(out Enum value);
            foreach (EnumEntry e in EnumEntries) if (e.Value.Equals(value)) entryId = e.ID;
            return result;
        }

        /// <summary>Writes the entry with that id to the write cache and validates it there.</summary>
        public IAutomationItemResult SetValue(string entryId)
        {
            foreach (EnumEntry e in EnumEntries)
            {
                if (e.ID != entryId) continue;
                IAutomationItemResult result = SetWriteCacheValue(e.Value, AutomationItemResultEnum.Error);
                return result.Result == AutomationItemResultEnum.Ok ? CheckWriteCacheValidationResult() : result;
            }
            return AutomationItemResult.Error("Unknown entry " + entryId);
        }
    }

    /// <summary>The values of one timetable entry: its type id, its time and its parameters.</summary>
    public class ComplexTimeTableEntryValue
    {
        public ComplexTimeTableEntryValue(string id, double time) { ID = id; Time = time; }

        public string ID { get; }
        public double Time { get; }
        public List<IAutomationItemValue> Entries { get; } = new List<IAutomationItemValue>();

        public void AddEntry(IAutomationItemValue value) { Entries.Add(value); }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var e in Entries) parts.Add(e.ToString());
            return Time.ToString(CultureInfo.InvariantCulture) + " " + ID + "(" + string.Join(", ", parts) + ")";
        }
    }

    /// <summary>A kind of timetable entry that automation can read and write.</summary>
    public abstract class ComplexTimeTableEntry
    {
        private readonly List<AutomationItemArgumentDescriptor> m_elements = new List<AutomationItemArgumentDescriptor>();

        public abstract string ID { get; }
        public abstract string Name { get; }
        public IList<AutomationItemArgumentDescriptor> Elements { get { return m_elements; } }
        public abstract Type EntryType { get; }

        protected void AddElement(AutomationItemArgumentDescriptor descriptor) { m_elements.Add(descriptor); }

        protected virtual void OnInit() { }

        internal void InitEntry() { m_elements.Clear(); OnInit(); }

        public virtual IAutomationItemValue CreateElementValue(string entryID)
        {
            throw new ArgumentException("Unknown element " + entryID);
        }

        protected IAutomationItemResult MissingParameterResult(string id)
        {
            return AutomationItemResult.Error("Missing parameter " + id);
        }

        internal abstract void InitItem(ConfigBaseType config, MethodBaseType method);

        internal abstract IAutomationItemResult GetEntryValue(ComplexTimeTableEntryValue entryValue, TimeTableEntryBaseType entry);
        internal abstract IAutomationItemResult SetEntryValue(TimeTableEntryBaseType entry, Dictionary<string, IAutomationItemValue> paramDict);
    }

    public abstract class ComplexTimeTableEntry<TConfig, TMethod, TEntry> : ComplexTimeTableEntry
        where TConfig : ConfigBaseType
        where TMethod : MethodBaseType
        where TEntry : TimeTableEntryBaseType
    {
        public TConfig Config { get; private set; }
        public TEntry LowerLimit { get; private set; }
        public TEntry UpperLimit { get; private set; }
        public TEntry FullDefault { get; private set; }
        public override Type EntryType { get { return typeof(TEntry); } }

        /// <summary>Binds the item to a config and a method; the limits come from the method's limit timetables.</summary>
        public void Init(TConfig config, TMethod method)
        {
            Config = config;
            TEntry probe = (TEntry)method.Timetable.CreateEntry(typeof(TEntry));
            LowerLimit = (TEntry)probe.LowerLimit;
            UpperLimit = (TEntry)probe.UpperLimit;
            FullDefault = (TEntry)probe.FullDefault;
            InitEntry();
        }

        protected virtual IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, TEntry timeTableEntry)
        {
            return AutomationItemResult.Ok();
        }

        protected virtual IAutomationItemResult SetValue(TEntry timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            return AutomationItemResult.Ok();
        }

        internal override void InitItem(ConfigBaseType config, MethodBaseType method) { Init((TConfig)config, (TMethod)method); }

        internal override IAutomationItemResult GetEntryValue(ComplexTimeTableEntryValue entryValue, TimeTableEntryBaseType entry)
        {
            return GetValue(entryValue, (TEntry)entry);
        }

        internal override IAutomationItemResult SetEntryValue(TimeTableEntryBaseType entry, Dictionary<string, IAutomationItemValue> paramDict)
        {
            return SetValue((TEntry)entry, paramDict, AutomationItemResultEnum.Error);
        }
    }

    /// <summary>Where an automation engine reads its driver-items XML from.</summary>
    public abstract class XmlSource
    {
        protected abstract string GetCurrentXml();

        public string Xml { get { return GetCurrentXml(); } }
    }

    /// <summary>Reads and writes the data-root properties that a driver-items XML lists.</summary>
    public abstract class AutomationEngine
    {
        private readonly XmlSource m_source;

        protected AutomationEngine(XmlSource source, IConfiguration config, object currentDataRoot, object dataRootWriteCache, AutomationEngineMode mode)
        {
            m_source = source;
            Config = config;
            CurrentDataRoot = currentDataRoot;
            DataRootWriteCache = dataRootWriteCache;
            Mode = mode;
        }

        public IConfiguration Config { get; }
        public object CurrentDataRoot { get; }
        public object DataRootWriteCache { get; }
        public AutomationEngineMode Mode { get; }

        /// <summary>The property paths (names joined by '.') of every item in the XML, below its section element.</summary>
        public List<string> GetPropertyPaths()
        {
            var paths = new List<string>();
            string xml = m_source.Xml;
            if (string.IsNullOrEmpty(xml)) return paths;
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlElement item in doc.GetElementsByTagName("DriverItem"))
                foreach (XmlNode section in item.ChildNodes)
                    if (section is XmlElement) Collect(section, string.Empty, paths);
            paths.RemoveAll(path => !IsSpecified(CurrentDataRoot, path));
            return paths;
        }

        /// <summary>False when the data root's property a path starts with has a Specified flag that is false, e.g. a tag the module does not support.</summary>
        private static bool IsSpecified(object root, string path)
        {
            PropertyInfo specified = FindProperty(root.GetType(), path.Split('.')[0] + "Specified");
            return specified == null || specified.PropertyType != typeof(bool) || (bool)specified.GetValue(root, null);
        }

        private static void Collect(XmlNode node, string prefix, List<string> paths)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (!(child is XmlElement)) continue;
                if (child.Name == "DriverItemParameter") { if (!paths.Contains(prefix)) paths.Add(prefix); continue; }
                Collect(child, prefix.Length == 0 ? child.Name : prefix + "." + child.Name, paths);
            }
        }

        protected virtual bool GetPropertyName(string propertyPath, out string propertyName) { propertyName = null; return false; }

        protected virtual bool GetValueText(string propertyPath, object value, string formatString, out string valueText) { valueText = null; return false; }

        /// <summary>The display name of an item: the driver's own, else the last name of its path.</summary>
        public string GetName(string propertyPath)
        {
            if (GetPropertyName(propertyPath, out string name)) return name;
            return propertyPath.Substring(propertyPath.LastIndexOf('.') + 1);
        }

        public object GetValue(string propertyPath) { return Navigate(CurrentDataRoot, propertyPath, false, null); }

        public string GetValueText(string propertyPath)
        {
            object value = GetValue(propertyPath);
            if (GetValueText(propertyPath, value, null, out string text)) return text;
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void SetValue(string propertyPath, object value)
        {
            if (Mode == AutomationEngineMode.ReadOnly) throw new InvalidOperationException("The engine is read-only.");
            Navigate(DataRootWriteCache, propertyPath, true, value);
        }

        private static object Navigate(object root, string path, bool set, object value)
        {
            object current = root;
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                PropertyInfo p = FindProperty(current.GetType(), names[i]);
                if (p == null) throw new ArgumentException("No property " + names[i] + " in " + path);
                if (set && i == names.Length - 1)
                {
                    p.SetValue(current, Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture), null);
                    return null;
                }
                current = p.GetValue(current, null);
                if (current == null) return null;
            }
            return current;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            foreach (Type t in new[] { type }) 
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
                if (p != null) return p;
                foreach (Type i in t.GetInterfaces())
                {
                    p = i.GetProperty(name);
                    if (p != null) return p;
                }
            }
            return null;
        }
    }
}

namespace Agilent.LCDrivers.DriverItems
{
    using Agilent.DriverBase.DriverItems;

    /// <summary>The timetable of a method as automation items: which entry kinds are possible, the entries' values, and setting them.</summary>
    public abstract class LCTimeTableDriverItem<TConfig, TMethod>
        where TConfig : ConfigBaseType
        where TMethod : MethodBaseType
    {
        private List<ComplexTimeTableEntry> m_entries;

        public TConfig Config { get; private set; }
        public TMethod Method { get; private set; }

        public void Init(TConfig config, TMethod method)
        {
            Config = config;
            Method = method;
            m_entries = GetPossibleTableEntries();
            foreach (ComplexTimeTableEntry e in m_entries)
                e.InitItem(config, method);
        }

        public IList<ComplexTimeTableEntry> PossibleTableEntries { get { return m_entries; } }

        protected virtual List<ComplexTimeTableEntry> GetPossibleTableEntries() { return new List<ComplexTimeTableEntry>(); }

        /// <summary>The method's timetable, entry by entry.</summary>
        public List<ComplexTimeTableEntryValue> GetValue()
        {
            var values = new List<ComplexTimeTableEntryValue>();
            foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
            {
                ComplexTimeTableEntry item = m_entries.Find(e => e.EntryType == entry.GetType());
                if (item == null) continue;
                var value = new ComplexTimeTableEntryValue(item.ID, entry.Time);
                item.GetEntryValue(value, entry);
                values.Add(value);
            }
            return values;
        }

        /// <summary>Replaces the method's timetable with the given entries.</summary>
        public IAutomationItemResult SetValue(List<ComplexTimeTableEntryValue> values)
        {
            Method.Timetable.Clear();
            foreach (ComplexTimeTableEntryValue value in values)
            {
                ComplexTimeTableEntry item = m_entries.Find(e => e.ID == value.ID);
                if (item == null) return AutomationItemResult.Error("Unknown timetable entry " + value.ID);
                TimeTableEntryBaseType entry = Method.Timetable.AddEntry(item.EntryType, value.Time);
                var dict = new Dictionary<string, IAutomationItemValue>();
                foreach (IAutomationItemValue v in value.Entries) dict[v.ID] = v;
                IAutomationItemResult result = item.SetEntryValue(entry, dict);
                if (result.Result == AutomationItemResultEnum.Error) return result;
            }
            return AutomationItemResult.Ok();
        }
    }
}
