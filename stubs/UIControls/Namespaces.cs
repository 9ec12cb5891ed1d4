// Stands in for the namespaces of the maker's control library that the drivers name only in using lines (Grids, MethodEdit, MethodEdit.Base, MethodEdit.PresentationObjects).
namespace Agilent.LCDrivers.RapidControl.UIControls.Grids { internal static class NamespacePlaceholder { } }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit { internal static class NamespacePlaceholder { } }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.Base { internal static class NamespacePlaceholder { } }
namespace Agilent.LCDrivers.RapidControl.UIControls.MethodEdit.PresentationObjects { internal static class NamespacePlaceholder { } }
