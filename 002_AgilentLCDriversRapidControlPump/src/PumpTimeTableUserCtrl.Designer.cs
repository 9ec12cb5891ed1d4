namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public partial class PumpTimeTableUserCtrl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpTimeTableUserCtrl));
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
            this.timeTable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonClearEmpty = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonShiftTimes = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorShiftTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTimeShiftUnit = new Infragistics.Win.Misc.UltraLabel();
            this.errorProviderPumpTimeTable = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.timeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorShiftTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPumpTimeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // timeTable
            // 
            resources.ApplyResources(this.timeTable, "timeTable");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.timeTable.DisplayLayout.Appearance = appearance1;
            this.timeTable.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.timeTable.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.timeTable.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.timeTable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.timeTable.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.timeTable.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.timeTable.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.timeTable.DisplayLayout.MaxColScrollRegions = 1;
            this.timeTable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.timeTable.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.timeTable.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.timeTable.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.timeTable.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.timeTable.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.timeTable.DisplayLayout.Override.CellAppearance = appearance8;
            this.timeTable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.timeTable.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.timeTable.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.timeTable.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.timeTable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.timeTable.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.timeTable.DisplayLayout.Override.RowAppearance = appearance11;
            this.timeTable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.timeTable.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.timeTable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.timeTable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.timeTable.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.timeTable.Name = "timeTable";
            this.timeTable.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.timeTable.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.timeTable_BeforeCellUpdate);
            this.timeTable.Click += new System.EventHandler(this.timeTable_Click);
            this.timeTable.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.timeTable_AfterCellUpdate);
            this.timeTable.AfterRowActivate += new System.EventHandler(this.timeTable_AfterRowActivate);
            this.timeTable.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.timeTable_InitializeRow);
            this.timeTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PumpTimeTable_KeyDown);
            // 
            // ultraButtonCut
            // 
            resources.ApplyResources(this.ultraButtonCut, "ultraButtonCut");
            this.ultraButtonCut.Name = "ultraButtonCut";
            this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // ultraButtonCopy
            // 
            resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonPaste
            // 
            resources.ApplyResources(this.ultraButtonPaste, "ultraButtonPaste");
            this.ultraButtonPaste.Name = "ultraButtonPaste";
            this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraButtonAdd
            // 
            resources.ApplyResources(this.ultraButtonAdd, "ultraButtonAdd");
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // ultraButtonClearAll
            // 
            resources.ApplyResources(this.ultraButtonClearAll, "ultraButtonClearAll");
            this.ultraButtonClearAll.Name = "ultraButtonClearAll";
            this.ultraButtonClearAll.Click += new System.EventHandler(this.ultraButtonClearAll_Click);
            // 
            // ultraButtonClearEmpty
            // 
            resources.ApplyResources(this.ultraButtonClearEmpty, "ultraButtonClearEmpty");
            this.ultraButtonClearEmpty.Name = "ultraButtonClearEmpty";
            this.ultraButtonClearEmpty.Click += new System.EventHandler(this.ultraButtonClearEmpty_Click);
            // 
            // ultraButtonShiftTimes
            // 
            resources.ApplyResources(this.ultraButtonShiftTimes, "ultraButtonShiftTimes");
            this.ultraButtonShiftTimes.Name = "ultraButtonShiftTimes";
            this.ultraButtonShiftTimes.Click += new System.EventHandler(this.ultraButtonShiftTimes_Click);
            // 
            // ultraTextEditorShiftTime
            // 
            resources.ApplyResources(this.ultraTextEditorShiftTime, "ultraTextEditorShiftTime");
            this.ultraTextEditorShiftTime.Name = "ultraTextEditorShiftTime";
            // 
            // ultraLabelTimeShiftUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeShiftUnit, "ultraLabelTimeShiftUnit");
            this.ultraLabelTimeShiftUnit.Name = "ultraLabelTimeShiftUnit";
            // 
            // errorProviderPumpTimeTable
            // 
            this.errorProviderPumpTimeTable.ContainerControl = this;
            // 
            // PumpTimeTableUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraLabelTimeShiftUnit);
            this.Controls.Add(this.ultraTextEditorShiftTime);
            this.Controls.Add(this.ultraButtonShiftTimes);
            this.Controls.Add(this.ultraButtonClearEmpty);
            this.Controls.Add(this.ultraButtonClearAll);
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonAdd);
            this.Controls.Add(this.ultraButtonPaste);
            this.Controls.Add(this.ultraButtonCopy);
            this.Controls.Add(this.ultraButtonCut);
            this.Controls.Add(this.timeTable);
            this.Name = "PumpTimeTableUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.timeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorShiftTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPumpTimeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid timeTable;
        private Infragistics.Win.Misc.UltraButton ultraButtonCut;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearEmpty;
        private Infragistics.Win.Misc.UltraButton ultraButtonShiftTimes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorShiftTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeShiftUnit;
        private System.Windows.Forms.ErrorProvider errorProviderPumpTimeTable;
    }
}
