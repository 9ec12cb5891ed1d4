using System.ComponentModel;
using System.Windows.Forms;
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class CommonBaseControl : UserControl, ISupportInitialize { public void BeginInit(){} public void EndInit(){} }
    public class CommonUIForm : Form, ISupportInitialize { public void BeginInit(){} public void EndInit(){} }
    public class CommonUIControl : CommonBaseControl {}
    public class AgtNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor {}
    public class TallalorNumericEditor : AgtNumericEditor {}
    public class AutomaticTurnOn : CommonBaseControl {}
    public class TimeTableUserCtrl : CommonBaseControl {}
    public class StopTime4PumpsInjectorsUserCtrl : CommonBaseControl {}
    public class PostTimeUserCtrl : CommonBaseControl {}
    public class ExternalContacts : CommonBaseControl {}
    public class ParameterEditorControl : CommonBaseControl {}
    public interface IDefaultFocusControl {}
    public static class HelpHelper {}
}
namespace Agilent.LCDrivers.RapidControl.UIControls.Grids { class X{} }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit { class X{} }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.Base { class X{} }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.PresentationObjects { class X{} }
