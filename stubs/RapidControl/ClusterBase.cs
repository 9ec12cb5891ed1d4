// Stand-in for the cluster driver base control (Agilent.LCDrivers.RapidControl.ClusterBase); 002 names only its communication status type.
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.ClusterBase
{
    public class ClusterBaseUserControl : UserControl
    {
        public enum CommunicationStatusEnum
        {
        }
    }
}
