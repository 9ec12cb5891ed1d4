// Stand-in for the pump driver's ISET description dialog (Agilent.LCDrivers.RapidControl.Pump.ISETDescriptionList): lists the ISET1 system descriptions.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>A dialog listing the ISET1 system descriptions of the descriptions service, as stored now.</summary>
    public class ISETDescriptionList : CommonUIForm
    {
        private readonly ListView m_list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
        private readonly HelpProvider m_helpProvider = new HelpProvider();

        public ISETDescriptionList(ISET1SystemDescriptionsService service, string helpFile, string helpTopic)
        {
            Text = "ISET system descriptions";
            Size = new Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            m_list.Columns.Add("Name", 220);
            m_list.Columns.Add("Pump", 80);
            m_list.Columns.Add("Delay volume [µl]", 110);
            m_list.Columns.Add("Mixer volume [µl]", 110);
            m_list.Columns.Add("Comment", 100);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var close = new Button { Text = "Close", DialogResult = DialogResult.OK };
            var help = new Button { Text = "Help" };
            help.Click += (s, e) => ShowHelp();
            buttons.Controls.Add(close);
            buttons.Controls.Add(help);
            Controls.Add(m_list);
            Controls.Add(buttons);
            AcceptButton = close;
            CancelButton = close;

            m_helpProvider.HelpNamespace = helpFile;
            InitHelp(m_helpProvider, helpFile, helpTopic);

            service.Reload();
            foreach (ISET1SystemDescription d in service.Descriptions.Items)
            {
                m_list.Items.Add(new ListViewItem(new[]
                {
                    d.Name, d.PumpModuleType,
                    d.DelayVolume.ToString("0.#", CultureInfo.CurrentCulture),
                    d.MixerVolume.ToString("0.#", CultureInfo.CurrentCulture),
                    d.Comment ?? string.Empty
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_helpProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
