// Stands in for the maker's classic timetable control Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl: the method's timetable entries in a grid, with the driver's editor of the selected entry.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// The timetable as a grid of Time / Function / Parameter rows. Below it the editor the function list names for the
    /// selected entry's function is shown (created with the entry and this grid), and a bar adds, removes and clears entries.
    /// </summary>
    public class TimeTableUserCtrl : CommonBaseControl
    {
        private readonly UltraGrid m_grid = new UltraGrid();
        private readonly Panel m_editorArea = new Panel();
        private readonly FlowLayoutPanel m_bar = new FlowLayoutPanel();
        private readonly ComboBox m_functions = new ComboBox();
        private readonly Button m_insert = new Button();
        private readonly Button m_remove = new Button();
        private readonly Button m_clear = new Button();
        private readonly BindingList<TimeTableRow> m_rows = new BindingList<TimeTableRow>();
        private readonly List<TimetableFunctionMapping> m_functionList = new List<TimetableFunctionMapping>();
        private MethodBaseTypeTimetable m_timetable;
        private Control m_editor;
        private TimeTableEntryBaseType m_editedEntry;
        private bool m_readOnly;

        public TimeTableUserCtrl()
        {
            m_grid.Dock = DockStyle.Fill;
            m_grid.InitializeLayout += Grid_InitializeLayout;
            m_grid.AfterRowActivate += (s, e) => ShowEditor();

            m_editorArea.Dock = DockStyle.Bottom;
            m_editorArea.AutoScroll = true;
            m_editorArea.Height = 0;

            m_bar.Dock = DockStyle.Bottom;
            m_bar.AutoSize = true;
            m_bar.WrapContents = false;
            m_functions.DropDownStyle = ComboBoxStyle.DropDownList;
            m_functions.Width = 170;
            m_insert.Text = "Insert";
            m_remove.Text = "Remove";
            m_clear.Text = "Clear all";
            foreach (Button b in new[] { m_insert, m_remove, m_clear }) b.AutoSize = true;
            m_insert.Click += (s, e) => InsertEntry();
            m_remove.Click += (s, e) => RemoveEntry();
            m_clear.Click += (s, e) => { if (m_timetable != null) m_timetable.Clear(); };
            m_bar.Controls.AddRange(new Control[] { m_functions, m_insert, m_remove, m_clear });

            Controls.Add(m_grid);
            Controls.Add(m_editorArea);
            Controls.Add(m_bar);
            Size = new Size(440, 274);
            UpdateEnabledState();
        }

        /// <summary>The functions an entry can have: their texts, entry types and the editor type of each.</summary>
        public void SetFunctionList(List<TimetableFunctionMapping> functions)
        {
            m_functionList.Clear();
            if (functions != null) m_functionList.AddRange(functions);
            m_functions.Items.Clear();
            foreach (TimetableFunctionMapping f in m_functionList) m_functions.Items.Add(f);
            if (m_functions.Items.Count > 0) m_functions.SelectedIndex = 0;
            foreach (TimeTableRow row in m_rows) row.Refresh();
            UpdateEnabledState();
        }

        /// <summary>Shows and edits the given timetable; later changes of the timetable are followed.</summary>
        public void SetData(MethodBaseTypeTimetable timetable)
        {
            if (m_timetable != null) m_timetable.PropertyChanged -= Timetable_PropertyChanged;
            m_timetable = timetable;
            if (m_timetable != null) m_timetable.PropertyChanged += Timetable_PropertyChanged;
            FillRows(null);
            if (m_grid.DataSource != m_rows) m_grid.SetDataBinding(m_rows, null);
            ShowEditor();
            UpdateEnabledState();
        }

        /// <summary>Read-only: entries are shown but can be neither added, removed nor changed.</summary>
        public void SetReadOnlyMode(bool readOnly)
        {
            m_readOnly = readOnly;
            UpdateEnabledState();
        }

        private void Timetable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Entries")
            {
                FillRows(ActiveEntry);
            }
            else if (e.PropertyName == "Time" && !InTimeOrder())
            {
                // A changed time moves the entry to its place; done after the grid has finished writing the cell.
                if (IsHandleCreated) BeginInvoke((Action)(() => FillRows(ActiveEntry)));
                else FillRows(ActiveEntry);
            }
        }

        private bool InTimeOrder()
        {
            for (int i = 1; i < m_rows.Count; i++)
                if (m_rows[i - 1].Time > m_rows[i].Time) return false;
            return true;
        }

        private TimeTableEntryBaseType ActiveEntry
        {
            get
            {
                UltraGridRow row = m_grid.ActiveRow;
                return row == null || row.Index < 0 || row.Index >= m_rows.Count ? null : m_rows[row.Index].Entry;
            }
        }

        /// <summary>One row per entry, ordered by time; the given entry is activated again.</summary>
        private void FillRows(TimeTableEntryBaseType activate)
        {
            foreach (TimeTableRow row in m_rows) row.Detach();
            var entries = new List<TimeTableEntryBaseType>();
            if (m_timetable != null) entries.AddRange(m_timetable.TimetableEntry);
            var ordered = new List<TimeTableEntryBaseType>(entries);
            ordered.Sort((a, b) => a.Time != b.Time ? a.Time.CompareTo(b.Time) : entries.IndexOf(a).CompareTo(entries.IndexOf(b)));

            m_rows.RaiseListChangedEvents = false;
            m_rows.Clear();
            foreach (TimeTableEntryBaseType entry in ordered) m_rows.Add(new TimeTableRow(entry, FunctionText));
            m_rows.RaiseListChangedEvents = true;
            m_rows.ResetBindings();

            int index = activate == null ? -1 : ordered.IndexOf(activate);
            if (index >= 0 && index < m_grid.Rows.Count) m_grid.Rows[index].Activate();
            ShowEditor();
            UpdateEnabledState();
        }

        private string FunctionText(TimeTableEntryBaseType entry)
        {
            TimetableFunctionMapping mapping = MappingOf(entry);
            return mapping != null ? mapping.Text : entry.Function;
        }

        private TimetableFunctionMapping MappingOf(TimeTableEntryBaseType entry)
        {
            foreach (TimetableFunctionMapping m in m_functionList)
                if (m.FunctionType == entry.GetType()) return m;
            return null;
        }

        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["Entry"].Hidden = true;
            band.Columns["Time"].Header.Caption = "Time [min]";
            band.Columns["Time"].Format = "F2";
            band.Columns["Time"].Width = 70;
            band.Columns["Time"].Header.VisiblePosition = 0;
            band.Columns["Function"].Width = 140;
            band.Columns["Function"].Header.VisiblePosition = 1;
            band.Columns["Parameter"].Header.VisiblePosition = 2;
            band.Columns["Time"].CellActivation = m_readOnly ? Activation.NoEdit : Activation.AllowEdit;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void InsertEntry()
        {
            var mapping = m_functions.SelectedItem as TimetableFunctionMapping;
            if (m_timetable == null || mapping == null || mapping.FunctionType == null) return;
            TimeTableEntryBaseType active = ActiveEntry;
            double time = active != null ? active.Time : m_timetable.Count > 0 ? m_timetable[m_timetable.Count - 1].Time : 0.0;
            FillRows(m_timetable.AddEntry(mapping.FunctionType, time));
        }

        private void RemoveEntry()
        {
            TimeTableEntryBaseType active = ActiveEntry;
            if (m_timetable == null || active == null) return;
            int index = m_grid.ActiveRow.Index;
            m_timetable.Remove(active);
            if (m_rows.Count > 0) m_grid.Rows[Math.Min(index, m_rows.Count - 1)].Activate();
            ShowEditor();
        }

        /// <summary>Shows the editor of the active entry's function, made for that entry and this grid.</summary>
        private void ShowEditor()
        {
            TimeTableEntryBaseType entry = ActiveEntry;
            if (entry == m_editedEntry && (entry == null || m_editor != null)) return;
            if (m_editor != null)
            {
                m_editorArea.Controls.Remove(m_editor);
                m_editor.Dispose();
                m_editor = null;
            }
            m_editedEntry = entry;
            TimetableFunctionMapping mapping = entry == null ? null : MappingOf(entry);
            if (mapping != null && mapping.FunctionEditor != null)
            {
                m_editor = (Control)Activator.CreateInstance(mapping.FunctionEditor, entry, m_grid);
                m_editor.Location = new Point(2, 2);
                m_editor.SizeChanged += (s, e) => FitEditorArea();
                // Placed hidden and then shown, so the editor gets its VisibleChanged when it appears.
                m_editor.Visible = false;
                m_editorArea.Controls.Add(m_editor);
                m_editor.Visible = true;
            }
            FitEditorArea();
            UpdateEnabledState();
        }

        private void FitEditorArea()
        {
            m_editorArea.Height = m_editor == null ? 0 : Math.Min(m_editor.Height + 6, Math.Max(0, Height / 2));
        }

        private void UpdateEnabledState()
        {
            bool canEdit = !m_readOnly && m_timetable != null;
            m_functions.Enabled = canEdit && m_functions.Items.Count > 0;
            m_insert.Enabled = canEdit && m_functions.Items.Count > 0;
            m_remove.Enabled = canEdit && m_rows.Count > 0;
            m_clear.Enabled = canEdit && m_rows.Count > 0;
            m_editorArea.Enabled = !m_readOnly;
            UltraGridBand band = m_grid.DisplayLayout.Bands.Count > 0 ? m_grid.DisplayLayout.Bands[0] : null;
            if (band == null) return;
            foreach (UltraGridColumn column in band.Columns)
                if (column.Key == "Time") column.CellActivation = m_readOnly ? Activation.NoEdit : Activation.AllowEdit;
        }
    }

    /// <summary>A grid row of the timetable: the entry's time (editable), function text and parameter text.</summary>
    internal sealed class TimeTableRow : INotifyPropertyChanged
    {
        private readonly Func<TimeTableEntryBaseType, string> m_functionText;

        public TimeTableRow(TimeTableEntryBaseType entry, Func<TimeTableEntryBaseType, string> functionText)
        {
            Entry = entry;
            m_functionText = functionText;
            Entry.PropertyChanged += Entry_PropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeTableEntryBaseType Entry { get; }

        public double Time
        {
            get { return Entry.Time; }
            set { Entry.Time = value; }
        }

        public string Function { get { return m_functionText(Entry); } }

        public string Parameter { get { return Entry.Parameter; } }

        public void Refresh() { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty)); }

        public void Detach() { Entry.PropertyChanged -= Entry_PropertyChanged; }

        private void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e) { Refresh(); }
    }
}
