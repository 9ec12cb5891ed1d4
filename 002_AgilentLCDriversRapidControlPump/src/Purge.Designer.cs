namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    partial class Purge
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Purge));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPurgeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetPurgeMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurgeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelPurgeLabel);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetPurgeMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraLabelPurgeLabel
            // 
            resources.ApplyResources(this.ultraLabelPurgeLabel, "ultraLabelPurgeLabel");
            this.ultraLabelPurgeLabel.Name = "ultraLabelPurgeLabel";
            // 
            // ultraNumericEditorDuration
            // 
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.MaskInput = "{double:1.1}";
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.ultraNumericEditorDuration.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            // 
            // ultraOptionSetPurgeMode
            // 
            resources.ApplyResources(this.ultraOptionSetPurgeMode, "ultraOptionSetPurgeMode");
            this.ultraOptionSetPurgeMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetPurgeMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = false;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetPurgeMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPurgeMode.ItemSpacingVertical = 11;
            this.ultraOptionSetPurgeMode.Name = "ultraOptionSetPurgeMode";
            this.ultraOptionSetPurgeMode.TextIndentation = 10;
            this.ultraOptionSetPurgeMode.ValueChanged += new System.EventHandler(this.ultraOptionSetPurgeMode_ValueChanged);
            // 
            // Purge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new System.Drawing.Size(200, 90);
            this.Name = "Purge";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            this.ultraGroupBoxStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurgeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourcePurge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStopTime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPurgeMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeLabel;
        private UIControls.TallalorNumericEditor ultraNumericEditorDuration;
    }
}
