using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    partial class BottleFillingsUI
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottleFillingsUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton11 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton12 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton13 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton14 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxDevSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridBottles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNotReadyLimit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorNotReadyLimit = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorPumpOffBelowLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorNotReadyLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxWaste = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTotalWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelTotalUnitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorActualWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelActualUnitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNotReadyLimitWaste = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorNotReadyLimitWaste = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorPumpOffAboveWasteLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorNotReadyLimitWaste = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBoxPump = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderBottleFillingUI = new System.Windows.Forms.HelpProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDevSettings)).BeginInit();
            this.ultraGroupBoxDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBottles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWaste)).BeginInit();
            this.ultraGroupBoxWaste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimitWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxDevSettings);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxDevSettings
            // 
            this.ultraGroupBoxDevSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxDevSettings.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBoxDevSettings.Controls.Add(this.ultraGroupBoxWaste);
            resources.ApplyResources(this.ultraGroupBoxDevSettings, "ultraGroupBoxDevSettings");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBoxDevSettings, resources.GetString("ultraGroupBoxDevSettings.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBoxDevSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxDevSettings.HelpNavigator"))));
            this.ultraGroupBoxDevSettings.Name = "ultraGroupBoxDevSettings";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBoxDevSettings, ((bool)(resources.GetObject("ultraGroupBoxDevSettings.ShowHelp"))));
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox4);
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox5, ((bool)(resources.GetObject("ultraGroupBox5.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGridBottles);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraGridBottles
            // 
            resources.ApplyResources(this.ultraGridBottles, "ultraGridBottles");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridBottles.DisplayLayout.Appearance = appearance1;
            this.ultraGridBottles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraGridBottles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridBottles.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridBottles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraGridBottles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridBottles.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraGridBottles.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridBottles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridBottles.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridBottles.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGridBottles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridBottles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridBottles.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridBottles.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGridBottles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridBottles.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridBottles.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance10");
            this.ultraGridBottles.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGridBottles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridBottles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridBottles.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultraGridBottles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridBottles.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultraGridBottles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridBottles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGridBottles, resources.GetString("ultraGridBottles.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGridBottles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGridBottles.HelpNavigator"))));
            this.ultraGridBottles.Name = "ultraGridBottles";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGridBottles, ((bool)(resources.GetObject("ultraGridBottles.ShowHelp"))));
            this.ultraGridBottles.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.ultraGridBottles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBottles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridBottles_InitializeLayout);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraLabelNotReadyLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorNotReadyLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditorPumpOffBelowLimit);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditorNotReadyLimit);
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox4, resources.GetString("ultraGroupBox4.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox4.HelpNavigator"))));
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox4, ((bool)(resources.GetObject("ultraGroupBox4.ShowHelp"))));
            // 
            // ultraLabelNotReadyLimit
            // 
            resources.ApplyResources(this.ultraLabelNotReadyLimit, "ultraLabelNotReadyLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraLabelNotReadyLimit, resources.GetString("ultraLabelNotReadyLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraLabelNotReadyLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNotReadyLimit.HelpNavigator"))));
            this.ultraLabelNotReadyLimit.Name = "ultraLabelNotReadyLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelNotReadyLimit, ((bool)(resources.GetObject("ultraLabelNotReadyLimit.ShowHelp"))));
            // 
            // ultraNumericEditorNotReadyLimit
            // 
            resources.ApplyResources(this.ultraNumericEditorNotReadyLimit, "ultraNumericEditorNotReadyLimit");
            this.ultraNumericEditorNotReadyLimit.ButtonsRight.Add(spinEditorButton11);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorNotReadyLimit, resources.GetString("ultraNumericEditorNotReadyLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorNotReadyLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorNotReadyLimit.HelpNavigator"))));
            this.ultraNumericEditorNotReadyLimit.Increment = 0D;
            this.ultraNumericEditorNotReadyLimit.MaskInput = "{double:3.2}";
            this.ultraNumericEditorNotReadyLimit.Name = "ultraNumericEditorNotReadyLimit";
            this.ultraNumericEditorNotReadyLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorNotReadyLimit.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorNotReadyLimit, ((bool)(resources.GetObject("ultraNumericEditorNotReadyLimit.ShowHelp"))));
            // 
            // ultraCheckEditorPumpOffBelowLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorPumpOffBelowLimit, "ultraCheckEditorPumpOffBelowLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorPumpOffBelowLimit, resources.GetString("ultraCheckEditorPumpOffBelowLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorPumpOffBelowLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPumpOffBelowLimit.HelpNavigator"))));
            this.ultraCheckEditorPumpOffBelowLimit.Name = "ultraCheckEditorPumpOffBelowLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorPumpOffBelowLimit, ((bool)(resources.GetObject("ultraCheckEditorPumpOffBelowLimit.ShowHelp"))));
            // 
            // ultraCheckEditorNotReadyLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorNotReadyLimit, "ultraCheckEditorNotReadyLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorNotReadyLimit, resources.GetString("ultraCheckEditorNotReadyLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorNotReadyLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorNotReadyLimit.HelpNavigator"))));
            this.ultraCheckEditorNotReadyLimit.Name = "ultraCheckEditorNotReadyLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorNotReadyLimit, ((bool)(resources.GetObject("ultraCheckEditorNotReadyLimit.ShowHelp"))));
            this.ultraCheckEditorNotReadyLimit.CheckedChanged += new System.EventHandler(this.ultraCheckEditorNotReadyLimit_CheckedChanged);
            // 
            // ultraGroupBoxWaste
            // 
            this.ultraGroupBoxWaste.Controls.Add(this.ultraGroupBox6);
            this.ultraGroupBoxWaste.Controls.Add(this.ultraGroupBox3);
            resources.ApplyResources(this.ultraGroupBoxWaste, "ultraGroupBoxWaste");
            this.ultraGroupBoxWaste.Name = "ultraGroupBoxWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBoxWaste, ((bool)(resources.GetObject("ultraGroupBoxWaste.ShowHelp"))));
            // 
            // ultraGroupBox6
            // 
            resources.ApplyResources(this.ultraGroupBox6, "ultraGroupBox6");
            this.ultraGroupBox6.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox6, resources.GetString("ultraGroupBox6.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox6.HelpNavigator"))));
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox6, ((bool)(resources.GetObject("ultraGroupBox6.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelWaste, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorTotalWaste, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelTotalUnitWaste, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorActualWaste, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelActualUnitWaste, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel17, 3, 0);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderBottleFillingUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraLabelWaste
            // 
            resources.ApplyResources(this.ultraLabelWaste, "ultraLabelWaste");
            this.ultraLabelWaste.Name = "ultraLabelWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelWaste, ((bool)(resources.GetObject("ultraLabelWaste.ShowHelp"))));
            // 
            // ultraNumericEditorTotalWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorTotalWaste, "ultraNumericEditorTotalWaste");
            this.ultraNumericEditorTotalWaste.ButtonsRight.Add(spinEditorButton12);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorTotalWaste, resources.GetString("ultraNumericEditorTotalWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorTotalWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTotalWaste.HelpNavigator"))));
            this.ultraNumericEditorTotalWaste.Increment = 0D;
            this.ultraNumericEditorTotalWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorTotalWaste.Name = "ultraNumericEditorTotalWaste";
            this.ultraNumericEditorTotalWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTotalWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorTotalWaste, ((bool)(resources.GetObject("ultraNumericEditorTotalWaste.ShowHelp"))));
            // 
            // ultraLabelTotalUnitWaste
            // 
            resources.ApplyResources(this.ultraLabelTotalUnitWaste, "ultraLabelTotalUnitWaste");
            this.ultraLabelTotalUnitWaste.Name = "ultraLabelTotalUnitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelTotalUnitWaste, ((bool)(resources.GetObject("ultraLabelTotalUnitWaste.ShowHelp"))));
            // 
            // ultraNumericEditorActualWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorActualWaste, "ultraNumericEditorActualWaste");
            this.ultraNumericEditorActualWaste.ButtonsRight.Add(spinEditorButton13);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorActualWaste, resources.GetString("ultraNumericEditorActualWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorActualWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorActualWaste.HelpNavigator"))));
            this.ultraNumericEditorActualWaste.Increment = 0D;
            this.ultraNumericEditorActualWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorActualWaste.Name = "ultraNumericEditorActualWaste";
            this.ultraNumericEditorActualWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorActualWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorActualWaste, ((bool)(resources.GetObject("ultraNumericEditorActualWaste.ShowHelp"))));
            // 
            // ultraLabelActualUnitWaste
            // 
            resources.ApplyResources(this.ultraLabelActualUnitWaste, "ultraLabelActualUnitWaste");
            this.ultraLabelActualUnitWaste.Name = "ultraLabelActualUnitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelActualUnitWaste, ((bool)(resources.GetObject("ultraLabelActualUnitWaste.ShowHelp"))));
            // 
            // ultraLabel16
            // 
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            resources.ApplyResources(appearance17, "appearance13");
            this.ultraLabel16.Appearance = appearance17;
            this.ultraLabel16.Name = "ultraLabel16";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel16, ((bool)(resources.GetObject("ultraLabel16.ShowHelp"))));
            // 
            // ultraLabel17
            // 
            resources.ApplyResources(this.ultraLabel17, "ultraLabel17");
            resources.ApplyResources(appearance18, "appearance14");
            this.ultraLabel17.Appearance = appearance18;
            this.ultraLabel17.Name = "ultraLabel17";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabel17, ((bool)(resources.GetObject("ultraLabel17.ShowHelp"))));
            // 
            // ultraGroupBox3
            // 
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Controls.Add(this.ultraLabelNotReadyLimitWaste);
            this.ultraGroupBox3.Controls.Add(this.ultraNumericEditorNotReadyLimitWaste);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditorPumpOffAboveWasteLimit);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditorNotReadyLimitWaste);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBox3, resources.GetString("ultraGroupBox3.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox3.HelpNavigator"))));
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBox3, ((bool)(resources.GetObject("ultraGroupBox3.ShowHelp"))));
            // 
            // ultraLabelNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraLabelNotReadyLimitWaste, "ultraLabelNotReadyLimitWaste");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraLabelNotReadyLimitWaste, resources.GetString("ultraLabelNotReadyLimitWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraLabelNotReadyLimitWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNotReadyLimitWaste.HelpNavigator"))));
            this.ultraLabelNotReadyLimitWaste.Name = "ultraLabelNotReadyLimitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelNotReadyLimitWaste, ((bool)(resources.GetObject("ultraLabelNotReadyLimitWaste.ShowHelp"))));
            // 
            // ultraNumericEditorNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraNumericEditorNotReadyLimitWaste, "ultraNumericEditorNotReadyLimitWaste");
            this.ultraNumericEditorNotReadyLimitWaste.ButtonsRight.Add(spinEditorButton14);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraNumericEditorNotReadyLimitWaste, resources.GetString("ultraNumericEditorNotReadyLimitWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraNumericEditorNotReadyLimitWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorNotReadyLimitWaste.HelpNavigator"))));
            this.ultraNumericEditorNotReadyLimitWaste.Increment = 0D;
            this.ultraNumericEditorNotReadyLimitWaste.MaskInput = "{double:3.2}";
            this.ultraNumericEditorNotReadyLimitWaste.Name = "ultraNumericEditorNotReadyLimitWaste";
            this.ultraNumericEditorNotReadyLimitWaste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorNotReadyLimitWaste.PromptChar = ' ';
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraNumericEditorNotReadyLimitWaste, ((bool)(resources.GetObject("ultraNumericEditorNotReadyLimitWaste.ShowHelp"))));
            // 
            // ultraCheckEditorPumpOffAboveWasteLimit
            // 
            resources.ApplyResources(this.ultraCheckEditorPumpOffAboveWasteLimit, "ultraCheckEditorPumpOffAboveWasteLimit");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorPumpOffAboveWasteLimit, resources.GetString("ultraCheckEditorPumpOffAboveWasteLimit.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorPumpOffAboveWasteLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPumpOffAboveWasteLimit.HelpNavigator"))));
            this.ultraCheckEditorPumpOffAboveWasteLimit.Name = "ultraCheckEditorPumpOffAboveWasteLimit";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorPumpOffAboveWasteLimit, ((bool)(resources.GetObject("ultraCheckEditorPumpOffAboveWasteLimit.ShowHelp"))));
            // 
            // ultraCheckEditorNotReadyLimitWaste
            // 
            resources.ApplyResources(this.ultraCheckEditorNotReadyLimitWaste, "ultraCheckEditorNotReadyLimitWaste");
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraCheckEditorNotReadyLimitWaste, resources.GetString("ultraCheckEditorNotReadyLimitWaste.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraCheckEditorNotReadyLimitWaste, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorNotReadyLimitWaste.HelpNavigator"))));
            this.ultraCheckEditorNotReadyLimitWaste.Name = "ultraCheckEditorNotReadyLimitWaste";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraCheckEditorNotReadyLimitWaste, ((bool)(resources.GetObject("ultraCheckEditorNotReadyLimitWaste.ShowHelp"))));
            this.ultraCheckEditorNotReadyLimitWaste.CheckedChanged += new System.EventHandler(this.ultraCheckEditorNotReadyLimitWaste_CheckedChanged);
            // 
            // ultraGroupBoxWait
            // 
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxPump);
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraPictureBoxPump
            // 
            resources.ApplyResources(this.ultraPictureBoxPump, "ultraPictureBoxPump");
            this.ultraPictureBoxPump.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxPump.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxPump.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraPictureBoxPump, resources.GetString("ultraPictureBoxPump.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraPictureBoxPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxPump.HelpNavigator"))));
            this.ultraPictureBoxPump.Image = resources.GetObject("ultraPictureBoxPump.Image");
            this.ultraPictureBoxPump.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxPump.Name = "ultraPictureBoxPump";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraPictureBoxPump, ((bool)(resources.GetObject("ultraPictureBoxPump.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance10, "appearance15");
            this.ultraLabelWait.Appearance = appearance10;
            this.helpProviderBottleFillingUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderBottleFillingUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderBottleFillingUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // helpProviderBottleFillingUI
            // 
            resources.ApplyResources(this.helpProviderBottleFillingUI, "helpProviderBottleFillingUI");
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // BottleFillingsUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(470, 714);
            this.Name = "BottleFillingsUI";
            this.Load += new System.EventHandler(this.BottleFillingUI_Load);
            this.Close += new Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.CloseEventHandler(this.BottleFillingsUI_Close);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDevSettings)).EndInit();
            this.ultraGroupBoxDevSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBottles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWaste)).EndInit();
            this.ultraGroupBoxWaste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTotalWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorActualWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNotReadyLimitWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderBottleFillingUI;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDevSettings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBottles;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNotReadyLimit;
        private TallalorNumericEditor ultraNumericEditorNotReadyLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPumpOffBelowLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorNotReadyLimit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWaste;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWaste;
        private TallalorNumericEditor ultraNumericEditorTotalWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTotalUnitWaste;
        private TallalorNumericEditor ultraNumericEditorActualWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabelActualUnitWaste;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNotReadyLimitWaste;
        private TallalorNumericEditor ultraNumericEditorNotReadyLimitWaste;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPumpOffAboveWasteLimit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorNotReadyLimitWaste;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxPump;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
    }
}
