using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>Editor of a "change max. pressure limit" timetable entry (ChangePressureType): the new high pressure limit, in bar as the entry holds it.</summary>
    public class TTHighPressureLimit : PumpValveClusterTTBase
    {
        #region DESIGNER

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelHighPressureLimit;
        private AgtNumericEditor ultraNumericEditorHighPressureLimit;
        private UltraLabel ultraLabelPressureUnit;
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
            ultraLabelHighPressureLimit = new UltraLabel();
            ultraNumericEditorHighPressureLimit = new AgtNumericEditor();
            ultraLabelPressureUnit = new UltraLabel();
            helpProviderTTUI = new HelpProvider();
            ((ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(ultraNumericEditorHighPressureLimit)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            ultraGroupBox1.Controls.Add(ultraLabelHighPressureLimit);
            ultraGroupBox1.Controls.Add(ultraNumericEditorHighPressureLimit);
            ultraGroupBox1.Controls.Add(ultraLabelPressureUnit);
            ultraGroupBox1.Dock = DockStyle.Fill;
            ultraGroupBox1.Location = new Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(248, 44);
            ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabelHighPressureLimit
            // 
            ultraLabelHighPressureLimit.Location = new Point(8, 16);
            ultraLabelHighPressureLimit.Name = "ultraLabelHighPressureLimit";
            ultraLabelHighPressureLimit.Size = new Size(110, 16);
            ultraLabelHighPressureLimit.TabIndex = 0;
            ultraLabelHighPressureLimit.Text = TimeTableResources.String_TableHeader_HighPressureLimit;
            // 
            // ultraNumericEditorHighPressureLimit
            // 
            ultraNumericEditorHighPressureLimit.ButtonsRight.Add(spinEditorButton1);
            ultraNumericEditorHighPressureLimit.Increment = 10D;
            ultraNumericEditorHighPressureLimit.Location = new Point(120, 13);
            ultraNumericEditorHighPressureLimit.MaskInput = "nnnn";
            ultraNumericEditorHighPressureLimit.Name = "ultraNumericEditorHighPressureLimit";
            ultraNumericEditorHighPressureLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorHighPressureLimit.PromptChar = ' ';
            ultraNumericEditorHighPressureLimit.Size = new Size(72, 20);
            ultraNumericEditorHighPressureLimit.TabIndex = 1;
            // 
            // ultraLabelPressureUnit
            // 
            ultraLabelPressureUnit.Location = new Point(196, 16);
            ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            ultraLabelPressureUnit.Size = new Size(48, 16);
            ultraLabelPressureUnit.TabIndex = 2;
            ultraLabelPressureUnit.Text = "bar";
            // 
            // TTHighPressureLimit
            // 
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(ultraGroupBox1);
            Name = "TTHighPressureLimit";
            Size = new Size(250, 46);
            ((ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(ultraNumericEditorHighPressureLimit)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public TTHighPressureLimit(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            InitializeComponent();

            InitHelp(helpProviderTTUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpsValveCluster_Method_TTChangeHighPressureLimit.htm");
            helpProviderTTUI.SetHelpKeyword(ultraNumericEditorHighPressureLimit, "LC_PumpsValveCluster_Method_TTChangeHighPressureLimit.htm");

            // The entry keeps its limit in bar (its parameter text says so too), so the editor shows bar.
            BindingSource source = CreateBindingSource(entry);
            ultraNumericEditorHighPressureLimit.DataBindings.Add("Value", source, "HighPressureLimit", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
