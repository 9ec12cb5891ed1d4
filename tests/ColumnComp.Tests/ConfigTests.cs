using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Xunit;

namespace ColumnComp.Tests
{
    public class ConfigTests
    {
        private static ColumnCompConfigBO Create(string moduleType)
        {
            return (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
        }

        [Fact]
        public void ConfigOfAModuleTypeRoundTripsThroughXml()
        {
            ColumnCompConfigBO configBO = Create("G1316C");
            configBO.Config.IsColumnSwitchingValveInstalled = true;
            configBO.Config.ColumnValveVersion = ValveVersionEnum.Item9Port8Positions;
            string xml = configBO.SerializeCurrentConfig();

            ColumnCompConfigBO read = Create("G1316A");
            read.DeserializeCurrentConfig(xml);

            Assert.Equal("G1316C", read.Config.ModuleType);
            Assert.True(read.Config.IsColumnSwitchingValveInstalled);
            Assert.Equal(ValveVersionEnum.Item9Port8Positions, read.Config.ColumnValveVersion);
            Assert.Equal(8, read.Config.NumColumnValvePositions);
        }
    }
}
