namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    partial class PostAutoConfigUI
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostAutoConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxCluster = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.helpProviderPostAutoConfigUI = new System.Windows.Forms.HelpProvider();
            this.pumpValvePlumbing1 = new Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.PumpValvePlumbing();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCluster)).BeginInit();
            this.ultraGroupBoxCluster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpValvePlumbing1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCluster
            // 
            resources.ApplyResources(this.ultraGroupBoxCluster, "ultraGroupBoxCluster");
            this.ultraGroupBoxCluster.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCluster.Controls.Add(this.ultraTextEditorDeviceName);
            this.helpProviderPostAutoConfigUI.SetHelpKeyword(this.ultraGroupBoxCluster, resources.GetString("ultraGroupBoxCluster.HelpKeyword"));
            this.helpProviderPostAutoConfigUI.SetHelpNavigator(this.ultraGroupBoxCluster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCluster.HelpNavigator"))));
            this.ultraGroupBoxCluster.Name = "ultraGroupBoxCluster";
            this.helpProviderPostAutoConfigUI.SetShowHelp(this.ultraGroupBoxCluster, ((bool)(resources.GetObject("ultraGroupBoxCluster.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelDeviceName.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderPostAutoConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            this.helpProviderPostAutoConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderPostAutoConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderPostAutoConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // helpProviderPostAutoConfigUI
            // 
            resources.ApplyResources(this.helpProviderPostAutoConfigUI, "helpProviderPostAutoConfigUI");
            // 
            // pumpValvePlumbing1
            // 
            resources.ApplyResources(this.pumpValvePlumbing1, "pumpValvePlumbing1");
            this.pumpValvePlumbing1.BackColor = System.Drawing.SystemColors.Control;
            this.pumpValvePlumbing1.MinimumSize = new System.Drawing.Size(503, 434);
            this.pumpValvePlumbing1.Name = "pumpValvePlumbing1";
            this.helpProviderPostAutoConfigUI.SetShowHelp(this.pumpValvePlumbing1, ((bool)(resources.GetObject("pumpValvePlumbing1.ShowHelp"))));
            // 
            // PostAutoConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pumpValvePlumbing1);
            this.Controls.Add(this.ultraGroupBoxCluster);
            this.Name = "PostAutoConfigUI";
            this.helpProviderPostAutoConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCluster)).EndInit();
            this.ultraGroupBoxCluster.ResumeLayout(false);
            this.ultraGroupBoxCluster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpValvePlumbing1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCluster;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls.PumpValvePlumbing pumpValvePlumbing1;
        private System.Windows.Forms.HelpProvider helpProviderPostAutoConfigUI;
    }
}
