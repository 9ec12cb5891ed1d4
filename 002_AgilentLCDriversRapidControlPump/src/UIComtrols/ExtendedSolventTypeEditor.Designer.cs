using Infragistics.Win;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols
{
    partial class ExtendedSolventTypeEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedSolventTypeEditor));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxExtendedSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxSingleSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSolventSingle = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPercentSingle = new TallalorNumericEditor();
            this.ultraGroupBoxExtendedGeneric = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboGenericType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboExtSolventType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPercent = new TallalorNumericEditor();
            this.ultraOptionSetMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();            
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedSolvent)).BeginInit();
            this.ultraGroupBoxExtendedSolvent.SuspendLayout();            
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSingleSolvent)).BeginInit();
            this.ultraGroupBoxSingleSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPercentSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedGeneric)).BeginInit();
            this.ultraGroupBoxExtendedGeneric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboGenericType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).BeginInit();
            this.ultraGroupBoxSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExtSolventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxExtendedSolvent
            // 
            this.ultraGroupBoxExtendedSolvent.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxExtendedSolvent, "ultraGroupBoxExtendedSolvent");
            this.ultraGroupBoxExtendedSolvent.Name = "ultraGroupBoxExtendedSolvent";
            // 
            // tableLayoutPanel1
            //             
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSingleSolvent, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxExtendedGeneric, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";            
            // 
            // ultraGroupBoxSingleSolvent
            // 
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.ultraComboSolventSingle);
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.tallalorNumericEditorPercentSingle);
            resources.ApplyResources(this.ultraGroupBoxSingleSolvent, "ultraGroupBoxSingleSolvent");
            this.ultraGroupBoxSingleSolvent.Name = "ultraGroupBoxSingleSolvent";
            // 
            // ultraComboSolventSingle
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSolventSingle.DisplayLayout.Appearance = appearance1;
            this.ultraComboSolventSingle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSolventSingle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraComboSolventSingle.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSolventSingle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSolventSingle.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSolventSingle.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ultraComboSolventSingle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSolventSingle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance10");
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSolventSingle.DisplayLayout.Override.RowAppearance = appearance36;
            this.ultraComboSolventSingle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSolventSingle.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraComboSolventSingle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSolventSingle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSolventSingle.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSolventSingle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboSolventSingle, "ultraComboSolventSingle");
            this.ultraComboSolventSingle.Name = "ultraComboSolventSingle";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // tallalorNumericEditorPercentSingle
            // 
            this.tallalorNumericEditorPercentSingle.ButtonsRight.Add(spinEditorButton2);
            this.tallalorNumericEditorPercentSingle.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPercentSingle, "tallalorNumericEditorPercentSingle");
            this.tallalorNumericEditorPercentSingle.MaskInput = "{double:3.1}";
            this.tallalorNumericEditorPercentSingle.Name = "tallalorNumericEditorPercentSingle";
            this.tallalorNumericEditorPercentSingle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPercentSingle.PromptChar = ' ';
            // 
            // ultraGroupBoxExtendedGeneric
            // 
            this.ultraGroupBoxExtendedGeneric.Controls.Add(this.ultraComboGenericType);
            this.ultraGroupBoxExtendedGeneric.Controls.Add(this.ultraGroupBoxSolvent);
            this.ultraGroupBoxExtendedGeneric.Controls.Add(this.ultraOptionSetMode);
            resources.ApplyResources(this.ultraGroupBoxExtendedGeneric, "ultraGroupBoxExtendedGeneric");
            this.ultraGroupBoxExtendedGeneric.Name = "ultraGroupBoxExtendedGeneric";
            // 
            // ultraComboGenericType
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboGenericType.DisplayLayout.Appearance = appearance16;
            this.ultraComboGenericType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboGenericType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ultraComboGenericType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboGenericType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboGenericType.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboGenericType.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.ultraComboGenericType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboGenericType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboGenericType.DisplayLayout.Override.CellAppearance = appearance23;
            this.ultraComboGenericType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboGenericType.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            resources.ApplyResources(appearance26, "appearance22");
            this.ultraComboGenericType.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraComboGenericType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboGenericType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboGenericType.DisplayLayout.Override.RowAppearance = appearance27;
            this.ultraComboGenericType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboGenericType.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ultraComboGenericType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboGenericType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboGenericType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboGenericType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboGenericType, "ultraComboGenericType");
            this.ultraComboGenericType.Name = "ultraComboGenericType";
            // 
            // ultraGroupBoxSolvent
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxSolvent.Appearance = appearance38;
            this.ultraGroupBoxSolvent.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleThin;
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraComboExtSolventType);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelPercentB);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraNumericEditorPercent);
            resources.ApplyResources(this.ultraGroupBoxSolvent, "ultraGroupBoxSolvent");
            this.ultraGroupBoxSolvent.Name = "ultraGroupBoxSolvent";
            this.ultraGroupBoxSolvent.UseAppStyling = false;
            // 
            // ultraComboExtSolventType
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboExtSolventType.DisplayLayout.Appearance = appearance2;
            this.ultraComboExtSolventType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboExtSolventType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultraComboExtSolventType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboExtSolventType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboExtSolventType.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboExtSolventType.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultraComboExtSolventType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboExtSolventType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellAppearance = appearance30;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            resources.ApplyResources(appearance35, "appearance35");
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboExtSolventType.DisplayLayout.Override.RowAppearance = appearance33;
            this.ultraComboExtSolventType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboExtSolventType.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.ultraComboExtSolventType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboExtSolventType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboExtSolventType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboExtSolventType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboExtSolventType, "ultraComboExtSolventType");
            this.ultraComboExtSolventType.Name = "ultraComboExtSolventType";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraNumericEditorPercent
            // 
            this.ultraNumericEditorPercent.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorPercent.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPercent, "ultraNumericEditorPercent");
            this.ultraNumericEditorPercent.MaskInput = "{double:3.1}";
            this.ultraNumericEditorPercent.Name = "ultraNumericEditorPercent";
            this.ultraNumericEditorPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent.PromptChar = ' ';
            // 
            // ultraOptionSetMode
            // 
            this.ultraOptionSetMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Default Item";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "ValueListItem1";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetMode.ItemSpacingVertical = 20;
            resources.ApplyResources(this.ultraOptionSetMode, "ultraOptionSetMode");
            this.ultraOptionSetMode.Name = "ultraOptionSetMode";
            this.ultraOptionSetMode.TextIndentation = 10;
            // 
            // ExtendedSolventTypeEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;                        
            this.Controls.Add(this.ultraGroupBoxExtendedSolvent);
            this.Name = "ExtendedSolventTypeEditor";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedSolvent)).EndInit();
            this.ultraGroupBoxExtendedSolvent.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSingleSolvent)).EndInit();
            this.ultraGroupBoxSingleSolvent.ResumeLayout(false);
            this.ultraGroupBoxSingleSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPercentSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedGeneric)).EndInit();
            this.ultraGroupBoxExtendedGeneric.ResumeLayout(false);
            this.ultraGroupBoxExtendedGeneric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboGenericType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).EndInit();
            this.ultraGroupBoxSolvent.ResumeLayout(false);
            this.ultraGroupBoxSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExtSolventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Agilent.LCDrivers.PumpValveCluster.BusinessObjects.ConfigExtendedSolvent m_data;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceExtendedSolvent;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceExtendedSolventDescription;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExtendedSolvent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExtendedGeneric;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboGenericType;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSolvent;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboExtSolventType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private TallalorNumericEditor ultraNumericEditorPercent;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetMode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSingleSolvent;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventSingle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private TallalorNumericEditor tallalorNumericEditorPercentSingle;


    }
}
