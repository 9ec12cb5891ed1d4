using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Represents valve specific UI configuration form.
    /// </summary>
    public partial class ValveConfigUI : CommonUIForm
    {
        /// <summary>
        /// Initializes module specific configuration form.
        /// </summary>
        /// <param name="valveConfig">Object containing valve module configuration.</param>
        public ValveConfigUI(ValveSubConfig valveConfig)
        {
            // Must run first so the designer-created controls exist before help and bindings are
            // set on them.
            this.InitializeComponent();

            // --- Initializing help
            InitHelp(this.helpProvider, "RC1200PumpValveClusterEnu.chm", "LC_PumpValveCluster_PostAutoConfig_Valves.htm");
            
            // Prepare binding
            m_bindingSourceConfig = new BindingSource();
            // Both combos bind through this source, and the PropertyChanged handler reads the
            // config back from its DataSource.
            m_bindingSourceConfig.DataSource = valveConfig;

            // Fill module type combo box
            this.ultraComboEditorModuleType.DisplayMember = "DisplayText";
            this.ultraComboEditorModuleType.ValueMember = "Value";
            this.ultraComboEditorModuleType.DataSource = valveConfig.PossibleModuleTypes;
            // OnPropertyChanged pushes the selection to ModuleType at once, which raises
            // PropertyChanged and refreshes the valve version combo before the dialog closes.
            this.ultraComboEditorModuleType.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "ModuleType", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraComboEditorModuleType.Visible = true; // allow configuring multi-valves also for single-valve configurations (PVCL-1711)

            // Bind data
            this.ultraTextEditorSerialNumber.DataBindings.Add("Text", valveConfig, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            // DataSourceUpdateMode.Never keeps the read-only firmware revision text from being
            // written back to the config.
            this.ultraTextEditorFirmwareRevision.DataBindings.Add("Text", valveConfig, "FirmwareRevision", true, DataSourceUpdateMode.Never);

            //  Fill Valve version combo
            this.ultraComboEditorValve.DisplayMember = "DisplayText";
            this.ultraComboEditorValve.ValueMember = "Value";
            this.ultraComboEditorValve.DataSource = valveConfig.PossibleValveVersions;
            this.ultraComboEditorValve.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "ValveVersion", true, DataSourceUpdateMode.OnPropertyChanged));
            // The valve version combo is enabled only while ValveVersionSpecified is true on the
            // config.
            this.ultraComboEditorValve.DataBindings.Add(new Binding("Enabled", m_bindingSourceConfig, "ValveVersionSpecified", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraComboEditorValve.Visible = true; // allow configuring multi-valves also for single-valve configurations (PVCL-1711)

            // Refresh valve version combo after module type changes (in case of new SpecMod the number of valves per is changed) - PVCL-1561
            valveConfig.PropertyChanged += new PropertyChangedEventHandler(valveConfig_PropertyChanged);
        }

        /// <summary>
        /// Runs for every property change on the valve config; only a ModuleType change rebuilds
        /// the valve version list, other property names are ignored.
        /// </summary>
        private void valveConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ModuleType":
                {
                    ValveSubConfig valveConfig = (ValveSubConfig) m_bindingSourceConfig.DataSource;
                    // Reassigning DataSource re-reads PossibleValveVersions, so the list reflects
                    // the new module type; the existing binding does not refresh it on its own.
                    this.ultraComboEditorValve.DataSource = valveConfig.PossibleValveVersions;
                    break;
                }
            }
        }
    }
}
