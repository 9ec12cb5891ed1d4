/*
 * Edits a MinimumStrokeType object through data binding. The constructor wires an option set and a
 * numeric editor to one binding source, and SetData later points that source at the object to
 * show. The option set offers the entries from
 * PumpValveClusterMethod.GetAutomaticStrokeValueStringList and writes the chosen one to
 * AutomaticStrokeCalculation. The numeric editor writes StrokeValue back and takes its input mask
 * and enabled state from the object.
 */
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public partial class PumpMinimumStroke : CommonBaseControl
    {                           
        /// <summary>
        /// Creator.
        /// </summary>
        public PumpMinimumStroke()
        {
            // Must run first: the controls bound below are created here, so binding them earlier
            // would dereference null fields.
            InitializeComponent();

            // The designer declares this field but never creates it. All four bindings share this
            // one source, so a single SetData call retargets them together.
            m_bindingSourceMinimumStroke = CreateBindingSource(typeof(MinimumStrokeType));
            ultraOptionSetMinStroke.DataSource = PumpValveClusterMethod.GetAutomaticStrokeValueStringList();
            ultraOptionSetMinStroke.DisplayMember = "DisplayText";
            ultraOptionSetMinStroke.ValueMember = "Value";
            
            // OnPropertyChanged writes each choice to the object at once, not only when the
            // control is validated.
            ultraOptionSetMinStroke.DataBindings.Add("Value", m_bindingSourceMinimumStroke, "AutomaticStrokeCalculation", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorMinStroke.DataBindings.Add("Value", m_bindingSourceMinimumStroke,
                              "StrokeValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // Never makes this binding one-way: the object supplies the mask, which then replaces
            // the designer's "nnn".
            ultraNumericEditorMinStroke.DataBindings.Add("MaskInput", m_bindingSourceMinimumStroke,
                              "StrokeValue_InputMask", true, DataSourceUpdateMode.Never);
            // Also one-way, so the object's StrokeValueSpecified alone decides whether a stroke
            // value can be typed.
            ultraNumericEditorMinStroke.DataBindings.Add("Enabled", m_bindingSourceMinimumStroke,
                              "StrokeValueSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// set the data to the ui control
        /// </summary>
        public void SetData(MinimumStrokeType data)
        {
            // Swapping the data source makes every bound control re-read the new object, and later
            // edits go to it.
            m_bindingSourceMinimumStroke.DataSource = data;           
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when a container exists, since InitializeComponent never
            // assigns one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
