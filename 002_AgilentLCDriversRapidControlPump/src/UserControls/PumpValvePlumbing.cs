/*
 * Edits a PumpValveClusterConfig in a WinForms control: a pump type combo with a serial-number
 * box, a grid of valve configurations with add, configure and delete buttons, and a grid that
 * assigns valves to channels. SetData must be called with the config before the user interacts
 * with the control. It fills the combo, binds both grids and then gives the config to a
 * BindingSource that drives the button enable states and the serial-number text. Handlers change
 * the shared m_config directly, or edit a temporary clone in a modal dialog and copy it back only
 * on OK. SetPostAutoConfigMode locks the pump type and the valve list, and the pump dialog is put
 * into the same mode.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

// put uic using statement here
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls
{
  /// <summary>
  /// Summary description for PumpValvePlumbing.
  /// </summary>
  public class PumpValvePlumbing : CommonBaseControl
  {
    //----------------------------------------------------------
    #region private member fields

    private readonly BindingSource m_bindingSourceConfig;
    /// <summary>
    /// Child source that follows the PumpConfig property of whatever object m_bindingSourceConfig
    /// currently holds.
    /// </summary>
    private readonly BindingSource m_bindingSourcePumpConfig;

    /// <summary>
    /// The config passed to SetData; every event handler reads or changes this object.
    /// </summary>
    private PumpValveClusterConfig m_config;
    /// <summary>
    /// Set by SetPostAutoConfigMode and handed on to the pump dialog when it is opened.
    /// </summary>
    private bool m_postAutoConfigMode;

    // This designer required...
    private IContainer components;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxChannelConfig;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridChannelConfigs;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValveConfigs;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridValveConfigs;
    private Infragistics.Win.Misc.UltraButton ultraButtonAddValve;
    private Infragistics.Win.Misc.UltraButton ultraButtonConfigureValve;
    private Infragistics.Win.Misc.UltraButton ultraButtonDeleteValve;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupPump;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboType;
    private Infragistics.Win.Misc.UltraLabel ultraLabelType;
    private Infragistics.Win.Misc.UltraLabel ultraLabelPumpDesc;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPumpDesc;
    private Infragistics.Win.Misc.UltraButton ultraButtonConfigurePump;
    private HelpProvider helpProviderPumpValvePlumbingCtrl;
    #endregion

    //----------------------------------------------------------

    #region // construction/destruction

    public PumpValvePlumbing()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // configure help
      InitHelp(helpProviderPumpValvePlumbingCtrl, "RC1200PumpValveClusterEnu.chm",
               "LC_PumpValveCluster_PostAutoConfig_Pump.htm");
      // The valve group box gets its own help topic, overriding the default topic set by InitHelp
      // for this control.
      helpProviderPumpValvePlumbingCtrl.SetHelpKeyword(ultraGroupBoxValveConfigs,
               "LC_PumpValveCluster_PostAutoConfig_Valves.htm");

      // NOTE: I am of the general opinion that direct binding
      //       to objects in data sources makes it more difficult
      //       and less readable to debug the driver logic. Looking
      //       at the all the codings connecting this file to other
      //       classes in RC, I decided to do all the set-up by hand.


      //-------------- BINDING

      // set up data sources
      m_bindingSourceConfig = CreateBindingSource(typeof(PumpValveClusterConfig));
      // Bound to a member of the config source rather than to a type, so it switches to the new
      // PumpConfig whenever the config source's data changes.
      m_bindingSourcePumpConfig = CreateBindingSource
        (m_bindingSourceConfig, "PumpConfig");

      // disable and enable the buttons
      ultraButtonAddValve.DataBindings.Add("Enabled",
        m_bindingSourceConfig, "AddValvePossible",
        true, DataSourceUpdateMode.Never);

      // Bindings with DataSourceUpdateMode.Never are one way: the button state follows the config,
      // but nothing is written back to it.
      ultraButtonConfigurePump.DataBindings.Add("Enabled",
          m_bindingSourceConfig, "PumpConfigSpecified",
          true, DataSourceUpdateMode.Never);

      // Two-way binding; OnPropertyChanged writes each text change to SerialNumber immediately
      // instead of waiting for validation.
      ultraTextEditorPumpDesc.DataBindings.Add("Text",
        m_bindingSourcePumpConfig, "SerialNumber",
        true, DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion

    //----------------------------------------------------------
    #region // public methods

    public void SetData(PumpValveClusterConfig config)
    {
      // Must be stored before the combo value is set below, because setting it raises
      // ultraComboType_ValueChanged, which uses m_config.
      m_config = config;

      // determine the items
      ultraComboType.DataSource = ((PumpValveClusterDeviceCapabilityType)config.DeviceCapability).
        SupportedClusterCapabilities.PossiblePumpTypes;
      // Hides the column header in the combo's dropdown list.
      ultraComboType.DisplayLayout.Bands[0].ColHeadersVisible = false;

      // When a pump is already configured, the combo shows its type; the handler then sees
      // matching text and leaves the module alone.
      if (config.PumpConfigSpecified)
      {
        ultraComboType.Value = config.PumpConfig.ModuleType;
      }
      else // pick the first pump type given
      {
        // With no pump configured, choosing the first possible type raises ValueChanged, and the
        // handler adds a pump module of that type to the config.
        ultraComboType.Value = ((PumpValveClusterDeviceCapabilityType)config.DeviceCapability).
          SupportedClusterCapabilities.PossiblePumpTypes[0];
      }

      // everything else is bound automatically
      ultraGridValveConfigs.SetDataBinding(config.ValveConfigs, null);
      
      // Binding raises InitializeLayout for this grid, and that handler reads m_config.ValveList,
      // so m_config must be set before this call.
      ultraGridChannelConfigs.SetDataBinding(config.ChannelConfigs, null);

      // The rest are controlled by user, standard binding now possible
      m_bindingSourceConfig.DataSource = config;
    }
    #endregion



    /// <summary>
    /// Called after validation; re-binding both grids makes their SupportDataErrorInfo columns show
    /// the new error state.
    /// </summary>
    protected override void OnNotifyValidationResults()
    {
      base.OnNotifyValidationResults();

      // needed to display the data errors
      ultraGridValveConfigs.DataBind();
      ultraGridChannelConfigs.DataBind();
    }

    /// <summary>
    /// Switches the control into a restricted mode: valves can no longer be added or deleted and
    /// the pump type is fixed.
    /// </summary>
    public void SetPostAutoConfigMode()
    {
      // turn off running time functionalities
      ultraButtonAddValve.Visible = false;
      ultraButtonDeleteValve.Visible = false;
      ultraComboType.Enabled = false;

      // Read later by ultraButtonConfigurePump_Click, so the mode also applies to pump dialogs
      // opened after this call.
      m_postAutoConfigMode = true;
    }


    //----------------------------------------------------------
    #region // event handlers


    private void ultraComboType_ValueChanged(object sender, EventArgs e)
    {
      // Rebuilds the pump module only when none exists or the chosen type differs, so setting the
      // combo to the current type leaves the existing pump settings in place.
      if (!m_config.PumpConfigSpecified || ultraComboType.Text != m_config.PumpConfig.ModuleType)
      {
        // The old module is removed before the new one is added, so the config ends up with only
        // the newly chosen pump module.
        m_config.RemovePumpModule();
        m_config.AddPumpModule(ultraComboType.Text);
      }
    }

    private void ultraButtonConfigurePump_Click(object sender, EventArgs e)
    {
      // The dialog edits a clone, so Cancel leaves m_config unchanged.
      var clone = (PumpValveClusterConfig)m_config.CreateTemporaryClone();

      using (var ctrl = new PumpConfigUI(clone))
      {
        if (m_postAutoConfigMode)
        {
          ctrl.SetPostAutoConfigMode();
        }

        if (ctrl.ShowDialog() == DialogResult.OK)
        {
          // Only on OK are the clone's edits copied back into the shared config.
          m_config.CopyFrom(clone);
        }
      }
    }

    private void ultraButtonAddValve_Click(object sender, EventArgs e)
    {
      // Always adds a valve module of this fixed type; the button is enabled only while
      // AddValvePossible is true, through the binding set up in the constructor.
      m_config.AddValveModule("G1160A");
    }

    private void ultraButtonDeleteValve_Click(object sender, EventArgs e)
    {
      if (ultraGridValveConfigs.ActiveRow != null)
      {
        // Removes by row index, which relies on the grid rows being in the same order as
        // config.ValveConfigs.
        m_config.RemoveValveModule(ultraGridValveConfigs.ActiveRow.Index);
      }
    }


    private void ultraButtonConfigureValve_Click(object sender, EventArgs e)
    {
      if (ultraGridValveConfigs.ActiveRow != null)
      {
        // The whole config is cloned, and the valve entry is taken from the clone at the active
        // row's index, so the dialog edits the clone's copy of that entry.
        var clone = (PumpValveClusterConfig)m_config.CreateTemporaryClone();
        ValveSubConfig valveConfig = clone.ValveConfigs[ultraGridValveConfigs.ActiveRow.Index];

        using (var ctrl = new ValveConfigUI(valveConfig))
        {
          if (ctrl.ShowDialog() == DialogResult.OK)
          {
            // Copying the full clone back applies the valve edits together with anything else the
            // dialog changed in the clone.
            m_config.CopyFrom(clone);
          }
        }
      } 
    }

    /// <summary>
    /// Called when the valve grid is bound; it fixes which columns show, their captions, their
    /// order and their behaviour.
    /// </summary>
    private void ultraGridValveConfigs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      e.Layout.Override.GroupByRowAppearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      e.Layout.Override.GroupByRowExpansionStyle = GroupByRowExpansionStyle.Disabled;

      // setting a particular order ..hide the ones we don't want
      // show only the first band
      for (int i = 0; i < e.Layout.Bands.Count; i++)
      {
        if (i != 0)
        {
          // Every band after the first is hidden, so the valve grid shows only one level of rows.
          e.Layout.Bands[i].Hidden = true;
        }
      }

      // Turns on error display for the four visible columns, so validation errors on
      // ValveSubConfig show in their cells.
      e.Layout.Bands[0].Columns[ValveSubConfig.ValveDescriptionPropName].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
      e.Layout.Bands[0].Columns[ValveSubConfig.ModuleTypePropName].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
      e.Layout.Bands[0].Columns[ValveSubConfig.SerialNumberPropName].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
      e.Layout.Bands[0].Columns[ValveSubConfig.ValveVersionDisplayNamePropName].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

      e.Layout.Bands[0].Columns[ValveSubConfig.ValveDescriptionPropName].Header.Caption = DriverResources.String_ValveDescription;
      e.Layout.Bands[0].Columns[ValveSubConfig.ModuleTypePropName].Header.Caption = DriverResources.String_ModuleType;
      e.Layout.Bands[0].Columns[ValveSubConfig.SerialNumberPropName].Header.Caption = DriverResources.String_SerialNumber;
      e.Layout.Bands[0].Columns[ValveSubConfig.ValveVersionDisplayNamePropName].Header.Caption = DriverResources.String_ValveVersion;


      // Hides every column except the four valve columns, and makes all cells display plain text.
      foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
      {
        if (col.Key != ValveSubConfig.ModuleTypePropName &&
            col.Key != ValveSubConfig.SerialNumberPropName &&
            col.Key != ValveSubConfig.ValveDescriptionPropName &&
            col.Key != ValveSubConfig.ValveVersionDisplayNamePropName)
        {
          col.Hidden = true;
        }
        // ActivateOnly lets a cell be selected but not edited; valves are changed only through the
        // configure dialog.
        col.CellActivation = Activation.ActivateOnly;
        col.CellDisplayStyle = CellDisplayStyle.PlainText;
      }


      // Places description, module type, serial number and valve version from left to right.
      e.Layout.Bands[0].Columns[ValveSubConfig.ValveDescriptionPropName].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns[ValveSubConfig.ModuleTypePropName].Header.VisiblePosition = 1;
      e.Layout.Bands[0].Columns[ValveSubConfig.SerialNumberPropName].Header.VisiblePosition = 2;
      e.Layout.Bands[0].Columns[ValveSubConfig.ValveVersionDisplayNamePropName].Header.VisiblePosition = 3;

    }

    /// <summary>
    /// Shows only the channel description and the valve assigned to each channel. The valve column
    /// becomes a fixed pick list drawn from m_config.ValveList.
    /// </summary>
    private void ultraGridChannelConfigs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // setting a particular order ..hide the ones we don't want
      foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
      {
        if (col.Key != ChannelConfig.ChannelDescriptionPropName &&
            col.Key != ChannelConfig.ValveDescriptionPropName)
        {
          col.Hidden = true;
        }
      }


      e.Layout.Bands[0].Columns[ChannelConfig.ChannelDescriptionPropName].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns[ChannelConfig.ValveDescriptionPropName].Header.VisiblePosition = 1;

      e.Layout.Bands[0].Columns[ChannelConfig.ChannelDescriptionPropName].Header.Caption = DriverResources.String_ChannelDescriptionShort;
      e.Layout.Bands[0].Columns[ChannelConfig.ValveDescriptionPropName].Header.Caption = DriverResources.String_ValveDescription;


      // now the special Valve dropdown list
      var valve = new UltraDropDown();
      // Each new layout builds a new dropdown from the valve list that m_config holds at that
      // point.
      valve.DataSource = m_config.ValveList;
      // Only the DisplayText column stays visible, so each dropdown item shows one text value.
      valve.DisplayMember = ValveConfig.DisplayTextPropName;
      valve.DisplayLayout.Bands[0].ColHeadersVisible = false;

      foreach (UltraGridColumn col in valve.DisplayLayout.Bands[0].Columns)
      {
        if (col.Key != ValveConfig.DisplayTextPropName)
        {
          col.Hidden = true;
        }
        else
        {
          col.Hidden = false;
        }
      }


      // DropDownList style restricts the cell to entries of the dropdown; free text cannot be
      // typed.
      e.Layout.Bands[0].Columns[ChannelConfig.ValveDescriptionPropName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

      e.Layout.Bands[0].Columns[ChannelConfig.ValveDescriptionPropName].ValueList = valve;
    }

    #endregion

    //----------------------------------------------------------

    #region // rapid-control generated methods (do not tamper the code below)

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are disposed only on an explicit Dispose, not during finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpValvePlumbing));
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
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      ultraGroupBoxChannelConfig = new Infragistics.Win.Misc.UltraGroupBox();
      ultraGridChannelConfigs = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ultraGroupBoxValveConfigs = new Infragistics.Win.Misc.UltraGroupBox();
      ultraGridValveConfigs = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ultraButtonAddValve = new Infragistics.Win.Misc.UltraButton();
      ultraButtonConfigureValve = new Infragistics.Win.Misc.UltraButton();
      ultraButtonDeleteValve = new Infragistics.Win.Misc.UltraButton();
      ultraGroupPump = new Infragistics.Win.Misc.UltraGroupBox();
      ultraComboType = new Infragistics.Win.UltraWinGrid.UltraCombo();
      ultraLabelType = new Infragistics.Win.Misc.UltraLabel();
      ultraLabelPumpDesc = new Infragistics.Win.Misc.UltraLabel();
      ultraTextEditorPumpDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      ultraButtonConfigurePump = new Infragistics.Win.Misc.UltraButton();
      helpProviderPumpValvePlumbingCtrl = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxChannelConfig)).BeginInit();
      ultraGroupBoxChannelConfig.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(ultraGridChannelConfigs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxValveConfigs)).BeginInit();
      ultraGroupBoxValveConfigs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(ultraGridValveConfigs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(ultraGroupPump)).BeginInit();
      ultraGroupPump.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(ultraComboType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(ultraTextEditorPumpDesc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      SuspendLayout();
      // 
      // ultraGroupBoxChannelConfig
      // 
      resources.ApplyResources(ultraGroupBoxChannelConfig, "ultraGroupBoxChannelConfig");
      ultraGroupBoxChannelConfig.Controls.Add(ultraGridChannelConfigs);
      helpProviderPumpValvePlumbingCtrl.SetHelpKeyword(ultraGroupBoxChannelConfig, resources.GetString("ultraGroupBoxChannelConfig.HelpKeyword"));
      helpProviderPumpValvePlumbingCtrl.SetHelpNavigator(ultraGroupBoxChannelConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxChannelConfig.HelpNavigator"))));
      ultraGroupBoxChannelConfig.Name = "ultraGroupBoxChannelConfig";
      helpProviderPumpValvePlumbingCtrl.SetShowHelp(ultraGroupBoxChannelConfig, ((bool)(resources.GetObject("ultraGroupBoxChannelConfig.ShowHelp"))));
      // 
      // ultraGridChannelConfigs
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      ultraGridChannelConfigs.DisplayLayout.Appearance = appearance1;
      ultraGridChannelConfigs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      ultraGridChannelConfigs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      ultraGridChannelConfigs.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraGridChannelConfigs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      ultraGridChannelConfigs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraGridChannelConfigs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      ultraGridChannelConfigs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      ultraGridChannelConfigs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      ultraGridChannelConfigs.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      ultraGridChannelConfigs.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      ultraGridChannelConfigs.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      ultraGridChannelConfigs.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
      ultraGridChannelConfigs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      ultraGridChannelConfigs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      ultraGridChannelConfigs.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      ultraGridChannelConfigs.DisplayLayout.Override.CellAppearance = appearance8;
      ultraGridChannelConfigs.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      ultraGridChannelConfigs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      resources.ApplyResources(appearance10, "appearance10");
      ultraGridChannelConfigs.DisplayLayout.Override.HeaderAppearance = appearance10;
      ultraGridChannelConfigs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      ultraGridChannelConfigs.DisplayLayout.Override.RowAppearance = appearance11;
      ultraGridChannelConfigs.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      ultraGridChannelConfigs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      resources.ApplyResources(ultraGridChannelConfigs, "ultraGridChannelConfigs");
      ultraGridChannelConfigs.Name = "ultraGridChannelConfigs";
      ultraGridChannelConfigs.InitializeLayout += ultraGridChannelConfigs_InitializeLayout;
      // 
      // ultraGroupBoxValveConfigs
      // 
      resources.ApplyResources(ultraGroupBoxValveConfigs, "ultraGroupBoxValveConfigs");
      ultraGroupBoxValveConfigs.Controls.Add(ultraGridValveConfigs);
      ultraGroupBoxValveConfigs.Controls.Add(ultraButtonAddValve);
      ultraGroupBoxValveConfigs.Controls.Add(ultraButtonConfigureValve);
      ultraGroupBoxValveConfigs.Controls.Add(ultraButtonDeleteValve);
      helpProviderPumpValvePlumbingCtrl.SetHelpKeyword(ultraGroupBoxValveConfigs, resources.GetString("ultraGroupBoxValveConfigs.HelpKeyword"));
      helpProviderPumpValvePlumbingCtrl.SetHelpNavigator(ultraGroupBoxValveConfigs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxValveConfigs.HelpNavigator"))));
      ultraGroupBoxValveConfigs.Name = "ultraGroupBoxValveConfigs";
      helpProviderPumpValvePlumbingCtrl.SetShowHelp(ultraGroupBoxValveConfigs, ((bool)(resources.GetObject("ultraGroupBoxValveConfigs.ShowHelp"))));
      // 
      // ultraGridValveConfigs
      // 
      resources.ApplyResources(ultraGridValveConfigs, "ultraGridValveConfigs");
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      ultraGridValveConfigs.DisplayLayout.Appearance = appearance13;
      ultraGridValveConfigs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      ultraGridValveConfigs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance14.BorderColor = System.Drawing.SystemColors.Window;
      ultraGridValveConfigs.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraGridValveConfigs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      ultraGridValveConfigs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance16.BackColor2 = System.Drawing.SystemColors.Control;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraGridValveConfigs.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      appearance17.BackColor = System.Drawing.SystemColors.Window;
      appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
      ultraGridValveConfigs.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      appearance18.BackColor = System.Drawing.SystemColors.Highlight;
      appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
      ultraGridValveConfigs.DisplayLayout.Override.ActiveRowAppearance = appearance18;
      ultraGridValveConfigs.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      ultraGridValveConfigs.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      ultraGridValveConfigs.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      ultraGridValveConfigs.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
      ultraGridValveConfigs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      ultraGridValveConfigs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance19.BackColor = System.Drawing.SystemColors.Window;
      ultraGridValveConfigs.DisplayLayout.Override.CardAreaAppearance = appearance19;
      appearance20.BorderColor = System.Drawing.Color.Silver;
      appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      ultraGridValveConfigs.DisplayLayout.Override.CellAppearance = appearance20;
      ultraGridValveConfigs.DisplayLayout.Override.CellPadding = 0;
      appearance21.BackColor = System.Drawing.SystemColors.Control;
      appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance21.BorderColor = System.Drawing.SystemColors.Window;
      ultraGridValveConfigs.DisplayLayout.Override.GroupByRowAppearance = appearance21;
      resources.ApplyResources(appearance22, "appearance22");
      ultraGridValveConfigs.DisplayLayout.Override.HeaderAppearance = appearance22;
      ultraGridValveConfigs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance23.BackColor = System.Drawing.SystemColors.Window;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      ultraGridValveConfigs.DisplayLayout.Override.RowAppearance = appearance23;
      ultraGridValveConfigs.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
      appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
      ultraGridValveConfigs.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
      ultraGridValveConfigs.Name = "ultraGridValveConfigs";
      ultraGridValveConfigs.InitializeLayout += ultraGridValveConfigs_InitializeLayout;
      // 
      // ultraButtonAddValve
      // 
      resources.ApplyResources(ultraButtonAddValve, "ultraButtonAddValve");
      ultraButtonAddValve.Name = "ultraButtonAddValve";
      ultraButtonAddValve.Click += ultraButtonAddValve_Click;
      // 
      // ultraButtonConfigureValve
      // 
      resources.ApplyResources(ultraButtonConfigureValve, "ultraButtonConfigureValve");
      ultraButtonConfigureValve.Name = "ultraButtonConfigureValve";
      ultraButtonConfigureValve.Click += ultraButtonConfigureValve_Click;
      // 
      // ultraButtonDeleteValve
      // 
      resources.ApplyResources(ultraButtonDeleteValve, "ultraButtonDeleteValve");
      ultraButtonDeleteValve.Name = "ultraButtonDeleteValve";
      ultraButtonDeleteValve.Click += ultraButtonDeleteValve_Click;
      // 
      // ultraGroupPump
      // 
      resources.ApplyResources(ultraGroupPump, "ultraGroupPump");
      ultraGroupPump.Controls.Add(ultraComboType);
      ultraGroupPump.Controls.Add(ultraLabelType);
      ultraGroupPump.Controls.Add(ultraLabelPumpDesc);
      ultraGroupPump.Controls.Add(ultraTextEditorPumpDesc);
      ultraGroupPump.Controls.Add(ultraButtonConfigurePump);
      helpProviderPumpValvePlumbingCtrl.SetHelpKeyword(ultraGroupPump, resources.GetString("ultraGroupPump.HelpKeyword"));
      helpProviderPumpValvePlumbingCtrl.SetHelpNavigator(ultraGroupPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupPump.HelpNavigator"))));
      ultraGroupPump.Name = "ultraGroupPump";
      helpProviderPumpValvePlumbingCtrl.SetShowHelp(ultraGroupPump, ((bool)(resources.GetObject("ultraGroupPump.ShowHelp"))));
      // 
      // ultraComboType
      // 
      appearance25.BackColor = System.Drawing.SystemColors.Window;
      appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      ultraComboType.DisplayLayout.Appearance = appearance25;
      ultraComboType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      ultraComboType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance26.BorderColor = System.Drawing.SystemColors.Window;
      ultraComboType.DisplayLayout.GroupByBox.Appearance = appearance26;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraComboType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
      ultraComboType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance28.BackColor2 = System.Drawing.SystemColors.Control;
      appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
      ultraComboType.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
      ultraComboType.DisplayLayout.MaxColScrollRegions = 1;
      ultraComboType.DisplayLayout.MaxRowScrollRegions = 1;
      appearance29.BackColor = System.Drawing.SystemColors.Window;
      appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
      ultraComboType.DisplayLayout.Override.ActiveCellAppearance = appearance29;
      appearance30.BackColor = System.Drawing.SystemColors.Highlight;
      appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
      ultraComboType.DisplayLayout.Override.ActiveRowAppearance = appearance30;
      ultraComboType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      ultraComboType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance31.BackColor = System.Drawing.SystemColors.Window;
      ultraComboType.DisplayLayout.Override.CardAreaAppearance = appearance31;
      appearance32.BorderColor = System.Drawing.Color.Silver;
      appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      ultraComboType.DisplayLayout.Override.CellAppearance = appearance32;
      ultraComboType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      ultraComboType.DisplayLayout.Override.CellPadding = 0;
      appearance33.BackColor = System.Drawing.SystemColors.Control;
      appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance33.BorderColor = System.Drawing.SystemColors.Window;
      ultraComboType.DisplayLayout.Override.GroupByRowAppearance = appearance33;
      resources.ApplyResources(appearance34, "appearance34");
      ultraComboType.DisplayLayout.Override.HeaderAppearance = appearance34;
      ultraComboType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      ultraComboType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance35.BackColor = System.Drawing.SystemColors.Window;
      appearance35.BorderColor = System.Drawing.Color.Silver;
      ultraComboType.DisplayLayout.Override.RowAppearance = appearance35;
      ultraComboType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
      ultraComboType.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
      ultraComboType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      ultraComboType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      ultraComboType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      ultraComboType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      resources.ApplyResources(ultraComboType, "ultraComboType");
      ultraComboType.Name = "ultraComboType";
      ultraComboType.ValueChanged += ultraComboType_ValueChanged;
      // 
      // ultraLabelType
      // 
      resources.ApplyResources(appearance37, "appearance37");
      ultraLabelType.Appearance = appearance37;
      resources.ApplyResources(ultraLabelType, "ultraLabelType");
      ultraLabelType.Name = "ultraLabelType";
      // 
      // ultraLabelPumpDesc
      // 
      resources.ApplyResources(appearance38, "appearance38");
      ultraLabelPumpDesc.Appearance = appearance38;
      resources.ApplyResources(ultraLabelPumpDesc, "ultraLabelPumpDesc");
      ultraLabelPumpDesc.Name = "ultraLabelPumpDesc";
      // 
      // ultraTextEditorPumpDesc
      // 
      resources.ApplyResources(ultraTextEditorPumpDesc, "ultraTextEditorPumpDesc");
      ultraTextEditorPumpDesc.Name = "ultraTextEditorPumpDesc";
      // 
      // ultraButtonConfigurePump
      // 
      resources.ApplyResources(ultraButtonConfigurePump, "ultraButtonConfigurePump");
      ultraButtonConfigurePump.Name = "ultraButtonConfigurePump";
      ultraButtonConfigurePump.Click += ultraButtonConfigurePump_Click;
      // 
      // helpProviderPumpValvePlumbingCtrl
      // 
      resources.ApplyResources(helpProviderPumpValvePlumbingCtrl, "helpProviderPumpValvePlumbingCtrl");
      // 
      // PumpValvePlumbing
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(ultraGroupBoxChannelConfig);
      Controls.Add(ultraGroupBoxValveConfigs);
      Controls.Add(ultraGroupPump);
      MinimumSize = new System.Drawing.Size(540, 350);
      Name = "PumpValvePlumbing";
      helpProviderPumpValvePlumbingCtrl.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxChannelConfig)).EndInit();
      ultraGroupBoxChannelConfig.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(ultraGridChannelConfigs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxValveConfigs)).EndInit();
      ultraGroupBoxValveConfigs.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(ultraGridValveConfigs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(ultraGroupPump)).EndInit();
      ultraGroupPump.ResumeLayout(false);
      ultraGroupPump.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(ultraComboType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(ultraTextEditorPumpDesc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      ResumeLayout(false);

    }
    #endregion

    #endregion
  }
}
