// Stands in for the maker's method-time controls Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl and PostTimeUserCtrl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinEditors;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>The method's stop time: one option per stop-time mode, the time (min) editable when it is set.</summary>
    public class StopTime4PumpsInjectorsUserCtrl : CommonBaseControl
    {
        private readonly BindingSource m_source;
        private readonly ModeValueBox m_box;

        public StopTime4PumpsInjectorsUserCtrl()
        {
            m_source = CreateBindingSource(typeof(StopTimeType));
            m_box = new ModeValueBox("Stoptime", typeof(LCSer.StopTimeModeEnum), LCSer.StopTimeModeEnum.StopTime_Set,
                "StopTimeMode", "StopTimeValue", "StopTimeValueSpecified", m_source);
            Controls.Add(m_box);
            Size = new Size(204, 105);
        }

        public void SetData(StopTimeType stopTime)
        {
            m_box.SetData(stopTime);
        }
    }

    /// <summary>The method's post time: one option per post-time mode, the time (min) editable when it is set.</summary>
    public class PostTimeUserCtrl : CommonBaseControl
    {
        private readonly BindingSource m_source;
        private readonly ModeValueBox m_box;

        public PostTimeUserCtrl()
        {
            m_source = CreateBindingSource(typeof(PostTimeType));
            m_box = new ModeValueBox("Posttime", typeof(LCSer.PostTimeMode), LCSer.PostTimeMode.PostTime_Set,
                "PostTimeMode", "PostTimeValue", "PostTimeValueSpecified", m_source);
            Controls.Add(m_box);
            Size = new Size(204, 105);
        }

        public void SetData(PostTimeType postTime)
        {
            m_box.SetData(postTime);
        }
    }

    /// <summary>A frame with one option button per mode; the time editor and its unit sit beside the mode that uses a time.</summary>
    internal sealed class ModeValueBox : GroupBox
    {
        private readonly BindingSource m_source;
        private readonly string m_modeProperty;
        private readonly List<RadioButton> m_options = new List<RadioButton>();
        private BusinessObject m_data;
        private bool m_showing;

        public ModeValueBox(string caption, Type modeType, object valueMode, string modeProperty, string valueProperty, string specifiedProperty, BindingSource source)
        {
            m_source = source;
            m_modeProperty = modeProperty;
            Text = caption;
            Dock = DockStyle.Fill;

            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            foreach (object mode in Enum.GetValues(modeType))
            {
                var option = new RadioButton { Text = EnumText.Of(mode), Tag = mode, AutoSize = true };
                option.CheckedChanged += Option_CheckedChanged;
                m_options.Add(option);
                int row = table.RowCount++;
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                table.Controls.Add(option, 0, row);
                if (Equals(mode, valueMode))
                {
                    var value = new AgtNumericEditor { NumericType = NumericType.Double, MaskInput = "{double:5.2}", Width = 66, Anchor = AnchorStyles.Left };
                    value.DataBindings.Add("Value", m_source, valueProperty, true, DataSourceUpdateMode.OnPropertyChanged);
                    value.DataBindings.Add("Enabled", m_source, specifiedProperty, true, DataSourceUpdateMode.Never);
                    table.Controls.Add(value, 1, row);
                    table.Controls.Add(new Label { Text = "min", AutoSize = true, Anchor = AnchorStyles.Left }, 2, row);
                }
            }
            Controls.Add(table);
        }

        public void SetData(BusinessObject data)
        {
            if (m_data != null) m_data.PropertyChanged -= Data_PropertyChanged;
            m_data = data;
            m_source.DataSource = data;
            if (m_data != null) m_data.PropertyChanged += Data_PropertyChanged;
            ShowMode();
        }

        private PropertyDescriptor ModeProperty { get { return TypeDescriptor.GetProperties(m_data)[m_modeProperty]; } }

        private void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == m_modeProperty) ShowMode();
        }

        private void ShowMode()
        {
            object mode = m_data == null ? null : ModeProperty.GetValue(m_data);
            m_showing = true;
            foreach (RadioButton option in m_options) option.Checked = Equals(option.Tag, mode);
            m_showing = false;
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            var option = (RadioButton)sender;
            if (m_showing || !option.Checked || m_data == null) return;
            ModeProperty.SetValue(m_data, option.Tag);
        }
    }
}
