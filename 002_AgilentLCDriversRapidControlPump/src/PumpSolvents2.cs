/*
 * Edits two solvent channels, each a MethodSolventElementType, through two binding sources. The
 * first drives channel A's percentage and solvent name. The second drives channel B's percentage,
 * solvent name, enabled state and used check box. SetData takes a list whose first two items feed
 * channels A and B, fills each combo box from that item's SolventNames, then binds the item.
 * Channel A's percentage editor is read-only, so values only reach it from the object. B's
 * percentage, both names and B's check box write back as soon as they change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// This user control provides a rapid control for setting pump solvent values.
    /// </summary>
    public partial class PumpSolvents2 : CommonBaseControl
    {
        /// <summary>
        /// Creator.
        /// </summary>
        public PumpSolvents2()
        {
            InitializeComponent();

            // Separate sources let each channel follow its own list item. The readonly fields can
            // only be assigned here.
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));

            // Unlike channel B, channel A has no Enabled binding, because its editor is already
            // read-only.
            UltraNumericEditorSolventA.DataBindings.Add("Value", m_bindingSourceSolvent1,
                                                        "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraNumericEditorSolventA.DataBindings.Add("MaskInput", m_bindingSourceSolvent1,
                                              "Percentage_InputMask", true, DataSourceUpdateMode.Never);

            UltraNumericEditorSolventB.DataBindings.Add("Value", m_bindingSourceSolvent2,
                                                        "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            // One-way: PercentageSpecified on the second item decides whether B's percentage can
            // be edited.
            UltraNumericEditorSolventB.DataBindings.Add("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, DataSourceUpdateMode.Never);
            UltraNumericEditorSolventB.DataBindings.Add("MaskInput", m_bindingSourceSolvent2,
                                              "Percentage_InputMask", true, DataSourceUpdateMode.Never);

            // Both members name the same Value property, so each SolventNames entry is shown and
            // stored as the same value that is bound to SolventName.
            ultraComboEditorChannelA.DisplayMember = "Value";
            ultraComboEditorChannelA.ValueMember = "Value";
            ultraComboEditorChannelA.DataBindings.Add("Value", m_bindingSourceSolvent1, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraComboEditorChannelB.DisplayMember = "Value";
            ultraComboEditorChannelB.ValueMember = "Value";
            ultraComboEditorChannelB.DataBindings.Add("Value", m_bindingSourceSolvent2, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged);

            // Ticking the box writes Used on the second item immediately.
            UltraCheckEditorSolventB.DataBindings.Add("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// set the data to the ui control
        /// </summary>        
        public void SetData(BindingList<MethodSolventElementType> data)
        {
            // Update the available solvent names in all the comboboxes
            ultraComboEditorChannelA.DataSource = data[0].SolventNames;
            // The list needs at least two items; with fewer, data[1] throws after channel A has
            // already been rebound. Each combo gets its name list before its item is bound, so the
            // pushed SolventName meets the new choices.
            m_bindingSourceSolvent1.DataSource = data[0];
            ultraComboEditorChannelB.DataSource = data[1].SolventNames;
            m_bindingSourceSolvent2.DataSource = data[1];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only if one was created; base cleanup always follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
