/*
 * Shows a two-choice purge selection and a purge duration, both bound two-way to a PurgeType
 * object. The constructor creates the controls, then the binding source, then the bindings.
 * SetData later points that source at a concrete object. The ValueChanged handler greys out the
 * duration editor and its label when the second choice is checked.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public partial class Purge : CommonBaseControl
    {
        #region Constructors

        public Purge()
        {
            InitializeComponent();

            // Must come after InitializeComponent because the bindings below need the editors to
            // exist; the designer declares this field but never assigns it.
            m_bindingSourcePurge = CreateBindingSource(typeof(PurgeType));

            ultraOptionSetPurgeMode.DataBindings.Add(new Binding("Value", m_bindingSourcePurge, "PurgeOn", true, DataSourceUpdateMode.OnPropertyChanged));
            // OnPropertyChanged writes each edit to the bound object at once instead of waiting
            // for validation.
            ultraNumericEditorDuration.DataBindings.Add(new Binding("Value", m_bindingSourcePurge, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Public Properties

        public UltraNumericEditor UltraNumericEditorDuration
        {
            get { return ultraNumericEditorDuration; }
        }

        public double Duration
        {
            get { return (double)ultraNumericEditorDuration.Value; }
        }

        #endregion

        #region Public methods

        public void SetData(PurgeType data)
        {
            m_bindingSourcePurge.DataSource = data;
        }

        #endregion

        #region Event Handlers

        private void ultraOptionSetPurgeMode_ValueChanged(object sender, System.EventArgs e)
        {
            // Any index other than 0 or 1, such as -1 when nothing is checked, leaves the enabled
            // state as it is.
            switch (ultraOptionSetPurgeMode.CheckedIndex)
            {
                case 0:
                    ultraNumericEditorDuration.Enabled = true;
                    ultraLabelPurgeLabel.Enabled = true;
                    break;
                case 1:
                    ultraNumericEditorDuration.Enabled = false;
                    ultraLabelPurgeLabel.Enabled = false;
                    break;
            }
        }

        #endregion
    }
}
