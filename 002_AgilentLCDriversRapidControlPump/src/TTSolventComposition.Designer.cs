using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public class TTSolventComposition : PumpValveClusterTTBase
    {

        #region DESIGNER

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPercentC;
        private UltraLabel ultraLabelPercentB;
        private UltraLabel ultraLabelPercentD;
        private UltraLabel ultraLabel3;
        private TallalorNumericEditor UltraNumericEditorSolventD;
        private TallalorNumericEditor UltraNumericEditorSolventC;
        private UltraLabel ultraLabelPercentageC;
        private UltraLabel ultraLabelPercentageD;
        private TallalorNumericEditor UltraNumericEditorSolventB;
        private UltraLabel ultraLabelPercentageB;
        private UltraLabel ultraLabelPercentageA;
        private UltraLabel ultraLabel1;
        private HelpProvider helpProviderTTUI;
        
        private TallalorNumericEditor UltraNumericEditorSolventA;
        private TallalorNumericEditor tallalorNumericEditorCurve;
        private UltraLabel ultraLabelCurve;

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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSolventComposition));
            ultraGroupBox1 = new UltraGroupBox();
            tallalorNumericEditorCurve = new TallalorNumericEditor();
            ultraLabelCurve = new UltraLabel();
            UltraNumericEditorSolventA = new TallalorNumericEditor();
            ultraLabel1 = new UltraLabel();
            ultraLabelPercentC = new UltraLabel();
            ultraLabelPercentB = new UltraLabel();
            ultraLabelPercentD = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            UltraNumericEditorSolventD = new TallalorNumericEditor();
            UltraNumericEditorSolventC = new TallalorNumericEditor();
            ultraLabelPercentageC = new UltraLabel();
            ultraLabelPercentageD = new UltraLabel();
            UltraNumericEditorSolventB = new TallalorNumericEditor();
            ultraLabelPercentageB = new UltraLabel();
            ultraLabelPercentageA = new UltraLabel();
            helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tallalorNumericEditorCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            ultraGroupBox1.Controls.Add(tallalorNumericEditorCurve);
            ultraGroupBox1.Controls.Add(ultraLabelCurve);
            ultraGroupBox1.Controls.Add(UltraNumericEditorSolventA);
            ultraGroupBox1.Controls.Add(ultraLabel1);
            ultraGroupBox1.Controls.Add(ultraLabelPercentC);
            ultraGroupBox1.Controls.Add(ultraLabelPercentB);
            ultraGroupBox1.Controls.Add(ultraLabelPercentD);
            ultraGroupBox1.Controls.Add(ultraLabel3);
            ultraGroupBox1.Controls.Add(UltraNumericEditorSolventD);
            ultraGroupBox1.Controls.Add(UltraNumericEditorSolventC);
            ultraGroupBox1.Controls.Add(ultraLabelPercentageC);
            ultraGroupBox1.Controls.Add(ultraLabelPercentageD);
            ultraGroupBox1.Controls.Add(UltraNumericEditorSolventB);
            ultraGroupBox1.Controls.Add(ultraLabelPercentageB);
            ultraGroupBox1.Controls.Add(ultraLabelPercentageA);
            resources.ApplyResources(ultraGroupBox1, "ultraGroupBox1");
            helpProviderTTUI.SetHelpKeyword(ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            ultraGroupBox1.Name = "ultraGroupBox1";
            helpProviderTTUI.SetShowHelp(ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tallalorNumericEditorCurve
            // 
            tallalorNumericEditorCurve.ButtonsRight.Add(spinEditorButton1);
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorCurve, resources.GetString("tallalorNumericEditorCurve.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(tallalorNumericEditorCurve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurve.HelpNavigator"))));
            tallalorNumericEditorCurve.Increment = 0D;
            resources.ApplyResources(tallalorNumericEditorCurve, "tallalorNumericEditorCurve");
            tallalorNumericEditorCurve.MaskInput = "-nnn";
            tallalorNumericEditorCurve.Name = "tallalorNumericEditorCurve";
            tallalorNumericEditorCurve.PromptChar = ' ';
            helpProviderTTUI.SetShowHelp(tallalorNumericEditorCurve, ((bool)(resources.GetObject("tallalorNumericEditorCurve.ShowHelp"))));
            // 
            // ultraLabelCurve
            // 
            resources.ApplyResources(ultraLabelCurve, "ultraLabelCurve");
            helpProviderTTUI.SetHelpKeyword(ultraLabelCurve, resources.GetString("ultraLabelCurve.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelCurve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurve.HelpNavigator"))));
            ultraLabelCurve.Name = "ultraLabelCurve";
            helpProviderTTUI.SetShowHelp(ultraLabelCurve, ((bool)(resources.GetObject("ultraLabelCurve.ShowHelp"))));
            // 
            // UltraNumericEditorSolventA
            // 
            UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton2);
            UltraNumericEditorSolventA.CausesValidation = false;
            resources.ApplyResources(UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventA, resources.GetString("UltraNumericEditorSolventA.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(UltraNumericEditorSolventA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventA.HelpNavigator"))));
            UltraNumericEditorSolventA.Increment = 0D;
            UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            UltraNumericEditorSolventA.PromptChar = ' ';
            UltraNumericEditorSolventA.ReadOnly = true;
            helpProviderTTUI.SetShowHelp(UltraNumericEditorSolventA, ((bool)(resources.GetObject("UltraNumericEditorSolventA.ShowHelp"))));
            UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            UltraNumericEditorSolventA.TabStop = false;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(ultraLabel1, "ultraLabel1");
            helpProviderTTUI.SetHelpKeyword(ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            ultraLabel1.Name = "ultraLabel1";
            helpProviderTTUI.SetShowHelp(ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(ultraLabelPercentC, "ultraLabelPercentC");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentC, resources.GetString("ultraLabelPercentC.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentC.HelpNavigator"))));
            ultraLabelPercentC.Name = "ultraLabelPercentC";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentC, ((bool)(resources.GetObject("ultraLabelPercentC.ShowHelp"))));
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(ultraLabelPercentB, "ultraLabelPercentB");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentB, resources.GetString("ultraLabelPercentB.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentB.HelpNavigator"))));
            ultraLabelPercentB.Name = "ultraLabelPercentB";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentB, ((bool)(resources.GetObject("ultraLabelPercentB.ShowHelp"))));
            // 
            // ultraLabelPercentD
            // 
            resources.ApplyResources(ultraLabelPercentD, "ultraLabelPercentD");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentD, resources.GetString("ultraLabelPercentD.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentD.HelpNavigator"))));
            ultraLabelPercentD.Name = "ultraLabelPercentD";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentD, ((bool)(resources.GetObject("ultraLabelPercentD.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(ultraLabel3, "ultraLabel3");
            helpProviderTTUI.SetHelpKeyword(ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            ultraLabel3.Name = "ultraLabel3";
            helpProviderTTUI.SetShowHelp(ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // UltraNumericEditorSolventD
            // 
            UltraNumericEditorSolventD.ButtonsRight.Add(spinEditorButton3);
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventD, resources.GetString("UltraNumericEditorSolventD.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(UltraNumericEditorSolventD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventD.HelpNavigator"))));
            UltraNumericEditorSolventD.Increment = 0D;
            resources.ApplyResources(UltraNumericEditorSolventD, "UltraNumericEditorSolventD");
            UltraNumericEditorSolventD.MaskInput = "{double:3.1}";
            UltraNumericEditorSolventD.Name = "UltraNumericEditorSolventD";
            UltraNumericEditorSolventD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            UltraNumericEditorSolventD.PromptChar = ' ';
            helpProviderTTUI.SetShowHelp(UltraNumericEditorSolventD, ((bool)(resources.GetObject("UltraNumericEditorSolventD.ShowHelp"))));
            // 
            // UltraNumericEditorSolventC
            // 
            UltraNumericEditorSolventC.ButtonsRight.Add(spinEditorButton4);
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventC, resources.GetString("UltraNumericEditorSolventC.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(UltraNumericEditorSolventC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventC.HelpNavigator"))));
            UltraNumericEditorSolventC.Increment = 0D;
            resources.ApplyResources(UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            UltraNumericEditorSolventC.PromptChar = ' ';
            helpProviderTTUI.SetShowHelp(UltraNumericEditorSolventC, ((bool)(resources.GetObject("UltraNumericEditorSolventC.ShowHelp"))));
            // 
            // ultraLabelPercentageC
            // 
            resources.ApplyResources(ultraLabelPercentageC, "ultraLabelPercentageC");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentageC, resources.GetString("ultraLabelPercentageC.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentageC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageC.HelpNavigator"))));
            ultraLabelPercentageC.Name = "ultraLabelPercentageC";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentageC, ((bool)(resources.GetObject("ultraLabelPercentageC.ShowHelp"))));
            // 
            // ultraLabelPercentageD
            // 
            resources.ApplyResources(ultraLabelPercentageD, "ultraLabelPercentageD");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentageD, resources.GetString("ultraLabelPercentageD.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentageD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageD.HelpNavigator"))));
            ultraLabelPercentageD.Name = "ultraLabelPercentageD";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentageD, ((bool)(resources.GetObject("ultraLabelPercentageD.ShowHelp"))));
            // 
            // UltraNumericEditorSolventB
            // 
            UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton5);
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventB, resources.GetString("UltraNumericEditorSolventB.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(UltraNumericEditorSolventB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventB.HelpNavigator"))));
            UltraNumericEditorSolventB.Increment = 0D;
            resources.ApplyResources(UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            UltraNumericEditorSolventB.PromptChar = ' ';
            helpProviderTTUI.SetShowHelp(UltraNumericEditorSolventB, ((bool)(resources.GetObject("UltraNumericEditorSolventB.ShowHelp"))));
            // 
            // ultraLabelPercentageB
            // 
            resources.ApplyResources(ultraLabelPercentageB, "ultraLabelPercentageB");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentageB, resources.GetString("ultraLabelPercentageB.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentageB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageB.HelpNavigator"))));
            ultraLabelPercentageB.Name = "ultraLabelPercentageB";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentageB, ((bool)(resources.GetObject("ultraLabelPercentageB.ShowHelp"))));
            // 
            // ultraLabelPercentageA
            // 
            resources.ApplyResources(ultraLabelPercentageA, "ultraLabelPercentageA");
            helpProviderTTUI.SetHelpKeyword(ultraLabelPercentageA, resources.GetString("ultraLabelPercentageA.HelpKeyword"));
            helpProviderTTUI.SetHelpNavigator(ultraLabelPercentageA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageA.HelpNavigator"))));
            ultraLabelPercentageA.Name = "ultraLabelPercentageA";
            helpProviderTTUI.SetShowHelp(ultraLabelPercentageA, ((bool)(resources.GetObject("ultraLabelPercentageA.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTSolventComposition
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(ultraGroupBox1);
            Name = "TTSolventComposition";
            VisibleChanged += new System.EventHandler(TTSolventComposition_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tallalorNumericEditorCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private readonly Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType m_instruction;

        private void TTSolventComposition_VisibleChanged(object sender, EventArgs e)
        {
            var method = (PumpValveClusterMethod)m_instruction.Root;
            switch (method.SolventComposition.Count)
            {
                case 2:
                    UltraNumericEditorSolventB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentageB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    break;

                case 3:
                    UltraNumericEditorSolventC.Enabled = method.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentageC.Enabled = method.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentC.Enabled = method.SolventComposition[2].PercentageSpecified;

                    UltraNumericEditorSolventB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentageB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    break;

                case 4:
                    UltraNumericEditorSolventD.Enabled = method.SolventComposition[3].PercentageSpecified;
                    ultraLabelPercentageD.Enabled = method.SolventComposition[3].PercentageSpecified;
                    ultraLabelPercentD.Enabled = method.SolventComposition[3].PercentageSpecified;

                    UltraNumericEditorSolventC.Enabled = method.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentageC.Enabled = method.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentC.Enabled = method.SolventComposition[2].PercentageSpecified;

                    UltraNumericEditorSolventB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentageB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentB.Enabled = method.SolventComposition[1].PercentageSpecified;
                    break;

                default:
                    break;
            }


            switch (DeviceCapability.NumberOfPumpChannels)
            {
                case 2:
                    UltraNumericEditorSolventC.Visible = false;
                    UltraNumericEditorSolventD.Visible = false;
                    ultraLabelPercentageC.Visible = false;
                    ultraLabelPercentageD.Visible = false;
                    ultraLabelPercentC.Visible = false;
                    ultraLabelPercentD.Visible = false;

                    Height = 80;
                    break;
                case 3:
                default:
                    Height = 132;
                    break;
                case 4:
                    Height = 132;
                    break;
            }


        }

        public TTSolventComposition(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            m_instruction = entry;
            InitializeComponent();

            InitHelp(helpProviderTTUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpsValveCluster_Method_TTChangeSolventComposition.htm");
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorCurve, "LC_BinPump1290ValveCluster_Method_TTChangeCurve.htm");

            switch (DeviceCapability.NumberOfPumpChannels)
            {
                case 2:
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventB, "LC_BinPump1290ValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventC, "LC_BinPump1290ValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventD, "LC_BinPump1290ValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(this, "LC_BinPump1290ValveCluster_Method_TTChangeSolventComposition.htm");
                    break;
                case 4:
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventB, "LC_QuatPumpValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventC, "LC_QuatPumpValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolventD, "LC_QuatPumpValveCluster_Method_TTChangeSolventComposition.htm");
                    helpProviderTTUI.SetHelpKeyword(this, "LC_QuatPumpValveCluster_Method_TTChangeSolventComposition.htm");
                    break;
            }


            BindingSource source = base.CreateBindingSource(entry);
            this.UltraNumericEditorSolventA.DataBindings.Add("Value", source, "PercentA", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventB.DataBindings.Add("Value", source, "PercentB", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventC.DataBindings.Add("Value", source, "PercentC", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventD.DataBindings.Add("Value", source, "PercentD", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorCurve.DataBindings.Add("Value", source, "CurveType", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorCurve.DataBindings.Add("Visible", source, "CurveTypeSpecified", true, DataSourceUpdateMode.Never);
            this.ultraLabelCurve.DataBindings.Add("Visible", source, "CurveTypeSpecified", true, DataSourceUpdateMode.Never);
            if (((ChangeSolventCompositionType)m_instruction).CurveTypeSpecified)
            {
                Width = 250;
            }
            else
            {
                Width = 120;
            }
        }
        #endregion
    }
}
