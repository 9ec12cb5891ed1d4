/*
 * Shows the solvent type definitions in an Infragistics grid and lets the user remove, import and
 * export them, working on a private copy. The constructor copies the service's SolventTypes into
 * m_solventDefinitions and binds the grid to that copy through bindingSource1. Grid edits, imports
 * and removals change only the copy, which Export writes to disk. OK copies it back to the
 * service, while Cancel closes without copying it back. Rows whose IsUserDefinedType cell is false
 * are kept from removal, deletion and editing, and UpdateUI syncs the Remove controls with the
 * active row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
  /// <summary>
  /// Dialog for viewing and maintaining the solvent type definitions.
  /// </summary>
  public class SolventTypeList : RapidControl.UIControls.CommonUIForm
  {
    private System.ComponentModel.IContainer components;
    private UltraButton ultraButtonOk;
    private UltraButton ultraButtonCancel;
    public UltraGrid SolventUltraGrid;
    private UltraButton ultraButtonExport;
    private UltraButton ultraButtonImport;
    private UltraButton ultraButtonRemove;
    private System.Windows.Forms.BindingSource bindingSource1;
    /// <summary>
    /// The designer binds the grid to this chained source, but the constructor points the grid at
    /// bindingSource1 directly instead.
    /// </summary>
    private System.Windows.Forms.BindingSource solventTypeArrayBindingSource;
    private UltraButton ultraButtonHelp;
    private System.Windows.Forms.HelpProvider helpProviderSolventTypeListUI;
    private System.Windows.Forms.ContextMenu contextMenu;
    private System.Windows.Forms.MenuItem menuItemRemove;
    private System.Windows.Forms.MenuItem menuItem1;
    private System.Windows.Forms.MenuItem menuItemImport;
    private System.Windows.Forms.MenuItem menuItemExport;
    /// <summary>
    /// Supplies the ServiceProvider the solvent service is resolved from, so it must be assigned
    /// before SolventTypeDefinitionsService is first read.
    /// </summary>
    private readonly PumpValveClusterConfigBO m_configBO;

    /// <summary>
    /// The working copy bound to the grid; an import replaces this object rather than filling it in
    /// place.
    /// </summary>
    private SolventTypeDefinitions m_solventDefinitions = new SolventTypeDefinitions();
    /// <summary>
    /// Cached service reference, null until the property first resolves it.
    /// </summary>
    private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;

    public SolventTypeList(PumpValveClusterConfigBO configBO)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      InitHelp(helpProviderSolventTypeListUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_Config_ConfigureSolventTypes.htm");

      // Pointer to mobile phases BO
      m_configBO = configBO;
      // Relies on m_configBO being assigned just above, because the property getter resolves the
      // service through it; copying keeps edits away from the service until OK.
      m_solventDefinitions.CopyFrom(SolventTypeDefinitionsService.SolventTypes);

      // Establish the binding to the source of data from the mobileDefinition BO
      bindingSource1.DataSource = m_solventDefinitions;
      bindingSource1.DataMember = "SolventTypeArray";
      SolventUltraGrid.DataSource = bindingSource1;
      // Passing true tells bound controls the data schema may have changed, so the grid rereads
      // the columns as well as the rows.
      bindingSource1.ResetBindings(true);
    }

    private ISolventTypeDefinitionsService SolventTypeDefinitionsService
    {
      get
      {
        // If the provider yields null, the field stays null and the lookup runs again on the next
        // access.
        if (m_solventTypeDefinitionsService == null)
        {
            m_solventTypeDefinitionsService = (ISolventTypeDefinitionsService)m_configBO.Config.ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
        }
        return m_solventTypeDefinitionsService;
      }
    }

    /// <summary>
    /// Enables Remove on the button and context menu together, and only for a user-defined active
    /// row; with no active row, both keep their previous state.
    /// </summary>
    protected void UpdateUI()
    {
      if (SolventUltraGrid.ActiveRow != null)
      {
        // this is to determine if there are any rows in the grid
        int selectedIndex = SolventUltraGrid.ActiveRow.ListIndex;
        // A ListIndex of -1 means the active row has no item in the bound list, so there is
        // nothing removable.
        if (selectedIndex == -1)
        {
          ultraButtonRemove.Enabled = false;
          menuItemRemove.Enabled = false;
          return;
        }

        // The cast assumes this cell holds a boolean value.
        if ((bool)SolventUltraGrid.ActiveRow.Cells["IsUserDefinedType"].Value == false)
        {
          // Predefined solvent types cannot be removed
          ultraButtonRemove.Enabled = false;
          menuItemRemove.Enabled = false;
          return;
        }

        ultraButtonRemove.Enabled = true;
        menuItemRemove.Enabled = true;
      }
    }

    private void ultraButtonHelp_Click(object sender, System.EventArgs e)
    {
       ShowHelp();
    }

    /// <summary>
    /// OK button
    /// </summary>
    private void ultraButtonOk_Click(object sender, System.EventArgs e)
    {
      // OK is the point where the edited copy reaches the service; Cancel skips it.
      SolventTypeDefinitionsService.SolventTypes.CopyFrom(m_solventDefinitions);

      SolventUltraGrid.Update();
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Cancel button
    /// </summary>
    private void ultraButtonCancel_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void SolventUltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
    }

    /// <summary>
    /// InitializeLayout
    /// </summary>
    private void SolventUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Prevent user from sorting columns by clicking column headers.
      //
      e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
    }

    /// <summary>
    /// The same handler runs for the Import menu item.
    /// </summary>
    private void ultraButtonImport_Click(object sender, System.EventArgs e)
    {
      // Import
      OpenFileDialog saveFileDialog = new OpenFileDialog();
      saveFileDialog.Title = DriverResources.String_ImportSolventTitle;
      saveFileDialog.Filter = DriverResources.String_SolventFilter;
      // With several files picked, each import receives the result of the previous one, because
      // m_solventDefinitions is replaced inside the loop before the next call.
      saveFileDialog.Multiselect = true;
      saveFileDialog.RestoreDirectory = true;

      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        if (saveFileDialog.FileName != "")
        {
          foreach (string filename in saveFileDialog.FileNames)
          {
            SolventTypeDefinitions solventDefinitionsFile = SolventTypeDefinitionsService.ImportXml(filename, m_solventDefinitions);
            if (solventDefinitionsFile != null)
            {
              m_solventDefinitions = solventDefinitionsFile;
            }
            else
            {
              // A failed file leaves the working copy as it was, and the loop goes on with the
              // remaining files.
              MessageBox.Show(DriverResources.String_InvalidSolventTypeFile);
            }
          }

          // The DataSource must be reset because the working copy may now be a different object;
          // false is enough since the schema is unchanged.
          bindingSource1.DataSource = m_solventDefinitions;
          bindingSource1.ResetBindings(false);
        }
      }
      // Runs even when the dialog was cancelled, to refresh the Remove controls for the current
      // active row.
      UpdateUI();
    }

    private void ultraButtonExport_Click(object sender, System.EventArgs e)
    {
      // Export
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Title = DriverResources.String_ExportSolventTitle;
      saveFileDialog.Filter = DriverResources.String_SolventFilter;
      saveFileDialog.RestoreDirectory = true;

      if (saveFileDialog.ShowDialog() == DialogResult.OK) 
      {
        if (saveFileDialog.FileName != "") 
        {
          // Exports the working copy, including edits not yet confirmed with OK, not the service's
          // definitions.
          SolventTypeDefinitionsService.ExportXml(saveFileDialog.FileName, m_solventDefinitions);
        }
      }
      UpdateUI();
    }

    private void ultraButtonRemove_Click(object sender, System.EventArgs e)
    {
      if (SolventUltraGrid.ActiveRow != null)
      {
        // The position is taken before Delete, which moves the rows; for example, deleting row 3
        // then activates row 2, while deleting row 0 activates nothing here.
        int index = SolventUltraGrid.ActiveRow.Index;
        // False suppresses the grid's delete confirmation; BeforeRowsDeleted can still cancel the
        // deletion.
        SolventUltraGrid.ActiveRow.Delete(false);
        if (index > 0)
        {
          SolventUltraGrid.Rows[index - 1].Activate();
        }
        // Raises the form's Validated event so listeners see the changed list.
        OnValidated(new EventArgs());
        UpdateUI();
      }
    }

    private void menuItemRemove_Click(object sender, System.EventArgs e)
    {
      ultraButtonRemove_Click(sender, e);
    }

    private void menuItemImport_Click(object sender, System.EventArgs e)
    {
      ultraButtonImport_Click(sender, e);
    }

    private void menuItemExport_Click(object sender, System.EventArgs e)
    {
      ultraButtonExport_Click(sender, e);
    }    

    private void SolventUltraGrid_AfterCellActivate(object sender, System.EventArgs e)
    {
      // Update UI
      UpdateUI();
    }

    //Don't allow editing for the predefined solvents in the grid
    private void SolventUltraGrid_AfterEnterEditMode(object sender, System.EventArgs e)
    {
      if (SolventUltraGrid.ActiveRow != null)
      {
        if ((bool)SolventUltraGrid.ActiveRow.Cells["IsUserDefinedType"].Value == false)
        {
          // Forces the editor out of edit mode without applying the typed value, so predefined
          // rows cannot be changed.
          SolventUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);//will exit edit mode
        }
      }
    }

    private void SolventUltraGrid_AfterRowActivate(object sender, System.EventArgs e)
    {
      UpdateUI();
    }

    private void SolventUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
    {
      UpdateUI();
    }

    //Don't allow deleting the predefined solvents in the grid
    private void SolventUltraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
    {
      foreach (UltraGridRow row in e.Rows)
      {
        // Unlike the cast in UpdateUI, Equals tolerates a null value; one predefined row in the
        // selection cancels the whole deletion, e.g. three selected rows with one predefined
        // leaves all three.
        if (Equals(row.Cells["IsUserDefinedType"].Value, false))
        {
          e.Cancel = true;
          return;
        }
      }
    }

    /// <summary>
    /// UpdateData pushes pending cell edits into m_solventDefinitions before the form's Validated
    /// event is raised.
    /// </summary>
    private void SolventUltraGrid_Validated(object sender, System.EventArgs e)
    {
      // Commit the data in the grid to the BO
      SolventUltraGrid.UpdateData();
      OnValidated(e);
    }

    private void SolventTypeList_Load(object sender, System.EventArgs e)
    {
      // Hide all columns except the listed ones
      foreach (UltraGridColumn column in SolventUltraGrid.DisplayLayout.Bands[0].Columns)
      {
        // The keys must match the bound property names; the captions below are set on these same
        // six columns.
        if ( column.Key != "OperatorName" && 
          column.Key != "CreationTime" && 
          column.Key != "ModuleType" &&
          column.Key != "SolventTypeName" &&
          column.Key != "ModuleSerial" &&
          column.Key != "Comment" )
        column.Hidden = true;
      }

      SolventUltraGrid.DisplayLayout.Bands[0].Columns["OperatorName"].Header.Caption = DriverResources.String_OperatorName;
      SolventUltraGrid.DisplayLayout.Bands[0].Columns["CreationTime"].Header.Caption = DriverResources.String_CreationTime;
      SolventUltraGrid.DisplayLayout.Bands[0].Columns["ModuleType"].Header.Caption = DriverResources.String_ModuleType;
      SolventUltraGrid.DisplayLayout.Bands[0].Columns["SolventTypeName"].Header.Caption = DriverResources.String_SolventType;
      SolventUltraGrid.DisplayLayout.Bands[0].Columns["ModuleSerial"].Header.Caption = DriverResources.String_ModuleSerial;
      SolventUltraGrid.DisplayLayout.Bands[0].Columns["Comment"].Header.Caption = DriverResources.String_Comment;
      // Attaches the remove/import/export menu to the whole form.
      this.ContextMenu = contextMenu;

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // components owns the two binding sources created with it in InitializeComponent, so
        // disposing it releases them.
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolventTypeList));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SolventTypeArray", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SolventTypeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SolventName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompressValues");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThermalExpansion");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Context");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContextSpecified");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUserDefinedType");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SolventTypeName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreationTime");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleSerial");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleType");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CompressValues", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
      this.SolventUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.solventTypeArrayBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonImport = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
      this.helpProviderSolventTypeListUI = new System.Windows.Forms.HelpProvider();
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
      this.SolventUltraGrid.DataSource = this.solventTypeArrayBindingSource;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.SolventUltraGrid.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.Header.VisiblePosition = 9;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption");
      ultraGridColumn2.Header.VisiblePosition = 7;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn2.Width = 300;
      ultraGridColumn3.Header.VisiblePosition = 12;
      ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption1");
      ultraGridColumn4.Header.VisiblePosition = 8;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn5.Header.VisiblePosition = 10;
      ultraGridColumn5.Hidden = true;
      ultraGridColumn6.Header.VisiblePosition = 5;
      ultraGridColumn7.Header.VisiblePosition = 11;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption2");
      ultraGridColumn8.Header.VisiblePosition = 0;
      ultraGridColumn8.Width = 125;
      ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption3");
      ultraGridColumn9.Header.VisiblePosition = 2;
      ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn10.Header.VisiblePosition = 3;
      ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn11.Header.Caption = resources.GetString("resource.Caption4");
      ultraGridColumn11.Header.VisiblePosition = 1;
      ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn12.Header.Caption = resources.GetString("resource.Caption5");
      ultraGridColumn12.Header.VisiblePosition = 6;
      ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      ultraGridColumn13.Header.Caption = resources.GetString("resource.Caption6");
      ultraGridColumn13.Header.VisiblePosition = 4;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
      ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
      ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      ultraGridBand1.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
      ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      ultraGridColumn14.Header.VisiblePosition = 0;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14});
      this.SolventUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.SolventUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.SolventUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.SolventUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.SolventUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
      appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.SolventUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
      appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
      this.SolventUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
      this.SolventUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance13.BackColor2 = System.Drawing.SystemColors.Control;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
      this.SolventUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
      this.SolventUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
      this.SolventUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.SolventUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance14.BackColor = System.Drawing.SystemColors.Window;
      appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.SolventUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
      appearance15.BackColor = System.Drawing.SystemColors.Highlight;
      appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.SolventUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
      this.SolventUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.SolventUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance16.BackColor = System.Drawing.SystemColors.Window;
      this.SolventUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
      appearance17.BorderColor = System.Drawing.Color.Silver;
      appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.SolventUltraGrid.DisplayLayout.Override.CellAppearance = appearance17;
      this.SolventUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.SolventUltraGrid.DisplayLayout.Override.CellPadding = 0;
      appearance18.BackColor = System.Drawing.SystemColors.Control;
      appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance18.BorderColor = System.Drawing.SystemColors.Window;
      this.SolventUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
      resources.ApplyResources(appearance19, "appearance10");
      this.SolventUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
      this.SolventUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.SolventUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance20.BackColor = System.Drawing.SystemColors.Window;
      appearance20.BorderColor = System.Drawing.Color.Silver;
      this.SolventUltraGrid.DisplayLayout.Override.RowAppearance = appearance20;
      this.SolventUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.SolventUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
      appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
      this.SolventUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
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
      this.SolventUltraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.SolventUltraGrid_BeforeRowsDeleted);
      this.SolventUltraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.SolventUltraGrid_DoubleClickCell);
      this.SolventUltraGrid.Validated += new System.EventHandler(this.SolventUltraGrid_Validated);
      // 
      // solventTypeArrayBindingSource
      // 
      this.solventTypeArrayBindingSource.DataMember = "SolventTypeArray";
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
      // SolventTypeList
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraButtonHelp);
      this.Controls.Add(this.ultraButtonExport);
      this.Controls.Add(this.ultraButtonImport);
      this.Controls.Add(this.ultraButtonRemove);
      this.Controls.Add(this.ultraButtonCancel);
      this.Controls.Add(this.ultraButtonOk);
      this.Controls.Add(this.SolventUltraGrid);
      this.helpProviderSolventTypeListUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.helpProviderSolventTypeListUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.MinimizeBox = false;
      this.Name = "SolventTypeList";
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
