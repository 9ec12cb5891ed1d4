/*
 * Edits a SealWashType object through a three-way mode choice and three numeric editors. The
 * constructor lays out the controls, builds the binding source, fills the mode list from device
 * settings and binds the mode and the three values two-way. SetData then points the source at a
 * real object. Changing the mode runs one handler, which enables the label-and-editor row tied to
 * the chosen mode, or no row for the first mode. The double properties read the editors back, and
 * the editor properties expose the controls themselves.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public class SealWash : CommonBaseControl
    {
        #region Constructors

        public SealWash()
        {
            InitializeComponent();

            // Created after InitializeComponent so the editors exist; the bindings attach to this
            // source before SetData supplies any SealWashType object.
            m_bindingSourceSealWash = CreateBindingSource(typeof(SealWashType));

            // Supplies the selectable modes from device settings; each entry's DisplayText is
            // shown, and its Value is what the Option binding below reads and writes.
            ultraOptionSetSealWashMode.DataSource = PumpValveClusterDeviceSettings.GetSealWashModeEnumStringList();
            ultraOptionSetSealWashMode.DisplayMember = "DisplayText";
            ultraOptionSetSealWashMode.ValueMember = "Value";

            // Option maps to the mode set, SingleWashDuration to the single-wash editor, and
            // Period and PeriodDuration to the two periodic editors; OnPropertyChanged pushes each
            // edit to the object immediately.
            ultraOptionSetSealWashMode.DataBindings.Add(new Binding("Value", m_bindingSourceSealWash, "Option", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorDuration.DataBindings.Add(new Binding("Value", m_bindingSourceSealWash, "SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPeriod.DataBindings.Add(new Binding("Value", m_bindingSourceSealWash, "Period", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorOnFor.DataBindings.Add(new Binding("Value", m_bindingSourceSealWash, "PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion

        #region Public Properties

        public UltraOptionSet UltraOptionSetSealWashMode
        {
            get { return ultraOptionSetSealWashMode; }
        }

        public UltraNumericEditor UltraNumericEditorDuration
        {
            get { return ultraNumericEditorDuration; }
        }

        public UltraNumericEditor UltraNumericEditorPeriod
        {
            get { return ultraNumericEditorPeriod; }
        }

        public UltraNumericEditor UltraNumericEditorOnFor
        {
            get { return ultraNumericEditorOnFor; }
        }

        /// <summary>
        /// Unboxes the editor Value directly, so Value must hold a double; this is the displayed
        /// value bound to SingleWashDuration.
        /// </summary>
        public double Duration
        {
            get { return (double)ultraNumericEditorDuration.Value; }
        }

        public double Period
        {
            get { return (double)ultraNumericEditorPeriod.Value; }
        }

        /// <summary>
        /// OnFor reads the editor bound to PeriodDuration.
        /// </summary>
        public double OnFor
        {
            get { return (double)ultraNumericEditorOnFor.Value; }
        }

        #endregion

        #region Public methods

        public void SetData(SealWashType data)
        {
            // Replacing DataSource makes the existing bindings read the new object's Option and
            // durations into the controls.
            m_bindingSourceSealWash.DataSource = data;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Despite its name, this handler is wired in InitializeComponent to the seal wash mode
        /// set's ValueChanged; it reads CheckedIndex from sender, so it assumes the sender is an
        /// UltraOptionSet.
        /// </summary>
        private void ultraOptionSetStopTimeMode_ValueChanged(object sender, System.EventArgs e)
        {
            // Indexes follow list position: 0 turns every row off, 1 enables only the single-wash
            // row and 2 enables only the periodic row. Any other index, such as -1 with nothing
            // checked, leaves the Enabled states unchanged.
            switch (((UltraOptionSet) sender).CheckedIndex)
            {
                case 0:

                    // Index 0 has nothing to configure, so both rows, labels included, are greyed
                    // out.
                    ultraLabelSingleLabel1.Enabled = false;
                    ultraNumericEditorDuration.Enabled = false;
                    ultraLabelSingleLabel2.Enabled = false;
                    ultraLabelPeriodicLabel1.Enabled = false;
                    ultraNumericEditorPeriod.Enabled = false;
                    ultraLabelPeriodicLabel2.Enabled = false;
                    ultraLabelPeriodicLabel3.Enabled = false;
                    ultraNumericEditorOnFor.Enabled = false;
                    ultraLabelPeriodicLabel4.Enabled = false;
                    break;

                case 1:

                    // The single-wash row is a leading label, the duration editor and a trailing
                    // label.
                    ultraLabelSingleLabel1.Enabled = true;
                    ultraNumericEditorDuration.Enabled = true;
                    ultraLabelSingleLabel2.Enabled = true;
                    ultraLabelPeriodicLabel1.Enabled = false;
                    ultraNumericEditorPeriod.Enabled = false;
                    ultraLabelPeriodicLabel2.Enabled = false;
                    ultraLabelPeriodicLabel3.Enabled = false;
                    ultraNumericEditorOnFor.Enabled = false;
                    ultraLabelPeriodicLabel4.Enabled = false;
                    break;

                case 2:

                    ultraLabelSingleLabel1.Enabled = false;
                    ultraNumericEditorDuration.Enabled = false;
                    ultraLabelSingleLabel2.Enabled = false;
                    // The periodic row holds two editors, period and on-for, each placed between
                    // labels.
                    ultraLabelPeriodicLabel1.Enabled = true;
                    ultraNumericEditorPeriod.Enabled = true;
                    ultraLabelPeriodicLabel2.Enabled = true;
                    ultraLabelPeriodicLabel3.Enabled = true;
                    ultraNumericEditorOnFor.Enabled = true;
                    ultraLabelPeriodicLabel4.Enabled = true;
                    break;
            }
        }

        #endregion

        #region Designer stuff

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called through Dispose(), not from a finalizer; the
            // base call still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SealWash));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPeriodicLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPeriodicLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPeriodicLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOnFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPeriodicLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPeriod = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSingleLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSingleLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetSealWashMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOnFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSealWashMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelPeriodicLabel3);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelPeriodicLabel1);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelPeriodicLabel4);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorOnFor);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelPeriodicLabel2);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorPeriod);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSingleLabel2);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelSingleLabel1);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetSealWashMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraLabelPeriodicLabel3
            // 
            resources.ApplyResources(this.ultraLabelPeriodicLabel3, "ultraLabelPeriodicLabel3");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelPeriodicLabel3.Appearance = appearance1;
            this.ultraLabelPeriodicLabel3.Name = "ultraLabelPeriodicLabel3";
            // 
            // ultraLabelPeriodicLabel1
            // 
            resources.ApplyResources(this.ultraLabelPeriodicLabel1, "ultraLabelPeriodicLabel1");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelPeriodicLabel1.Appearance = appearance2;
            this.ultraLabelPeriodicLabel1.Name = "ultraLabelPeriodicLabel1";
            // 
            // ultraLabelPeriodicLabel4
            // 
            resources.ApplyResources(this.ultraLabelPeriodicLabel4, "ultraLabelPeriodicLabel4");
            this.ultraLabelPeriodicLabel4.Name = "ultraLabelPeriodicLabel4";
            // 
            // ultraNumericEditorOnFor
            // 
            resources.ApplyResources(this.ultraNumericEditorOnFor, "ultraNumericEditorOnFor");
            this.ultraNumericEditorOnFor.MaskInput = "{double:1.1}";
            this.ultraNumericEditorOnFor.Name = "ultraNumericEditorOnFor";
            this.ultraNumericEditorOnFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOnFor.PromptChar = ' ';
            this.ultraNumericEditorOnFor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ultraNumericEditorOnFor.Value = 0.1D;
            // 
            // ultraLabelPeriodicLabel2
            // 
            resources.ApplyResources(this.ultraLabelPeriodicLabel2, "ultraLabelPeriodicLabel2");
            this.ultraLabelPeriodicLabel2.Name = "ultraLabelPeriodicLabel2";
            // 
            // ultraNumericEditorPeriod
            // 
            resources.ApplyResources(this.ultraNumericEditorPeriod, "ultraNumericEditorPeriod");
            this.ultraNumericEditorPeriod.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPeriod.Name = "ultraNumericEditorPeriod";
            this.ultraNumericEditorPeriod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPeriod.PromptChar = ' ';
            this.ultraNumericEditorPeriod.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ultraNumericEditorPeriod.Value = 0.2D;
            // 
            // ultraLabelSingleLabel2
            // 
            resources.ApplyResources(this.ultraLabelSingleLabel2, "ultraLabelSingleLabel2");
            this.ultraLabelSingleLabel2.Name = "ultraLabelSingleLabel2";
            // 
            // ultraNumericEditorDuration
            // 
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.MaskInput = "{double:2.1}";
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.ultraNumericEditorDuration.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            // 
            // ultraLabelSingleLabel1
            // 
            resources.ApplyResources(this.ultraLabelSingleLabel1, "ultraLabelSingleLabel1");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelSingleLabel1.Appearance = appearance3;
            this.ultraLabelSingleLabel1.Name = "ultraLabelSingleLabel1";
            // 
            // ultraOptionSetSealWashMode
            // 
            resources.ApplyResources(this.ultraOptionSetSealWashMode, "ultraOptionSetSealWashMode");
            this.ultraOptionSetSealWashMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetSealWashMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = ((decimal)(0m));
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = ((decimal)(1m));
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = ((decimal)(2m));
            resources.ApplyResources(valueListItem3, "valueListItem3");
            this.ultraOptionSetSealWashMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetSealWashMode.ItemSpacingVertical = 11;
            this.ultraOptionSetSealWashMode.Name = "ultraOptionSetSealWashMode";
            this.ultraOptionSetSealWashMode.TextIndentation = 10;
            this.ultraOptionSetSealWashMode.ValueChanged += new System.EventHandler(this.ultraOptionSetStopTimeMode_ValueChanged);
            // 
            // SealWash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new System.Drawing.Size(400, 138);
            this.Name = "SealWash";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            this.ultraGroupBoxStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOnFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSealWashMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Component fields

        /// <summary>
        /// Assigned in the constructor rather than in InitializeComponent; it is the single source
        /// that all four bindings read from.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceSealWash;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStopTime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSealWashMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSingleLabel2;
        /// <summary>
        /// Its designer mask is {double:2.1}, the same as Period, while OnFor uses {double:1.1}.
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSingleLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeriodicLabel2;
        /// <summary>
        /// The designer start value is 0.2, OnFor starts at 0.1, and Duration has no start value.
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorPeriod;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeriodicLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeriodicLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPeriodicLabel4;
        private UIControls.TallalorNumericEditor ultraNumericEditorOnFor;

        #endregion

        #endregion
    }
}
