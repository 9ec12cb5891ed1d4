// Stands in for the Infragistics.Win.UltraWinGrid layout objects (layout, bands, columns, headers, overrides, enums), shared by UltraGrid, UltraCombo and UltraDropDown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Imitates the UltraWinGrid layout objects in memory. A layout holds bands, and each band
    /// holds its columns plus a separate display order. Most setters report changes upward through
    /// the layout's owner interface so the hosting control can redraw. A band's display order grows
    /// as columns are added and is re-sorted by requested visible positions after AddRange. Build
    /// replaces the bands from a bound list, reusing design-time bands and turning list-valued
    /// properties into chaptered columns with child bands.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowRowSummaries { Default, False, True }
    public enum AllowMultiCellOperation { None, Copy, Paste }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList }
    public enum EmptyRowStyle { AlignWithDataRows, PrefixWithEmptyCell, ExtendRowSelector }
    public enum GroupByBoxStyle { Full, Compact }
    public enum GroupByRowExpansionStyle { Default, Disabled }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum RowConnectorStyle { Default, None, Dotted, Solid }
    public enum RowSizing { Default, Fixed, Free }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    /// <summary>
    /// This stub defines only None, while Infragistics defines further flags for where summaries
    /// are shown.
    /// </summary>
    [Flags] public enum SummaryDisplayAreas { None = 0 }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum VisibleRelation { First, Last, Next, Previous }

    /// <summary>What a layout reports its changes to.</summary>
    internal interface ILayoutOwner
    {
        void OnLayoutChanged();
        void OnColumnChanged(UltraGridColumn column);
        void OnSortChanged(UltraGridBand band);
        void OnAutoResize(UltraGridColumn column);
    }

    /// <summary>Settings a layout or band passes down to its rows, cells and headers.</summary>
    public class UltraGridOverride : SubObjectBase
    {
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete, allowUpdate, rowSelectors;
        private HeaderClickAction headerClickAction;
        private CellClickAction cellClickAction;
        private AllowColSizing allowColSizing;
        private AllowColMoving allowColMoving;
        private Appearance rowAppearance, headerAppearance, cellAppearance;

        private Appearance Hook(ref Appearance field, Appearance value)
        {
            if (field != null) field.Changed -= OnAppearanceChanged;
            field = value;
            if (field != null) field.Changed += OnAppearanceChanged;
            NotifyChanged();
            return field;
        }
        private void OnAppearanceChanged(object sender, EventArgs e) { NotifyChanged(); }

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; NotifyChanged(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; NotifyChanged(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; NotifyChanged(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; NotifyChanged(); } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; NotifyChanged(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; NotifyChanged(); } }
        public AllowColSizing AllowColSizing { get { return allowColSizing; } set { allowColSizing = value; NotifyChanged(); } }
        public AllowColMoving AllowColMoving { get { return allowColMoving; } set { allowColMoving = value; NotifyChanged(); } }
        /// <summary>
        /// This and the following auto-properties only store their value in this stub and raise no
        /// change notification, unlike the settings above, whereas in Infragistics changing them
        /// updates the grid.
        /// </summary>
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public GroupByRowExpansionStyle GroupByRowExpansionStyle { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSizing RowSizing { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }

        public Appearance RowAppearance { get { return rowAppearance ?? Hook(ref rowAppearance, new Appearance()); } set { Hook(ref rowAppearance, value); } }
        public Appearance HeaderAppearance { get { return headerAppearance ?? Hook(ref headerAppearance, new Appearance()); } set { Hook(ref headerAppearance, value); } }
        public Appearance CellAppearance { get { return cellAppearance ?? Hook(ref cellAppearance, new Appearance()); } set { Hook(ref cellAppearance, value); } }
        /// <summary>
        /// These appearances are created eagerly and never hooked, so editing them notifies nothing
        /// in this stub, while in Infragistics they change how the grid is drawn.
        /// </summary>
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();

        internal bool HasRowAppearance { get { return rowAppearance != null; } }
        internal bool HasHeaderAppearance { get { return headerAppearance != null; } }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }
    }

    /// <summary>The group-by area above a grid; not shown by the stand-in.</summary>
    public class GroupByBox : SubObjectBase
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public GroupByBoxStyle Style { get; set; }
    }

    /// <summary>How the space below the last row is drawn.</summary>
    public class EmptyRowSettings : SubObjectBase
    {
        public EmptyRowStyle Style { get; set; }
    }

    /// <summary>The caption, position and owner column of a column header.</summary>
    public class ColumnHeader : SubObjectBase
    {
        private string caption;
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; private set; }
        public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Changed(); } }

        /// <summary>Place among the band's columns; setting it moves the column there.</summary>
        public int VisiblePosition
        {
            get { return Column.Band != null ? Column.Band.PositionOf(Column) : (Column.RequestedPosition ?? -1); }
            set
            {
                Column.RequestedPosition = value;
                if (Column.Band != null) Column.Band.Move(Column, value);
            }
        }
    }

    /// <summary>One column of a band: the bound property and how its cells show and edit.</summary>
    public class UltraGridColumn : SubObjectBase
    {
        private bool hidden;
        private int width;
        private Activation cellActivation;
        private string format, maskInput, nullText;
        private Nullable nullable;
        private SortIndicator sortIndicator;
        private ColumnStyle style;
        private IValueList valueList;
        private Appearance cellAppearance;
        private readonly ColumnHeader header;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int parentBandIndex, object valueList, int index, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            this.valueList = valueList as IValueList;
            this.sortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        internal int? RequestedPosition { get; set; }
        internal PropertyDescriptor Property { get; set; }
        internal bool IsChaptered { get; set; }
        internal void Changed() { Band?.Owner?.OnColumnChanged(this); }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get { return header; } }
        internal Type DataType { get { return Property == null ? typeof(object) : Property.PropertyType; } }

        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; Changed(); } }
        public string NullText { get { return nullText; } set { nullText = value; Changed(); } }
        public Nullable Nullable { get { return nullable; } set { nullable = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public IValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
        /// <summary>
        /// Stored only, with no change notification in this stub; Infragistics applies it to how
        /// the column's cells are shown.
        /// </summary>
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public bool IsVisibleInLayout { get { return !hidden && !IsChaptered && (Band == null || !Band.Hidden); } }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set { sortIndicator = value; Changed(); }
        }

        public Appearance CellAppearance
        {
            get
            {
                if (cellAppearance == null)
                {
                    cellAppearance = new Appearance();
                    cellAppearance.Changed += (s, e) => Changed();
                }
                return cellAppearance;
            }
        }
        internal bool HasCellAppearance { get { return cellAppearance != null; } }

        /// <summary>Sizes the column to its contents.</summary>
        public void PerformAutoResize(PerformAutoSizeType type)
        {
            // The type argument is ignored in this stub; in Infragistics it chooses whether only
            // the visible rows or all rows of the band are measured.
            Band?.Owner?.OnAutoResize(this);
        }

        /// <summary>The first, last, next or previous shown column, in shown order.</summary>
        public UltraGridColumn GetRelatedVisibleColumn(VisibleRelation relation)
        {
            if (Band == null) return null;
            List<UltraGridColumn> shown = Band.VisibleColumnsInOrder();
            if (shown.Count == 0) return null;
            int i = shown.IndexOf(this);
            switch (relation)
            {
                case VisibleRelation.First: return shown[0];
                case VisibleRelation.Last: return shown[shown.Count - 1];
                case VisibleRelation.Next: return i >= 0 && i + 1 < shown.Count ? shown[i + 1] : null;
                default: return i > 0 ? shown[i - 1] : null;
            }
        }
    }

    /// <summary>The columns of a band, by position or key.</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null) throw new ArgumentException("No column with the key '" + key + "'.", "key");
                return c;
            }
        }
        internal UltraGridColumn Find(string key) { return columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        internal int IndexOf(UltraGridColumn column) { return columns.IndexOf(column); }

        internal UltraGridColumn Add(string key) { var c = new UltraGridColumn(key); AddColumn(c); return c; }

        public void AddRange(object[] newColumns)
        {
            foreach (object o in newColumns) AddColumn((UltraGridColumn)o);
            band.OrderByRequestedPositions();
        }

        internal void AddColumn(UltraGridColumn c)
        {
            c.Band = band;
            columns.Add(c);
            band.AppendToOrder(c);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    /// <summary>The columns a band is sorted by.</summary>
    public class SortedColumnsCollection
    {
        private readonly UltraGridBand band;
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>Sorts the rows again by the columns' sort indicators.</summary>
        public void RefreshSort(bool regroup) { band.Owner?.OnSortChanged(band); }
    }

    /// <summary>One level of the data: its key, columns and settings.</summary>
    public class UltraGridBand : SubObjectBase
    {
        private readonly ColumnsCollection columns;
        private readonly List<UltraGridColumn> order = new List<UltraGridColumn>();
        private readonly UltraGridOverride overrides = new UltraGridOverride();
        private readonly SortedColumnsCollection sortedColumns;
        private bool hidden, colHeadersVisible = true;
        private int colHeaderLines = 1;

        public UltraGridBand(string key, int parentColumnIndex)
        {
            Key = key;
            columns = new ColumnsCollection(this);
            sortedColumns = new SortedColumnsCollection(this);
            overrides.Changed += (s, e) => Owner?.OnLayoutChanged();
        }

        internal UltraGridLayout Layout { get; set; }
        internal ILayoutOwner Owner { get { return Layout == null ? null : Layout.Owner; } }

        public string Key { get; internal set; }
        public ColumnsCollection Columns { get { return columns; } }
        public UltraGridOverride Override { get { return overrides; } }
        public SortedColumnsCollection SortedColumns { get { return sortedColumns; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Owner?.OnLayoutChanged(); } }
        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Owner?.OnLayoutChanged(); } }
        public int ColHeaderLines { get { return colHeaderLines; } set { colHeaderLines = value; Owner?.OnLayoutChanged(); } }

        internal IReadOnlyList<UltraGridColumn> Order { get { return order; } }
        internal int PositionOf(UltraGridColumn c) { return order.IndexOf(c); }
        internal void AppendToOrder(UltraGridColumn c) { if (!order.Contains(c)) order.Add(c); }

        internal void Move(UltraGridColumn c, int position)
        {
            order.Remove(c);
            order.Insert(Math.Max(0, Math.Min(position, order.Count)), c);
            Owner?.OnLayoutChanged();
        }

        internal void OrderByRequestedPositions()
        {
            var placed = new List<UltraGridColumn>(order);
            placed.Sort((a, b) =>
            {
                int pa = a.RequestedPosition ?? int.MaxValue, pb = b.RequestedPosition ?? int.MaxValue;
                return pa != pb ? pa.CompareTo(pb) : order.IndexOf(a).CompareTo(order.IndexOf(b));
            });
            order.Clear();
            order.AddRange(placed);
        }

        internal List<UltraGridColumn> VisibleColumnsInOrder()
        {
            return order.FindAll(c => !c.Hidden && !c.IsChaptered);
        }
    }

    /// <summary>The bands of a layout, by position or key.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }

        /// <summary>The band with the key; the first band when no band has it.</summary>
        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand b = bands.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (b == null && bands.Count > 0) b = bands[0];
                if (b == null) throw new ArgumentException("No band with the key '" + key + "'.", "key");
                return b;
            }
        }
        internal void Add(UltraGridBand band) { band.Layout = layout; bands.Add(band); }
        internal void Clear() { bands.Clear(); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bands.GetEnumerator(); }
    }

    /// <summary>Bands set up at design time, taken over when the data is bound.</summary>
    public class BandsSerializer
    {
        internal readonly List<UltraGridBand> Bands = new List<UltraGridBand>();
        public void Add(UltraGridBand band) { Bands.Add(band); }
    }

    /// <summary>The whole display setup of a grid: bands, columns, overrides and appearances.</summary>
    public class UltraGridLayout : SubObjectBase
    {
        private readonly BandsCollection bands;
        private readonly BandsSerializer bandsSerializer = new BandsSerializer();
        private readonly UltraGridOverride overrides = new UltraGridOverride();
        private readonly GroupByBox groupByBox = new GroupByBox();
        private readonly EmptyRowSettings emptyRowSettings = new EmptyRowSettings();
        private Appearance appearance;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(ILayoutOwner owner)
        {
            Owner = owner;
            bands = new BandsCollection(this);
            overrides.Changed += (s, e) => Owner?.OnLayoutChanged();
        }

        internal ILayoutOwner Owner { get; private set; }
        internal UIElement MainElement { get; set; }

        public BandsCollection Bands { get { return bands; } }
        public BandsSerializer BandsSerializer { get { return bandsSerializer; } }
        public UltraGridOverride Override { get { return overrides; } }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public EmptyRowSettings EmptyRowSettings { get { return emptyRowSettings; } }
        public UIElement UIElement { get { return MainElement; } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.Changed -= OnAppearanceChanged;
                appearance = value;
                if (appearance != null) appearance.Changed += OnAppearanceChanged;
                Owner?.OnLayoutChanged();
            }
        }
        private void OnAppearanceChanged(object sender, EventArgs e) { Owner?.OnLayoutChanged(); }
        internal bool HasAppearance { get { return appearance != null; } }

        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Owner?.OnLayoutChanged(); } }
        /// <summary>
        /// From here the layout settings are only stored in this stub: nothing is drawn or notified
        /// for them, while Infragistics applies them to the grid's display.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>Builds the bands and columns for a data source: design-time bands are kept and their columns matched by key, new properties become new columns, list-valued properties child bands.</summary>
        internal void Build(object dataSource, string dataMember)
        {
            bands.Clear();
            if (dataSource == null) return;
            IList list = ListSourceHelper.Resolve(dataSource, dataMember);
            Type itemType = ListSourceHelper.ItemType(list);
            UltraGridBand band = bandsSerializer.Bands.Count > 0 ? bandsSerializer.Bands[0] : new UltraGridBand(itemType == null ? "Band 0" : itemType.Name, -1);
            bands.Add(band);
            if (ListSourceHelper.IsSimple(itemType))
            {
                if (band.Columns.Find("Value") == null) band.Columns.Add("Value");
            }
            else
            {
                foreach (PropertyDescriptor pd in ListSourceHelper.ItemProperties(list))
                {
                    UltraGridColumn c = band.Columns.Find(pd.Name) ?? band.Columns.Add(pd.Name);
                    c.Property = pd;
                    bool isList = pd.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pd.PropertyType);
                    c.IsChaptered = isList;
                    if (isList)
                    {
                        UltraGridBand child = bandsSerializer.Bands.Find(b => b != band && string.Equals(b.Key, pd.Name, StringComparison.OrdinalIgnoreCase))
                            ?? new UltraGridBand(pd.Name, 0);
                        bands.Add(child);
                    }
                }
            }
        }
    }
}
