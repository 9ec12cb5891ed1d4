using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls
{
    /// <summary>
    /// The solvents of the configured pump: one grid row per solvent inlet (channel, or channel and solvent selection
    /// valve position) with the solvent's name and type. The type is picked from the pump's solvent type list, or set in
    /// the extended solvent editor when the pump works with extended solvent types; a pump without solvent types has
    /// names only. Every edit goes straight into the config's solvent entries.
    /// </summary>
    public class SolventConfiguration : CommonBaseControl
    {
        private const string ChannelColumn = "Channel";
        private const string NameColumn = "SolventName";
        private const string TypeColumn = "SolventType";

        private readonly BindingList<SolventConfigurationRow> m_rows = new BindingList<SolventConfigurationRow>();
        private PumpValveClusterConfig m_config;
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private SolventConfigurationRow m_editedRow;

        #region DESIGNER

        private IContainer components;
        private UltraGroupBox ultraGroupBoxSolvents;
        private UltraGrid ultraGridSolvents;
        private Panel panelExtendedSolventEditor;
        private ExtendedSolventTypeEditor extendedSolventTypeEditor;
        private HelpProvider helpProviderSolventConfiguration;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Detach();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ultraGroupBoxSolvents = new UltraGroupBox();
            ultraGridSolvents = new UltraGrid();
            panelExtendedSolventEditor = new Panel();
            extendedSolventTypeEditor = new ExtendedSolventTypeEditor(ultraGridSolvents);
            helpProviderSolventConfiguration = new HelpProvider();
            ((ISupportInitialize)(ultraGroupBoxSolvents)).BeginInit();
            ultraGroupBoxSolvents.SuspendLayout();
            ((ISupportInitialize)(ultraGridSolvents)).BeginInit();
            panelExtendedSolventEditor.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBoxSolvents
            // 
            ultraGroupBoxSolvents.Controls.Add(ultraGridSolvents);
            ultraGroupBoxSolvents.Controls.Add(panelExtendedSolventEditor);
            ultraGroupBoxSolvents.Dock = DockStyle.Fill;
            ultraGroupBoxSolvents.Location = new Point(0, 0);
            ultraGroupBoxSolvents.Name = "ultraGroupBoxSolvents";
            ultraGroupBoxSolvents.Padding = new Padding(6);
            ultraGroupBoxSolvents.Size = new Size(540, 380);
            ultraGroupBoxSolvents.TabIndex = 0;
            ultraGroupBoxSolvents.Text = "Solvents";
            // 
            // ultraGridSolvents
            // 
            ultraGridSolvents.Dock = DockStyle.Fill;
            ultraGridSolvents.Location = new Point(6, 19);
            ultraGridSolvents.Name = "ultraGridSolvents";
            ultraGridSolvents.Size = new Size(528, 355);
            ultraGridSolvents.TabIndex = 0;
            ultraGridSolvents.InitializeLayout += new InitializeLayoutEventHandler(ultraGridSolvents_InitializeLayout);
            ultraGridSolvents.AfterCellActivate += new EventHandler(ultraGridSolvents_AfterCellActivate);
            ultraGridSolvents.DoubleClickCell += new DoubleClickCellEventHandler(ultraGridSolvents_DoubleClickCell);
            ultraGridSolvents.Validated += new EventHandler(ultraGridSolvents_Validated);
            // 
            // panelExtendedSolventEditor
            // 
            panelExtendedSolventEditor.BorderStyle = BorderStyle.FixedSingle;
            panelExtendedSolventEditor.Controls.Add(extendedSolventTypeEditor);
            panelExtendedSolventEditor.Dock = DockStyle.Bottom;
            panelExtendedSolventEditor.Name = "panelExtendedSolventEditor";
            panelExtendedSolventEditor.Size = new Size(528, 95);
            panelExtendedSolventEditor.TabIndex = 1;
            panelExtendedSolventEditor.Visible = false;
            panelExtendedSolventEditor.VisibleChanged += new EventHandler(panelExtendedSolventEditor_VisibleChanged);
            // 
            // extendedSolventTypeEditor
            // 
            extendedSolventTypeEditor.Location = new Point(2, 2);
            extendedSolventTypeEditor.Name = "extendedSolventTypeEditor";
            extendedSolventTypeEditor.TabIndex = 0;
            extendedSolventTypeEditor.SizeChanged += new EventHandler(extendedSolventTypeEditor_SizeChanged);
            // 
            // SolventConfiguration
            // 
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ultraGroupBoxSolvents);
            Name = "SolventConfiguration";
            Size = new Size(540, 380);
            ((ISupportInitialize)(ultraGroupBoxSolvents)).EndInit();
            ultraGroupBoxSolvents.ResumeLayout(false);
            ((ISupportInitialize)(ultraGridSolvents)).EndInit();
            panelExtendedSolventEditor.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public SolventConfiguration()
        {
            InitializeComponent();

            InitHelp(helpProviderSolventConfiguration, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_ConfigSolvents.htm");
        }

        #region public methods

        /// <summary>Shows and edits the solvents of the config; later changes of the pump, its options or the solvent list are followed.</summary>
        public void SetData(PumpValveClusterConfig config)
        {
            Detach();
            m_config = config;
            m_solventTypeDefinitionsService = null;
            if (m_config != null)
            {
                if (m_config.ServiceProvider != null)
                {
                    m_solventTypeDefinitionsService = (ISolventTypeDefinitionsService)m_config.ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
                }
                m_config.SolventConfigs.ListChanged += SolventConfigs_ListChanged;
                m_config.SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
                if (m_solventTypeDefinitionsService != null)
                {
                    m_solventTypeDefinitionsService.SolventTypes.SolventTypeArray.ListChanged += SolventTypeArray_ListChanged;
                }
            }
            FillRows();
            // A new binding lays the grid out again for the pump's kind of solvent types.
            ultraGridSolvents.SetDataBinding(m_rows, null);
        }

        #endregion

        #region private helpers

        private SolventTypeSupport SolventTypeSupport
        {
            get { return m_config == null ? SolventTypeSupport.None : m_config.SupportedPumpCapabilities.SolventTypeDefinitionSupported; }
        }

        private void Detach()
        {
            HideExtendedSolventEditor();
            if (m_config != null)
            {
                m_config.SolventConfigs.ListChanged -= SolventConfigs_ListChanged;
                m_config.SupportedPumpCapabilities.PropertyChanged -= SupportedPumpCapabilities_PropertyChanged;
            }
            if (m_solventTypeDefinitionsService != null)
            {
                m_solventTypeDefinitionsService.SolventTypes.SolventTypeArray.ListChanged -= SolventTypeArray_ListChanged;
            }
            foreach (SolventConfigurationRow row in m_rows) row.Detach();
        }

        /// <summary>One row per solvent entry of the config, in the config's order.</summary>
        private void FillRows()
        {
            HideExtendedSolventEditor();
            foreach (SolventConfigurationRow row in m_rows) row.Detach();
            m_rows.RaiseListChangedEvents = false;
            m_rows.Clear();
            if (m_config != null)
            {
                foreach (ConfigExtendedSolvent solvent in m_config.SolventConfigs) m_rows.Add(new SolventConfigurationRow(solvent));
            }
            m_rows.RaiseListChangedEvents = true;
            m_rows.ResetBindings();
        }

        /// <summary>The names of the pump's solvent types, and the current one of any row when the list lacks it.</summary>
        private List<string> GetSolventTypeNames()
        {
            var names = new List<string>();
            if (m_solventTypeDefinitionsService != null)
            {
                foreach (SolventType type in m_solventTypeDefinitionsService.SolventTypes.SolventTypeArray)
                {
                    if (!string.IsNullOrEmpty(type.SolventTypeName) && !names.Contains(type.SolventTypeName)) names.Add(type.SolventTypeName);
                }
            }
            foreach (SolventConfigurationRow row in m_rows)
            {
                string current = row.Solvent.SolventDescription.Definition.Name;
                if (!string.IsNullOrEmpty(current) && !names.Contains(current)) names.Add(current);
            }
            return names;
        }

        /// <summary>The row of the grid's active row (found by its channel, so a sorted grid finds the right one).</summary>
        private SolventConfigurationRow ActiveRow()
        {
            UltraGridRow gridRow = ultraGridSolvents.ActiveRow;
            if (gridRow == null) return null;
            object channel = gridRow.Cells[ChannelColumn].Value;
            foreach (SolventConfigurationRow row in m_rows)
            {
                if (Equals(row.Channel, channel)) return row;
            }
            return null;
        }

        /// <summary>Opens the extended solvent editor on the active row when its type cell is active.</summary>
        private void ShowExtendedSolventEditorForActiveCell()
        {
            UltraGridCell cell = ultraGridSolvents.ActiveCell;
            SolventConfigurationRow row = ActiveRow();
            if (cell == null || row == null || cell.Column.Key != TypeColumn || SolventTypeSupport != SolventTypeSupport.ExtendedSolventType)
            {
                HideExtendedSolventEditor();
                return;
            }
            // The editor reads its solvent names through the config's extended solvent service.
            if (m_config.ServiceProvider == null || m_config.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService)) == null)
            {
                return;
            }
            if (m_editedRow != row || !panelExtendedSolventEditor.Visible)
            {
                HideExtendedSolventEditor();
                m_editedRow = row;
                extendedSolventTypeEditor.SetData(row.Solvent);
                extendedSolventTypeEditor.ResumeBinding();
                panelExtendedSolventEditor.Visible = true;
                FitExtendedSolventEditor();
            }
        }

        private void HideExtendedSolventEditor()
        {
            panelExtendedSolventEditor.Visible = false;
            EndExtendedSolventEdit();
        }

        /// <summary>The editor stops writing into the solvent it showed; the row shows the solvent's new type.</summary>
        private void EndExtendedSolventEdit()
        {
            SolventConfigurationRow row = m_editedRow;
            if (row == null) return;
            m_editedRow = null;
            extendedSolventTypeEditor.SuspendBinding();
            row.Refresh();
        }

        private void FitExtendedSolventEditor()
        {
            panelExtendedSolventEditor.Height = extendedSolventTypeEditor.Height + 6;
        }

        #endregion

        #region event handlers

        private void SolventConfigs_ListChanged(object sender, ListChangedEventArgs e)
        {
            // A changed entry shows itself through its row; added, removed or replaced entries need new rows.
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            FillRows();
        }

        private void SupportedPumpCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Another pump type may work with another kind of solvent types: type column and its list are laid out again.
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != "SolventTypeDefinitionSupported") return;
            HideExtendedSolventEditor();
            foreach (SolventConfigurationRow row in m_rows) row.Refresh();
            ultraGridSolvents.SetDataBinding(m_rows, null);
        }

        private void SolventTypeArray_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The solvent type list was reloaded or edited: the drop-down offers the new names.
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            if (SolventTypeSupport == SolventTypeSupport.SolventType) ultraGridSolvents.SetDataBinding(m_rows, null);
        }

        private void ultraGridSolvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            // The rows stay in the config's order.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;

            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.Key != ChannelColumn && column.Key != NameColumn && column.Key != TypeColumn) column.Hidden = true;
            }

            UltraGridColumn channel = band.Columns[ChannelColumn];
            channel.Header.Caption = "Channel";
            channel.Header.VisiblePosition = 0;
            channel.CellActivation = Activation.ActivateOnly;
            channel.Width = 70;

            UltraGridColumn name = band.Columns[NameColumn];
            name.Header.Caption = DriverResources.String_SolventName;
            name.Header.VisiblePosition = 1;
            name.CellActivation = Activation.AllowEdit;
            name.Width = 180;

            UltraGridColumn type = band.Columns[TypeColumn];
            type.Header.Caption = DriverResources.String_SolventType;
            type.Header.VisiblePosition = 2;
            switch (SolventTypeSupport)
            {
                case SolventTypeSupport.SolventType:
                    // A drop-down list of the pump's solvent types.
                    var solventTypes = new UltraDropDown();
                    solventTypes.DataSource = GetSolventTypeNames();
                    solventTypes.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    type.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    type.ValueList = solventTypes;
                    type.CellActivation = Activation.AllowEdit;
                    type.Hidden = false;
                    break;
                case SolventTypeSupport.ExtendedSolventType:
                    // Shown as text; activating the cell opens the extended solvent editor below the grid.
                    type.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                    type.ValueList = null;
                    type.CellActivation = Activation.ActivateOnly;
                    type.Hidden = false;
                    break;
                default:
                    type.Hidden = true;
                    break;
            }
        }

        private void ultraGridSolvents_AfterCellActivate(object sender, EventArgs e)
        {
            ShowExtendedSolventEditorForActiveCell();
        }

        private void ultraGridSolvents_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            ShowExtendedSolventEditorForActiveCell();
        }

        private void ultraGridSolvents_Validated(object sender, EventArgs e)
        {
            // A pending cell edit reaches the config before the screen is closed with OK.
            ultraGridSolvents.UpdateData();
        }

        private void panelExtendedSolventEditor_VisibleChanged(object sender, EventArgs e)
        {
            // The editor closes itself with Escape or Enter by hiding this panel. (Hiding the whole screen, e.g. another
            // tab, hides the panel's parent too and leaves the edit open.)
            Control parent = panelExtendedSolventEditor.Parent;
            if (!panelExtendedSolventEditor.Visible && parent != null && parent.Visible) EndExtendedSolventEdit();
        }

        private void extendedSolventTypeEditor_SizeChanged(object sender, EventArgs e)
        {
            FitExtendedSolventEditor();
        }

        #endregion

        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();
            // The grid reads the data again to show the data errors.
            ultraGridSolvents.DataBind();
        }

        /// <summary>A grid row: one solvent entry of the config, its type as the pump's kind of solvent types has it.</summary>
        internal sealed class SolventConfigurationRow : INotifyPropertyChanged
        {
            public SolventConfigurationRow(ConfigExtendedSolvent solvent)
            {
                Solvent = solvent;
                Solvent.PropertyChanged += Solvent_PropertyChanged;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            internal ConfigExtendedSolvent Solvent { get; private set; }

            /// <summary>The inlet: "A", or "A1"/"A2" with a solvent selection valve.</summary>
            public string Channel
            {
                get { return Solvent.Channel; }
            }

            public string SolventName
            {
                get { return Solvent.SolventName; }
                set { Solvent.SolventName = value; }
            }

            /// <summary>
            /// The solvent type: the solvent type's name, or for an extended solvent its generic kind or its solvent and
            /// share (set in the extended solvent editor, not here).
            /// </summary>
            public string SolventType
            {
                get
                {
                    SolventTypeSupport support = Solvent.Root == null ? SolventTypeSupport.None : Solvent.Root.SupportedPumpCapabilities.SolventTypeDefinitionSupported;
                    if (support != SolventTypeSupport.ExtendedSolventType) return Solvent.SolventDescription.Definition.Name;
                    if (Solvent.GenericModeSpecified) return string.Format(CultureInfo.CurrentCulture, "{0}: {1}", Solvent.Mode, Solvent.GenericMode);
                    string name = Solvent.SolventDescription.Definition.Name;
                    if (string.IsNullOrEmpty(name) || !Solvent.SolventDescription.PercentSpecified) return name;
                    return string.Format(CultureInfo.CurrentCulture, "{0} ({1:0.#} %)", name, Solvent.SolventDescription.Percent);
                }
                set
                {
                    SolventTypeSupport support = Solvent.Root == null ? SolventTypeSupport.None : Solvent.Root.SupportedPumpCapabilities.SolventTypeDefinitionSupported;
                    if (support == SolventTypeSupport.SolventType) Solvent.SolventDescription.Definition.Name = value ?? string.Empty;
                }
            }

            /// <summary>The row shows the solvent's type again (a named change: the grid redraws the row and keeps its active cell).</summary>
            public void Refresh()
            {
                OnPropertyChanged("SolventType");
            }

            public void Detach()
            {
                Solvent.PropertyChanged -= Solvent_PropertyChanged;
            }

            private void Solvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Everything but the name (mode, generic kind, type name, share) shows in the type column.
                OnPropertyChanged(e.PropertyName == "SolventName" ? "SolventName" : "SolventType");
            }

            private void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
