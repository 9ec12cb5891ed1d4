// Stands in for the maker's method control Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts: the external contacts' states at the method start.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>One drop-down list per external contact (A to D) with the contact's state at the method start.</summary>
    public class ExternalContacts : CommonBaseControl
    {
        private readonly BindingSource m_source;

        public ExternalContacts()
        {
            m_source = CreateBindingSource(typeof(ExtContactsType));
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            for (int i = 0; i < 4; i++)
            {
                var states = new List<KeyValuePair<ExtContactsModeEnum, string>>();
                foreach (ExtContactsModeEnum state in Enum.GetValues(typeof(ExtContactsModeEnum)))
                    states.Add(new KeyValuePair<ExtContactsModeEnum, string>(state, EnumText.Of(state)));
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120, DataSource = states, ValueMember = "Key", DisplayMember = "Value" };
                combo.DataBindings.Add("SelectedValue", m_source, "Contact" + (i + 1), true, DataSourceUpdateMode.OnPropertyChanged);
                table.RowCount++;
                table.Controls.Add(new Label { Text = "Contact " + (char)('A' + i), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(combo, 1, i);
            }
            Controls.Add(table);
            Size = new Size(434, 116);
        }

        public void SetData(ExtContactsType extContacts)
        {
            m_source.DataSource = extContacts;
        }
    }
}
