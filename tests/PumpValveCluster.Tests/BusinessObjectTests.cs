/*
 * Exercises the pump-valve cluster business objects with xUnit: each test builds a config business
 * object from the shared service, edits its config, then checks the resulting limits or validation
 * errors. The method business object is created from an already edited config, so its upper limits
 * follow the pump module present at that moment. Errors are matched by property name, not by
 * count.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Xunit;

namespace PumpValveCluster.Tests
{
    public class BusinessObjectTests
    {
        /// <summary>
        /// A null module type selects the service's one-argument Create. The result is cast, so a
        /// service returning another type throws InvalidCastException.
        /// </summary>
        private static PumpValveClusterConfigBO NewConfigBO(string moduleType = null)
        {
            var service = (IConfigBOService)Services.Service;
            return (PumpValveClusterConfigBO)(moduleType == null ? service.Create(null) : service.Create(null, moduleType));
        }

        private static PumpValveClusterMethodBO NewMethodBO(PumpValveClusterConfig config)
        {
            return (PumpValveClusterMethodBO)((IMethodBOService)Services.Service).Create(config);
        }

        [Fact]
        public void PumpCapabilities_CapTheMethodLimits()
        {
            PumpValveClusterConfig config = NewConfigBO().Config;
            config.RemovePumpModule();
            config.AddPumpModule("G1312A");
            PumpValveClusterMethodBO methodBO = NewMethodBO(config);
            Assert.Equal(400, methodBO.UpperLimit.HighPressureLimit);
            Assert.Equal(5, methodBO.UpperLimit.Flow);
            // 6 is above the flow limit of 5, so plausibility checking must report Flow.
            methodBO.Method.Flow = 6;
            Assert.Contains(methodBO.CheckPlausibility(), e => e.PropertyName == "Flow");
        }

        [Fact]
        public void Consistency_FindsConfigErrors()
        {
            PumpValveClusterConfigBO configBO = NewConfigBO();
            PumpValveClusterConfig config = configBO.Config;
            Assert.True(configBO.IsConfigConsistent());

            config.AddValveModule("G1160A");
            config.AddValveModule("G1160A");
            // Two channels sharing one valve description fail validation. Renaming the second
            // clears it, as the following consistency check confirms.
            config.ChannelConfigs[0].ValveDescription = "Valve 1";
            config.ChannelConfigs[1].ValveDescription = "Valve 1";
            Assert.Contains(config.Validate(), e => e.PropertyName == ChannelConfig.ValveDescriptionPropName);
            config.ChannelConfigs[1].ValveDescription = "Valve 2";
            Assert.True(configBO.IsConfigConsistent());

            config.RemovePumpModule();
            config.AddPumpModule("G4220B");
            config.PumpConfig.IsSolventSelectionValveInstalled = false;
            Assert.Contains(config.Validate(), e => e.PropertyName == "IsSolventSelectionValveInstalled");

            // With no pump module at all, both Validate and IsConfigConsistent report the failure.
            config.RemovePumpModule();
            Assert.Contains(config.Validate(), e => e.PropertyName == "PumpConfig");
            Assert.False(configBO.IsConfigConsistent());

            config.AddPumpModule("G7104C");
            Assert.Contains(config.Validate(), e => e.BusinessObject == config.PumpConfig && e.PropertyName == "ModuleType");
        }
    }
}
