// Stand-in for the pump driver's emulation page (Agilent.LCDrivers.RapidControl.Pump.UIComtrols.EmulationModelsBase): edits a method's emulation mode, shows the resulting method on request.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// The emulation page of a pump method: emulated system (generic by delay volume, or an ISET1 system description)
    /// and a button showing the method that results. A pump driver supplies its help topics and the resulting-method view.
    /// </summary>
    public class EmulationModelsBase : CommonBaseControl, IValidationResultClient
    {
        private readonly ComboBox m_mode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly ComboBox m_systemDescription = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly NumericUpDown m_delayVolume = new NumericUpDown { Maximum = 100000, DecimalPlaces = 1, Dock = DockStyle.Fill };
        private readonly Button m_showResultingMethod = new Button { Text = "Show resulting method...", AutoSize = true };
        private readonly ErrorProvider m_errorProvider = new ErrorProvider();
        private bool m_updating;

        public EmulationModelsBase()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, BackColor = System.Drawing.Color.Transparent };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = "Emulated system:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(m_mode, 1, 0);
            layout.Controls.Add(new Label { Text = "System description:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(m_systemDescription, 1, 1);
            layout.Controls.Add(new Label { Text = "Delay volume [µl]:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            layout.Controls.Add(m_delayVolume, 1, 2);
            layout.Controls.Add(m_showResultingMethod, 1, 3);
            Controls.Add(layout);

            m_mode.Items.AddRange(new object[] { EmulationModeTypeEnum.Generic, EmulationModeTypeEnum.EmulationV1 });
            m_mode.SelectedIndexChanged += (s, e) => { if (!m_updating && Data != null) Data.Mode = (EmulationModeTypeEnum)m_mode.SelectedItem; };
            m_systemDescription.SelectedIndexChanged += (s, e) => { if (!m_updating && Data != null) Data.SystemDescription = (string)m_systemDescription.SelectedItem; };
            m_delayVolume.ValueChanged += (s, e) => { if (!m_updating && Data != null) Data.DelayVolume = (double)m_delayVolume.Value; };
            m_showResultingMethod.Click += (s, e) => OnShowResultingMethod();
        }

        /// <summary>The emulation mode shown.</summary>
        public EmulationModeTypeBase Data { get; private set; }

        public void SetData(EmulationModeTypeBase data)
        {
            if (Data != null) Data.PropertyChanged -= Data_PropertyChanged;
            Data = data;
            if (Data != null) Data.PropertyChanged += Data_PropertyChanged;
            UpdateControls();
        }

        private void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!m_updating) UpdateControls();
        }

        private void UpdateControls()
        {
            m_updating = true;
            try
            {
                Enabled = Data != null;
                if (Data == null) return;
                m_mode.SelectedItem = Data.Mode;
                m_systemDescription.Items.Clear();
                foreach (string name in Data.AvailableSystemDescriptions) m_systemDescription.Items.Add(name);
                if (!string.IsNullOrEmpty(Data.SystemDescription) && !m_systemDescription.Items.Contains(Data.SystemDescription))
                    m_systemDescription.Items.Add(Data.SystemDescription);
                m_systemDescription.SelectedItem = Data.SystemDescription;
                m_delayVolume.Value = Math.Max(m_delayVolume.Minimum, Math.Min(m_delayVolume.Maximum, (decimal)Data.DelayVolume));

                bool generic = Data.Mode == EmulationModeTypeEnum.Generic;
                m_systemDescription.Enabled = !generic;
                m_delayVolume.Enabled = generic;

                HelpProvider help = HelpHelper.HelpProvider;
                help.HelpNamespace = OnGetHelpFile();
                help.SetHelpKeyword(m_mode, generic ? OnGetGenericHelpIndex() : OnGetEmulationV1HelpIndex());
                help.SetHelpKeyword(m_systemDescription, OnGetEmulationV1ParameterHelpIndex());
                help.SetHelpKeyword(m_delayVolume, generic ? OnGetGenericHelpIndex() : OnGetEmulationV1TuningHelpIndex());
            }
            finally
            {
                m_updating = false;
            }
        }

        /// <summary>The "show resulting method" button: the entered values are taken over; a pump driver then shows the method.</summary>
        protected virtual void OnShowResultingMethod()
        {
            ValidateChildren();
        }

        protected virtual string OnGetHelpFile() { return string.Empty; }
        protected virtual string OnGetGenericHelpIndex() { return string.Empty; }
        protected virtual string OnGetEmulationV1HelpIndex() { return string.Empty; }
        protected virtual string OnGetEmulationV1ParameterHelpIndex() { return string.Empty; }
        protected virtual string OnGetEmulationV1TuningHelpIndex() { return string.Empty; }

        /// <summary>Shows on the page why the emulated method cannot be made or fails its check.</summary>
        void IValidationResultClient.NotifyValidationResults()
        {
            m_errorProvider.Clear();
            if (Data == null) return;
            var errors = new List<BOValidationError>();
            LCMethodBaseType emulatedMethod;
            string result;
            if (Data.GenerateEmulationMethod(out emulatedMethod, out result))
                EmulationModeTypeBase.ValidateEmulatedMethod(Data.Root as LCMethodBaseType, emulatedMethod, Data, errors);
            else
                errors.Add(new BOValidationError("SystemDescription", result, Data, Data.Root));
            foreach (BOValidationError error in errors)
            {
                Control control = error.PropertyName == "SystemDescription" ? m_systemDescription
                    : error.PropertyName == "DelayVolume" ? m_delayVolume : (Control)m_mode;
                m_errorProvider.SetError(control, error.Message);
            }
            OnNotifyValidationResults();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Data != null) Data.PropertyChanged -= Data_PropertyChanged;
                m_errorProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
