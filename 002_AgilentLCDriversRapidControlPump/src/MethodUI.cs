/*
 * Builds the method-editing panel for a pump/valve cluster. The constructor creates the controls
 * and binds the flow, pressure, ramp, primary-channel, stroke and mixer editors to a BindingSource
 * over the method object. OnAddServices must run before OnConfigChanged, because it creates the
 * solvent, flow-sensor and ISET1 description services that OnConfigChanged reloads.
 * OnConfigChanged does most of its setup once, on the first configuration: timetable editor
 * mapping, device caption, help keywords, sub-control data, and switching the binding source from
 * a type to the live method. On every call it also re-syncs the two mixer lists and the emulation
 * group. Read-only state, validation and disposal are passed on to the two timetable controls, and
 * disposal also unhooks the emulation event.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Summary description for MethodUI.
    /// </summary>
    public class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
        /// <summary>
        /// Lets SetFocusToDefaultControl re-invoke itself on the control's UI thread through
        /// Control.Invoke.
        /// </summary>
        delegate void FocusDelegate();
        /// <summary>
        /// Created in OnAddServices and reloaded on the first OnConfigChanged, so OnAddServices has
        /// to run first or the Reload call meets a null field.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        /// <summary>
        /// Also created in OnAddServices and reloaded together with the plain solvent definitions
        /// on the first configuration.
        /// </summary>
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        /// <summary>
        /// Registered with the service provider in OnAddServices and not read again in this class,
        /// so other controls can only reach it through the provider.
        /// </summary>
        private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        /// <summary>
        /// Reloaded on every OnConfigChanged where emulation mode is both specified and enabled,
        /// before the method's emulation descriptions are refreshed.
        /// </summary>
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
        /// <summary>
        /// Bound to the method type in the constructor, briefly pointed at the type again during
        /// the first OnConfigChanged, and then pointed at the live method object; every simple
        /// editor binding goes through it.
        /// </summary>
        private readonly BindingSource m_bindingSourceMethod;
        /// <summary>
        /// A child source over the method's MixerSelection member, so the mixer combo follows
        /// whichever object that member holds when the parent source changes.
        /// </summary>
        private readonly BindingSource m_bindingSourceMixerSelection;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        private UltraFlowLayoutManager ultraFlowLayoutManager2;
        private Panel panelControls;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraGroupBox ultraGroupBoxMinStroke;
        private TableLayoutPanel tableLayoutPanelStroke;
        private UltraLabel ultraLabelStrokeA;
        /// <summary>
        /// Always receives StrokeA data; pumpMinimumStrokeB gets StrokeB only when there is more
        /// than one drive assembly.
        /// </summary>
        private PumpMinimumStroke pumpMinimumStrokeA;
        private PumpMinimumStroke pumpMinimumStrokeB;
        private UltraLabel ultraLabelStrokeB;
        private UltraGroupBox ultraGroupBoxPrimaryChannel;
        private UltraCombo ultraComboPrimaryChannel;
        private UltraGroupBox ultraGroupBoxMaxFlowGrad;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private TimeTableUserCtrl timeTableUserCtrl1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
        private UltraGroupBox ultraGroupBoxGeneral;
        private TableLayoutPanel tableLayoutPanelGeneral;
        private UltraGroupBox ultraGroupBoxFlow;
        private AgtNumericEditor ultraNumericEditorFlow;
        private UltraLabel ultraLabel7;
        private UltraGroupBox ultraGroupBoxPressureLimits;
        private UltraLabel ultraMaxPressureLabel;
        private AgtNumericEditor ultraNumericEditorPressureMax;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel5;
        private AgtNumericEditor ultraNumericEditorPressureMin;
        private UltraLabel ultraMinPressureLabel;
        private Panel panelTime;
        private StopTime4PumpsInjectorsUserCtrl stopTime4PumpsInjectorsUserCtrl1;
        private PostTimeUserCtrl postTimeUserCtrl1;
        private Panel panelSolvents;
        /// <summary>
        /// Only one of the two solvent controls is visible at a time: the 2-channel one for two
        /// pump channels, the 4-channel one for four.
        /// </summary>
        private PumpSolvents2    solventsPump2;
        private PumpSolvents4    solventsPump4;
        private Panel panelDevice;
        private UltraLabel ultraLabelDevice;
        private UltraPictureBox ultraPictureBoxDevice;
        /// <summary>
        /// Shown instead of ultraPictureBoxDevice only when the config module type is "G4220A" or
        /// "G4220B".
        /// </summary>
        private UltraPictureBox ultraPictureBoxCougarDevice;
        private ExternalContacts externalContacts1;
        /// <summary>
        /// Its Checked state is bound to the enum StrokeMode through the binding_Format and
        /// binding_Parse converters, not directly.
        /// </summary>
        private UltraCheckEditor ultraCheckEditorWithSynchronizeStrokeA;
        private UltraLabel ultraLabelFlowRampDownUnit;
        private AgtNumericEditor agtNumericEditorFlowRampDown;
        private UltraLabel ultraLabelFlowRampGradUnit;
        private AgtNumericEditor ultraNumericEditorMaxFlowGrad;
        private UltraLabel ultraLabelFlowRampUp;
        private UltraLabel ultraLabelFlowRampUpUnit;
        private AgtNumericEditor agtNumericEditorFlowRampUp;
        private UltraLabel ultraLabelFlowRampDown;
        private UltraGroupBox ultraGroupBoxExpectedMixerType;
        private UltraCombo ultraComboExpectedMixer;
        private UltraGroupBox ultraGroupBoxMixerSelection;
        private UltraCombo ultraComboMixerSelection;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols.EmulationModels emulationModels1;
        /// <summary>
        /// Checked selects the classic timetable and unchecked selects pumpTimeTable; it is enabled
        /// only while pumpTimeTable reports CanSwitchView.
        /// </summary>
        private UltraCheckEditor ultraCheckEditorTTView;
        /// <summary>
        /// Shown by default after the first configuration; it is suspended while hidden and resumed
        /// when shown again.
        /// </summary>
        private PumpTimeTableUserCtrl pumpTimeTable;

        /// <summary>
        /// The ConfigBO
        /// </summary>
        protected new PumpValveClusterConfigBO ConfigBO
        {
            get
            {
                // A direct cast, so a base config object of any other type throws
                // InvalidCastException instead of returning null.
                return (PumpValveClusterConfigBO)base.ConfigBO;
            }
        }

        /// <summary>
        /// The MethodBO
        /// </summary>
        protected new PumpValveClusterMethodBO MethodBO
        {
            get
            {
                // A direct cast like ConfigBO; Dispose checks the result for null because no
                // method may have been loaded yet.
                return (PumpValveClusterMethodBO)base.MethodBO;
            }
        }

        /// <summary>
        /// Primary Channel definition table
        /// </summary>
        private readonly BindingList<EnumerationValue> m_primaryChannel = new BindingList<EnumerationValue>();
        /// <summary>
        /// Data source of the expected-mixer combo, reconciled in place against the config on every
        /// OnConfigChanged rather than rebuilt.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_expectedMixer = new BindingList<EnumerationValue>();
        /// <summary>
        /// Data source of the mixer-selection combo, kept in step with the config in the same way
        /// as m_expectedMixer.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_selectedMixer = new BindingList<EnumerationValue>();

        /// <summary>
        /// When the host process is named "devenv", the whole body is skipped: no controls are
        /// built and the readonly binding sources stay null.
        /// </summary>
        public MethodUI() : base("G1310A")
        {
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                try
                {
                    // Loads the style library from the assembly's own folder; any exception is
                    // swallowed so construction goes on without it.
                    StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
                }
                catch { }
                // Required for Windows Form Designer support
                InitializeComponent();

                // Points the help provider at the compiled help file and the default page;
                // UpdatePumpHelpInfo later swaps in per-control pages.
                InitHelp(this.helpProviderMethodUI, @"RC1200PumpValveClusterEnu.chm", @"LC_PumpValveCluster_Method.htm");

                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

                // At this point the source is bound to a type rather than an instance, so the
                // bindings added below resolve property descriptors before any method exists.
                m_bindingSourceMethod = this.CreateBindingSource(typeof(PumpValveClusterMethod));
                // Must be created after the method source because it is derived from it through
                // the "MixerSelection" data member.
                m_bindingSourceMixerSelection = CreateBindingSource(m_bindingSourceMethod,"MixerSelection");
                // Bind numeric editors to method object.
                this.ultraNumericEditorFlow.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
                // MaskInput uses DataSourceUpdateMode.Never, so the input mask flows only from the
                // method to the editor, while Value is written back on every property change.
                this.ultraNumericEditorFlow.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "Flow_InputMask", true, DataSourceUpdateMode.Never));
                // The pressure editors bind to display-value properties and their unit labels bind
                // to unit properties, so a unit change in the method updates both the number and
                // its caption.
                this.ultraNumericEditorPressureMin.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "LowPressureLimit_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraNumericEditorPressureMin.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "LowPressureLimit_InputMask", true, DataSourceUpdateMode.Never));
                this.ultraMinPressureLabel.DataBindings.Add(new Binding("Text", this.m_bindingSourceMethod, "LowPressureLimit_Unit", true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraNumericEditorPressureMax.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "HighPressureLimit_DisplayValue",true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraNumericEditorPressureMax.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "HighPressureLimit_InputMask", true, DataSourceUpdateMode.Never));
                this.ultraMaxPressureLabel.DataBindings.Add(new Binding("Text", this.m_bindingSourceMethod, "HighPressureLimit_Unit", true, DataSourceUpdateMode.OnPropertyChanged));
                // This editor and agtNumericEditorFlowRampUp both write MaximumFlowRamp;
                // LoadUserControls shows only one of them, depending on whether flow ramp-down is
                // supported.
                this.ultraNumericEditorMaxFlowGrad.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "MaximumFlowRamp", true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraNumericEditorMaxFlowGrad.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "MaximumFlowRamp_InputMask", true, DataSourceUpdateMode.Never));
                // New Flow Ramps
                this.agtNumericEditorFlowRampUp.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "MaximumFlowRamp", true, DataSourceUpdateMode.OnPropertyChanged));
                // Same mask source as the older max-flow-gradient editor, so both show the same
                // precision for the shared value.
                this.agtNumericEditorFlowRampUp.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "MaximumFlowRamp_InputMask", true, DataSourceUpdateMode.Never));
                // Only visible when the config supports a ramp-down setting, but the binding
                // exists regardless of visibility.
                this.agtNumericEditorFlowRampDown.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "FlowRampDown", true, DataSourceUpdateMode.OnPropertyChanged));
                this.agtNumericEditorFlowRampDown.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceMethod, "FlowRampDown_InputMask", true, DataSourceUpdateMode.Never));

                // Bind comboBox to method object
                this.ultraComboPrimaryChannel.DataSource = m_primaryChannel;
                // DisplayMember and ValueMember let the combo show DisplayText while reading and
                // writing the Value member to the method's PrimaryChannel.
                this.ultraComboPrimaryChannel.DisplayMember = "DisplayText";
                this.ultraComboPrimaryChannel.ValueMember = "Value";
                this.ultraComboPrimaryChannel.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "PrimaryChannel", true, DataSourceUpdateMode.OnPropertyChanged));
                // Stretches the first dropdown column to the combo width minus 2, hides the second
                // column and drops the headers, so the list shows a single text column.
                this.ultraComboPrimaryChannel.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboPrimaryChannel.Width - 2;
                this.ultraComboPrimaryChannel.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraComboPrimaryChannel.DisplayLayout.Bands[0].ColHeadersVisible = false;


                // Disables the B stroke editor whenever the method reports StrokeBSpecified as
                // false.
                this.pumpMinimumStrokeB.DataBindings.Add(new Binding("Enabled", this.m_bindingSourceMethod, "StrokeBSpecified", true, DataSourceUpdateMode.OnPropertyChanged));
                // The checkbox is bool and StrokeMode is an enum, so the Parse and Format handlers
                // convert between them; without them the binding would try to put the enum into
                // Checked.
                Binding synchronizeBinding = new Binding("Checked", this.m_bindingSourceMethod, "StrokeMode", true, DataSourceUpdateMode.OnPropertyChanged);
                synchronizeBinding.Parse += new ConvertEventHandler(binding_Parse);
                synchronizeBinding.Format += new ConvertEventHandler(binding_Format);
                this.ultraCheckEditorWithSynchronizeStrokeA.DataBindings.Add(synchronizeBinding);
                
                // Bind comboBox to method object
                this.ultraComboExpectedMixer.DataSource = m_expectedMixer;
                this.ultraComboExpectedMixer.DisplayMember = "DisplayText";
                this.ultraComboExpectedMixer.ValueMember = "Value";
                this.ultraComboExpectedMixer.DataBindings.Add(new Binding("Value", this.m_bindingSourceMethod, "ExpectedMixerType", true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraComboExpectedMixer.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboExpectedMixer.Width - 2;
                this.ultraComboExpectedMixer.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraComboExpectedMixer.DisplayLayout.Bands[0].ColHeadersVisible = false;

                // Bind comboBox to method object
                this.ultraComboMixerSelection.DataSource = m_selectedMixer;
                this.ultraComboMixerSelection.DisplayMember = "DisplayText";
                this.ultraComboMixerSelection.ValueMember = "Value";
                // Binds through the child source, so SelectedMixer is read from the current
                // MixerSelection object, not from the method itself.
                this.ultraComboMixerSelection.DataBindings.Add(new Binding("Value", this.m_bindingSourceMixerSelection, "SelectedMixer", true, DataSourceUpdateMode.OnPropertyChanged));
                this.ultraComboMixerSelection.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboExpectedMixer.Width - 2;
                this.ultraComboMixerSelection.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraComboMixerSelection.DisplayLayout.Bands[0].ColHeadersVisible = false;

                //PumpTimeTable
                this.pumpTimeTable.CanSwitchViewChanged += new EventHandler(pumpTimeTableUserCtrl_CanSwitchViewChanged);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                // Removes every binding in the control tree first, so no control keeps a reference
                // to the method object or pushes values into it while being torn down.
                ClearDataBindings(this);

                //PumpTimeTable
                pumpTimeTable.CanSwitchViewChanged -= new EventHandler(pumpTimeTableUserCtrl_CanSwitchViewChanged);

                //These EventHandlers must not be removed in LCMethodUIBase Dispose.
                //Else the first opened TP picks the method options from the last closed TP
                //due to ConfigSettingsChanged not handled. ConfigSettingsChanged subscribed
                //in LCMethodUIBase ctor and should be removed in LCMethodUIBase Dispose.
                //Dont forget to add it in all TP's where LCMethodUIBase is not overiden
                if (this.MethodBO != null)
                {
                    // Matches the subscription made in OnConfigChanged; the null check covers a
                    // control that is disposed before any method was set.
                    this.MethodBO.Method.EmulationMode.ObjectChanged -= new EventHandler(EmulationMode_ObjectChanged);
                }

                // components owns the two flow layout managers created in InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base dispose runs last, after this class has released its own bindings and
            // handlers.
            base.Dispose(disposing);
        }

        #region Methods

        /// <summary>
        /// PumpTimeTable
        /// </summary>
        private void pumpTimeTableUserCtrl_CanSwitchViewChanged(object sender, EventArgs e)
        {
            // Keeps the view-switch checkbox enabled state equal to CanSwitchView and logs each
            // change at debug level.
            if (this.pumpTimeTable.CanSwitchView)
            {
                this.ultraCheckEditorTTView.Enabled = true;
                CustomLogger.AddDebugLog("PumpTimeTable: Switch view enabled", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }
            else
            {
                this.ultraCheckEditorTTView.Enabled = false;
                CustomLogger.AddDebugLog("PumpTimeTable: Switch view disabled", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }
        }

        /// <summary>
        /// Raised by the method's emulation mode object; the subscription is made once in
        /// OnConfigChanged.
        /// </summary>
        private void EmulationMode_ObjectChanged(object sender, EventArgs e)
        {
            // The caption text depends on EmulationModeSpecified, so it is rebuilt from the method
            // on every change rather than cached.
            this.ultraLabelDevice.Text = this.MethodBO.Method.EmulationMode.GetEmulationDisplayText(this.MethodBO.Method.EmulationModeSpecified);
            // Re-applies right alignment after the text width changes.
            CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);
        }

        /// <summary>
        /// PumpTimeTable
        /// </summary>
        private void ultraCheckEditorTTView_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecked together with a hidden pumpTimeTable means a switch to the new view; the
            // visibility test stops a repeated event from resuming it twice.
            if (this.ultraCheckEditorTTView.Checked == false && this.pumpTimeTable.Visible == false) //show new TimeTable
            {
                this.pumpTimeTable.ResumePumpTimeTableControl();
                this.timeTableUserCtrl1.Visible = false;
                this.pumpTimeTable.Visible = true;
                CustomLogger.AddDebugLog("PumpTimeTable: Showing new TimeTable", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            }
            else if (this.ultraCheckEditorTTView.Checked == true && this.pumpTimeTable.Visible == true) //show classic TimeTable
            {
                // When the new timetable refuses the switch, the checkbox is set back to
                // unchecked. That raises CheckedChanged again, but with Checked false and
                // pumpTimeTable still visible neither branch matches, so the second event does
                // nothing.
                if (this.pumpTimeTable.CanSwitchView)
                {
                    this.pumpTimeTable.SuspendPumpTimeTableControl();
                    this.timeTableUserCtrl1.Visible = true;
                    this.pumpTimeTable.Visible = false;
                    CustomLogger.AddDebugLog("PumpTimeTable: Showing old TimeTable", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                }
                else
                {
                    this.ultraCheckEditorTTView.Checked = false;
                }
            }
        }

        /// <summary>
        /// Recursively resets all DataBindings in the control and its childs.
        /// </summary>
        /// <param name="control"></param>
        private static void ClearDataBindings(Control control)
        {
            // Depth first: children are cleared before the parent's own bindings, and every nested
            // control is reached through the Controls collections.
            foreach (Control child in control.Controls)
            {
                ClearDataBindings(child);
            }
            control.DataBindings.Clear();
        }
        /// <summary>
        /// Converts the StrokeMode (boolean) to the ToggleSwitchstate 
        /// that should be displayed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void binding_Format(object sender, ConvertEventArgs e)
        {
            // Only Synchronized becomes true; Manual and any other enum value show as an unchecked
            // box.
            if ((StrokeModeEnum)e.Value == StrokeModeEnum.Synchronized)
            {
                e.Value = true;
            }
            else
            {
                e.Value = false;
            }
        }
        /// <summary>
        /// Converts the ToggleSwitchState into the boolean StrokeMode value
        /// and assigns it to the business object data object (not the
        /// user interface element).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void binding_Parse(object sender, ConvertEventArgs e)
        {
            // The reverse mapping has just two outcomes: true gives Synchronized and false gives
            // Manual, so round-tripping a value other than these two stores Manual.
            if ((bool)e.Value)
            {
                e.Value = StrokeModeEnum.Synchronized;
            }
            else
            {
                e.Value = StrokeModeEnum.Manual;
            }
        }

        #endregion

        /// <summary>
        /// Overriden BOService
        /// </summary>
        protected override IBOService BOService
        {
            // Supplies the base class with the static business-object service of the pump/valve
            // cluster objects.
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }
        /// <summary>
        /// The called after the user interface is created before any business
        /// object is loaded to the control.
        /// Can be overridden to:
        /// 	- add external service like pumpchart service..
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base services are added first, so IDriverStorageService can be fetched from the
            // same provider just below.
            base.OnAddServices(provider);

            // The storage service is shared by all four definition services built next.
            IDriverStorageService service = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            // Init LC user interface services
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(service);
            // Each service is kept in a field for the later Reload calls and also registered under
            // its interface so child controls can fetch it.
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(service);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(service);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);
            // Initialize ISET1 definition services:
            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(service);
            // Registered under IISET1SystemDescriptionsService; OnConfigChanged reloads it only
            // when emulation is enabled.
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }
        /// <summary>
        /// The checks run in order and the first match returns: GradServ series, then one channel,
        /// then four channels, then module "G1312B", then "G4220A" or "G4220B", with the plain
        /// binary pages as the fallback. For example, two channels with module "G4220B" pass the
        /// first four tests and get the pages set in the fifth branch.
        /// </summary>
        private void UpdatePumpHelpInfo()
        {
            // add help keywords
            if(ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.GradServ)
            {
                // The GradServ branch only re-points the solvent and primary-channel help; flow,
                // pressure and timetable keep the keywords set in InitializeComponent.
                helpProviderMethodUI.SetHelpKeyword(this.solventsPump2, @"LC_GradPumpValveCluster_Method_Solvents.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraComboPrimaryChannel, @"LC_GradPumpValveCluster_Method_Advanced_PrimaryChannel.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPrimaryChannel, @"LC_GradPumpValveCluster_Method_Advanced_PrimaryChannel.htm");
                return;
            }
            // Channel count is tested before module type, so a one-channel config gets these pages
            // whatever its module string.
            if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels == 1)
            {
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_IsoPumpValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, @"LC_IsoPumpValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, @"LC_IsoPumpValveCluster_Method_Flow.htm");

                helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, @"LC_IsoPumpValveCluster_Method_PressureLimits.htm");

                helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, @"LC_IsoPumpValveCluster_Method_Timetable.htm");
                // Both timetable views and the view switch share one help page, so the help stays
                // correct whichever view is showing.
                helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTable, @"LC_IsoPumpValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, @"LC_IsoPumpValveCluster_Method_Timetable.htm");
                return;
            }
            if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels == 4)
            {
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_QuatPumpValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, @"LC_QuatPumpValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, @"LC_QuatPumpValveCluster_Method_Flow.htm");

                helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, @"LC_QuatPumpValveCluster_Method_PressureLimits.htm");

                helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, @"LC_QuatPumpValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTable, @"LC_QuatPumpValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, @"LC_QuatPumpValveCluster_Method_Timetable.htm");
                return;
            }
            // Reached only when the channel count is neither 1 nor 4 and the series is not
            // GradServ.
            if (ConfigBO.Config.PumpConfig.ModuleType == "G1312B")
            {
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_BinPumpSLValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, @"LC_BinPumpSLValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, @"LC_BinPumpSLValveCluster_Method_Flow.htm");

                helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, @"LC_BinPumpSLValveCluster_Method_PressureLimits.htm");

                helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, @"LC_BinPumpSLValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTable, @"LC_BinPumpSLValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, @"LC_BinPumpSLValveCluster_Method_Timetable.htm");
                return;
            }
            if (ConfigBO.Config.PumpConfig.ModuleType == "G4220A" || ConfigBO.Config.PumpConfig.ModuleType == "G4220B")
            {
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_BinPump1290ValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, @"LC_BinPump1290ValveCluster_Method_Flow.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, @"LC_BinPump1290ValveCluster_Method_Flow.htm");

                helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, @"LC_BinPump1290ValveCluster_Method_PressureLimits.htm");

                helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, @"LC_BinPump1290ValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTable, @"LC_BinPump1290ValveCluster_Method_Timetable.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, @"LC_BinPump1290ValveCluster_Method_Timetable.htm");
                return;
            }
            // Fallback for every remaining configuration.
            helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_BinPumpValveCluster_Method_Flow.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, @"LC_BinPumpValveCluster_Method_Flow.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, @"LC_BinPumpValveCluster_Method_Flow.htm");

            helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, @"LC_BinPumpValveCluster_Method_PressureLimits.htm");

            helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, @"LC_BinPumpValveCluster_Method_Timetable.htm");
            helpProviderMethodUI.SetHelpKeyword(this.pumpTimeTable, @"LC_BinPumpValveCluster_Method_Timetable.htm");
            helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorTTView, @"LC_BinPumpValveCluster_Method_Timetable.htm");
        }
        /// <summary>
        /// Sets visibility and layout from the config capabilities. It returns false for a channel
        /// count other than 2 or 4, after the ramp, mixer, stroke and primary-channel settings
        /// above it have already been applied.
        /// </summary>
        private bool LoadUserControls()
        {
            //Visibility handling
            if (ConfigBO.Config.SupportedPumpCapabilities.IsFlowRampDownSettingSupported)
            {
                // With ramp-down support the separate up/down editors replace the single
                // max-gradient editor; both editor sets write MaximumFlowRamp.
                this.ultraLabelFlowRampUp.Visible = true;
                this.agtNumericEditorFlowRampUp.Visible = true;
                this.ultraLabelFlowRampUpUnit.Visible = true;
                this.ultraLabelFlowRampDown.Visible = true;
                this.agtNumericEditorFlowRampDown.Visible = true;
                this.ultraLabelFlowRampDownUnit.Visible = true;
                this.ultraLabelFlowRampGradUnit.Visible = false;
                this.ultraNumericEditorMaxFlowGrad.Visible = false;
            }
            else
            {
                this.ultraLabelFlowRampUp.Visible = false;
                this.agtNumericEditorFlowRampUp.Visible = false;
                this.ultraLabelFlowRampUpUnit.Visible = false;
                this.ultraLabelFlowRampDown.Visible = false;
                this.agtNumericEditorFlowRampDown.Visible = false;
                this.ultraLabelFlowRampDownUnit.Visible = false;
                this.ultraLabelFlowRampGradUnit.Visible = true;
                this.ultraNumericEditorMaxFlowGrad.Visible = true;
            }

            // Each mixer group box is shown only when the config supports that mixer feature,
            // matching the list reconciliation in OnConfigChanged.
            this.ultraGroupBoxExpectedMixerType.Visible =  ConfigBO.Config.SupportedPumpCapabilities.IsMixerTagCheckSupported;
            this.ultraGroupBoxMixerSelection.Visible =  ConfigBO.Config.SupportedPumpCapabilities.IsMixerSelectionSupported;

            // Three rows hold the label, the stroke editors and the synchronize checkbox; without
            // synchronization the third row is dropped.
            if (ConfigBO.Config.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
            {
                this.tableLayoutPanelStroke.RowCount = 3;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = true;
                // The group height is a 46 px frame allowance plus the three row heights; for
                // example, with a 16 px label, 24 px stroke control and 20 px checkbox, this gives
                // 46 + 16 + 24 + 20 = 106.
                this.ultraGroupBoxMinStroke.Height = 2 * 23 // Frame height (should be smaller) from ultraGroupBoxMinStroke
                    + this.ultraLabelStrokeA.Height + this.pumpMinimumStrokeA.Height
                    + this.ultraCheckEditorWithSynchronizeStrokeA.Height;
            }
            else
            {
                this.tableLayoutPanelStroke.RowCount = 2;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = false;
                // Without the checkbox, the frame allowance is 34 px instead of 46; for example,
                // 34 + 16 + 24 = 74 for the same label and editor heights.
                this.ultraGroupBoxMinStroke.Height = 17 + 17// Frame height (should be smaller) from ultraGroupBoxMinStroke
                    + this.ultraLabelStrokeA.Height + this.pumpMinimumStrokeA.Height;
            }
            // Runs after the synchronization branch, so one drive assembly overrides it: the
            // checkbox is hidden and the height is recalculated even when synchronization is
            // supported.
            if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
            {
                this.ultraLabelStrokeA.Visible = false;
                this.ultraLabelStrokeB.Visible = false;
                this.pumpMinimumStrokeB.Visible = false;
                // Uses the stroke A editor height only, because the label row and column B are
                // hidden; a 24 px editor gives 46 + 24 = 70.
                this.ultraGroupBoxMinStroke.Height = 2 * 23 + this.pumpMinimumStrokeA.Height;
                this.tableLayoutPanelStroke.ColumnCount = 1;
                this.tableLayoutPanelStroke.RowCount = 1;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = false;
            }
            else
            {
                this.ultraLabelStrokeA.Visible = true;
                this.ultraLabelStrokeB.Visible = true;
                this.pumpMinimumStrokeB.Visible = true;
                this.tableLayoutPanelStroke.ColumnCount = 2;
            }

            // The same condition controls filling m_primaryChannel in OnConfigChanged, so the
            // combo is only visible when its list has been filled.
            if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels > 1 && ConfigBO.Config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
            {
                this.ultraGroupBoxPrimaryChannel.Visible = true;
            }
            else
            {
                this.ultraGroupBoxPrimaryChannel.Visible = false;
            }


            // Only 2 and 4 choose a solvent control; every other count leaves both controls as
            // they were and reports failure.
            switch (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels)
            {
                case 2:
                    this.solventsPump2.Visible = true;
                    this.solventsPump4.Visible = false;
                    break;
                case 4:
                    this.solventsPump2.Visible = false;
                    this.solventsPump4.Visible = true;
                    break;
                case 3:
                default:
                    // Unknown number of pump channels
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Hands the method's solvent composition and stroke objects to the child controls. It is
        /// called twice in the first OnConfigChanged, before and after LoadUserControls, and only
        /// the first call's result is checked.
        /// </summary>
        private bool SetDataBinding4UserControls()
        {
            // Any count other than 2 or 4, including 1, returns false before the stroke data is
            // set, which makes the first OnConfigChanged throw.
            switch (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels)
            {
                case 2:
                    solventsPump2.SetData(MethodBO.Method.SolventComposition);
                    break;
                case 4:
                    solventsPump4.SetData(MethodBO.Method.SolventComposition);
                    break;
                case 3:
                default:
                    return false;
            }

            pumpMinimumStrokeA.SetData(MethodBO.Method.StrokeA);
            // With one drive assembly StrokeB is never handed to its editor, which
            // LoadUserControls also hides.
            if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfDriveAssemblies != 1)
                pumpMinimumStrokeB.SetData(MethodBO.Method.StrokeB);
            return true;
        }

        /// <summary>
        /// The method called once the general configuration (Device type) has been set.
        /// Must be derived to load the right uicontrols.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base handles general configuration first, so ConfigBO and MethodBO are available
            // before the code below reads them.
            base.OnConfigChanged(firstSetConfigSettings);

            // Runs on every configuration change, not only the first; both the Specified flag and
            // the value must be true.
            if (ConfigBO.Config.PumpConfig.IsEmulationModeEnabledSpecified)
            {
                if (ConfigBO.Config.PumpConfig.IsEmulationModeEnabled)
                {
                    // The descriptions service is reloaded before the method's emulation mode
                    // refreshes from it, so the refresh sees current data.
                    m_iSET1SystemDescriptionsService.Reload();
                    MethodBO.Method.EmulationMode.UpdateISETDescriptions();
                }
            }

            //Method ConfigChanged obvious only one time. (else wouldn't be allowed to change config to an other driver)
            //So you can do all this things one time now to lower the execution time (previously everytime the config changed)
            if (firstSetConfigSettings)
            {
                //Work with Loading from the servicefiles.
                m_solventTypeDefinitionsService.Reload();
                //Load solvents for Club Solvents LongTerm
                m_extendedSolventTypeDefinitionsService.Reload();

                // The mapping list is built from the config and then has an editor type attached
                // to each entry before being handed to the classic timetable.
                List<TimetableFunctionMapping> functions = PumpValveClusterMethod.GetFunctionEnumStringList(ConfigBO.Config);
                foreach (TimetableFunctionMapping functionMapping in functions)
                {
                    // Matches on exact Type equality, so a subclass of one of these function types
                    // falls to the null branch.
                    if (functionMapping.FunctionType == typeof(ChangeFlowType))
                    {
                        functionMapping.FunctionEditor = typeof(TTFlow);
                    }
                    else if (functionMapping.FunctionType == typeof(ChangePressureType))
                    {
                        functionMapping.FunctionEditor = typeof(TTHighPressureLimit);
                    }
                    else if (functionMapping.FunctionType == typeof(ChangeSolventCompositionType))
                    {
                        functionMapping.FunctionEditor = typeof(TTSolventComposition);
                    }
                    else if (functionMapping.FunctionType == typeof(ChangeExternalContacts))
                    {
                        functionMapping.FunctionEditor = typeof(TTExternalContacts);
                    }
                    else
                    {
                        // Function types without a dedicated editor get no editor type.
                        functionMapping.FunctionEditor = null;
                    }
                }
                //Device-Picture
                if (ConfigBO.Config.ModuleType == "G4220A" || ConfigBO.Config.ModuleType == "G4220B")
                {
                    this.ultraPictureBoxDevice.Visible = false;
                    this.ultraPictureBoxCougarDevice.Visible = true;
                }
                else
                {
                    this.ultraPictureBoxDevice.Visible = true;
                    this.ultraPictureBoxCougarDevice.Visible = false;
                }
                // GradServ hides the device picture that was just chosen and shifts the caption 80
                // px to the right into its space.
                if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.GradServ)
                {
                    this.ultraPictureBoxDevice.Hide();
                    this.ultraLabelDevice.Left = this.ultraLabelDevice.Left + 80;
                }
                // Update of help information:
                UpdatePumpHelpInfo();

                // show instrument model
                this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                // The caption is formatted from the config display name and module display type,
                // then re-aligned because its width changes.
                CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);

				//ExternalContacts
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    // The group's visibility follows the board flag; the data is also handed to
                    // externalContacts1 only when the board is installed.
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
                }
                else
                {
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
                }

                //Load UserControls on demand
                this.stopTime4PumpsInjectorsUserCtrl1.SetData(MethodBO.Method.StopTime);
                this.postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    this.externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }

                //Only allow synchronization and binding of data after control is setup properly
                this.m_bindingSourceMethod.DataSource = typeof(PumpValveClusterMethod);

                // fill primary channel list (Q1/Q2/Q3/Q4)
                if (ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels > 1
                    && ConfigBO.Config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    // Cleared before refilling so a repeated fill cannot duplicate entries.
                    m_primaryChannel.Clear();
                    foreach (EnumerationValue primaryChannel in PumpValveClusterMethod.GetPrimaryChannelEnumStringList(ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels))
                    {
                        m_primaryChannel.Add(primaryChannel);
                    }
                }

                // Sub-control data must be in place before the binding source is switched from the
                // type to the live method object.
                if (!SetDataBinding4UserControls())
                {
                    // Thrown without a message when the channel count is neither 2 nor 4, which
                    // aborts the rest of the first-time setup.
                    throw new ApplicationException(); // Nummer of pump channels
                }

                // The binding source is set to MethodBO.Method right after this, because the
                // SetData calls above may replace objects inside the method.
                emulationModels1.SetData(MethodBO.Method.EmulationMode);
                //Init the "source" since it may be changed in the SetData of the methodcontrols
                m_bindingSourceMethod.DataSource = MethodBO.Method;
                // The function list must be set before the timetable data, so the loaded rows can
                // be matched to their editors.
                timeTableUserCtrl1.SetFunctionList(functions);
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

                //PumpTimeTable
                this.pumpTimeTable.SetMethodBO(this.MethodBO);
                // Forces the new timetable view after every first configuration, whatever the
                // checkbox showed before.
                this.ultraCheckEditorTTView.Checked = false;
                this.timeTableUserCtrl1.Visible = false;
                this.pumpTimeTable.Visible = true;
                // Resumes the new timetable because it is the one being shown.
                this.pumpTimeTable.ResumePumpTimeTableControl();

                // Hide and display certain controls according from the method configuration
                LoadUserControls();

                // Do the binding again after setting up certain controls
                SetDataBinding4UserControls();

                // Removing before adding keeps exactly one subscription even if this block runs
                // more than once on the same method object.
                MethodBO.Method.EmulationMode.ObjectChanged -= new EventHandler(EmulationMode_ObjectChanged);
                MethodBO.Method.EmulationMode.ObjectChanged += new EventHandler(EmulationMode_ObjectChanged);
            }
            {
                // Solvent list (Mixer types) - this portion is needed for disabling options in case
                // a TP connects to a non-favorable pump hardware configuration. Swapping the pump
                // configuration back to the original hardware then allows using this previously disabled
                // options again. Repeating this is now not overwriting user settings in the method.
                if (ConfigBO.Config.SupportedPumpCapabilities.IsMixerTagCheckSupported)
                {
                    //Retrieve the inmixer from the config
                    List<EnumerationValue> exPetedMixerList = PumpValveClusterMethod.GetExpectedMixerTypes_EnumStringList(ConfigBO.Config);
                    // Reconciles the bound list in place by DisplayText. Walking backwards keeps
                    // RemoveAt from shifting indices not yet visited, and each match is removed
                    // from the fresh list so only new entries are left to append. For example,
                    // current [X, Y] and config [Y, Z]: Y matches and config becomes [Z], X is
                    // removed, and Z is appended, giving [Y, Z]. Entries that survive stay the
                    // same objects, so the combo selection is kept.
                    for (int i = m_expectedMixer.Count - 1; i >= 0; i--)
                    {
                        bool found = false;
                        foreach (EnumerationValue ev in exPetedMixerList)
                        {
                            if (m_expectedMixer[i].DisplayText == ev.DisplayText)
                            {
                                // Removing from the list being enumerated is only allowed because
                                // of the break right after it, which leaves the foreach at once.
                                exPetedMixerList.Remove(ev);
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            m_expectedMixer.RemoveAt(i);
                        }
                    }
                    // Whatever the config list still holds after matching is new and goes at the
                    // end.
                    foreach (EnumerationValue ev in exPetedMixerList)
                    {
                        m_expectedMixer.Add(ev);
                    }
                }

                // Mixer/Valve list
                if (ConfigBO.Config.SupportedPumpCapabilities.IsMixerSelectionSupported)
                {
                    //Retrieve the mixer/valvelist from the config
                    List<EnumerationValue> selMixerList = PumpValveClusterMethod.GetSelectedMixerTypesEnumStringList(ConfigBO.Config);
                    // Same in-place reconciliation as the expected-mixer list, against the
                    // config's selectable mixers.
                    for (int i = m_selectedMixer.Count - 1; i >= 0; i--)
                    {
                        bool found = false;
                        foreach (EnumerationValue ev in selMixerList)
                        {
                            if (m_selectedMixer[i].DisplayText == ev.DisplayText)
                            {
                                selMixerList.Remove(ev);
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            m_selectedMixer.RemoveAt(i);
                        }
                    }
                    foreach(EnumerationValue ev in selMixerList)
                    {
                        m_selectedMixer.Add(ev);
                    }
                }

                // Load the emuation tag if the necessary information are available.
                if (ConfigBO.Config.PumpConfig.IsEmulationModeEnabledSpecified == true && ConfigBO.Config.PumpConfig.IsEmulationModeEnabled == true)
                {
                    // The Emulation group needs both the Specified flag and the enabled value set
                    // to true; otherwise it is hidden.
                    ultraExplorerBar1.Groups["Emulation"].Visible = true;
                }
                else
                {
                    ultraExplorerBar1.Groups["Emulation"].Visible = false;
                }
            }
        }

        /// <summary>
        /// The method is called after the readonly state has changed.
        /// Update the userinterface related the value of ReadOnly.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // Both branches treat groups the same way: the timetable group's container stays
            // enabled and its two timetable controls get the read-only flag, while every other
            // group container is enabled or disabled as a whole.
            if (ReadOnly == true)
            {
                this.ultraGroupBoxGeneral.Enabled = false;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    // Keeping the timetable container enabled leaves the view switch and scrolling
                    // usable; read-only handling is left to the timetable controls themselves.
                    if (group.Key == "Timetable")
                    {
                        this.pumpTimeTable.SetReadOnlyMode(ReadOnly);
                        this.timeTableUserCtrl1.SetReadOnlyMode(ReadOnly);
                    }
                    else
                    {
                        group.Container.Enabled = false;
                    }
                }
            }
            else
            {
                this.ultraGroupBoxGeneral.Enabled = true;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    if (group.Key == "Timetable")
                    {
                        this.pumpTimeTable.SetReadOnlyMode(ReadOnly);
                        this.timeTableUserCtrl1.SetReadOnlyMode(ReadOnly);
                    }
                    else
                    {
                        group.Container.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a horizontal gradient over the full panel on each Paint event, behind the device
        /// label and pictures.
        /// </summary>
        private void panelDevice_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
            LinearGradientBrush backGroundBrush = new LinearGradientBrush(r, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, LinearGradientMode.Horizontal); ;
            e.Graphics.FillRectangle(backGroundBrush, r);
        }

        /// <summary>
        /// Sets the focus to the method control, that should get
        /// the focus when a new item was selected in the navigation
        /// bar or the method UI was reloaded
        /// </summary>
        public void SetFocusToDefaultControl()
        {
            // Focus calls may arrive from another thread, so the call is re-run on the UI thread
            // through Invoke and the original call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new FocusDelegate(SetFocusToDefaultControl));
                return;
            }
            // The mask is refreshed from the method before selecting, so the selection matches the
            // current flow precision.
            ultraNumericEditorFlow.MaskInput = MethodBO.Method.Flow_InputMask;
            ultraNumericEditorFlow.SelectAll();            
        }

        /// <summary>
        /// Called when user enters overlap editing mode, when the control can't be read-only,
        /// so the provider can automatically be enabled by access right
        /// </summary>
        protected override void OnSetMethodSettings()
        {
            // The base runs first, then the new timetable is given the current method object again
            // for overlap editing.
            base.OnSetMethodSettings();
            //PumpTimeTable
            this.pumpTimeTable.SetMethodBO(this.MethodBO);
        }

        /// <summary>
        /// Called when the method overlap mode has been left to perform the business validation...
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // Errors from the base and from the new timetable are collected in one list, base
            // errors first.
            List<BOValidationError> errors = base.OnPerformBusinessValidation();

            //PumpTimeTable
            errors.AddRange(this.pumpTimeTable.PerformBusinessValidation()); 
            
            return errors;
        }

        /// <summary>
        /// Required for Windows Form Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance("Error", 19461219);
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            pumpTimeTable = new PumpTimeTableUserCtrl();
            ultraCheckEditorTTView = new UltraCheckEditor();
            timeTableUserCtrl1 = new TimeTableUserCtrl();
            ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ultraGroupBoxMixerSelection = new UltraGroupBox();
            ultraComboMixerSelection = new UltraCombo();
            ultraGroupBoxMinStroke = new UltraGroupBox();
            tableLayoutPanelStroke = new System.Windows.Forms.TableLayoutPanel();
            ultraLabelStrokeA = new UltraLabel();
            ultraLabelStrokeB = new UltraLabel();
            pumpMinimumStrokeA = new PumpMinimumStroke();
            pumpMinimumStrokeB = new PumpMinimumStroke();
            ultraCheckEditorWithSynchronizeStrokeA = new UltraCheckEditor();
            ultraGroupBoxPrimaryChannel = new UltraGroupBox();
            ultraComboPrimaryChannel = new UltraCombo();
            ultraGroupBoxMaxFlowGrad = new UltraGroupBox();
            ultraLabelFlowRampDownUnit = new UltraLabel();
            agtNumericEditorFlowRampDown = new AgtNumericEditor();
            ultraLabelFlowRampGradUnit = new UltraLabel();
            ultraNumericEditorMaxFlowGrad = new AgtNumericEditor();
            ultraLabelFlowRampUp = new UltraLabel();
            ultraLabelFlowRampUpUnit = new UltraLabel();
            agtNumericEditorFlowRampUp = new AgtNumericEditor();
            ultraLabelFlowRampDown = new UltraLabel();
            ultraGroupBoxExpectedMixerType = new UltraGroupBox();
            ultraComboExpectedMixer = new UltraCombo();
            ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            emulationModels1 = new Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols.EmulationModels();
            ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            externalContacts1 = new ExternalContacts();
            helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            panelControls = new System.Windows.Forms.Panel();
            ultraGroupBoxGeneral = new UltraGroupBox();
            tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            ultraGroupBoxFlow = new UltraGroupBox();
            ultraNumericEditorFlow = new AgtNumericEditor();
            ultraLabel7 = new UltraLabel();
            panelSolvents = new System.Windows.Forms.Panel();
            solventsPump2 = new PumpSolvents2();
            solventsPump4 = new PumpSolvents4();
            panelTime = new System.Windows.Forms.Panel();
            stopTime4PumpsInjectorsUserCtrl1 = new StopTime4PumpsInjectorsUserCtrl();
            postTimeUserCtrl1 = new PostTimeUserCtrl();
            ultraGroupBoxPressureLimits = new UltraGroupBox();
            ultraMaxPressureLabel = new UltraLabel();
            ultraNumericEditorPressureMax = new AgtNumericEditor();
            ultraLabel2 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            ultraNumericEditorPressureMin = new AgtNumericEditor();
            ultraMinPressureLabel = new UltraLabel();
            ultraExplorerBar1 = new UltraExplorerBar();
            ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            panelDevice = new System.Windows.Forms.Panel();
            ultraLabelDevice = new UltraLabel();
            ultraPictureBoxDevice = new UltraPictureBox();
            ultraPictureBoxCougarDevice = new UltraPictureBox();
            ultraFlowLayoutManager1 = new UltraFlowLayoutManager(components);
            ultraFlowLayoutManager2 = new UltraFlowLayoutManager(components);
            ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pumpTimeTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraCheckEditorTTView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeTableUserCtrl1).BeginInit();
            ultraExplorerBarContainerControl3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMixerSelection).BeginInit();
            ultraGroupBoxMixerSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboMixerSelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMinStroke).BeginInit();
            ultraGroupBoxMinStroke.SuspendLayout();
            tableLayoutPanelStroke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pumpMinimumStrokeA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pumpMinimumStrokeB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraCheckEditorWithSynchronizeStrokeA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxPrimaryChannel).BeginInit();
            ultraGroupBoxPrimaryChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboPrimaryChannel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMaxFlowGrad).BeginInit();
            ultraGroupBoxMaxFlowGrad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)agtNumericEditorFlowRampDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorMaxFlowGrad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)agtNumericEditorFlowRampUp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxExpectedMixerType).BeginInit();
            ultraGroupBoxExpectedMixerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboExpectedMixer).BeginInit();
            ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emulationModels1).BeginInit();
            ultraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)externalContacts1).BeginInit();
            panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxGeneral).BeginInit();
            ultraGroupBoxGeneral.SuspendLayout();
            tableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxFlow).BeginInit();
            ultraGroupBoxFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorFlow).BeginInit();
            panelSolvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)solventsPump2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)solventsPump4).BeginInit();
            panelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stopTime4PumpsInjectorsUserCtrl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)postTimeUserCtrl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxPressureLimits).BeginInit();
            ultraGroupBoxPressureLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorPressureMax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorPressureMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraExplorerBar1).BeginInit();
            ultraExplorerBar1.SuspendLayout();
            panelDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraFlowLayoutManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraFlowLayoutManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // ultraExplorerBarContainerControl4
            // 
            ultraExplorerBarContainerControl4.Controls.Add(pumpTimeTable);
            ultraExplorerBarContainerControl4.Controls.Add(ultraCheckEditorTTView);
            ultraExplorerBarContainerControl4.Controls.Add(timeTableUserCtrl1);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl4, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl4, (bool)resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"));
            // 
            // pumpTimeTable
            // 
            resources.ApplyResources(pumpTimeTable, "pumpTimeTable");
            pumpTimeTable.BackColor = System.Drawing.Color.Transparent;
            helpProviderMethodUI.SetHelpNavigator(pumpTimeTable, (System.Windows.Forms.HelpNavigator)resources.GetObject("pumpTimeTable.HelpNavigator"));
            pumpTimeTable.Name = "pumpTimeTable";
            helpProviderMethodUI.SetShowHelp(pumpTimeTable, (bool)resources.GetObject("pumpTimeTable.ShowHelp"));
            // 
            // ultraCheckEditorTTView
            // 
            resources.ApplyResources(ultraCheckEditorTTView, "ultraCheckEditorTTView");
            helpProviderMethodUI.SetHelpNavigator(ultraCheckEditorTTView, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraCheckEditorTTView.HelpNavigator"));
            ultraCheckEditorTTView.Name = "ultraCheckEditorTTView";
            helpProviderMethodUI.SetShowHelp(ultraCheckEditorTTView, (bool)resources.GetObject("ultraCheckEditorTTView.ShowHelp"));
            ultraCheckEditorTTView.CheckedChanged += new EventHandler(ultraCheckEditorTTView_CheckedChanged);
            // 
            // timeTableUserCtrl1
            // 
            resources.ApplyResources(timeTableUserCtrl1, "timeTableUserCtrl1");
            timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(timeTableUserCtrl1, (System.Windows.Forms.HelpNavigator)resources.GetObject("timeTableUserCtrl1.HelpNavigator"));
            timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            helpProviderMethodUI.SetShowHelp(timeTableUserCtrl1, (bool)resources.GetObject("timeTableUserCtrl1.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl3
            // 
            ultraExplorerBarContainerControl3.Controls.Add(tableLayoutPanel2);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl3, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl3, (bool)resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.Controls.Add(ultraGroupBoxMixerSelection, 0, 6);
            tableLayoutPanel2.Controls.Add(ultraGroupBoxMinStroke, 0, 0);
            tableLayoutPanel2.Controls.Add(ultraGroupBoxPrimaryChannel, 0, 3);
            tableLayoutPanel2.Controls.Add(ultraGroupBoxMaxFlowGrad, 0, 2);
            tableLayoutPanel2.Controls.Add(ultraGroupBoxExpectedMixerType, 0, 5);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanel2, (System.Windows.Forms.HelpNavigator)resources.GetObject("tableLayoutPanel2.HelpNavigator"));
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanel2, (bool)resources.GetObject("tableLayoutPanel2.ShowHelp"));
            // 
            // ultraGroupBoxMixerSelection
            // 
            resources.ApplyResources(ultraGroupBoxMixerSelection, "ultraGroupBoxMixerSelection");
            ultraGroupBoxMixerSelection.Controls.Add(ultraComboMixerSelection);
            ultraGroupBoxMixerSelection.Name = "ultraGroupBoxMixerSelection";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxMixerSelection, (bool)resources.GetObject("ultraGroupBoxMixerSelection.ShowHelp"));
            // 
            // ultraComboMixerSelection
            // 
            resources.ApplyResources(ultraComboMixerSelection, "ultraComboMixerSelection");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraComboMixerSelection.DisplayLayout.Appearance = appearance1;
            ultraComboMixerSelection.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraComboMixerSelection.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboMixerSelection.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboMixerSelection.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultraComboMixerSelection.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboMixerSelection.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultraComboMixerSelection.DisplayLayout.MaxColScrollRegions = 1;
            ultraComboMixerSelection.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraComboMixerSelection.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            ultraComboMixerSelection.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultraComboMixerSelection.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraComboMixerSelection.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            ultraComboMixerSelection.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraComboMixerSelection.DisplayLayout.Override.CellAppearance = appearance8;
            ultraComboMixerSelection.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraComboMixerSelection.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboMixerSelection.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            ultraComboMixerSelection.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraComboMixerSelection.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            ultraComboMixerSelection.DisplayLayout.Override.RowAppearance = appearance10;
            ultraComboMixerSelection.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraComboMixerSelection.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            ultraComboMixerSelection.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraComboMixerSelection.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraComboMixerSelection.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraComboMixerSelection.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            helpProviderMethodUI.SetHelpKeyword(ultraComboMixerSelection, resources.GetString("ultraComboMixerSelection.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraComboMixerSelection, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraComboMixerSelection.HelpNavigator"));
            ultraComboMixerSelection.LimitToList = true;
            ultraComboMixerSelection.MaxDropDownItems = 99;
            ultraComboMixerSelection.Name = "ultraComboMixerSelection";
            helpProviderMethodUI.SetShowHelp(ultraComboMixerSelection, (bool)resources.GetObject("ultraComboMixerSelection.ShowHelp"));
            // 
            // ultraGroupBoxMinStroke
            // 
            resources.ApplyResources(ultraGroupBoxMinStroke, "ultraGroupBoxMinStroke");
            ultraGroupBoxMinStroke.Controls.Add(tableLayoutPanelStroke);
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxMinStroke, resources.GetString("ultraGroupBoxMinStroke.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxMinStroke, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxMinStroke.HelpNavigator"));
            ultraGroupBoxMinStroke.Name = "ultraGroupBoxMinStroke";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxMinStroke, (bool)resources.GetObject("ultraGroupBoxMinStroke.ShowHelp"));
            // 
            // tableLayoutPanelStroke
            // 
            tableLayoutPanelStroke.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutPanelStroke, "tableLayoutPanelStroke");
            tableLayoutPanelStroke.Controls.Add(ultraLabelStrokeA, 0, 0);
            tableLayoutPanelStroke.Controls.Add(ultraLabelStrokeB, 1, 0);
            tableLayoutPanelStroke.Controls.Add(pumpMinimumStrokeA, 0, 1);
            tableLayoutPanelStroke.Controls.Add(pumpMinimumStrokeB, 1, 1);
            tableLayoutPanelStroke.Controls.Add(ultraCheckEditorWithSynchronizeStrokeA, 0, 2);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanelStroke, resources.GetString("tableLayoutPanelStroke.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanelStroke, (System.Windows.Forms.HelpNavigator)resources.GetObject("tableLayoutPanelStroke.HelpNavigator"));
            tableLayoutPanelStroke.Name = "tableLayoutPanelStroke";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanelStroke, (bool)resources.GetObject("tableLayoutPanelStroke.ShowHelp"));
            // 
            // ultraLabelStrokeA
            // 
            resources.ApplyResources(ultraLabelStrokeA, "ultraLabelStrokeA");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelStrokeA, resources.GetString("ultraLabelStrokeA.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelStrokeA, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelStrokeA.HelpNavigator"));
            ultraLabelStrokeA.Name = "ultraLabelStrokeA";
            helpProviderMethodUI.SetShowHelp(ultraLabelStrokeA, (bool)resources.GetObject("ultraLabelStrokeA.ShowHelp"));
            // 
            // ultraLabelStrokeB
            // 
            resources.ApplyResources(ultraLabelStrokeB, "ultraLabelStrokeB");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelStrokeB, resources.GetString("ultraLabelStrokeB.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelStrokeB, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelStrokeB.HelpNavigator"));
            ultraLabelStrokeB.Name = "ultraLabelStrokeB";
            helpProviderMethodUI.SetShowHelp(ultraLabelStrokeB, (bool)resources.GetObject("ultraLabelStrokeB.ShowHelp"));
            // 
            // pumpMinimumStrokeA
            // 
            resources.ApplyResources(pumpMinimumStrokeA, "pumpMinimumStrokeA");
            pumpMinimumStrokeA.BackColor = System.Drawing.SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(pumpMinimumStrokeA, resources.GetString("pumpMinimumStrokeA.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(pumpMinimumStrokeA, (System.Windows.Forms.HelpNavigator)resources.GetObject("pumpMinimumStrokeA.HelpNavigator"));
            pumpMinimumStrokeA.Name = "pumpMinimumStrokeA";
            helpProviderMethodUI.SetShowHelp(pumpMinimumStrokeA, (bool)resources.GetObject("pumpMinimumStrokeA.ShowHelp"));
            // 
            // pumpMinimumStrokeB
            // 
            resources.ApplyResources(pumpMinimumStrokeB, "pumpMinimumStrokeB");
            pumpMinimumStrokeB.BackColor = System.Drawing.SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(pumpMinimumStrokeB, resources.GetString("pumpMinimumStrokeB.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(pumpMinimumStrokeB, (System.Windows.Forms.HelpNavigator)resources.GetObject("pumpMinimumStrokeB.HelpNavigator"));
            pumpMinimumStrokeB.Name = "pumpMinimumStrokeB";
            helpProviderMethodUI.SetShowHelp(pumpMinimumStrokeB, (bool)resources.GetObject("pumpMinimumStrokeB.ShowHelp"));
            // 
            // ultraCheckEditorWithSynchronizeStrokeA
            // 
            resources.ApplyResources(ultraCheckEditorWithSynchronizeStrokeA, "ultraCheckEditorWithSynchronizeStrokeA");
            helpProviderMethodUI.SetHelpKeyword(ultraCheckEditorWithSynchronizeStrokeA, resources.GetString("ultraCheckEditorWithSynchronizeStrokeA.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraCheckEditorWithSynchronizeStrokeA, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraCheckEditorWithSynchronizeStrokeA.HelpNavigator"));
            ultraCheckEditorWithSynchronizeStrokeA.Name = "ultraCheckEditorWithSynchronizeStrokeA";
            helpProviderMethodUI.SetShowHelp(ultraCheckEditorWithSynchronizeStrokeA, (bool)resources.GetObject("ultraCheckEditorWithSynchronizeStrokeA.ShowHelp"));
            // 
            // ultraGroupBoxPrimaryChannel
            // 
            resources.ApplyResources(ultraGroupBoxPrimaryChannel, "ultraGroupBoxPrimaryChannel");
            ultraGroupBoxPrimaryChannel.Controls.Add(ultraComboPrimaryChannel);
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxPrimaryChannel, resources.GetString("ultraGroupBoxPrimaryChannel.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxPrimaryChannel, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxPrimaryChannel.HelpNavigator"));
            ultraGroupBoxPrimaryChannel.Name = "ultraGroupBoxPrimaryChannel";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxPrimaryChannel, (bool)resources.GetObject("ultraGroupBoxPrimaryChannel.ShowHelp"));
            // 
            // ultraComboPrimaryChannel
            // 
            resources.ApplyResources(ultraComboPrimaryChannel, "ultraComboPrimaryChannel");
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraComboPrimaryChannel.DisplayLayout.Appearance = appearance12;
            ultraComboPrimaryChannel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraComboPrimaryChannel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboPrimaryChannel.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboPrimaryChannel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            ultraComboPrimaryChannel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboPrimaryChannel.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            ultraComboPrimaryChannel.DisplayLayout.MaxColScrollRegions = 1;
            ultraComboPrimaryChannel.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraComboPrimaryChannel.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            ultraComboPrimaryChannel.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            ultraComboPrimaryChannel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraComboPrimaryChannel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            ultraComboPrimaryChannel.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraComboPrimaryChannel.DisplayLayout.Override.CellAppearance = appearance19;
            ultraComboPrimaryChannel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraComboPrimaryChannel.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboPrimaryChannel.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            ultraComboPrimaryChannel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraComboPrimaryChannel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            ultraComboPrimaryChannel.DisplayLayout.Override.RowAppearance = appearance21;
            ultraComboPrimaryChannel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraComboPrimaryChannel.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            ultraComboPrimaryChannel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraComboPrimaryChannel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraComboPrimaryChannel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraComboPrimaryChannel.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            ultraComboPrimaryChannel.DropDownWidth = 90;
            helpProviderMethodUI.SetHelpKeyword(ultraComboPrimaryChannel, resources.GetString("ultraComboPrimaryChannel.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraComboPrimaryChannel, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraComboPrimaryChannel.HelpNavigator"));
            ultraComboPrimaryChannel.LimitToList = true;
            ultraComboPrimaryChannel.MaxDropDownItems = 99;
            ultraComboPrimaryChannel.Name = "ultraComboPrimaryChannel";
            helpProviderMethodUI.SetShowHelp(ultraComboPrimaryChannel, (bool)resources.GetObject("ultraComboPrimaryChannel.ShowHelp"));
            // 
            // ultraGroupBoxMaxFlowGrad
            // 
            resources.ApplyResources(ultraGroupBoxMaxFlowGrad, "ultraGroupBoxMaxFlowGrad");
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraLabelFlowRampDownUnit);
            ultraGroupBoxMaxFlowGrad.Controls.Add(agtNumericEditorFlowRampDown);
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraLabelFlowRampGradUnit);
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraNumericEditorMaxFlowGrad);
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraLabelFlowRampUp);
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraLabelFlowRampUpUnit);
            ultraGroupBoxMaxFlowGrad.Controls.Add(agtNumericEditorFlowRampUp);
            ultraGroupBoxMaxFlowGrad.Controls.Add(ultraLabelFlowRampDown);
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxMaxFlowGrad, resources.GetString("ultraGroupBoxMaxFlowGrad.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxMaxFlowGrad, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxMaxFlowGrad.HelpNavigator"));
            ultraGroupBoxMaxFlowGrad.Name = "ultraGroupBoxMaxFlowGrad";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxMaxFlowGrad, (bool)resources.GetObject("ultraGroupBoxMaxFlowGrad.ShowHelp"));
            // 
            // ultraLabelFlowRampDownUnit
            // 
            resources.ApplyResources(ultraLabelFlowRampDownUnit, "ultraLabelFlowRampDownUnit");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlowRampDownUnit, resources.GetString("ultraLabelFlowRampDownUnit.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlowRampDownUnit, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelFlowRampDownUnit.HelpNavigator"));
            ultraLabelFlowRampDownUnit.Name = "ultraLabelFlowRampDownUnit";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlowRampDownUnit, (bool)resources.GetObject("ultraLabelFlowRampDownUnit.ShowHelp"));
            // 
            // agtNumericEditorFlowRampDown
            // 
            resources.ApplyResources(agtNumericEditorFlowRampDown, "agtNumericEditorFlowRampDown");
            agtNumericEditorFlowRampDown.ButtonsRight.Add(spinEditorButton1);
            helpProviderMethodUI.SetHelpKeyword(agtNumericEditorFlowRampDown, resources.GetString("agtNumericEditorFlowRampDown.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(agtNumericEditorFlowRampDown, (System.Windows.Forms.HelpNavigator)resources.GetObject("agtNumericEditorFlowRampDown.HelpNavigator"));
            agtNumericEditorFlowRampDown.Increment = 0D;
            agtNumericEditorFlowRampDown.MaskInput = "{double:3.3}";
            agtNumericEditorFlowRampDown.Name = "agtNumericEditorFlowRampDown";
            agtNumericEditorFlowRampDown.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            agtNumericEditorFlowRampDown.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(agtNumericEditorFlowRampDown, (bool)resources.GetObject("agtNumericEditorFlowRampDown.ShowHelp"));
            // 
            // ultraLabelFlowRampGradUnit
            // 
            resources.ApplyResources(ultraLabelFlowRampGradUnit, "ultraLabelFlowRampGradUnit");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlowRampGradUnit, resources.GetString("ultraLabelFlowRampGradUnit.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlowRampGradUnit, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelFlowRampGradUnit.HelpNavigator"));
            ultraLabelFlowRampGradUnit.Name = "ultraLabelFlowRampGradUnit";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlowRampGradUnit, (bool)resources.GetObject("ultraLabelFlowRampGradUnit.ShowHelp"));
            // 
            // ultraNumericEditorMaxFlowGrad
            // 
            resources.ApplyResources(ultraNumericEditorMaxFlowGrad, "ultraNumericEditorMaxFlowGrad");
            ultraNumericEditorMaxFlowGrad.ButtonsRight.Add(spinEditorButton2);
            helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorMaxFlowGrad, resources.GetString("ultraNumericEditorMaxFlowGrad.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraNumericEditorMaxFlowGrad, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraNumericEditorMaxFlowGrad.HelpNavigator"));
            ultraNumericEditorMaxFlowGrad.Increment = 0D;
            ultraNumericEditorMaxFlowGrad.MaskInput = "{double:3.3}";
            ultraNumericEditorMaxFlowGrad.Name = "ultraNumericEditorMaxFlowGrad";
            ultraNumericEditorMaxFlowGrad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorMaxFlowGrad.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(ultraNumericEditorMaxFlowGrad, (bool)resources.GetObject("ultraNumericEditorMaxFlowGrad.ShowHelp"));
            // 
            // ultraLabelFlowRampUp
            // 
            resources.ApplyResources(ultraLabelFlowRampUp, "ultraLabelFlowRampUp");
            resources.ApplyResources(appearance23, "appearance23");
            ultraLabelFlowRampUp.Appearance = appearance23;
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlowRampUp, resources.GetString("ultraLabelFlowRampUp.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlowRampUp, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelFlowRampUp.HelpNavigator"));
            ultraLabelFlowRampUp.Name = "ultraLabelFlowRampUp";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlowRampUp, (bool)resources.GetObject("ultraLabelFlowRampUp.ShowHelp"));
            // 
            // ultraLabelFlowRampUpUnit
            // 
            resources.ApplyResources(ultraLabelFlowRampUpUnit, "ultraLabelFlowRampUpUnit");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlowRampUpUnit, resources.GetString("ultraLabelFlowRampUpUnit.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlowRampUpUnit, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelFlowRampUpUnit.HelpNavigator"));
            ultraLabelFlowRampUpUnit.Name = "ultraLabelFlowRampUpUnit";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlowRampUpUnit, (bool)resources.GetObject("ultraLabelFlowRampUpUnit.ShowHelp"));
            // 
            // agtNumericEditorFlowRampUp
            // 
            resources.ApplyResources(agtNumericEditorFlowRampUp, "agtNumericEditorFlowRampUp");
            agtNumericEditorFlowRampUp.ButtonsRight.Add(spinEditorButton3);
            helpProviderMethodUI.SetHelpKeyword(agtNumericEditorFlowRampUp, resources.GetString("agtNumericEditorFlowRampUp.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(agtNumericEditorFlowRampUp, (System.Windows.Forms.HelpNavigator)resources.GetObject("agtNumericEditorFlowRampUp.HelpNavigator"));
            agtNumericEditorFlowRampUp.Increment = 0D;
            agtNumericEditorFlowRampUp.MaskInput = "{double:3.3}";
            agtNumericEditorFlowRampUp.Name = "agtNumericEditorFlowRampUp";
            agtNumericEditorFlowRampUp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            agtNumericEditorFlowRampUp.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(agtNumericEditorFlowRampUp, (bool)resources.GetObject("agtNumericEditorFlowRampUp.ShowHelp"));
            // 
            // ultraLabelFlowRampDown
            // 
            resources.ApplyResources(ultraLabelFlowRampDown, "ultraLabelFlowRampDown");
            resources.ApplyResources(appearance24, "appearance24");
            ultraLabelFlowRampDown.Appearance = appearance24;
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlowRampDown, resources.GetString("ultraLabelFlowRampDown.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlowRampDown, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelFlowRampDown.HelpNavigator"));
            ultraLabelFlowRampDown.Name = "ultraLabelFlowRampDown";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlowRampDown, (bool)resources.GetObject("ultraLabelFlowRampDown.ShowHelp"));
            // 
            // ultraGroupBoxExpectedMixerType
            // 
            resources.ApplyResources(ultraGroupBoxExpectedMixerType, "ultraGroupBoxExpectedMixerType");
            ultraGroupBoxExpectedMixerType.Controls.Add(ultraComboExpectedMixer);
            ultraGroupBoxExpectedMixerType.Name = "ultraGroupBoxExpectedMixerType";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxExpectedMixerType, (bool)resources.GetObject("ultraGroupBoxExpectedMixerType.ShowHelp"));
            // 
            // ultraComboExpectedMixer
            // 
            resources.ApplyResources(ultraComboExpectedMixer, "ultraComboExpectedMixer");
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultraComboExpectedMixer.DisplayLayout.Appearance = appearance25;
            ultraComboExpectedMixer.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraComboExpectedMixer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboExpectedMixer.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboExpectedMixer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            ultraComboExpectedMixer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            ultraComboExpectedMixer.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            ultraComboExpectedMixer.DisplayLayout.MaxColScrollRegions = 1;
            ultraComboExpectedMixer.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraComboExpectedMixer.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            ultraComboExpectedMixer.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            ultraComboExpectedMixer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraComboExpectedMixer.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            ultraComboExpectedMixer.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraComboExpectedMixer.DisplayLayout.Override.CellAppearance = appearance32;
            ultraComboExpectedMixer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraComboExpectedMixer.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            ultraComboExpectedMixer.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            ultraComboExpectedMixer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraComboExpectedMixer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            ultraComboExpectedMixer.DisplayLayout.Override.RowAppearance = appearance34;
            ultraComboExpectedMixer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraComboExpectedMixer.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            ultraComboExpectedMixer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraComboExpectedMixer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraComboExpectedMixer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraComboExpectedMixer.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            helpProviderMethodUI.SetHelpKeyword(ultraComboExpectedMixer, resources.GetString("ultraComboExpectedMixer.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraComboExpectedMixer, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraComboExpectedMixer.HelpNavigator"));
            ultraComboExpectedMixer.LimitToList = true;
            ultraComboExpectedMixer.MaxDropDownItems = 99;
            ultraComboExpectedMixer.Name = "ultraComboExpectedMixer";
            helpProviderMethodUI.SetShowHelp(ultraComboExpectedMixer, (bool)resources.GetObject("ultraComboExpectedMixer.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl1
            // 
            ultraExplorerBarContainerControl1.Controls.Add(emulationModels1);
            resources.ApplyResources(ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            // 
            // emulationModels1
            // 
            resources.ApplyResources(emulationModels1, "emulationModels1");
            emulationModels1.BackColor = System.Drawing.Color.Transparent;
            helpProviderMethodUI.SetHelpNavigator(emulationModels1, (System.Windows.Forms.HelpNavigator)resources.GetObject("emulationModels1.HelpNavigator"));
            emulationModels1.Name = "emulationModels1";
            helpProviderMethodUI.SetShowHelp(emulationModels1, (bool)resources.GetObject("emulationModels1.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl2
            // 
            resources.ApplyResources(ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            ultraExplorerBarContainerControl2.Controls.Add(externalContacts1);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl2, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"));
            ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl2, (bool)resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(externalContacts1, "externalContacts1");
            externalContacts1.BackColor = System.Drawing.Color.Transparent;
            helpProviderMethodUI.SetHelpKeyword(externalContacts1, resources.GetString("externalContacts1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(externalContacts1, (System.Windows.Forms.HelpNavigator)resources.GetObject("externalContacts1.HelpNavigator"));
            externalContacts1.MinimumSize = new System.Drawing.Size(434, 116);
            externalContacts1.Name = "externalContacts1";
            helpProviderMethodUI.SetShowHelp(externalContacts1, (bool)resources.GetObject("externalContacts1.ShowHelp"));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // panelControls
            // 
            resources.ApplyResources(panelControls, "panelControls");
            panelControls.Controls.Add(ultraGroupBoxGeneral);
            panelControls.Controls.Add(ultraExplorerBar1);
            helpProviderMethodUI.SetHelpKeyword(panelControls, resources.GetString("panelControls.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelControls, (System.Windows.Forms.HelpNavigator)resources.GetObject("panelControls.HelpNavigator"));
            panelControls.Name = "panelControls";
            helpProviderMethodUI.SetShowHelp(panelControls, (bool)resources.GetObject("panelControls.ShowHelp"));
            // 
            // ultraGroupBoxGeneral
            // 
            ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            ultraGroupBoxGeneral.Controls.Add(tableLayoutPanelGeneral);
            resources.ApplyResources(ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxGeneral, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"));
            ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxGeneral, (bool)resources.GetObject("ultraGroupBoxGeneral.ShowHelp"));
            // 
            // tableLayoutPanelGeneral
            // 
            resources.ApplyResources(tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            tableLayoutPanelGeneral.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelGeneral.Controls.Add(ultraGroupBoxFlow, 0, 0);
            tableLayoutPanelGeneral.Controls.Add(panelSolvents, 0, 1);
            tableLayoutPanelGeneral.Controls.Add(panelTime, 0, 2);
            tableLayoutPanelGeneral.Controls.Add(ultraGroupBoxPressureLimits, 0, 3);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanelGeneral, resources.GetString("tableLayoutPanelGeneral.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanelGeneral, (System.Windows.Forms.HelpNavigator)resources.GetObject("tableLayoutPanelGeneral.HelpNavigator"));
            tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanelGeneral, (bool)resources.GetObject("tableLayoutPanelGeneral.ShowHelp"));
            // 
            // ultraGroupBoxFlow
            // 
            resources.ApplyResources(ultraGroupBoxFlow, "ultraGroupBoxFlow");
            ultraGroupBoxFlow.Controls.Add(ultraNumericEditorFlow);
            ultraGroupBoxFlow.Controls.Add(ultraLabel7);
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxFlow, resources.GetString("ultraGroupBoxFlow.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxFlow, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxFlow.HelpNavigator"));
            ultraGroupBoxFlow.Name = "ultraGroupBoxFlow";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxFlow, (bool)resources.GetObject("ultraGroupBoxFlow.ShowHelp"));
            // 
            // ultraNumericEditorFlow
            // 
            resources.ApplyResources(ultraNumericEditorFlow, "ultraNumericEditorFlow");
            ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton4);
            helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraNumericEditorFlow, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraNumericEditorFlow.HelpNavigator"));
            ultraNumericEditorFlow.Increment = 0D;
            ultraNumericEditorFlow.MaskInput = "{double:2.3}";
            ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorFlow.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(ultraNumericEditorFlow, (bool)resources.GetObject("ultraNumericEditorFlow.ShowHelp"));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(ultraLabel7, "ultraLabel7");
            helpProviderMethodUI.SetHelpKeyword(ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabel7, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabel7.HelpNavigator"));
            ultraLabel7.Name = "ultraLabel7";
            helpProviderMethodUI.SetShowHelp(ultraLabel7, (bool)resources.GetObject("ultraLabel7.ShowHelp"));
            // 
            // panelSolvents
            // 
            resources.ApplyResources(panelSolvents, "panelSolvents");
            panelSolvents.Controls.Add(solventsPump2);
            panelSolvents.Controls.Add(solventsPump4);
            helpProviderMethodUI.SetHelpKeyword(panelSolvents, resources.GetString("panelSolvents.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelSolvents, (System.Windows.Forms.HelpNavigator)resources.GetObject("panelSolvents.HelpNavigator"));
            panelSolvents.Name = "panelSolvents";
            helpProviderMethodUI.SetShowHelp(panelSolvents, (bool)resources.GetObject("panelSolvents.ShowHelp"));
            // 
            // solventsPump2
            // 
            resources.ApplyResources(solventsPump2, "solventsPump2");
            solventsPump2.BackColor = System.Drawing.SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(solventsPump2, resources.GetString("solventsPump2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(solventsPump2, (System.Windows.Forms.HelpNavigator)resources.GetObject("solventsPump2.HelpNavigator"));
            solventsPump2.MinimumSize = new System.Drawing.Size(400, 100);
            solventsPump2.Name = "solventsPump2";
            helpProviderMethodUI.SetShowHelp(solventsPump2, (bool)resources.GetObject("solventsPump2.ShowHelp"));
            // 
            // solventsPump4
            // 
            resources.ApplyResources(solventsPump4, "solventsPump4");
            solventsPump4.BackColor = System.Drawing.SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(solventsPump4, resources.GetString("solventsPump4.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(solventsPump4, (System.Windows.Forms.HelpNavigator)resources.GetObject("solventsPump4.HelpNavigator"));
            solventsPump4.MinimumSize = new System.Drawing.Size(400, 175);
            solventsPump4.Name = "solventsPump4";
            helpProviderMethodUI.SetShowHelp(solventsPump4, (bool)resources.GetObject("solventsPump4.ShowHelp"));
            // 
            // panelTime
            // 
            resources.ApplyResources(panelTime, "panelTime");
            panelTime.Controls.Add(stopTime4PumpsInjectorsUserCtrl1);
            panelTime.Controls.Add(postTimeUserCtrl1);
            helpProviderMethodUI.SetHelpKeyword(panelTime, resources.GetString("panelTime.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("panelTime.HelpNavigator"));
            panelTime.MinimumSize = new System.Drawing.Size(412, 105);
            panelTime.Name = "panelTime";
            helpProviderMethodUI.SetShowHelp(panelTime, (bool)resources.GetObject("panelTime.ShowHelp"));
            // 
            // stopTime4PumpsInjectorsUserCtrl1
            // 
            stopTime4PumpsInjectorsUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(stopTime4PumpsInjectorsUserCtrl1, "stopTime4PumpsInjectorsUserCtrl1");
            helpProviderMethodUI.SetHelpKeyword(stopTime4PumpsInjectorsUserCtrl1, resources.GetString("stopTime4PumpsInjectorsUserCtrl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(stopTime4PumpsInjectorsUserCtrl1, (System.Windows.Forms.HelpNavigator)resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.HelpNavigator"));
            stopTime4PumpsInjectorsUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            stopTime4PumpsInjectorsUserCtrl1.Name = "stopTime4PumpsInjectorsUserCtrl1";
            helpProviderMethodUI.SetShowHelp(stopTime4PumpsInjectorsUserCtrl1, (bool)resources.GetObject("stopTime4PumpsInjectorsUserCtrl1.ShowHelp"));
            // 
            // postTimeUserCtrl1
            // 
            postTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            postTimeUserCtrl1.CausesValidation = false;
            resources.ApplyResources(postTimeUserCtrl1, "postTimeUserCtrl1");
            helpProviderMethodUI.SetHelpKeyword(postTimeUserCtrl1, resources.GetString("postTimeUserCtrl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(postTimeUserCtrl1, (System.Windows.Forms.HelpNavigator)resources.GetObject("postTimeUserCtrl1.HelpNavigator"));
            postTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            postTimeUserCtrl1.Name = "postTimeUserCtrl1";
            helpProviderMethodUI.SetShowHelp(postTimeUserCtrl1, (bool)resources.GetObject("postTimeUserCtrl1.ShowHelp"));
            // 
            // ultraGroupBoxPressureLimits
            // 
            resources.ApplyResources(ultraGroupBoxPressureLimits, "ultraGroupBoxPressureLimits");
            ultraGroupBoxPressureLimits.Controls.Add(ultraMaxPressureLabel);
            ultraGroupBoxPressureLimits.Controls.Add(ultraNumericEditorPressureMax);
            ultraGroupBoxPressureLimits.Controls.Add(ultraLabel2);
            ultraGroupBoxPressureLimits.Controls.Add(ultraLabel5);
            ultraGroupBoxPressureLimits.Controls.Add(ultraNumericEditorPressureMin);
            ultraGroupBoxPressureLimits.Controls.Add(ultraMinPressureLabel);
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxPressureLimits, resources.GetString("ultraGroupBoxPressureLimits.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxPressureLimits, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraGroupBoxPressureLimits.HelpNavigator"));
            ultraGroupBoxPressureLimits.Name = "ultraGroupBoxPressureLimits";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxPressureLimits, (bool)resources.GetObject("ultraGroupBoxPressureLimits.ShowHelp"));
            // 
            // ultraMaxPressureLabel
            // 
            resources.ApplyResources(ultraMaxPressureLabel, "ultraMaxPressureLabel");
            helpProviderMethodUI.SetHelpKeyword(ultraMaxPressureLabel, resources.GetString("ultraMaxPressureLabel.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraMaxPressureLabel, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraMaxPressureLabel.HelpNavigator"));
            ultraMaxPressureLabel.Name = "ultraMaxPressureLabel";
            helpProviderMethodUI.SetShowHelp(ultraMaxPressureLabel, (bool)resources.GetObject("ultraMaxPressureLabel.ShowHelp"));
            // 
            // ultraNumericEditorPressureMax
            // 
            resources.ApplyResources(ultraNumericEditorPressureMax, "ultraNumericEditorPressureMax");
            ultraNumericEditorPressureMax.ButtonsRight.Add(spinEditorButton5);
            helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorPressureMax, resources.GetString("ultraNumericEditorPressureMax.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraNumericEditorPressureMax, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraNumericEditorPressureMax.HelpNavigator"));
            ultraNumericEditorPressureMax.Increment = 0.10000000000000001D;
            ultraNumericEditorPressureMax.MaskInput = "{double:3.2}";
            ultraNumericEditorPressureMax.Name = "ultraNumericEditorPressureMax";
            ultraNumericEditorPressureMax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorPressureMax.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(ultraNumericEditorPressureMax, (bool)resources.GetObject("ultraNumericEditorPressureMax.ShowHelp"));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(ultraLabel2, "ultraLabel2");
            resources.ApplyResources(appearance36, "appearance36");
            ultraLabel2.Appearance = appearance36;
            helpProviderMethodUI.SetHelpKeyword(ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabel2, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabel2.HelpNavigator"));
            ultraLabel2.Name = "ultraLabel2";
            helpProviderMethodUI.SetShowHelp(ultraLabel2, (bool)resources.GetObject("ultraLabel2.ShowHelp"));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(ultraLabel5, "ultraLabel5");
            resources.ApplyResources(appearance37, "appearance37");
            ultraLabel5.Appearance = appearance37;
            helpProviderMethodUI.SetHelpKeyword(ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabel5, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabel5.HelpNavigator"));
            ultraLabel5.Name = "ultraLabel5";
            helpProviderMethodUI.SetShowHelp(ultraLabel5, (bool)resources.GetObject("ultraLabel5.ShowHelp"));
            // 
            // ultraNumericEditorPressureMin
            // 
            resources.ApplyResources(ultraNumericEditorPressureMin, "ultraNumericEditorPressureMin");
            appearance38.BackColor = System.Drawing.Color.Red;
            ultraNumericEditorPressureMin.Appearances.Add(appearance38);
            ultraNumericEditorPressureMin.ButtonsRight.Add(spinEditorButton6);
            helpProviderMethodUI.SetHelpKeyword(ultraNumericEditorPressureMin, resources.GetString("ultraNumericEditorPressureMin.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraNumericEditorPressureMin, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraNumericEditorPressureMin.HelpNavigator"));
            ultraNumericEditorPressureMin.Increment = 0.10000000000000001D;
            ultraNumericEditorPressureMin.MaskInput = "{double:3.2}";
            ultraNumericEditorPressureMin.Name = "ultraNumericEditorPressureMin";
            ultraNumericEditorPressureMin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            ultraNumericEditorPressureMin.PromptChar = ' ';
            helpProviderMethodUI.SetShowHelp(ultraNumericEditorPressureMin, (bool)resources.GetObject("ultraNumericEditorPressureMin.ShowHelp"));
            // 
            // ultraMinPressureLabel
            // 
            resources.ApplyResources(ultraMinPressureLabel, "ultraMinPressureLabel");
            helpProviderMethodUI.SetHelpKeyword(ultraMinPressureLabel, resources.GetString("ultraMinPressureLabel.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraMinPressureLabel, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraMinPressureLabel.HelpNavigator"));
            ultraMinPressureLabel.Name = "ultraMinPressureLabel";
            helpProviderMethodUI.SetShowHelp(ultraMinPressureLabel, (bool)resources.GetObject("ultraMinPressureLabel.ShowHelp"));
            // 
            // ultraExplorerBar1
            // 
            resources.ApplyResources(ultraExplorerBar1, "ultraExplorerBar1");
            ultraExplorerBar1.AnimationEnabled = false;
            ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Medium;
            resources.ApplyResources(appearance39, "appearance39");
            ultraExplorerBar1.Appearance = appearance39;
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl2);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl3);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl4);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl6);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl5);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl1);
            ultraExplorerBarGroup1.Container = ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup2.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup4.Key = "Emulation";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup3.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup3});
            ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBar1, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBar1.HelpNavigator"));
            ultraExplorerBar1.Name = "ultraExplorerBar1";
            ultraExplorerBar1.ShowDefaultContextMenu = false;
            helpProviderMethodUI.SetShowHelp(ultraExplorerBar1, (bool)resources.GetObject("ultraExplorerBar1.ShowHelp"));
            ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerBar;
            // 
            // ultraExplorerBarContainerControl6
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl6, resources.GetString("ultraExplorerBarContainerControl6.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl6, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl6, (bool)resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl5
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl5, resources.GetString("ultraExplorerBarContainerControl5.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl5, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl5.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl5, "ultraExplorerBarContainerControl5");
            ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl5, (bool)resources.GetObject("ultraExplorerBarContainerControl5.ShowHelp"));
            // 
            // panelDevice
            // 
            panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            panelDevice.Controls.Add(ultraLabelDevice);
            panelDevice.Controls.Add(ultraPictureBoxDevice);
            panelDevice.Controls.Add(ultraPictureBoxCougarDevice);
            resources.ApplyResources(panelDevice, "panelDevice");
            helpProviderMethodUI.SetHelpKeyword(panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelDevice, (System.Windows.Forms.HelpNavigator)resources.GetObject("panelDevice.HelpNavigator"));
            panelDevice.Name = "panelDevice";
            helpProviderMethodUI.SetShowHelp(panelDevice, (bool)resources.GetObject("panelDevice.ShowHelp"));
            panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(ultraLabelDevice, "ultraLabelDevice");
            appearance40.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance40, "appearance40");
            ultraLabelDevice.Appearance = appearance40;
            helpProviderMethodUI.SetHelpKeyword(ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelDevice, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraLabelDevice.HelpNavigator"));
            ultraLabelDevice.Name = "ultraLabelDevice";
            helpProviderMethodUI.SetShowHelp(ultraLabelDevice, (bool)resources.GetObject("ultraLabelDevice.ShowHelp"));
            ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(ultraPictureBoxDevice, "ultraPictureBoxDevice");
            appearance41.BackColor = System.Drawing.Color.Transparent;
            ultraPictureBoxDevice.Appearance = appearance41;
            ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            helpProviderMethodUI.SetHelpKeyword(ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraPictureBoxDevice, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraPictureBoxDevice.HelpNavigator"));
            ultraPictureBoxDevice.Image = resources.GetObject("ultraPictureBoxDevice.Image");
            ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            helpProviderMethodUI.SetShowHelp(ultraPictureBoxDevice, (bool)resources.GetObject("ultraPictureBoxDevice.ShowHelp"));
            ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxCougarDevice
            // 
            resources.ApplyResources(ultraPictureBoxCougarDevice, "ultraPictureBoxCougarDevice");
            ultraPictureBoxCougarDevice.Appearance = appearance41;
            ultraPictureBoxCougarDevice.BackColor = System.Drawing.Color.Transparent;
            ultraPictureBoxCougarDevice.BorderShadowColor = System.Drawing.Color.Empty;
            helpProviderMethodUI.SetHelpKeyword(ultraPictureBoxCougarDevice, resources.GetString("ultraPictureBoxCougarDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraPictureBoxCougarDevice, (System.Windows.Forms.HelpNavigator)resources.GetObject("ultraPictureBoxCougarDevice.HelpNavigator"));
            ultraPictureBoxCougarDevice.Image = resources.GetObject("ultraPictureBoxCougarDevice.Image");
            ultraPictureBoxCougarDevice.ImageTransparentColor = System.Drawing.Color.White;
            ultraPictureBoxCougarDevice.Name = "ultraPictureBoxCougarDevice";
            helpProviderMethodUI.SetShowHelp(ultraPictureBoxCougarDevice, (bool)resources.GetObject("ultraPictureBoxCougarDevice.ShowHelp"));
            ultraPictureBoxCougarDevice.UseAppStyling = false;
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControls);
            Controls.Add(panelDevice);
            Name = "MethodUI";
            helpProviderMethodUI.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pumpTimeTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraCheckEditorTTView).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeTableUserCtrl1).EndInit();
            ultraExplorerBarContainerControl3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMixerSelection).EndInit();
            ultraGroupBoxMixerSelection.ResumeLayout(false);
            ultraGroupBoxMixerSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboMixerSelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMinStroke).EndInit();
            ultraGroupBoxMinStroke.ResumeLayout(false);
            tableLayoutPanelStroke.ResumeLayout(false);
            tableLayoutPanelStroke.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pumpMinimumStrokeA).EndInit();
            ((System.ComponentModel.ISupportInitialize)pumpMinimumStrokeB).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraCheckEditorWithSynchronizeStrokeA).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxPrimaryChannel).EndInit();
            ultraGroupBoxPrimaryChannel.ResumeLayout(false);
            ultraGroupBoxPrimaryChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboPrimaryChannel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxMaxFlowGrad).EndInit();
            ultraGroupBoxMaxFlowGrad.ResumeLayout(false);
            ultraGroupBoxMaxFlowGrad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)agtNumericEditorFlowRampDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorMaxFlowGrad).EndInit();
            ((System.ComponentModel.ISupportInitialize)agtNumericEditorFlowRampUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxExpectedMixerType).EndInit();
            ultraGroupBoxExpectedMixerType.ResumeLayout(false);
            ultraGroupBoxExpectedMixerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraComboExpectedMixer).EndInit();
            ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emulationModels1).EndInit();
            ultraExplorerBarContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)externalContacts1).EndInit();
            panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxGeneral).EndInit();
            ultraGroupBoxGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxFlow).EndInit();
            ultraGroupBoxFlow.ResumeLayout(false);
            ultraGroupBoxFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorFlow).EndInit();
            panelSolvents.ResumeLayout(false);
            panelSolvents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)solventsPump2).EndInit();
            ((System.ComponentModel.ISupportInitialize)solventsPump4).EndInit();
            panelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stopTime4PumpsInjectorsUserCtrl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)postTimeUserCtrl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBoxPressureLimits).EndInit();
            ultraGroupBoxPressureLimits.ResumeLayout(false);
            ultraGroupBoxPressureLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorPressureMax).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraNumericEditorPressureMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraExplorerBar1).EndInit();
            ultraExplorerBar1.ResumeLayout(false);
            panelDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraFlowLayoutManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraFlowLayoutManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
