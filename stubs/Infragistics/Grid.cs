// Stands in for the Infragistics.Win.UltraWinGrid grid (UltraGrid with rows, cells, selection, actions and events), built on System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
    {
        EnterEditMode, ExitEditMode, DeactivateCell, AboveCell, BelowCell, NextCellByTab, PrevCellByTab
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    /// <summary>
    /// Unlike Infragistics, these args have no ReInitialize flag, and this stub raises
    /// InitializeRow again for every data row after a list reset, a sort or a column reorder.
    /// </summary>
    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>
    /// These args carry only the cell, whereas the Infragistics args also give the NewValue about
    /// to be stored.
    /// </summary>
    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {

    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }
        public UltraGridRow[] Rows { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>One shown row of the grid (a data item).</summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private Appearance appearance, rowSelectorAppearance;
        private Activation activation;

        internal UltraGridRow(UltraGrid grid, DataGridViewRow row) { this.grid = grid; GridRow = row; }
        internal DataGridViewRow GridRow { get; private set; }

        public int Index { get { return GridRow.Index; } }
        /// <summary>
        /// Index and ListIndex are the same number in this stub because Sort reorders the data
        /// source itself; in Infragistics a sorted grid leaves the source order alone, so the two
        /// can differ.
        /// </summary>
        public int ListIndex { get { return GridRow.IsNewRow || GridRow.DataBoundItem == null ? -1 : GridRow.Index; } }
        internal object ListObject { get { return GridRow.DataBoundItem; } }
        internal UltraGridBand Band { get { return grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null; } }
        public CellsCollection Cells { get { return new CellsCollection(grid, this); } }

        public bool Selected
        {
            get { return GridRow.Selected; }
            set { GridRow.Selected = value; }
        }

        public Activation Activation
        {
            get { return activation; }
            set { activation = value; GridRow.ReadOnly = value != Activation.AllowEdit; }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) => appearance.ApplyTo(GridRow.DefaultCellStyle);
                }
                return appearance;
            }
        }

        public Appearance RowSelectorAppearance
        {
            get
            {
                if (rowSelectorAppearance == null)
                {
                    rowSelectorAppearance = new Appearance();
                    rowSelectorAppearance.Changed += (s, e) => rowSelectorAppearance.ApplyTo(GridRow.HeaderCell.Style);
                }
                return rowSelectorAppearance;
            }
        }

        public void Activate() { grid.ActivateRow(this); }
        /// <summary>
        /// displayPrompt is ignored here and no confirmation is shown, whereas Infragistics asks
        /// the user before deleting when it is true.
        /// </summary>
        public bool Delete(bool displayPrompt) { return grid.DeleteRow(this); }
    }

    /// <summary>One cell of a row.</summary>
    public class UltraGridCell
    {
        private readonly UltraGrid grid;
        internal UltraGridCell(UltraGrid grid, UltraGridRow row, UltraGridColumn column) { this.grid = grid; Row = row; Column = column; }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        internal DataGridViewCell GridCell { get { return grid.GridCellOf(Row, Column); } }

        public object Value
        {
            get
            {
                DataGridViewCell c = GridCell;
                if (c != null) return c.Value;
                object item = Row.ListObject;
                if (item == null) return null;
                return Column.Property != null ? Column.Property.GetValue(item) : item;
            }
            set { grid.SetCellValue(this, value); }
        }

        public string Text
        {
            get
            {
                DataGridViewCell c = GridCell;
                object v = c != null ? c.FormattedValue : Value;
                return v == null ? string.Empty : v.ToString();
            }
        }

        public EmbeddableEditorBase EditorResolved { get { return new EmbeddableEditorBase(cancel => grid.ExitEditMode(cancel)); } }

        public bool Activate() { return grid.ActivateCell(this); }
    }

    /// <summary>The cells of a row, by column key or position.</summary>
    public class CellsCollection
    {
        private readonly UltraGrid grid;
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGrid grid, UltraGridRow row) { this.grid = grid; this.row = row; }
        public UltraGridCell this[string key] { get { return new UltraGridCell(grid, row, row.Band.Columns[key]); } }
        public UltraGridCell this[int index] { get { return new UltraGridCell(grid, row, row.Band.Columns[index]); } }
    }

    /// <summary>The data rows of the grid in shown order (the add-row template excluded).</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        internal RowsCollection(UltraGrid grid) { this.grid = grid; }
        public int Count { get { return grid.DataRowCount; } }
        public UltraGridRow this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                return grid.RowOf(grid.View.Rows[index]);
            }
        }
        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected rows, in row order.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows;
        internal SelectedRowsCollection(List<UltraGridRow> rows) { this.rows = rows; }
        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
    }

    /// <summary>What is selected in the grid.</summary>
    public class Selected
    {
        private readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }
        /// <summary>
        /// Only Rows is offered here; the Infragistics Selected object also lists selected cells
        /// and columns.
        /// </summary>
        public SelectedRowsCollection Rows { get { return grid.SelectedRows(); } }
    }

    /// <summary>Data grid: shows the rows of its DataSource in the columns its layout sets up, lets cells be edited, and raises the grid events.</summary>
    public class UltraGrid : Control, ISupportInitialize, ILayoutOwner
    {
        private readonly GridView view;
        private readonly UltraGridLayout layout;
        private readonly Selected selected;
        private readonly RowsCollection rows;
        private readonly ConditionalWeakTable<DataGridViewRow, UltraGridRow> rowWrappers = new ConditionalWeakTable<DataGridViewRow, UltraGridRow>();
        private readonly Dictionary<UltraGridColumn, DataGridViewColumn> gridColumns = new Dictionary<UltraGridColumn, DataGridViewColumn>();
        private object dataSource;
        private string dataMember = string.Empty;
        private bool initializing, building, beforeRaised, inCurrentCellChange;
        private int quiet;
        private bool Quiet { get { return building || quiet > 0; } }
        private DataGridViewCellCancelEventArgs beginEditArgs;
        private DataGridViewRow deactivatedRow, lastActiveRow;
        private UIElement lastEntered;

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterCellActivate;
        public event EventHandler AfterRowActivate;
        public event EventHandler AfterEnterEditMode;

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            layout.MainElement = new UIElement(null, () => lastEntered);
            selected = new Selected(this);
            rows = new RowsCollection(this);
            view = new GridView(this)
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(view);
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.DataBindingComplete += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) ReinitializeRows(); };
            view.RowsAdded += OnRowsAdded;
            view.CellValidating += OnCellValidating;
            view.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            view.CellValueChanged += OnCellValueChanged;
            view.CellEndEdit += (s, e) => { if (beforeRaised) { beforeRaised = false; RaiseAfterCellUpdate(e.RowIndex, e.ColumnIndex); } };
            view.CellBeginEdit += OnCellBeginEdit;
            view.CurrentCellChanged += OnCurrentCellChanged;
            view.SelectionChanged += (s, e) => { if (!Quiet) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs()); };
            view.CellDoubleClick += (s, e) => { UltraGridCell c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c)); };
            view.CellMouseEnter += OnCellMouseEnter;
            view.CellMouseLeave += (s, e) => lastEntered = null;
            view.CellFormatting += OnCellFormatting;
            view.CellParsing += OnCellParsing;
            view.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            view.EditingControlShowing += (s, e) => { e.Control.KeyDown -= OnEditingControlKeyDown; e.Control.KeyDown += OnEditingControlKeyDown; };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(300, 150);
        }

        internal DataGridView View { get { return view; } }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public RowsCollection Rows { get { return rows; } }
        public Selected Selected { get { return selected; } }
        /// <summary>
        /// UpdateMode is only stored in this stub and no code here reads it, while Infragistics
        /// uses it to decide when edits reach the data source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public object DataSource { get { return dataSource; } set { SetDataBinding(value, dataMember); } }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            if (!initializing) Bind();
        }

        /// <summary>Reads the data again and redraws (also showing fresh data errors).</summary>
        public void DataBind()
        {
            // This stub only repaints the inner view and does not rebind or rebuild columns and
            // rows, as the Infragistics DataBind does.
            view.Invalidate();
            view.Refresh();
        }

        /// <summary>Commits a pending cell edit to the data source.</summary>
        public void UpdateData()
        {
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            if (dataSource != null && BindingContext != null)
            {
                try { BindingContext[dataSource, dataMember].EndCurrentEdit(); } catch (ArgumentException) { }
            }
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow r = view.CurrentRow ?? deactivatedRow;
                return r == null || r.Index < 0 ? null : RowOf(r);
            }
            set
            {
                if (value == null)
                {
                    deactivatedRow = null;
                    SetCurrentCell(null);
                }
                else
                {
                    ActivateRow(value);
                }
            }
        }

        public UltraGridCell ActiveCell
        {
            get
            {
                DataGridViewCell c = view.CurrentCell;
                return c == null ? null : CellAt(c.RowIndex, c.ColumnIndex);
            }
        }

        public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }

        /// <summary>
        /// shiftKeyDown and ctlKeyDown are ignored in this stub, so an action never extends or
        /// toggles a selection as it can in Infragistics.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shiftKeyDown, bool ctlKeyDown)
        {
            DataGridViewCell current = view.CurrentCell;
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    return current != null && !current.ReadOnly && view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                    return !view.IsCurrentCellInEditMode || view.EndEdit();
                case UltraGridAction.DeactivateCell:
                    if (current == null) return false;
                    view.EndEdit();
                    DataGridViewRow row = view.CurrentRow;
                    SetCurrentCell(null);
                    deactivatedRow = row;
                    return true;
                case UltraGridAction.AboveCell:
                case UltraGridAction.BelowCell:
                    if (current == null) return false;
                    int target = current.RowIndex + (action == UltraGridAction.BelowCell ? 1 : -1);
                    if (target < 0 || target >= DataRowCount) return false;
                    return SetCurrentCell(view.Rows[target].Cells[current.ColumnIndex]);
                default:
                    if (current == null) return false;
                    List<DataGridViewColumn> shown = ShownColumns();
                    int pos = shown.IndexOf(view.Columns[current.ColumnIndex]);
                    int r = current.RowIndex;
                    pos += action == UltraGridAction.NextCellByTab ? 1 : -1;
                    if (pos >= shown.Count) { pos = 0; r++; }
                    if (pos < 0) { pos = shown.Count - 1; r--; }
                    if (r < 0 || r >= DataRowCount || shown.Count == 0) return false;
                    return SetCurrentCell(view.Rows[r].Cells[shown[pos].Index]);
            }
        }

        // ---- rows and cells

        internal int DataRowCount { get { return view.Rows.Count - (view.AllowUserToAddRows && view.Rows.Count > 0 ? 1 : 0); } }

        internal UltraGridRow RowOf(DataGridViewRow r)
        {
            if (r.Index >= 0 && r.Index < view.Rows.Count) r = view.Rows[r.Index];
            return rowWrappers.GetValue(r, x => new UltraGridRow(this, x));
        }

        internal UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0) return null;
            UltraGridColumn col = ColumnOf(view.Columns[columnIndex]);
            return col == null ? null : new UltraGridCell(this, RowOf(view.Rows[rowIndex]), col);
        }

        private UltraGridColumn ColumnOf(DataGridViewColumn c)
        {
            foreach (var kv in gridColumns) if (kv.Value == c) return kv.Key;
            return null;
        }

        internal DataGridViewCell GridCellOf(UltraGridRow row, UltraGridColumn column)
        {
            DataGridViewColumn c;
            if (!gridColumns.TryGetValue(column, out c) || row.Index < 0 || row.Index >= view.Rows.Count || c.Index < 0) return null;
            DataGridViewRow r = view.Rows[row.Index];
            return c.Index < r.Cells.Count ? r.Cells[c.Index] : null;
        }

        internal SelectedRowsCollection SelectedRows()
        {
            var list = new List<UltraGridRow>();
            foreach (DataGridViewRow r in view.SelectedRows) if (!r.IsNewRow) list.Add(RowOf(r));
            list.Sort((a, b) => a.Index.CompareTo(b.Index));
            return new SelectedRowsCollection(list);
        }

        internal void ActivateRow(UltraGridRow row)
        {
            DataGridViewCell cell = view.CurrentCell;
            int col = cell != null && view.Columns[cell.ColumnIndex].Visible ? cell.ColumnIndex : FirstShownColumnIndex();
            if (col >= 0) SetCurrentCell(view.Rows[row.Index].Cells[col]);
        }

        /// <summary>Makes the cell current; a cell of a hidden column activates its row instead.</summary>
        internal bool ActivateCell(UltraGridCell cell)
        {
            DataGridViewCell c = cell.GridCell;
            if (c != null && c.Visible) return SetCurrentCell(c);
            if (cell.Row.Index < 0) return false;
            ActivateRow(cell.Row);
            return true;
        }

        private bool SetCurrentCell(DataGridViewCell cell)
        {
            if (inCurrentCellChange)
            {
                if (view.IsHandleCreated) view.BeginInvoke((Action)(() => SetCurrentCell(cell)));
                return true;
            }
            // Leaving the cell (cell null) keeps the selected rows selected.
            var selectedRows = new DataGridViewRow[cell == null ? view.SelectedRows.Count : 0];
            if (cell == null) view.SelectedRows.CopyTo(selectedRows, 0);
            try
            {
                view.CurrentCell = cell;
                return true;
            }
            catch (InvalidOperationException) { return false; }
            finally { foreach (DataGridViewRow selectedRow in selectedRows) selectedRow.Selected = true; }
        }

        internal bool DeleteRow(UltraGridRow row)
        {
            if (row.Index < 0 || row.GridRow.IsNewRow || RaiseBeforeRowsDeleted(new[] { row })) return false;
            if (view.IsCurrentCellInEditMode) view.CancelEdit();
            if (deactivatedRow == row.GridRow) deactivatedRow = null;
            IList list = ListSourceHelper.Resolve(dataSource, dataMember);
            if (list == null) return false;
            // The add-row placeholder is switched off meanwhile, so the grid does not move onto it and add an item.
            bool addRows = view.AllowUserToAddRows;
            view.AllowUserToAddRows = false;
            list.RemoveAt(row.ListIndex);
            view.AllowUserToAddRows = addRows;
            NotifyListChanged(list);
            return true;
        }

        /// <summary>Raises BeforeRowsDeleted for the rows about to be deleted; true when a handler cancels it.</summary>
        internal bool RaiseBeforeRowsDeleted(UltraGridRow[] rows)
        {
            var e = new BeforeRowsDeletedEventArgs(rows);
            BeforeRowsDeleted?.Invoke(this, e);
            return e.Cancel;
        }

        internal void SetCellValue(UltraGridCell cell, object value)
        {
            DataGridViewCell c = cell.GridCell;
            if (c != null)
            {
                if (RaiseBeforeCellUpdate(cell)) { beforeRaised = false; return; }
                c.Value = value;
            }
            else if (cell.Column.Property != null && cell.Row.ListObject != null)
            {
                cell.Column.Property.SetValue(cell.Row.ListObject, value);
            }
        }

        internal void ExitEditMode(bool cancel)
        {
            if (beginEditArgs != null) { beginEditArgs.Cancel = true; return; }
            if (!view.IsCurrentCellInEditMode) return;
            if (cancel) view.CancelEdit(); else view.EndEdit();
        }

        private int FirstShownColumnIndex()
        {
            List<DataGridViewColumn> shown = ShownColumns();
            return shown.Count > 0 ? shown[0].Index : -1;
        }

        private List<DataGridViewColumn> ShownColumns()
        {
            var list = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in view.Columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return list;
        }

        // ---- binding and layout

        private void Bind()
        {
            building = true;
            try
            {
                view.DataSource = null;
                view.Columns.Clear();
                gridColumns.Clear();
                comboItems.Clear();
                layout.Build(dataSource, dataMember);
                if (dataSource == null) return;
                if (BindingContext == null) BindingContext = new BindingContext();
                CreateGridColumns();
                view.DataMember = dataMember;
                view.DataSource = dataSource;
                ApplyLayout();
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(layout));
                CreateGridColumns();
                ApplyLayout();
            }
            finally { building = false; }
            ReinitializeRows();
        }

        private UltraGridBand MainBand { get { return layout.Bands.Count > 0 ? layout.Bands[0] : null; } }

        /// <summary>Makes a DataGridView column of the right kind for each band column that needs one.</summary>
        private void CreateGridColumns()
        {
            UltraGridBand band = MainBand;
            if (band == null) return;
            foreach (UltraGridColumn c in band.Columns)
            {
                // Chaptered columns are skipped, so child bands are never displayed in this stub,
                // unlike Infragistics, which shows them as expandable child rows.
                if (c.IsChaptered || c.Property == null) continue;
                DataGridViewColumn existing;
                Type wanted = GridColumnTypeFor(c);
                if (gridColumns.TryGetValue(c, out existing))
                {
                    if (existing.GetType() == wanted) continue;
                    int at = existing.Index;
                    view.Columns.Remove(existing);
                    comboItems.Remove(existing);
                    DataGridViewColumn replacement = NewGridColumn(c, wanted);
                    view.Columns.Insert(Math.Min(at, view.Columns.Count), replacement);
                    gridColumns[c] = replacement;
                }
                else
                {
                    DataGridViewColumn gc = NewGridColumn(c, wanted);
                    view.Columns.Add(gc);
                    gridColumns[c] = gc;
                }
            }
        }

        private static Type GridColumnTypeFor(UltraGridColumn c)
        {
            Type t = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            if (c.Style == ColumnStyle.CheckBox || (c.Style != ColumnStyle.Edit && (t == typeof(bool) || t == typeof(CheckState))))
                return typeof(DataGridViewCheckBoxColumn);
            if (c.ValueList != null || c.Style == ColumnStyle.DropDown || c.Style == ColumnStyle.DropDownList || (t.IsEnum && c.Style != ColumnStyle.Edit))
                return typeof(DataGridViewComboBoxColumn);
            return typeof(DataGridViewTextBoxColumn);
        }

        private DataGridViewColumn NewGridColumn(UltraGridColumn c, Type kind)
        {
            DataGridViewColumn gc = (DataGridViewColumn)Activator.CreateInstance(kind);
            gc.Name = c.Key;
            gc.DataPropertyName = c.Key;
            gc.SortMode = DataGridViewColumnSortMode.Programmatic;
            Type t = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            DataGridViewCheckBoxColumn check = gc as DataGridViewCheckBoxColumn;
            if (check != null && t == typeof(CheckState))
            {
                check.ThreeState = true;
                check.TrueValue = CheckState.Checked;
                check.FalseValue = CheckState.Unchecked;
                check.IndeterminateValue = CheckState.Indeterminate;
            }
            else if (check != null && c.DataType != t)
            {
                check.ThreeState = true;
            }
            return gc;
        }

        private readonly Dictionary<DataGridViewColumn, List<ValueListItem>> comboItems = new Dictionary<DataGridViewColumn, List<ValueListItem>>();

        /// <summary>Fills a combo column with the display texts of its value list (a ValueList, an UltraDropDown or the enum values); cells map values to texts when shown and back when edited.</summary>
        private void FillComboColumn(DataGridViewComboBoxColumn combo, UltraGridColumn c, Type t)
        {
            combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            ValueList vl = c.ValueList as ValueList;
            UltraDropDown dd = c.ValueList as UltraDropDown;
            var items = new List<ValueListItem>();
            if (vl != null) items.AddRange(vl.ValueListItems);
            else if (dd != null)
            {
                items.AddRange(ListSourceHelper.BuildItems(ListSourceHelper.Resolve(dd.DataSource, null), dd.DisplayMember, null));
                if (hookedDropDowns.Add(dd)) dd.ItemsChanged += (s, e) => RefillComboColumns(dd);
            }
            else if (t.IsEnum) foreach (object v in Enum.GetValues(t)) items.Add(new ValueListItem(v, v.ToString()));
            combo.ValueType = typeof(string);
            foreach (ValueListItem i in items) if (!combo.Items.Contains(i.DisplayText)) combo.Items.Add(i.DisplayText);
            comboItems[combo] = items;
        }

        private readonly HashSet<UltraDropDown> hookedDropDowns = new HashSet<UltraDropDown>();

        /// <summary>The items of a drop-down changed: the columns offering it take the new items.</summary>
        private void RefillComboColumns(UltraDropDown dd)
        {
            UltraGridBand band = MainBand;
            if (building || band == null) return;
            foreach (UltraGridColumn c in band.Columns) if (c.ValueList == dd) ApplyColumn(c);
            view.Invalidate();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ShowDataError(e.RowIndex, e.ColumnIndex);
            List<ValueListItem> items;
            if (e.ColumnIndex < 0 || !comboItems.TryGetValue(view.Columns[e.ColumnIndex], out items)) return;
            if (e.Value == null || e.Value is DBNull) { e.Value = string.Empty; e.FormattingApplied = true; return; }
            ValueListItem item = items.Find(i => ListSourceHelper.ValueEquals(i.DataValue, e.Value));
            e.Value = item != null ? item.DisplayText : e.Value.ToString();
            e.FormattingApplied = true;
        }

        /// <summary>
        /// A row and its cells show the IDataErrorInfo texts of the row's item, as the layout's SupportDataErrorInfo asks;
        /// a column's own SupportDataErrorInfo (True/False) decides for its cells.
        /// </summary>
        private void ShowDataError(int rowIndex, int columnIndex)
        {
            SupportDataErrorInfo support = layout.Override.SupportDataErrorInfo;
            if (rowIndex < 0 || rowIndex >= DataRowCount) return;
            DataGridViewRow row = view.Rows[rowIndex];
            var info = row.DataBoundItem as IDataErrorInfo;
            if (info == null) return;
            string text = info.Error ?? string.Empty;
            if ((support == SupportDataErrorInfo.RowsOnly || support == SupportDataErrorInfo.RowsAndCells) && row.ErrorText != text) row.ErrorText = text;
            UltraGridColumn column = columnIndex < 0 ? null : ColumnOf(view.Columns[columnIndex]);
            if (column == null || column.Property == null) return;
            bool cells = column.SupportDataErrorInfo == DefaultableBoolean.Default
                ? support == SupportDataErrorInfo.CellsOnly || support == SupportDataErrorInfo.RowsAndCells
                : column.SupportDataErrorInfo == DefaultableBoolean.True;
            if (!cells) return;
            text = info[column.Property.Name] ?? string.Empty;
            if (row.Cells[columnIndex].ErrorText != text) row.Cells[columnIndex].ErrorText = text;
        }

        /// <summary>Invalidating the grid redraws its rows (e.g. to show fresh data errors).</summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            view.Invalidate();
        }

        private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            List<ValueListItem> items;
            if (e.ColumnIndex < 0 || !comboItems.TryGetValue(view.Columns[e.ColumnIndex], out items)) return;
            string text = e.Value == null ? string.Empty : e.Value.ToString();
            ValueListItem item = items.Find(i => i.DisplayText == text);
            if (item == null) return;
            object value = item.DataValue;
            Type target = e.DesiredType == null ? null : (System.Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType);
            if (value != null && target != null && !target.IsInstanceOfType(value))
            {
                try { value = target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture); }
                catch (FormatException) { return; }
                catch (InvalidCastException) { return; }
                catch (ArgumentException) { return; }
            }
            e.Value = value;
            e.ParsingApplied = true;
        }

        private void ApplyColumn(UltraGridColumn c)
        {
            DataGridViewColumn gc;
            if (!gridColumns.TryGetValue(c, out gc)) return;
            UltraGridBand band = c.Band;
            gc.HeaderText = c.Header.Caption;
            DataGridViewComboBoxColumn combo = gc as DataGridViewComboBoxColumn;
            if (combo != null)
            {
                combo.Items.Clear();
                FillComboColumn(combo, c, System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType);
            }
            gc.Visible = !c.Hidden && !c.IsChaptered && (band == null || !band.Hidden);
            if (c.Width > 0) gc.Width = c.Width;
            bool updateForbidden = layout.Override.AllowUpdate == DefaultableBoolean.False || (band != null && band.Override.AllowUpdate == DefaultableBoolean.False);
            gc.ReadOnly = c.CellActivation != Activation.AllowEdit || updateForbidden || (c.Property != null && c.Property.IsReadOnly);
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            if (!string.IsNullOrEmpty(c.Format)) style.Format = c.Format;
            if (gc is DataGridViewTextBoxColumn && c.NullText != null) style.NullValue = c.NullText;
            style.DataSourceNullValue = c.Nullable == Nullable.Null || (c.Nullable == Nullable.Automatic && (dataSource is DataTable || dataSource is DataView || dataSource is DataSet)) ? (object)DBNull.Value : null;
            if (c.Nullable == Nullable.EmptyString) style.DataSourceNullValue = string.Empty;
            if (c.CellActivation == Activation.Disabled) style.ForeColor = SystemColors.GrayText;
            if (c.HasCellAppearance) c.CellAppearance.ApplyTo(style);
            gc.DefaultCellStyle = style;
            gc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
        }

        private void ApplyLayout()
        {
            UltraGridBand band = MainBand;
            UltraGridOverride o = layout.Override;
            UltraGridOverride bo = band == null ? null : band.Override;
            Func<Func<UltraGridOverride, DefaultableBoolean>, bool?> flag = get =>
            {
                DefaultableBoolean v = bo != null && get(bo) != DefaultableBoolean.Default ? get(bo) : get(o);
                return v == DefaultableBoolean.Default ? (bool?)null : v == DefaultableBoolean.True;
            };
            view.RowHeadersVisible = flag(x => x.RowSelectors) ?? true;
            view.AllowUserToDeleteRows = flag(x => x.AllowDelete) ?? false;
            AllowAddNew addNew = bo != null && bo.AllowAddNew != AllowAddNew.Default ? bo.AllowAddNew : o.AllowAddNew;
            view.AllowUserToAddRows = addNew == AllowAddNew.Yes && dataSource != null && ListAllowsNew();
            CellClickAction click = bo != null && bo.CellClickAction != CellClickAction.Default ? bo.CellClickAction : o.CellClickAction;
            view.SelectionMode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            view.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
            view.AllowUserToOrderColumns = false;
            view.AllowUserToResizeRows = false;
            view.ColumnHeadersVisible = band == null || band.ColHeadersVisible;
            view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // ColHeaderLines above one only turns on wrapping with an auto-sized header height
            // here, instead of setting the header to that many lines as Infragistics does.
            view.ColumnHeadersDefaultCellStyle.WrapMode = band != null && band.ColHeaderLines > 1 ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            if (o.HasHeaderAppearance) o.HeaderAppearance.ApplyTo(view.ColumnHeadersDefaultCellStyle);
            if (o.HasRowAppearance) o.RowAppearance.ApplyTo(view.RowsDefaultCellStyle);
            if (o.HasCellAppearance) o.CellAppearance.ApplyTo(view.DefaultCellStyle);
            if (layout.HasAppearance && !layout.Appearance.BackColor.IsEmpty) view.BackgroundColor = layout.Appearance.BackColor;
            if (band == null) return;
            foreach (UltraGridColumn c in band.Columns) ApplyColumn(c);
            // The columns are kept in the grid in the band's order, so shown order and column order agree.
            var wanted = new List<DataGridViewColumn>();
            foreach (UltraGridColumn c in band.Order)
            {
                DataGridViewColumn gc;
                if (gridColumns.TryGetValue(c, out gc)) wanted.Add(gc);
            }
            bool inOrder = wanted.Count == view.Columns.Count;
            for (int i = 0; inOrder && i < wanted.Count; i++) inOrder = view.Columns[i] == wanted[i] && wanted[i].DisplayIndex == i;
            if (!inOrder)
            {
                if (view.IsCurrentCellInEditMode) view.EndEdit();
                quiet++;
                try
                {
                    view.Columns.Clear();
                    foreach (DataGridViewColumn gc in wanted) view.Columns.Add(gc);
                }
                finally { quiet--; }
                ReinitializeRows();
            }
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn gc in ShownColumns())
            {
                gc.AutoSizeMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                last = gc;
            }
            if (last != null && layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private bool ListAllowsNew()
        {
            IBindingList bl = ListSourceHelper.Resolve(dataSource, dataMember) as IBindingList;
            return bl != null && bl.AllowNew;
        }

        void ILayoutOwner.OnLayoutChanged()
        {
            if (building || initializing || dataSource == null) return;
            ApplyLayout();
        }

        void ILayoutOwner.OnColumnChanged(UltraGridColumn column)
        {
            if (building || initializing || dataSource == null || column.Band != MainBand) return;
            if (gridColumns.ContainsKey(column) && gridColumns[column].GetType() != GridColumnTypeFor(column))
            {
                CreateGridColumns();
                ApplyLayout();
            }
            else
            {
                ApplyColumn(column);
            }
        }

        void ILayoutOwner.OnAutoResize(UltraGridColumn column)
        {
            DataGridViewColumn gc;
            if (gridColumns.TryGetValue(column, out gc) && gc.Visible) view.AutoResizeColumn(gc.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        void ILayoutOwner.OnSortChanged(UltraGridBand band)
        {
            if (band != MainBand) return;
            Sort();
        }

        /// <summary>Puts the data items in the order of the first column with a sort indicator.</summary>
        private void Sort()
        {
            UltraGridBand band = MainBand;
            if (band == null) return;
            UltraGridColumn key = null;
            // Only the first column with a sort indicator is used as the key, whereas Infragistics
            // can sort by several columns at once.
            foreach (UltraGridColumn c in band.Columns)
                if ((c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) && c.Property != null) { key = c; break; }
            if (key == null) return;
            IList list = ListSourceHelper.Resolve(dataSource, dataMember);
            if (list == null || list.IsReadOnly) return;
            view.EndEdit();
            var items = new List<object>();
            foreach (object o in list) items.Add(o);
            var keyed = new List<KeyValuePair<int, object>>();
            for (int i = 0; i < items.Count; i++) keyed.Add(new KeyValuePair<int, object>(i, items[i]));
            bool desc = key.SortIndicator == SortIndicator.Descending;
            PropertyDescriptor pd = key.Property;
            keyed.Sort((a, b) =>
            {
                int r = CompareValues(pd.GetValue(a.Value), pd.GetValue(b.Value));
                if (desc) r = -r;
                return r != 0 ? r : a.Key.CompareTo(b.Key);
            });
            bool moved = false;
            for (int i = 0; i < keyed.Count; i++) if (!ReferenceEquals(items[i], keyed[i].Value)) { moved = true; break; }
            if (!moved) return;
            object active = ActiveRow == null ? null : ActiveRow.ListObject;
            int activeColumn = view.CurrentCell == null ? -1 : view.CurrentCell.ColumnIndex;
            // Unlike Infragistics, which orders only the rows it shows, this stub writes the items
            // back into the data source list in sorted order.
            for (int i = 0; i < keyed.Count; i++) if (!ReferenceEquals(list[i], keyed[i].Value)) list[i] = keyed[i].Value;
            NotifyListChanged(list);
            view.Refresh();
            ReinitializeRows();
            if (active != null)
            {
                int at = items.Count;
                for (int i = 0; i < keyed.Count; i++) if (ReferenceEquals(keyed[i].Value, active)) { at = i; break; }
                if (at < DataRowCount && activeColumn >= 0 && view.Columns[activeColumn].Visible) SetCurrentCell(view.Rows[at].Cells[activeColumn]);
            }
        }

        /// <summary>Makes the grid see a change made straight in a list that does not report its changes (binding sources report their own).</summary>
        private void NotifyListChanged(IList list)
        {
            if (list is IBindingList || BindingContext == null) return;
            CurrencyManager cm = BindingContext[dataSource, dataMember] as CurrencyManager;
            if (cm != null) cm.Refresh();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        // ---- grid events

        private void ReinitializeRows()
        {
            if (Quiet) return;
            for (int i = 0; i < DataRowCount; i++)
            {
                DataGridViewRow r = view.Rows[i];
                rowWrappers.Remove(r);
                r.DefaultCellStyle = new DataGridViewCellStyle();
                r.HeaderCell.Style = new DataGridViewCellStyle();
                r.ReadOnly = false;
                InitializeRow?.Invoke(this, new InitializeRowEventArgs(RowOf(r)));
            }
        }

        private void OnRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (Quiet) return;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount && i < DataRowCount; i++)
                InitializeRow?.Invoke(this, new InitializeRowEventArgs(RowOf(view.Rows[i])));
        }

        private bool RaiseBeforeCellUpdate(UltraGridCell cell)
        {
            var args = new BeforeCellUpdateEventArgs(cell);
            beforeRaised = true;
            BeforeCellUpdate?.Invoke(this, args);
            return args.Cancel;
        }

        private void RaiseAfterCellUpdate(int rowIndex, int columnIndex)
        {
            UltraGridCell cell = CellAt(rowIndex, columnIndex);
            if (cell != null) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!view.IsCurrentCellDirty || beforeRaised) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && RaiseBeforeCellUpdate(cell))
            {
                beforeRaised = false;
                view.CancelEdit();
            }
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty) return;
            DataGridViewCell current = view.CurrentCell;
            if (!(current is DataGridViewCheckBoxCell) && !(current is DataGridViewComboBoxCell)) return;
            UltraGridCell cell = CellAt(current.RowIndex, current.ColumnIndex);
            if (cell != null && !beforeRaised && RaiseBeforeCellUpdate(cell))
            {
                beforeRaised = false;
                view.CancelEdit();
                return;
            }
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private bool correctingCombo;

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Quiet || correctingCombo || e.RowIndex < 0 || e.RowIndex >= DataRowCount) return;
            CorrectComboValue(e.RowIndex, e.ColumnIndex);
            if (!beforeRaised)
            {
                UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell != null) RaiseBeforeCellUpdate(cell);
            }
            beforeRaised = false;
            RaiseAfterCellUpdate(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>Where the runtime stores a combo cell's shown text instead of parsing it, puts the item's value in its place.</summary>
        private void CorrectComboValue(int rowIndex, int columnIndex)
        {
            List<ValueListItem> items;
            if (!comboItems.TryGetValue(view.Columns[columnIndex], out items)) return;
            DataGridViewCell cell = view.Rows[rowIndex].Cells[columnIndex];
            string text = cell.Value as string;
            if (text == null || items.Exists(i => ListSourceHelper.ValueEquals(i.DataValue, text) && Equals(i.DataValue, cell.Value))) return;
            ValueListItem item = items.Find(i => i.DisplayText == text);
            if (item == null) return;
            correctingCombo = true;
            try { cell.Value = item.DataValue; }
            finally { correctingCombo = false; }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            beginEditArgs = e;
            try { AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
            finally { beginEditArgs = null; }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (Quiet) return;
            DataGridViewRow row = view.CurrentRow;
            if (view.CurrentCell != null) deactivatedRow = null;
            inCurrentCellChange = true;
            try
            {
                if (row != null && row != lastActiveRow && row.Index >= 0 && !row.IsNewRow && row.DataBoundItem != null) { lastActiveRow = row; AfterRowActivate?.Invoke(this, EventArgs.Empty); }
                if (row == null) lastActiveRow = null;
                if (view.CurrentCell != null) AfterCellActivate?.Invoke(this, EventArgs.Empty);
            }
            finally { inCurrentCellChange = false; }
        }

        private void OnCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            object context = null;
            if (e.ColumnIndex >= 0)
            {
                UltraGridColumn col = ColumnOf(view.Columns[e.ColumnIndex]);
                if (col != null) context = e.RowIndex == -1 ? (object)col.Header : (e.RowIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null);
            }
            lastEntered = new UIElement(context, null);
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridBand band = MainBand;
            UltraGridColumn col = e.ColumnIndex >= 0 ? ColumnOf(view.Columns[e.ColumnIndex]) : null;
            if (band == null || col == null) return;
            HeaderClickAction action = band.Override.HeaderClickAction != HeaderClickAction.Default ? band.Override.HeaderClickAction : layout.Override.HeaderClickAction;
            // SortMulti behaves like SortSingle in this stub: the other columns' indicators are
            // cleared, where Infragistics lets several columns sort together.
            if ((action != HeaderClickAction.SortSingle && action != HeaderClickAction.SortMulti) || col.SortIndicator == SortIndicator.Disabled) return;
            SortIndicator next = col.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            foreach (UltraGridColumn c in band.Columns) if (c != col && c.SortIndicator != SortIndicator.Disabled) c.SortIndicator = SortIndicator.None;
            col.SortIndicator = next;
            Sort();
        }

        private void OnEditingControlKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) e.SuppressKeyPress = true;
        }

        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (dataSource != null) Bind();
        }

        /// <summary>The DataGridView inside; hands its keys to the grid's KeyDown first.</summary>
        private sealed class GridView : DataGridView
        {
            private readonly UltraGrid owner;
            public GridView(UltraGrid owner) { this.owner = owner; }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (EditingControl == null || !EditingControl.Focused)
                {
                    owner.RaiseKeyDown(e);
                    if (e.Handled) return;
                }
                base.OnKeyDown(e);
            }

            /// <summary>The Delete key deletes the selected rows only when no BeforeRowsDeleted handler cancels it.</summary>
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Delete && AllowUserToDeleteRows && !IsCurrentCellInEditMode && SelectedRows.Count > 0)
                {
                    if (owner.RaiseBeforeRowsDeleted(new List<UltraGridRow>(owner.SelectedRows()).ToArray())) return true;
                }
                return base.ProcessDataGridViewKey(e);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Tab)
                {
                    var e = new KeyEventArgs(keyData);
                    owner.RaiseKeyDown(e);
                    if (e.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }

            /// <summary>Under Mono, ending the edit while the focus moves on selects the grid again and leaves the control clicked without the focus: it gets it back.</summary>
            protected override void OnLeave(EventArgs e)
            {
                bool editing = IsCurrentCellInEditMode;
                base.OnLeave(e);
                Form form = FindForm();
                if (editing && form != null) BeginInvoke((Action)(() => { if (form.ActiveControl != null && !form.ActiveControl.Focused) form.ActiveControl.Focus(); }));
            }
        }
    }
}
