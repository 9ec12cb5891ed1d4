// Stands in for the Infragistics.Win / Infragistics.Shared base types (appearances, value lists, enums), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Base of the small objects hung off the controls; raises Changed when a property is set.</summary>
    public abstract class SubObjectBase
    {
        /// <summary>
        /// This stub raises a plain Changed event with EventArgs.Empty. Infragistics' SubObjectBase
        /// instead reports changes through SubObjectPropChanged, which says which property changed.
        /// </summary>
        public event EventHandler Changed;
        protected void NotifyChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace Infragistics.Win
{
    using Infragistics.Shared;

    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum UIElementButtonStyle { Default, FlatBorderless, WindowsXPCommandButton, Infragistics90ToolButton }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnFocus }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007 }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

    /// <summary>Font settings of an appearance.</summary>
    public class FontData : SubObjectBase
    {
        /// <summary>
        /// Only Bold is kept in this stub. Infragistics' FontData also carries name, size, italic,
        /// underline and other font settings.
        /// </summary>
        private DefaultableBoolean bold;
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; NotifyChanged(); } }
    }

    /// <summary>Colours, font, image and alignment a control or grid part is drawn with.</summary>
    public class Appearance : SubObjectBase
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private object image;
        private HAlign textHAlign;
        private readonly FontData fontData = new FontData();

        public Appearance() { fontData.Changed += (s, e) => NotifyChanged(); }
        /// <summary>
        /// Both arguments are ignored in this stub, so the appearance gets no key. In Infragistics
        /// the string becomes the appearance's Key.
        /// </summary>
        public Appearance(string key, int hashCode) : this() { }

        public Color BackColor { get { return backColor; } set { backColor = value; NotifyChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; NotifyChanged(); } }
        /// <summary>
        /// From here down to BorderAlpha the properties are only held. Setting them raises no
        /// Changed, and ApplyTo never uses them, so no gradient, border colour or alpha is drawn.
        /// Infragistics draws with all of these.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Alpha BorderAlpha { get; set; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; NotifyChanged(); } }
        public object Image { get { return image; } set { image = value; NotifyChanged(); } }
        public FontData FontData { get { return fontData; } }

        internal static ContentAlignment ToContentAlignment(HAlign h, ContentAlignment fallback)
        {
            switch (h)
            {
                case HAlign.Left: return ContentAlignment.MiddleLeft;
                case HAlign.Center: return ContentAlignment.MiddleCenter;
                case HAlign.Right: return ContentAlignment.MiddleRight;
                default: return fallback;
            }
        }

        internal static DataGridViewContentAlignment ToGridAlignment(HAlign h)
        {
            switch (h)
            {
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
                case HAlign.Left: return DataGridViewContentAlignment.MiddleLeft;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        /// <summary>Puts the appearance's colours, bold font, image and text alignment on a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (fontData.Bold != DefaultableBoolean.Default)
            {
                FontStyle style = fontData.Bold == DefaultableBoolean.True ? c.Font.Style | FontStyle.Bold : c.Font.Style & ~FontStyle.Bold;
                if (style != c.Font.Style) c.Font = new Font(c.Font, style);
            }
            Image img = image as Image;
            if (c is Label l)
            {
                if (img != null) l.Image = img;
                l.TextAlign = ToContentAlignment(textHAlign, l.TextAlign);
            }
            else if (c is ButtonBase b)
            {
                if (img != null) b.Image = img;
                b.TextAlign = ToContentAlignment(textHAlign, b.TextAlign);
            }
            else if (c is PictureBox p && img != null)
            {
                p.Image = img;
            }
            else if (c is TextBox t && textHAlign != HAlign.Default)
            {
                t.TextAlign = textHAlign == HAlign.Right ? HorizontalAlignment.Right : textHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (!backColor.IsEmpty) s.BackColor = backColor;
            if (!foreColor.IsEmpty) s.ForeColor = foreColor;
            if (textHAlign != HAlign.Default) s.Alignment = ToGridAlignment(textHAlign);
        }
    }

    /// <summary>Ties an appearance to a control: applies it now and again whenever it changes.</summary>
    internal sealed class AppearanceHolder
    {
        private readonly Control owner;
        private Appearance appearance;
        public AppearanceHolder(Control owner) { this.owner = owner; }
        public Appearance Appearance
        {
            get
            {
                if (appearance == null) Set(new Appearance());
                return appearance;
            }
            set { Set(value); }
        }
        private void Set(Appearance value)
        {
            if (appearance != null) appearance.Changed -= OnChanged;
            appearance = value;
            if (appearance != null) { appearance.Changed += OnChanged; appearance.ApplyTo(owner); }
        }
        private void OnChanged(object sender, EventArgs e) { appearance.ApplyTo(owner); }
    }

    /// <summary>Extra appearances an editor keeps (e.g. for value ranges); held, not drawn.</summary>
    public class AppearancesCollection : List<Appearance>
    {
    }

    /// <summary>One entry of a value list or option set: the stored value and the text shown.</summary>
    public class ValueListItem : SubObjectBase
    {
        private object dataValue;
        private string displayText;
        public ValueListItem() { }
        public ValueListItem(object dataValue) { this.dataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { this.dataValue = dataValue; this.displayText = displayText; }
        public object DataValue { get { return dataValue; } set { dataValue = value; NotifyChanged(); } }
        public string DisplayText { get { return displayText ?? (dataValue == null ? string.Empty : dataValue.ToString()); } set { displayText = value; NotifyChanged(); } }
        /// <summary>Designer marker; has no effect.</summary>
        public string ForceApplyResources { get; set; }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Ordered items of a value list; owners listen to CollectionChanged to redraw.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        internal event EventHandler CollectionChanged;

        private void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        private void Hook(ValueListItem item) { item.Changed += (s, e) => Changed(); }

        public ValueListItem this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }
        /// <summary>
        /// AddRange is the only public way to add items in this stub. Infragistics'
        /// ValueListItemsCollection also offers Add(dataValue, displayText), Remove and Clear.
        /// </summary>
        public void AddRange(ValueListItem[] newItems) { foreach (var i in newItems) { Hook(i); items.Add(i); } Changed(); }
        internal int IndexOf(ValueListItem item) { return items.IndexOf(item); }
        internal void ReplaceAll(IEnumerable<ValueListItem> newItems) { items.Clear(); foreach (var i in newItems) { Hook(i); items.Add(i); } Changed(); }
        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Something a grid column can offer as its drop-down list.</summary>
    public interface IValueList
    {
    }

    /// <summary>A list of value items.</summary>
    public class ValueList : SubObjectBase, IValueList
    {
        private readonly ValueListItemsCollection items;
        internal ValueList(ValueListItemsCollection items) { this.items = items; }
        public ValueListItemsCollection ValueListItems { get { return items; } }
    }

    /// <summary>The editor of a cell or control; only leaving edit mode is offered.</summary>
    public class EmbeddableEditorBase
    {
        private readonly Action<bool> exit;
        internal EmbeddableEditorBase(Action<bool> exit) { this.exit = exit; }
        public bool ExitEditMode(bool cancelEdit, bool forceExit) { exit(cancelEdit); return true; }
    }

    /// <summary>A drawn part of a control; the grid reports the part last under the mouse.</summary>
    public class UIElement
    {
        private readonly object context;
        private readonly Func<UIElement> lastEntered;
        internal UIElement(object context, Func<UIElement> lastEntered) { this.context = context; this.lastEntered = lastEntered; }
        public UIElement LastElementEntered { get { return lastEntered == null ? null : lastEntered(); } }
        public object GetContext(Type type)
        {
            // Only this element's own context is checked, so null comes back when it holds no
            // object of the type. Infragistics also searches the contexts of the parent elements.
            return context != null && type.IsInstanceOfType(context) ? context : null;
        }
    }

    /// <summary>Shared item-list logic of the combo-like controls: reads display text and value from a data source.</summary>
    internal static class ListSourceHelper
    {
        public static IList Resolve(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            return ListBindingHelper.GetList(dataSource, dataMember) as IList;
        }

        /// <summary>The type of the items of a list (from the list's element type, else its first item).</summary>
        public static Type ItemType(IList list)
        {
            if (list == null) return null;
            BindingSource bs = list as BindingSource;
            if (bs != null) return ItemType(bs.List);
            Type t = list.GetType();
            if (t.IsArray) return t.GetElementType();
            foreach (Type i in t.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            PropertyInfo indexer = t.GetProperty("Item", new[] { typeof(int) });
            if (indexer != null && indexer.PropertyType != typeof(object)) return indexer.PropertyType;
            return list.Count > 0 && list[0] != null ? list[0].GetType() : typeof(object);
        }

        /// <summary>The properties the items of a list show as columns.</summary>
        public static PropertyDescriptorCollection ItemProperties(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            ITypedList typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            return TypeDescriptor.GetProperties(ItemType(list));
        }

        public static bool IsSimple(Type t)
        {
            if (t == null) return false;
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        public static object GetMember(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            if (IsSimple(item.GetType())) return item;
            object current = item;
            foreach (string part in member.Split('.'))
            {
                if (current == null) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current).Find(part, true);
                if (pd == null) return item;
                current = pd.GetValue(current);
            }
            return current;
        }

        public static List<ValueListItem> BuildItems(IList list, string displayMember, string valueMember)
        {
            var result = new List<ValueListItem>();
            if (list == null) return result;
            foreach (object item in list)
            {
                object value = GetMember(item, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember);
                object display = GetMember(item, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
                result.Add(new ValueListItem(value, display == null ? string.Empty : display.ToString()));
            }
            return result;
        }

        public static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }
    }
}

namespace Infragistics.Win
{
    /// <summary>Value logic shared by the combo controls: items are ValueListItems, Value is the selected item's DataValue.</summary>
    internal sealed class ComboValueCore
    {
        private readonly ComboBox combo;
        private readonly Action raiseValueChanged;
        private readonly Action rebuild;
        private IBindingList watched;
        private object wanted;
        private bool filling;

        public ComboValueCore(ComboBox combo, Action raiseValueChanged, Action rebuild)
        {
            this.combo = combo;
            this.raiseValueChanged = raiseValueChanged;
            this.rebuild = rebuild;
            combo.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged();
            combo.TextChanged += (s, e) => { if (!filling && combo.DropDownStyle != ComboBoxStyle.DropDownList && combo.SelectedIndex < 0) { wanted = Value; raiseValueChanged(); } };
        }

        /// <summary>Resolves the data source to a list and follows its changes.</summary>
        public IList Watch(object dataSource, string dataMember)
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            IList list = ListSourceHelper.Resolve(dataSource, dataMember);
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            return list;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) { rebuild(); }

        public void Fill(IEnumerable<ValueListItem> items)
        {
            filling = true;
            object keep = wanted;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (ValueListItem item in items) combo.Items.Add(item);
            combo.EndUpdate();
            filling = false;
            Select(keep, false);
        }

        public object Value
        {
            get
            {
                ValueListItem item = combo.SelectedItem as ValueListItem;
                if (item != null) return item.DataValue;
                return combo.DropDownStyle == ComboBoxStyle.DropDownList || string.IsNullOrEmpty(combo.Text) ? null : combo.Text;
            }
            set
            {
                wanted = value;
                Select(value, true);
            }
        }

        private void Select(object value, bool setText)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (ListSourceHelper.ValueEquals(((ValueListItem)combo.Items[i]).DataValue, value))
                {
                    if (combo.SelectedIndex != i) combo.SelectedIndex = i;
                    return;
                }
            }
            if (combo.SelectedIndex != -1) combo.SelectedIndex = -1;
            if (setText && combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = value == null ? string.Empty : value.ToString();
        }

        private void OnSelectedIndexChanged()
        {
            if (filling) return;
            ValueListItem item = combo.SelectedItem as ValueListItem;
            if (item != null) wanted = item.DataValue;
            raiseValueChanged();
        }
    }
}
