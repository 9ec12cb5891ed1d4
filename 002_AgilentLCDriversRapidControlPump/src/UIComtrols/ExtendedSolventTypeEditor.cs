/*
 * An editor control that binds one ConfigExtendedSolvent to a mode option set, a generic-type
 * combo, two solvent-type combos and two percent editors through two binding sources, the second
 * fed from the first with the SolventDescription member. SetData stores the object, fills a shared
 * list of solvent type names from a definitions service and picks one of two layouts, but leaves
 * the binding source pointing at the type. ResumeBinding refills the list and only then attaches
 * the stored object, so SetData must come before ResumeBinding, and SuspendBinding detaches again.
 * Enter or Escape pressed in any child control hides the parent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols
{
    public partial class ExtendedSolventTypeEditor : ParameterEditorControl
    {
        /// <summary>
        /// Item source for both solvent-type combos. It is a BindingList, so the combos are told
        /// when SetData or ResumeBinding clear and refill it.
        /// </summary>
        private readonly BindingList<string> m_extendedSolventTypeList = new BindingList<string>();

        #region Ctor

        /// <summary>
        /// The body of this constructor is repeated in the grid constructor below, so a change to
        /// any binding here must also be made there.
        /// </summary>
        public ExtendedSolventTypeEditor()
        {   
            // Runs first because every control bound below is created in InitializeComponent. The
            // two readonly binding-source fields can only be assigned in a constructor.
            InitializeComponent();
            
            m_bindingSourceExtendedSolvent = CreateBindingSource(typeof(ConfigExtendedSolvent));
            // Built from the first source and the member name SolventDescription. The percent and
            // Definition.Name bindings below read through this source, not through the first one.
            m_bindingSourceExtendedSolventDescription = CreateBindingSource(m_bindingSourceExtendedSolvent, "SolventDescription");

            ultraOptionSetMode.DataSource = ConfigExtendedSolvent.GetModeValueStringList();
            ultraOptionSetMode.DisplayMember = "DisplayText";
            ultraOptionSetMode.ValueMember = "Value";
            // With OnPropertyChanged, Mode is written back as soon as the option set's Value
            // changes, not when focus leaves.
            ultraOptionSetMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolvent, "Mode", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraComboGenericType.DataSource = ConfigExtendedSolvent.GetGenericModeValueStringList();
            ultraComboGenericType.DisplayMember = "DisplayText";
            ultraComboGenericType.ValueMember = "Value";
            // Enabled bindings use DataSourceUpdateMode.Never, so the Specified flag flows one
            // way, from data to control, and is never written back.
            ultraComboGenericType.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolvent, "GenericModeSpecified", true, DataSourceUpdateMode.Never));
            ultraComboGenericType.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolvent, "GenericMode", true, DataSourceUpdateMode.OnPropertyChanged));
            // Column 0 takes the full combo width while column 1 is hidden and headers are off, so
            // the drop-down shows a single column.
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboGenericType.Width;
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboGenericType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Disabling the group box also disables the solvent combo, label and percent editor
            // inside it whenever SolventDescriptionSpecified is false.
            ultraGroupBoxSolvent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolvent, "SolventDescriptionSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorPercent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorPercent.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraComboExtSolventType.DataSource = m_extendedSolventTypeList;
            ultraComboExtSolventType.DisplayMember = "Value";
            ultraComboExtSolventType.ValueMember = "Value";
            // The value is the Name string reached through the path Definition.Name, and the list
            // items are strings too.
            ultraComboExtSolventType.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboExtSolventType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExtSolventType.Width;
            ultraComboExtSolventType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            tallalorNumericEditorPercentSingle.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never));
            tallalorNumericEditorPercentSingle.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged));

            // Both solvent combos share one list and bind the same Definition.Name path. Whichever
            // layout is visible therefore edits the same property.
            ultraComboSolventSingle.DataSource = m_extendedSolventTypeList;
            ultraComboSolventSingle.DisplayMember = "Value";
            ultraComboSolventSingle.ValueMember = "Value";
            ultraComboSolventSingle.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboSolventSingle.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExtSolventType.Width;
            ultraComboSolventSingle.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        /// <summary>
        /// Same setup as the default constructor, except that the grid is handed to the base class.
        /// </summary>
        public ExtendedSolventTypeEditor(UltraGrid ultraGrid) : base(ultraGrid)
        {   
            InitializeComponent();

            m_bindingSourceExtendedSolvent = CreateBindingSource(typeof(ConfigExtendedSolvent));
            m_bindingSourceExtendedSolventDescription = CreateBindingSource(m_bindingSourceExtendedSolvent, "SolventDescription");

            ultraOptionSetMode.DataSource = ConfigExtendedSolvent.GetModeValueStringList();
            ultraOptionSetMode.DisplayMember = "DisplayText";
            ultraOptionSetMode.ValueMember = "Value";
            ultraOptionSetMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolvent, "Mode", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraComboGenericType.DataSource = ConfigExtendedSolvent.GetGenericModeValueStringList();
            ultraComboGenericType.DisplayMember = "DisplayText";
            ultraComboGenericType.ValueMember = "Value";
            ultraComboGenericType.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolvent, "GenericModeSpecified", true, DataSourceUpdateMode.Never));
            ultraComboGenericType.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolvent, "GenericMode", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboGenericType.Width;
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboGenericType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            ultraGroupBoxSolvent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolvent, "SolventDescriptionSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorPercent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorPercent.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraComboExtSolventType.DataSource = m_extendedSolventTypeList;
            ultraComboExtSolventType.DisplayMember = "Value";
            ultraComboExtSolventType.ValueMember = "Value";
            ultraComboExtSolventType.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboExtSolventType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExtSolventType.Width;
            ultraComboExtSolventType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            tallalorNumericEditorPercentSingle.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never));
            tallalorNumericEditorPercentSingle.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraComboSolventSingle.DataSource = m_extendedSolventTypeList;
            ultraComboSolventSingle.DisplayMember = "Value";
            ultraComboSolventSingle.ValueMember = "Value";
            ultraComboSolventSingle.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboSolventSingle.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExtSolventType.Width;
            ultraComboSolventSingle.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        #endregion

        /// <summary>
        /// data, its Root and its SolventDescription must be non-null. Root must also be a
        /// PumpValveClusterConfig, or the casts below throw InvalidCastException.
        /// </summary>
        public void SetData(ConfigExtendedSolvent data)
        {
            var extendedSolventTypeDefinitionDataService = (IExtendedSolventTypeDefinitionsService)data.Root.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));

            // The source is pointed at the type, not at data, so after this method the controls
            // are still not bound to data. Only ResumeBinding assigns m_data.
            m_bindingSourceExtendedSolvent.DataSource = typeof (ConfigExtendedSolvent);
            m_data = data;

            // Clearing first keeps names from an earlier call out of the list. The service is
            // passed the capability flag and the current definition.
            m_extendedSolventTypeList.Clear();

            foreach (var item in
                extendedSolventTypeDefinitionDataService.SolventTypes.GetSolventTypesList(
                ((PumpValveClusterConfig)data.Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported,
                data.SolventDescription.Definition))
            {
                m_extendedSolventTypeList.Add(item);
            }


            // Example: with ModeSpecified true, the extended group is shown and the control is 89
            // high; with it false, the single-solvent group is shown and the height is 64.
            if(data.ModeSpecified)
            {
                this.ultraGroupBoxSingleSolvent.Visible = false;
                this.ultraGroupBoxExtendedGeneric.Visible = true;
                this.Height = 89;
            }
            else
            {
                this.ultraGroupBoxSingleSolvent.Visible = true;
                this.ultraGroupBoxExtendedGeneric.Visible = false;
                this.Height = 64;
            }
        }

        /// <summary>
        /// Recurses through Controls, so editors nested inside group boxes and the table layout
        /// also get the handler. Only controls that exist at the time of the call are hooked.
        /// </summary>
        private void HookEscapeHandler(Control c)
        {
            c.KeyUp += control_KeyUp;

            foreach (Control child in c.Controls)
            {
                HookEscapeHandler(child);
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Runs at load, after InitializeComponent has built the whole control tree, and only
            // once per load, so no handler is added twice.
            HookEscapeHandler(this);
        }

        private void control_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys pressed with Shift, Ctrl or Alt are ignored. Escape or Enter hides Parent,
            // which must be non-null at that point.
            if (e.Modifiers == Keys.None)
            {
                if(e.KeyValue == (int)Keys.Escape || e.KeyValue == (int)Keys.Enter)
                {
                    this.Parent.Hide();
                    // Only Enter is marked handled; Escape hides the parent but its key event is
                    // left unhandled.
                    if (e.KeyValue == (int) Keys.Enter)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Points the source back at the type, so the bound controls stop reading from and writing
        /// to m_data until ResumeBinding.
        /// </summary>
        public void SuspendBinding()
        {
            m_bindingSourceExtendedSolvent.DataSource = typeof(ConfigExtendedSolvent);
        }

        public void ResumeBinding()
        {
            // Uses the m_data stored by SetData. Called before SetData, m_data is null and
            // m_data.Root throws NullReferenceException.
            var extendedSolventTypeDefinitionDataService = (IExtendedSolventTypeDefinitionsService)m_data.Root.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));

            // Detaches first, then refills the name list, so the combos already hold the current
            // names when the binding reads Definition.Name again.
            m_bindingSourceExtendedSolvent.DataSource = typeof(ConfigExtendedSolvent);
            m_extendedSolventTypeList.Clear();

            foreach (var item in
                extendedSolventTypeDefinitionDataService.SolventTypes.GetSolventTypesList(
                ((PumpValveClusterConfig)m_data.Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported,
                m_data.SolventDescription.Definition))
            {
                m_extendedSolventTypeList.Add(item);
            }

            // Attaching the stored object here is what binds every control to it.
            m_bindingSourceExtendedSolvent.DataSource = m_data;
        }
    }
}
