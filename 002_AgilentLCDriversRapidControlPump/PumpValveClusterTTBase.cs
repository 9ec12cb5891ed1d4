using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Base of the editors the classic timetable shows for one timetable entry (TTFlow, TTHighPressureLimit,
    /// TTSolventComposition, TTExternalContacts). The timetable control creates an editor with the entry and its grid;
    /// the grid shows the edited entry again when the editor is hidden. The editors of one numeric value share their layout.
    /// </summary>
    public class PumpValveClusterTTBase : ParameterEditorControl
    {
        private readonly TimeTableEntryBaseType m_entry;

        public PumpValveClusterTTBase(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_entry = entry;
        }

        /// <summary>The edited timetable entry.</summary>
        protected TimeTableEntryBaseType Entry
        {
            get { return m_entry; }
        }

        /// <summary>The method the entry belongs to.</summary>
        protected PumpValveClusterMethod Method
        {
            get { return m_entry == null ? null : m_entry.Root as PumpValveClusterMethod; }
        }

        /// <summary>
        /// What the pump of the method's configuration can do (number of channels and drives, options). Without a
        /// method (or its configuration) the capabilities of no pump: no channels, nothing supported.
        /// </summary>
        protected SupportedPumpCapabilitiesType DeviceCapability
        {
            get
            {
                PumpValveClusterMethod method = Method;
                PumpValveClusterConfig config = method == null ? null : method.Configuration;
                return config != null ? config.SupportedPumpCapabilities : new SupportedPumpCapabilitiesType();
            }
        }

        /// <summary>A binding source over the entry; its error provider shows the entry's validation errors.</summary>
        protected BindingSource CreateBindingSource(TimeTableEntryBaseType entry)
        {
            return base.CreateBindingSource((object)entry);
        }

        /// <summary>
        /// Lays out the editor of one numeric value of the entry (TTFlow, TTHighPressureLimit): in a box over the whole
        /// editor the value's label, a numeric editor with a spin button and the unit, one after the other.
        /// </summary>
        /// <param name="name">The value's name in the control names (ultraLabel..., ultraNumericEditor..., ultraLabel...Unit).</param>
        /// <param name="labelWidth">Width of the value's label; the numeric editor and the unit follow it.</param>
        /// <param name="helpTopic">The help topic of the editor and of the numeric editor.</param>
        /// <param name="unitLabel">The unit's label.</param>
        /// <returns>The numeric editor.</returns>
        protected AgtNumericEditor InitializeSingleValueEditor(string name, string label, int labelWidth, double increment, string mask, string unit, string helpTopic, out UltraLabel unitLabel)
        {
            var box = new UltraGroupBox();
            var valueLabel = new UltraLabel();
            var editor = new AgtNumericEditor();
            var helpProvider = new HelpProvider();
            unitLabel = new UltraLabel();
            ((ISupportInitialize)box).BeginInit();
            box.SuspendLayout();
            ((ISupportInitialize)editor).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            box.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            box.Controls.Add(valueLabel);
            box.Controls.Add(editor);
            box.Controls.Add(unitLabel);
            box.Dock = DockStyle.Fill;
            box.Location = new Point(0, 0);
            box.Name = "ultraGroupBox1";
            box.Size = new Size(labelWidth + 138, 44);
            box.TabIndex = 0;
            valueLabel.Location = new Point(8, 16);
            valueLabel.Name = "ultraLabel" + name;
            valueLabel.Size = new Size(labelWidth, 16);
            valueLabel.TabIndex = 0;
            valueLabel.Text = label;
            editor.ButtonsRight.Add(new SpinEditorButton());
            editor.Increment = increment;
            editor.Location = new Point(labelWidth + 10, 13);
            editor.MaskInput = mask;
            editor.Name = "ultraNumericEditor" + name;
            editor.NumericType = NumericType.Double;
            editor.PromptChar = ' ';
            editor.Size = new Size(72, 20);
            editor.TabIndex = 1;
            unitLabel.Location = new Point(labelWidth + 86, 16);
            unitLabel.Name = "ultraLabel" + name + "Unit";
            unitLabel.Size = new Size(48, 16);
            unitLabel.TabIndex = 2;
            unitLabel.Text = unit;
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(box);
            Name = GetType().Name;
            Size = new Size(labelWidth + 140, 46);
            ((ISupportInitialize)box).EndInit();
            box.ResumeLayout(false);
            ((ISupportInitialize)editor).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            InitHelp(helpProvider, "RC1200PumpValveClusterEnu.chm", helpTopic);
            helpProvider.SetHelpKeyword(editor, helpTopic);
            return editor;
        }
    }
}
