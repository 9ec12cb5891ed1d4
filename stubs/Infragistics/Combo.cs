// Stands in for the Infragistics.Win.UltraWinGrid drop-down controls (UltraCombo, UltraDropDown): value lists filled from a DataSource, built on System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    /// <summary>Layout owner for the drop-downs: their layout only describes the list's columns.</summary>
    internal sealed class PassiveLayoutOwner : ILayoutOwner
    {
        public void OnLayoutChanged() { }
        public void OnColumnChanged(UltraGridColumn column) { }
        public void OnSortChanged(UltraGridBand band) { }
        public void OnAutoResize(UltraGridColumn column) { }
    }

    /// <summary>Combo box whose items come from a DataSource: shows DisplayMember, Value is ValueMember of the selected item.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout(new PassiveLayoutOwner());
        private readonly ComboValueCore core;
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;

        public event EventHandler ValueChanged;

        public UltraCombo()
        {
            core = new ComboValueCore(this, () => ValueChanged?.Invoke(this, EventArgs.Empty), Rebuild);
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }

        public new object DataSource { get { return dataSource; } set { dataSource = value; layout.Build(dataSource, null); Rebuild(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; Rebuild(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; Rebuild(); } }
        public bool LimitToList { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object Value { get { return core.Value; } set { core.Value = value; } }

        private void Rebuild()
        {
            IList list = core.Watch(dataSource, null);
            if (list == null) return;
            core.Fill(ListSourceHelper.BuildItems(list, displayMember, valueMember));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drop-down list a grid column offers for its cells; not shown by itself.</summary>
    public class UltraDropDown : Control, IValueList, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout(new PassiveLayoutOwner());
        private object dataSource;
        private IBindingList watched;

        public UltraDropDown() { Visible = false; }

        /// <summary>Raised when the items of the data source change, so the grid columns offering this list refill.</summary>
        internal event EventHandler ItemsChanged;

        public UltraGridLayout DisplayLayout { get { return layout; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                dataSource = value;
                layout.Build(dataSource, null);
                watched = ListSourceHelper.Resolve(dataSource, null) as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) { ItemsChanged?.Invoke(this, EventArgs.Empty); }
        public string DisplayMember { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
