using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public class PumpSolvents4 : CommonBaseControl
    {
        private System.ComponentModel.IContainer components = null;

        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent2;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent3;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceSolvent4;

        public PumpSolvents4()
        {
            InitializeComponent();

            m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent3 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent4 = CreateBindingSource(typeof(MethodSolventElementType));

            UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent1, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent2, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent3, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent3, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent4, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent4, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            ultraComboEditorChannelA.DisplayMember = "Value";
            ultraComboEditorChannelA.ValueMember = "Value";
            ultraComboEditorChannelA.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1, "SolventName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelB.DisplayMember = "Value";
            ultraComboEditorChannelB.ValueMember = "Value";
            ultraComboEditorChannelB.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2, "SolventName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelC.DisplayMember = "Value";
            ultraComboEditorChannelC.ValueMember = "Value";
            ultraComboEditorChannelC.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3, "SolventName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelD.DisplayMember = "Value";
            ultraComboEditorChannelD.ValueMember = "Value";
            ultraComboEditorChannelD.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4, "SolventName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            UltraCheckEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraCheckEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent3, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraCheckEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent4, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        public void SetData(System.ComponentModel.BindingList<MethodSolventElementType> data)
        {
            ultraComboEditorChannelA.DataSource = data[0].SolventNames;
            m_bindingSourceSolvent1.DataSource = data[0];
            ultraComboEditorChannelB.DataSource = data[1].SolventNames;
            m_bindingSourceSolvent2.DataSource = data[1];
            ultraComboEditorChannelC.DataSource = data[2].SolventNames;
            m_bindingSourceSolvent3.DataSource = data[2];
            ultraComboEditorChannelD.DataSource = data[3].SolventNames;
            m_bindingSourceSolvent4.DataSource = data[3];
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents4));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorChannelD = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorChannelC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorChannelB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorChannelA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPercentC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraNumericEditorSolventD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraNumericEditorSolventC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelD = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelD);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelC);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelB);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentD);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventD);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventC);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventD);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelD);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraComboEditorChannelD
            // 
            resources.ApplyResources(this.ultraComboEditorChannelD, "ultraComboEditorChannelD");
            this.ultraComboEditorChannelD.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorChannelD.Name = "ultraComboEditorChannelD";
            // 
            // ultraComboEditorChannelC
            // 
            resources.ApplyResources(this.ultraComboEditorChannelC, "ultraComboEditorChannelC");
            this.ultraComboEditorChannelC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorChannelC.Name = "ultraComboEditorChannelC";
            // 
            // ultraComboEditorChannelB
            // 
            resources.ApplyResources(this.ultraComboEditorChannelB, "ultraComboEditorChannelB");
            this.ultraComboEditorChannelB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorChannelB.Name = "ultraComboEditorChannelB";
            // 
            // ultraComboEditorChannelA
            // 
            resources.ApplyResources(this.ultraComboEditorChannelA, "ultraComboEditorChannelA");
            this.ultraComboEditorChannelA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorChannelA.Name = "ultraComboEditorChannelA";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentD
            // 
            resources.ApplyResources(this.ultraLabelPercentD, "ultraLabelPercentD");
            this.ultraLabelPercentD.Name = "ultraLabelPercentD";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraCheckEditorSolventD
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventD, "UltraCheckEditorSolventD");
            this.UltraCheckEditorSolventD.Name = "UltraCheckEditorSolventD";
            // 
            // UltraCheckEditorSolventC
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventC, "UltraCheckEditorSolventC");
            this.UltraCheckEditorSolventC.Name = "UltraCheckEditorSolventC";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // UltraNumericEditorSolventD
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventD, "UltraNumericEditorSolventD");
            this.UltraNumericEditorSolventD.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventD.Increment = 0D;
            this.UltraNumericEditorSolventD.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventD.Name = "UltraNumericEditorSolventD";
            this.UltraNumericEditorSolventD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventD.PromptChar = ' ';
            // 
            // UltraNumericEditorSolventC
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            this.UltraNumericEditorSolventC.ButtonsRight.Add(spinEditorButton3);
            this.UltraNumericEditorSolventC.Increment = 0D;
            this.UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            this.UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventC.PromptChar = ' ';
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.ultraLabelC.Name = "ultraLabelC";
            // 
            // ultraLabelD
            // 
            resources.ApplyResources(this.ultraLabelD, "ultraLabelD");
            this.ultraLabelD.Name = "ultraLabelD";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton4);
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
            // PumpSolvents4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 175);
            this.Name = "PumpSolvents4";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventD;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventD;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelD;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelC;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorChannelB;
    }
}
