using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using SolventTypeSupport = Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport;
using Xunit;

namespace PumpValveCluster.Tests
{
    public class BusinessObjectTests
    {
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
        public void Modules_AreAddedAndRemoved_WithChannelsAndValveRouting()
        {
            PumpValveClusterConfig config = NewConfigBO().Config;
            Assert.True(config.PumpConfigSpecified);
            Assert.Equal("G1312B", config.PumpConfig.ModuleType);

            config.RemovePumpModule();
            Assert.False(config.PumpConfigSpecified);
            Assert.Empty(config.ChannelConfigs);
            Assert.False(config.AddValvePossible);

            config.AddPumpModule("G1311A");
            Assert.Equal(4, config.ChannelConfigs.Count);
            Assert.Equal(new[] { "A", "B", "C", "D" }, config.SolventConfigs.Select(s => s.Channel));

            for (int i = 0; i < 4; i++) config.AddValveModule("G1160A");
            Assert.False(config.AddValvePossible);
            Assert.Equal(new[] { "None", "Valve 1", "Valve 2", "Valve 3", "Valve 4" }, config.ValveList.Select(v => v.DisplayText));

            config.ChannelConfigs[1].ValveDescription = "Valve 2";
            config.RemoveValveModule(1);
            Assert.True(config.AddValvePossible);
            Assert.Equal(PumpValveClusterConfig.NoValve, config.ChannelConfigs[1].ValveDescription);
            config.AddValveModule("G1160A");
            Assert.Equal("Valve 2", config.ValveConfigs[3].ValveDescription);

            // a pump type as module type gives the cluster with that pump
            Assert.Equal("G1310A", NewConfigBO("G1310A").Config.PumpConfig.ModuleType);
        }

        [Fact]
        public void Capabilities_FollowThePumpType_AndCapTheMethodLimits()
        {
            PumpValveClusterConfig config = NewConfigBO().Config;
            SupportedPumpCapabilitiesType caps = config.SupportedPumpCapabilities;

            config.RemovePumpModule();
            config.AddPumpModule("G1310A");
            Assert.Equal(1, caps.NumberOfPumpChannels);
            Assert.Equal(1, caps.NumberOfDriveAssemblies);
            Assert.False(caps.IsPrimingSupported);
            Assert.Equal(SolventTypeSupport.SolventType, caps.SolventTypeDefinitionSupported);
            Assert.Single(NewMethodBO(config).Method.SolventComposition);

            config.RemovePumpModule();
            config.AddPumpModule("G4220A");
            Assert.Equal(2, caps.NumberOfDriveAssemblies);
            Assert.True(caps.IsPrimingSupported && caps.IsConditioningSupported && caps.IsExtendedPurgingSupported);
            Assert.False(caps.IsFilterBackFlushSupported || caps.IsMixerSelectionSupported);
            Assert.True(config.PumpConfig.IsSolventSelectionValveInstalled); // mandatory SSV comes with the pump
            Assert.True(config.PumpConfig.IsEmulationModeEnabledSpecified);
            Assert.Equal(SolventTypeSupport.ExtendedSolventType, caps.SolventTypeDefinitionSupported);
            Assert.Equal(new[] { "A1", "A2", "B1", "B2" }, config.SolventConfigs.Select(s => s.Channel));

            config.RemovePumpModule();
            config.AddPumpModule("G4220B");
            Assert.True(caps.IsFilterBackFlushSupported && caps.IsMixerSelectionSupported);

            config.RemovePumpModule();
            config.AddPumpModule("G1312A");
            PumpValveClusterMethodBO methodBO = NewMethodBO(config);
            Assert.Equal(400, methodBO.UpperLimit.HighPressureLimit);
            Assert.Equal(5, methodBO.UpperLimit.Flow);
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
            config.ChannelConfigs[0].ValveDescription = "Valve 1";
            config.ChannelConfigs[1].ValveDescription = "Valve 1";
            Assert.Contains(config.Validate(), e => e.PropertyName == ChannelConfig.ValveDescriptionPropName);
            config.ChannelConfigs[1].ValveDescription = "Valve 2";
            Assert.True(configBO.IsConfigConsistent());

            config.RemovePumpModule();
            config.AddPumpModule("G4220B");
            config.PumpConfig.IsSolventSelectionValveInstalled = false;
            Assert.Contains(config.Validate(), e => e.PropertyName == "IsSolventSelectionValveInstalled");

            config.RemovePumpModule();
            Assert.Contains(config.Validate(), e => e.PropertyName == "PumpConfig");
            Assert.False(configBO.IsConfigConsistent());

            config.AddPumpModule("G7104C");
            Assert.Contains(config.Validate(), e => e.BusinessObject == config.PumpConfig && e.PropertyName == "ModuleType");
        }

        [Fact]
        public void ExpectedTraces_FollowMethodAndTimetable()
        {
            PumpValveClusterConfig config = NewConfigBO().Config;
            PumpValveClusterMethodBO methodBO = NewMethodBO(config);
            PumpValveClusterMethod method = methodBO.Method;
            method.Flow = 1;
            method.HighPressureLimit = 300;
            method.SolventComposition[1].Percentage = 10;
            method.StopTime.StopTimeMode = Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
            method.StopTime.StopTimeValue = 20;

            var flow = (ChangeFlowType)method.Timetable.CreateInstruction(typeof(ChangeFlowType));
            flow.Time = 5; flow.Flow = 2;
            method.Timetable.TimetableEntry.Add(flow);
            var pressure = (ChangePressureType)method.Timetable.CreateInstruction(typeof(ChangePressureType));
            pressure.Time = 10; pressure.HighPressureLimit = 350;
            method.Timetable.TimetableEntry.Add(pressure);
            var composition = (ChangeSolventCompositionType)method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
            composition.Time = 10; composition.PercentB = 90;
            method.Timetable.TimetableEntry.Add(composition);

            var traces = config.ExpectedTraces.Cast<IConfigExpectedTracesProperties>().ToList();
            methodBO.GetExpectedTraceData(traces.Single(t => t.TTEntryType == "ChangeFlowType"), out double[] t1, out double[] d1);
            Assert.Equal(new double[] { 0, 5, 20 }, t1);
            Assert.Equal(new double[] { 1, 2, 2 }, d1);

            methodBO.GetExpectedTraceData(traces.Single(t => t.TTEntryType == "ChangePressureType"), out double[] t2, out double[] d2);
            Assert.Equal(new double[] { 0, 10, 10, 20 }, t2);
            Assert.Equal(new double[] { 300, 300, 350, 350 }, d2);

            methodBO.GetExpectedTraceData(traces.Single(t => t.TTEntryType == "ChangeSolventCompositionType"), out double[] t3, out double[] d3);
            Assert.Equal(new double[] { 0, 10, 20 }, t3);
            Assert.Equal(new double[] { 10, 90, 90 }, d3);
            Assert.Equal(UnitEnum.Percent, traces[2].YAxisUnit);
        }

        [Fact]
        public void Xml_RoundTrip_KeepsConfigMethodStatusAndSettings()
        {
            PumpValveClusterConfigBO configBO = NewConfigBO();
            PumpValveClusterConfig config = configBO.Config;
            config.RemovePumpModule();
            config.AddPumpModule("G4220B");
            config.PumpConfig.SerialNumber = "DEAB123456";
            config.PumpConfig.PressureUnit = PumpSubConfigPressureUnit.psi;
            config.PumpConfig.IsExternalContactsBoardInstalled = true;
            config.AddValveModule("G1170A", "Item7Port6Positions");
            config.ChannelConfigs[1].ValveDescription = "Valve 1";
            config.SolventConfigs[2].SolventName = "Acetonitrile";

            PumpValveClusterConfigBO configBO2 = NewConfigBO();
            configBO2.DeserializeCurrentConfig(configBO.SerializeCurrentConfig());
            PumpValveClusterConfig c2 = configBO2.Config;
            Assert.Equal("G4220B", c2.PumpConfig.ModuleType);
            Assert.Equal("DEAB123456", c2.PumpConfig.SerialNumber);
            Assert.Equal(PumpSubConfigPressureUnit.psi, c2.PumpConfig.PressureUnit);
            Assert.Equal(ValveVersionEnum.Item7Port6Positions, c2.ValveConfigs.Single().ValveVersion);
            Assert.Equal("Valve 1", c2.ChannelConfigs[1].ValveDescription);
            Assert.Equal("Acetonitrile", c2.SolventConfigs[2].SolventName);
            Assert.Equal(configBO.SerializeCurrentConfig(), configBO2.SerializeCurrentConfig());

            PumpValveClusterMethodBO methodBO = NewMethodBO(config);
            methodBO.Method.Flow = 0.5;
            methodBO.Method.HighPressureLimit = 800;
            methodBO.Method.SolventComposition[1].Percentage = 35;
            methodBO.Method.ExtContacts.Contact2 = ExtContactsModeEnum.High;
            var contact = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
            contact.Time = 3; contact.Contact = ExtContactsEnum.ExtContact_C; contact.ContactState = ExtContactsModeEnum.Low;
            methodBO.Method.Timetable.TimetableEntry.Add(contact);
            Assert.Empty(methodBO.CheckPlausibility());
            Assert.Equal(800 / 0.0689475729, methodBO.Method.HighPressureLimit_DisplayValue, 3);

            PumpValveClusterMethodBO methodBO2 = NewMethodBO(c2);
            methodBO2.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());
            Assert.Equal(0.5, methodBO2.Method.Flow);
            Assert.Equal(65, methodBO2.Method.SolventComposition[0].Percentage);
            Assert.Equal(ExtContactsModeEnum.High, methodBO2.Method.ExtContacts.Contact2);
            var contact2 = (ChangeExternalContacts)methodBO2.Method.Timetable.TimetableEntry.Single();
            Assert.Equal(ExtContactsEnum.ExtContact_C, contact2.Contact);
            Assert.Equal(ExtContactsModeEnum.Low, contact2.ContactState);
            Assert.Equal(contact.ObjectID, contact2.ObjectID);
            Assert.Equal(methodBO.SerializeCurrentMethod(), methodBO2.SerializeCurrentMethod());

            var statusBO = (PumpValveClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            Assert.Equal(PumpPowerEnum.Unknown, statusBO.Status.PumpPower);
            statusBO.Status.PumpPower = PumpPowerEnum.StandBy;
            statusBO.Status.ConnectionState = DeviceConnectionStates.Connected;
            statusBO.Status.IsPrimingExecutingSpecified = true;
            statusBO.Status.IsPrimingExecuting = true;
            var statusBO2 = (PumpValveClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            statusBO2.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());
            Assert.Equal(PumpPowerEnum.StandBy, statusBO2.Status.PumpPower);
            Assert.Equal(DeviceConnectionStates.Connected, statusBO2.Status.ConnectionState);
            Assert.True(statusBO2.Status.IsPrimingExecutingSpecified && statusBO2.Status.IsPrimingExecuting);
            Assert.False(statusBO2.Status.IsConditioningExecutingSpecified);

            var settingsBO = (PumpValveClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            settingsBO.DeviceSettings.SealWash.Option = SealWashOptionEnum.Periodic;
            settingsBO.DeviceSettings.ExtendedPurge.CompositionB = 40;
            settingsBO.DeviceSettings.BottleSolvents[1].BottleFilling = 0.7;
            settingsBO.DeviceSettings.WasteBottle.BottleMaxFilling = 4;
            var settingsBO2 = new PumpValveClusterDeviceSettingsBO(configBO);
            settingsBO2.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());
            Assert.Equal(SealWashOptionEnum.Periodic, settingsBO2.DeviceSettings.SealWash.Option);
            Assert.Equal(60, settingsBO2.DeviceSettings.ExtendedPurge.CompositionA);
            Assert.Equal(0.7, settingsBO2.DeviceSettings.BottleSolvents[1].BottleFilling);
            Assert.Equal(4, settingsBO2.DeviceSettings.WasteBottle.BottleMaxFilling);
        }
    }
}
