using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>Editor of a "change flow" timetable entry (ChangeFlowType): the new flow in the entry's unit.</summary>
    public class TTFlow : PumpValveClusterTTBase
    {
        #region DESIGNER

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelFlow;
        private AgtNumericEditor ultraNumericEditorFlow;
        private UltraLabel ultraLabelFlowUnit;
        private HelpProvider helpProviderTTUI;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            components = new Container();
            ultraGroupBox1 = new UltraGroupBox();
            ultraLabelFlow = new UltraLabel();
            ultraNumericEditorFlow = new AgtNumericEditor();
            ultraLabelFlowUnit = new UltraLabel();
            helpProviderTTUI = new HelpProvider();
            ((ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(ultraNumericEditorFlow)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            ultraGroupBox1.Controls.Add(ultraLabelFlow);
            ultraGroupBox1.Controls.Add(ultraNumericEditorFlow);
            ultraGroupBox1.Controls.Add(ultraLabelFlowUnit);
            ultraGroupBox1.Dock = DockStyle.Fill;
            ultraGroupBox1.Location = new Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(228, 44);
            ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabelFlow
            // 
            ultraLabelFlow.Location = new Point(8, 16);
            ultraLabelFlow.Name = "ultraLabelFlow";
            ultraLabelFlow.Size = new Size(90, 16);
            ultraLabelFlow.TabIndex = 0;
            ultraLabelFlow.Text = TimeTableResources.String_TableHeader_Flow;
            // 
            // ultraNumericEditorFlow
            // 
            ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton1);
            ultraNumericEditorFlow.Increment = 0.1D;
            ultraNumericEditorFlow.Location = new Point(100, 13);
            ultraNumericEditorFlow.MaskInput = "nn.nnn";
            ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorFlow.PromptChar = ' ';
            ultraNumericEditorFlow.Size = new Size(72, 20);
            ultraNumericEditorFlow.TabIndex = 1;
            // 
            // ultraLabelFlowUnit
            // 
            ultraLabelFlowUnit.Location = new Point(176, 16);
            ultraLabelFlowUnit.Name = "ultraLabelFlowUnit";
            ultraLabelFlowUnit.Size = new Size(48, 16);
            ultraLabelFlowUnit.TabIndex = 2;
            ultraLabelFlowUnit.Text = "ml/min";
            // 
            // TTFlow
            // 
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(ultraGroupBox1);
            Name = "TTFlow";
            Size = new Size(230, 46);
            ((ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(ultraNumericEditorFlow)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public TTFlow(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            InitializeComponent();

            InitHelp(helpProviderTTUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpsValveCluster_Method_TTChangeFlow.htm");
            helpProviderTTUI.SetHelpKeyword(ultraNumericEditorFlow, "LC_PumpsValveCluster_Method_TTChangeFlow.htm");

            // The mask comes first, so the value is shown with the entry's digits from the start.
            BindingSource source = CreateBindingSource(entry);
            ultraNumericEditorFlow.DataBindings.Add("MaskInput", source, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFlow.DataBindings.Add("Value", source, "Flow", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelFlowUnit.DataBindings.Add("Text", source, "Flow_Unit", true, DataSourceUpdateMode.Never);
        }
    }
}
