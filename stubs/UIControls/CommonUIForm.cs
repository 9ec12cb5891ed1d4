// Stands in for the maker's shared dialog base Agilent.LCDrivers.RapidControl.UIControls.CommonUIForm: the dialog's help topic.
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>Base of the drivers' dialogs: the help topic of the dialog.</summary>
    public class CommonUIForm : Form
    {
        private readonly HelpTopic m_help = new HelpTopic();

        /// <summary>Gives the dialog its help topic (F1 on the dialog, and <see cref="ShowHelp"/>).</summary>
        protected void InitHelp(HelpProvider helpProvider, string helpFile, string helpKeyword)
        {
            m_help.Set(helpProvider, this, helpFile, helpKeyword);
        }

        /// <summary>Shows the dialog's help topic.</summary>
        protected void ShowHelp()
        {
            m_help.Show(this);
        }
    }
}
