namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    partial class ValveConfigUI : global::Agilent.LCDrivers.RapidControl.UIControls.CommonUIForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValveConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorValve = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorModuleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorModuleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProvider.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorValve);
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            // 
            // ultraComboEditorValve
            // 
            resources.ApplyResources(this.ultraComboEditorValve, "ultraComboEditorValve");
            this.ultraComboEditorValve.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorValve.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorValve.MaxDropDownItems = 99;
            this.ultraComboEditorValve.Name = "ultraComboEditorValve";
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboEditorModuleType);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            // 
            // ultraComboEditorModuleType
            // 
            resources.ApplyResources(this.ultraComboEditorModuleType, "ultraComboEditorModuleType");
            this.ultraComboEditorModuleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorModuleType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorModuleType.MaxDropDownItems = 99;
            this.ultraComboEditorModuleType.Name = "ultraComboEditorModuleType";
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelFirmwareRevision.Appearance = appearance1;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelTypeID.Appearance = appearance2;
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelSerialNumber.Appearance = appearance3;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // ValveConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOK);
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ValveConfigUI";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.ultraGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorModuleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private readonly System.Windows.Forms.BindingSource m_bindingSourceConfig;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorValve;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorModuleType;
        private System.Windows.Forms.HelpProvider helpProvider;

    }
}
