/*
 * A dialog that lets the user browse the extended solvent-type catalog, import and export it as
 * files, and remove user-defined entries, all on a working copy. The constructor copies the
 * service's SolventTypes into m_solventDefinitions and binds it through bindingSource1 to the
 * grid. Import can replace that copy, and export writes it out. Only the OK button copies it back
 * to the service, so Cancel discards every change. The grid's activation and selection events run
 * through UpdateUI, which enables Remove only for rows whose CRC the service reports as
 * user-defined.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Valve;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Summary description for ExtendedSolventTypeList.
    /// </summary>
    public class ExtendedSolventTypeList : CommonUIForm
    {
        /// <summary>
        /// The m_solvent definitions
        /// </summary>
        private ExtendedSolventTypeDefinitions m_solventDefinitions = new ExtendedSolventTypeDefinitions();

        /// <summary>
        /// The m_config BO
        /// </summary>
        private readonly PumpValveClusterConfigBO m_configBO;

        /// <summary>
        /// The m_extended solvent type definitions service
        /// </summary>
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;

        #region Designer Generated
        /// <summary>
        /// The components
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The ultra button ok
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;

        /// <summary>
        /// The ultra button cancel
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;

        /// <summary>
        /// The solvent ultra grid
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid SolventUltraGrid;

        /// <summary>
        /// The ultra button export
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonExport;

        /// <summary>
        /// The ultra button import
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonImport;

        /// <summary>
        /// The binding source1
        /// </summary>
        private BindingSource bindingSource1;

        /// <summary>
        /// The solvent type array binding source
        /// </summary>
        private System.Windows.Forms.BindingSource solventTypeArrayBindingSource;

        /// <summary>
        /// The ultra button help
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;

        /// <summary>
        /// The help provider solvent type list UI
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderSolventTypeListUI;

        /// <summary>
        /// The context menu
        /// </summary>
        private System.Windows.Forms.ContextMenu contextMenu;

        /// <summary>
        /// The menu item import
        /// </summary>
        private System.Windows.Forms.MenuItem menuItemImport;

        /// <summary>
        /// The menu item export
        /// </summary>
        private System.Windows.Forms.MenuItem menuItemExport;

        /// <summary>
        /// The ultra button remove
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;

        /// <summary>
        /// The menu item remove
        /// </summary>
        private System.Windows.Forms.MenuItem menuItemRemove;

        /// <summary>
        /// The menu item1
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem1;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedSolventTypeList"/> class.
        /// </summary>
        /// <param name="configBO">The config BO.</param>
		public ExtendedSolventTypeList(PumpValveClusterConfigBO configBO)
        {
            // Builds the controls and wires the event handlers; the grid and binding sources must
            // exist before they are bound below.
            InitializeComponent();

            // Registers the help file and topic with the form's help provider; ShowHelp in the
            // Help button handler uses them.
            InitHelp(helpProviderSolventTypeListUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Config_ConfigureSolventTypeCatalogs.htm");

            // Must be assigned before anything reads ExtendedSolventTypeDefinitionsService,
            // because that property resolves the service through m_configBO; the copy on the next
            // line is the first such read.
            m_configBO = configBO;

			// make a copy of original list.
			m_solventDefinitions.CopyFrom(ExtendedSolventTypeDefinitionsService.SolventTypes);

			// The grid is bound to the working copy, not to the service's list, so edits and
			// removals stay local until OK.
			bindingSource1.DataSource = m_solventDefinitions;
            // The grid lists the items of the ExtendedSolventTypeArray member instead of the
            // definitions object itself.
            bindingSource1.DataMember = "ExtendedSolventTypeArray";

            SolventUltraGrid.DataSource = bindingSource1;

            // Passing true tells bound controls that the schema changed, so the grid rebuilds its
            // columns for the new data source; the designer had bound bindingSource1 to a
            // different type.
            bindingSource1.ResetBindings(true);

        }


        /// <summary>
        /// Extendeds the solvent type definitions service.
        /// </summary>
        /// <value>The extended solvent type definitions service.</value>
        private IExtendedSolventTypeDefinitionsService ExtendedSolventTypeDefinitionsService
        {
            // Resolves the service lazily on first use and caches it in
            // m_extendedSolventTypeDefinitionsService.
            get
            {
                // If the provider returned null on an earlier call, the field is still null, so
                // the lookup is attempted again.
                if (m_extendedSolventTypeDefinitionsService == null)
                {
                    // The cast leaves the field null when the provider returns null; every caller
                    // dereferences the result directly.
                    m_extendedSolventTypeDefinitionsService =
                        (IExtendedSolventTypeDefinitionsService)m_configBO.Config.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));
                }

                // Returns the cached instance on every access after the first successful lookup.
                return m_extendedSolventTypeDefinitionsService;
            }
        }

        #region help
        /// <summary>
        /// Handles the Click event of the ultraButtonHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help file and topic registered in the constructor.
            ShowHelp();
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the ultraButtonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonOk_Click(object sender, System.EventArgs e)
        {
			
			// Pushes the working copy back into the service's shared list. This is the only place
			// the dialog's changes reach the service.
			ExtendedSolventTypeDefinitionsService.SolventTypes.CopyFrom(m_solventDefinitions);

			// Runs after the copy above, so it cannot change what was written to the service.
			SolventUltraGrid.Update();
            // Tells the code that opened the dialog with ShowDialog that the catalog was accepted.
            this.DialogResult = DialogResult.OK;
            // Called after DialogResult is set, so the caller sees OK.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {
            // The working copy is discarded; the service's list is left as it was when the dialog
            // opened.
            this.DialogResult = DialogResult.Cancel;
            // Closes the form without writing anything back.
            this.Close();
        }

        /// <summary>
        /// Handles the DoubleClickCell event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles the InitializeLayout event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs when the grid builds its layout and overrides the designer's SortMulti, so
            // clicking a header selects the column instead of sorting.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonImport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonImport_Click(object sender, System.EventArgs e)
        {
            // A fresh dialog on each click, so no selection carries over between imports.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // The title and file filter come from localized resources; the export dialog uses the
            // same filter.
            openFileDialog.Title = DriverResources.String_ImportSolventCatalogTitle;
            openFileDialog.Filter = DriverResources.String_SolventCatalogFilter;
            // More than one catalog file can be imported in a single pass.
            openFileDialog.Multiselect = true;
            // Resets the current directory after the dialog closes, so browsing does not change
            // the process's working folder.
            openFileDialog.RestoreDirectory = true;
            // On Cancel nothing is imported, but UpdateUI at the end still runs.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Skips the import when the dialog returns OK with an empty file name.
                if (openFileDialog.FileName != "")
                {
                    // Files are imported one after another in the order in which FileNames returns
                    // them.
                    foreach (string file in openFileDialog.FileNames)
                    {
                        // Each import is given the current working copy, so files chain: picking A
                        // then B imports A into the copy, then B into A's result.
                        ExtendedSolventTypeDefinitions newDef = ExtendedSolventTypeDefinitionsService.ImportXml(file, m_solventDefinitions);
                        // A null result marks a file that could not be imported.
                        if (newDef != null)
                        {
                            // The result may be a new object, which is why the binding source is
                            // pointed at it again after the loop.
                            m_solventDefinitions = newDef;
                        }
                        else
                        {
                            // Reports the bad file and keeps the previous definitions; the
                            // remaining files are still imported.
                            MessageBox.Show(DriverResources.String_InvalidSolventCatalogFile);
                        }
                    }
                    // Rebinds to whichever object m_solventDefinitions now refers to. DataMember
                    // is still ExtendedSolventTypeArray.
                    bindingSource1.DataSource = m_solventDefinitions;

                    // False signals that only the values changed, not the schema, so the existing
                    // column setup from Load is kept.
                    bindingSource1.ResetBindings(false);
                }
            }

            // Refreshes the Remove button, since the active row may have changed or disappeared.
            UpdateUI();
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonExport_Click(object sender, System.EventArgs e)
        {
            // A fresh save dialog on each click.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = DriverResources.String_ExportSolventCatalogTitle;
            // Shares the import dialog's filter, so exported files can be read back by import.
            saveFileDialog.Filter = DriverResources.String_SolventCatalogFilter;

            // Resets the current directory after the dialog closes, so saving does not change the
            // process's working folder.
            saveFileDialog.RestoreDirectory = true;

            // Nothing is written when the dialog is cancelled.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Skips the export when the file name is empty.
                if (saveFileDialog.FileName != "")
                {
                    // Exports the working copy, so imports and removals not yet confirmed with OK
                    // are included.
                    ExtendedSolventTypeDefinitionsService.ExportXml(saveFileDialog.FileName,
                        m_solventDefinitions);
                }
            }

            // Refreshes the Remove button after the dialog has closed.
            UpdateUI();
        }

        /// <summary>
        /// Handles the Click event of the menuItemImport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuItemImport_Click(object sender, System.EventArgs e)
        {
            // The context-menu entry shares the button's behaviour and passes the menu item as
            // sender.
            ultraButtonImport_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the menuItemExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuItemExport_Click(object sender, System.EventArgs e)
        {
            // Same as the Export button.
            ultraButtonExport_Click(sender, e);
        }

        /// <summary>
        /// Handles the AfterEnterEditMode event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            // Reads the active row's CRC; the unboxing cast requires that cell to hold an int.
            // Rows the service does not report as user-defined cannot be edited.
            if ((null != SolventUltraGrid.ActiveRow) && 
                (false == ExtendedSolventTypeDefinitionsService.IsUserDefined((int)SolventUltraGrid.ActiveRow.Cells["CRC"].Value) ) )
             {
                // Forces the editor straight out of edit mode so the cell keeps its value.
                SolventUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);
             }
            
        }

        /// <summary>
        /// Handles the Validated event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_Validated(object sender, System.EventArgs e)
        {
            // Commits any pending cell change to the bound list once the grid has passed
            // validation.
            SolventUltraGrid.UpdateData();
            // Raises the form's own Validated event so its subscribers also see the commit.
            this.OnValidated(e);
        }

        /// <summary>
        /// Handles the Load event of the SolventTypeList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SolventTypeList_Load(object sender, System.EventArgs e)
        {
            // Show all and hide specified ones.
            foreach (UltraGridColumn column in SolventUltraGrid.DisplayLayout.Bands[0].Columns)
            {
                // Only these six columns stay visible. For example, CRC is hidden but is still
                // read through Cells["CRC"] by UpdateUI and the edit-mode check.
                if (column.Key != "OperatorName" &&
                    column.Key != "CreationTime" &&
                    column.Key != "ModuleType" &&
                    column.Key != "SolventTypeName" &&
                    column.Key != "ModuleSerial" &&
                    column.Key != "Comment"
				)
                {
                    // Hidden columns stay in the band, so their cells can still be read by key.
                    column.Hidden = true;
                }

                // Every column, hidden or visible, is made read-only.
                column.CellActivation = Activation.NoEdit;
            }

            // Set columns caption.
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["OperatorName"].Header.Caption = DriverResources.String_OperatorName;
            // Each caption uses a localized resource; the keys match the six visible columns.
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["CreationTime"].Header.Caption = DriverResources.String_CreationTime;
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["ModuleType"].Header.Caption = DriverResources.String_ModuleType;
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["SolventTypeName"].Header.Caption = DriverResources.String_SolventType;
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["ModuleSerial"].Header.Caption = DriverResources.String_ModuleSerial;
            SolventUltraGrid.DisplayLayout.Bands[0].Columns["Comment"].Header.Caption = DriverResources.String_Comment;

            // set the context menu for the current form
            ContextMenu = contextMenu;


        }

        /// <summary>
        /// Handles the Click event of the ultraButtonRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraButtonRemove_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no row is active. IsUserDefined is not checked here; that rule is
            // enforced by UpdateUI disabling the button and menu item.
            if( null != SolventUltraGrid.ActiveRow )
            {
               // The index is saved first because the row object is gone after Delete.
               int Index = SolventUltraGrid.ActiveRow.Index;
               // False skips the grid's delete confirmation prompt.
               SolventUltraGrid.ActiveRow.Delete(false);

               // activate another row.
               if( Index > 0 )
               {
                  // Moves to the row above; deleting row 3 activates row 2. Deleting row 0 leaves
                  // no row active.
                  SolventUltraGrid.Rows[Index-1].Activate();
               }

               // Raises Validated so subscribers learn that the list changed.
               this.OnValidated(new EventArgs());

               // Updates the buttons for whichever row is now active.
               UpdateUI();
           }
        }

        /// <summary>
        /// Updates the UI.
        /// </summary>
        private void UpdateUI()
        {
            // With no active row, the Remove button and menu item keep whatever state they had
            // before.
            if( null != SolventUltraGrid.ActiveRow )
            {   
                // ListIndex is the row's position in the bound list, not its position on screen.
                int nIndex = SolventUltraGrid.ActiveRow.ListIndex;

			    // A new row has no list item yet, so there is nothing to remove.
			    if (-1 == nIndex) // -1 indicates a new row
			    {
				    // The button and menu item are always switched together so they stay in step.
				    ultraButtonRemove.Enabled = false;
				    // The context-menu entry is disabled alongside the button.
				    menuItemRemove.Enabled = false;
				    // Returns before the CRC cell is read.
				    return;
			    }

                // Built-in entries, those whose CRC the service does not report as user-defined,
                // cannot be removed.
                if (false == ExtendedSolventTypeDefinitionsService.IsUserDefined((int)SolventUltraGrid.ActiveRow.Cells["CRC"].Value))
                {
                    // Disables removal for entries that are not user-defined.
                    ultraButtonRemove.Enabled = false;
                    // Keeps the menu entry in step with the button.
                    menuItemRemove.Enabled = false;
                    // Leaves both controls disabled.
                    return;
                }
                else
                {
                    // Only user-defined entries enable removal.
                    ultraButtonRemove.Enabled = true;
                    // Keeps the menu entry in step with the button.
                    menuItemRemove.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the menuItemRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuItemRemove_Click(object sender, System.EventArgs e)
        {
            // Shares the button's null check and reactivation logic.
            ultraButtonRemove_Click(sender, e);
        }

        #region select
        /// <summary>
        /// Handles the AfterCellActivate event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
            // Keeps the Remove state in step as the user moves between cells.
            UpdateUI();
        }


        /// <summary>
        /// Handles the AfterRowActivate event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Row activation, including the move after a delete, also refreshes Remove.
            UpdateUI();
        }


        /// <summary>
        /// Handles the AfterSelectChange event of the SolventUltraGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs"/> instance containing the event data.</param>
        private void SolventUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Selection changes such as header clicks refresh Remove as well.
            UpdateUI();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Components is null if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                // Disposes the binding sources created with the components container.
                components.Dispose();
            }
            // Lets the base form release its own resources.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedSolventTypeList));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.SolventUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.solventTypeArrayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonImport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderSolventTypeListUI = new System.Windows.Forms.HelpProvider();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemRemove = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.SolventUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventTypeArrayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // SolventUltraGrid
            // 
            resources.ApplyResources(this.SolventUltraGrid, "SolventUltraGrid");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SolventUltraGrid.DisplayLayout.Appearance = appearance1;
            this.SolventUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.SolventUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.SolventUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendRowSelector;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.SolventUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SolventUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.SolventUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SolventUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.SolventUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.SolventUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SolventUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SolventUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SolventUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.SolventUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SolventUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.SolventUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SolventUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.SolventUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SolventUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.SolventUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.SolventUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.SolventUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SolventUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.SolventUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.SolventUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.SolventUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SolventUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.SolventUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.SolventUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SolventUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SolventUltraGrid.DisplayLayout.UseFixedHeaders = true;
            this.SolventUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.SolventUltraGrid, resources.GetString("SolventUltraGrid.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.SolventUltraGrid, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("SolventUltraGrid.HelpNavigator"))));
            this.SolventUltraGrid.Name = "SolventUltraGrid";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.SolventUltraGrid, ((bool)(resources.GetObject("SolventUltraGrid.ShowHelp"))));
            this.SolventUltraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.SolventUltraGrid.AfterCellActivate += new System.EventHandler(this.SolventUltraGrid_AfterCellActivate);
            this.SolventUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SolventUltraGrid_InitializeLayout);
            this.SolventUltraGrid.AfterEnterEditMode += new System.EventHandler(this.SolventUltraGrid_AfterEnterEditMode);
            this.SolventUltraGrid.AfterRowActivate += new System.EventHandler(this.SolventUltraGrid_AfterRowActivate);
            this.SolventUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.SolventUltraGrid_AfterSelectChange);
            this.SolventUltraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.SolventUltraGrid_DoubleClickCell);
            this.SolventUltraGrid.Validated += new System.EventHandler(this.SolventUltraGrid_Validated);
            // 
            // solventTypeArrayBindingSource
            // 
            this.solventTypeArrayBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeDefinitions);
            // 
            // ultraButtonExport
            // 
            resources.ApplyResources(this.ultraButtonExport, "ultraButtonExport");
            this.ultraButtonExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonExport, resources.GetString("ultraButtonExport.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonExport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonExport.HelpNavigator"))));
            this.ultraButtonExport.Name = "ultraButtonExport";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonExport, ((bool)(resources.GetObject("ultraButtonExport.ShowHelp"))));
            this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ultraButtonImport
            // 
            resources.ApplyResources(this.ultraButtonImport, "ultraButtonImport");
            this.ultraButtonImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonImport, resources.GetString("ultraButtonImport.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonImport.HelpNavigator"))));
            this.ultraButtonImport.Name = "ultraButtonImport";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonImport, ((bool)(resources.GetObject("ultraButtonImport.ShowHelp"))));
            this.ultraButtonImport.Click += new System.EventHandler(this.ultraButtonImport_Click);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // helpProviderSolventTypeListUI
            // 
            resources.ApplyResources(this.helpProviderSolventTypeListUI, "helpProviderSolventTypeListUI");
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this.ultraButtonRemove, resources.GetString("ultraButtonRemove.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this.ultraButtonRemove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonRemove.HelpNavigator"))));
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.helpProviderSolventTypeListUI.SetShowHelp(this.ultraButtonRemove, ((bool)(resources.GetObject("ultraButtonRemove.ShowHelp"))));
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemRemove,
            this.menuItem1,
            this.menuItemImport,
            this.menuItemExport});
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Index = 0;
            resources.ApplyResources(this.menuItemRemove, "menuItemRemove");
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // menuItemImport
            // 
            this.menuItemImport.Index = 2;
            resources.ApplyResources(this.menuItemImport, "menuItemImport");
            this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Index = 3;
            resources.ApplyResources(this.menuItemExport, "menuItemExport");
            this.menuItemExport.Click += new System.EventHandler(this.menuItemExport_Click);
            // 
            // ExtendedSolventTypeList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraButtonExport);
            this.Controls.Add(this.ultraButtonImport);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.SolventUltraGrid);
            this.helpProviderSolventTypeListUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderSolventTypeListUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimizeBox = false;
            this.Name = "ExtendedSolventTypeList";
            this.helpProviderSolventTypeListUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SolventTypeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SolventUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solventTypeArrayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
