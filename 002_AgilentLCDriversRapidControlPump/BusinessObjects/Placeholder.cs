namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects { internal static class Placeholder {} }
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties { internal static class Placeholder {} }
