// Stand-in for namespaces of the RapidControl driver base (Agilent.LCDrivers.RapidControl.RCDriverBase.*) that 002 names only in using lines; each holds one internal marker type so the namespace exists.
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Utilities { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UITypeEditors { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Resources { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Controls { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.DataRepositories { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Helpers { internal static class NamespaceMarker { } }
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Helpers.Exceptions { internal static class NamespaceMarker { } }
