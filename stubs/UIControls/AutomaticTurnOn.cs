// Stands in for the maker's device-settings control Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn: switch the module on automatically at a date and time.
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>A check box to turn the module on automatically, and the date and time it is turned on at.</summary>
    public class AutomaticTurnOn : CommonBaseControl
    {
        private readonly BindingSource m_source;

        public AutomaticTurnOn()
        {
            m_source = CreateBindingSource(typeof(AutomaticTurnOnType));
            var box = new GroupBox { Text = "Automatic turn on", Dock = DockStyle.Fill };
            var turnOn = new CheckBox { Text = "Turn on at", AutoSize = true, Location = new Point(10, 24) };
            var at = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 150, Location = new Point(110, 22) };
            turnOn.DataBindings.Add("Checked", m_source, "TurnOn", true, DataSourceUpdateMode.OnPropertyChanged);
            Binding atBinding = at.DataBindings.Add("Value", m_source, "DateTime", true, DataSourceUpdateMode.OnPropertyChanged);
            // A date the picker cannot show (e.g. an unset one) is shown as the nearest one it can.
            atBinding.Format += (s, e) =>
            {
                if (!(e.Value is DateTime)) return;
                var d = (DateTime)e.Value;
                e.Value = d < at.MinDate ? DateTime.Now : d > at.MaxDate ? at.MaxDate : d;
            };
            at.DataBindings.Add("Enabled", m_source, "TurnOn", true, DataSourceUpdateMode.Never);
            box.Controls.Add(turnOn);
            box.Controls.Add(at);
            Controls.Add(box);
            Size = new Size(400, 77);
        }

        public void SetData(AutomaticTurnOnType automaticTurnOn)
        {
            m_source.DataSource = automaticTurnOn;
        }
    }
}
