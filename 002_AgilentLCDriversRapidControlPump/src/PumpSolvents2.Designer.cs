namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    partial class PumpSolvents2
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents2));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorChannelB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorChannelA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelB);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraComboEditorChannelB
            // 
            resources.ApplyResources(this.ultraComboEditorChannelB, "ultraComboEditorChannelB");
            this.ultraComboEditorChannelB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditorChannelB.Name = "ultraComboEditorChannelB";
            // 
            // ultraComboEditorChannelA
            // 
            resources.ApplyResources(this.ultraComboEditorChannelA, "ultraComboEditorChannelA");
            this.ultraComboEditorChannelA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditorChannelA.Name = "ultraComboEditorChannelA";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventB.Increment = 0D;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // PumpSolvents2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 100);
            this.Name = "PumpSolvents2";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent2;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private Agilent.LCDrivers.RapidControl.UIControls.AgtNumericEditor UltraNumericEditorSolventA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelA;

    }
}
