namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    partial class PumpMinimumStroke
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpMinimumStroke));
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraOptionSetMinStroke = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraNumericEditorMinStroke = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelMinStrokeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMinStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMinStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionSetMinStroke
            // 
            this.ultraOptionSetMinStroke.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "1";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetMinStroke.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetMinStroke.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetMinStroke, "ultraOptionSetMinStroke");
            this.ultraOptionSetMinStroke.Name = "ultraOptionSetMinStroke";
            this.ultraOptionSetMinStroke.TextIndentation = 10;
            // 
            // ultraNumericEditorMinStroke
            // 
            resources.ApplyResources(this.ultraNumericEditorMinStroke, "ultraNumericEditorMinStroke");
            this.ultraNumericEditorMinStroke.ButtonsRight.Add(spinEditorButton2);
            this.ultraNumericEditorMinStroke.Increment = 0D;
            this.ultraNumericEditorMinStroke.MaskInput = "nnn";
            this.ultraNumericEditorMinStroke.Name = "ultraNumericEditorMinStroke";
            this.ultraNumericEditorMinStroke.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorMinStroke.PromptChar = ' ';
            // 
            // ultraLabelMinStrokeUnit
            // 
            resources.ApplyResources(this.ultraLabelMinStrokeUnit, "ultraLabelMinStrokeUnit");
            this.ultraLabelMinStrokeUnit.Name = "ultraLabelMinStrokeUnit";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // PumpMinimumStroke
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ultraLabelMinStrokeUnit);
            this.Controls.Add(this.ultraNumericEditorMinStroke);
            this.Controls.Add(this.ultraOptionSetMinStroke);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PumpMinimumStroke";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMinStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMinStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourceMinimumStroke;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetMinStroke;
        private Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor ultraNumericEditorMinStroke;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinStrokeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
