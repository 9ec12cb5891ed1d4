/*
 * Runs thirteen end-to-end checks that use only Services.Service and the Cc helpers: capabilities,
 * configs, methods, timetables, schema upgrades, status, commands, device settings, diagnostics,
 * column tags, driver items and report texts. Each test creates its own objects, so nothing but
 * the service is shared between tests. Several tests go from object to XML and back into a fresh
 * object, which checks that serialization and deserialization agree. Expected texts are compared
 * literally, so any change in resource wording breaks these tests.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>One test per job C1–C13, each through Services.Service as the library is used.</summary>
    public class JobTests
    {
        [Fact]
        public void C01_CapabilitiesOfEachModuleType()
        {
            // ToDictionary throws on a repeated ModuleType and Cast throws on any capability of
            // another type, so the test also requires exactly one ColumnCompDeviceCapabilityType
            // per module type.
            Dictionary<string, ColumnCompDeviceCapabilityType> caps = Services.Service.Capabilities.DeviceCapabilities
                .Cast<ColumnCompDeviceCapabilityType>().ToDictionary(c => c.ModuleType);

            // The keys are sorted before comparison because the dictionary's enumeration order is
            // not something the test relies on.
            Assert.Equal(new[] { "G1316A", "G1316B", "G1316C", "G4283A" }, caps.Keys.OrderBy(k => k));
            SupportedColumnCompCapabilitiesType a = caps["G1316A"].SupportedColumnCompCapabilities;
            SupportedColumnCompCapabilitiesType c = caps["G1316C"].SupportedColumnCompCapabilities;
            SupportedColumnCompCapabilitiesType oven = caps["G4283A"].SupportedColumnCompCapabilities;
            Assert.True(a.IsColumnSwitchingValveSupported);
            Assert.False(a.IsRemoteTemperatureControlSupported);
            Assert.False(a.IsPressureClusterPartnerSupported);
            Assert.True(c.IsRemoteTemperatureControlSupported);
            Assert.True(c.IsPressureClusterPartnerSupported);
            Assert.True(c.IsColumnSwitchingValveTagSupported);
            // G4283A has no right temperature control, which is consistent with the single
            // temperature control asserted just below.
            Assert.False(oven.IsRightTemperatureControlSupported);
            Assert.False(oven.IsColumnIdTagSupported);
            Assert.Equal(2, c.NumberOfTemperatureControlsSupported);
            Assert.Equal(1, oven.NumberOfTemperatureControlsSupported);
            // The timetable limit is read from the device capability, not from the nested
            // supported-capabilities object.
            Assert.Equal(100, caps["G1316C"].MaxTimeTableEntries);
        }

        [Fact]
        public void C02_DefaultConfigPerTypeXmlInAndOutAndConsistency()
        {
            // For every module type the default config must carry that type, have no valve and
            // pass Validate with no errors.
            foreach (string type in new[] { "G1316A", "G1316B", "G1316C", "G4283A" })
            {
                ColumnCompConfigBO bo = Cc.Config(type);
                Assert.Equal(type, bo.Config.ModuleType);
                Assert.False(bo.Config.IsColumnSwitchingValveInstalled);
                Assert.Empty(bo.Config.Validate());
            }
            Assert.Equal("Column Oven", Cc.Config("G4283A").FullDeviceName);
            Assert.Equal("1290 Infinity Column Compartment", Cc.Config("G1316C").FullDeviceName);

            ColumnCompConfigBO valve = Cc.Valve();
            // A default 8-position valve config serializes a maximum pressure of 600.
            Assert.Contains("<MaxPressure>600</MaxPressure>", valve.SerializeCurrentConfig());
            ColumnCompConfigBO read = Cc.Config("G1316A");
            // Deserializing overwrites the module type as well, so an object created for G1316A
            // ends up as G1316C.
            read.DeserializeCurrentConfig(valve.SerializeCurrentConfig());
            Assert.Equal("G1316C", read.Config.ModuleType);
            Assert.True(read.Config.IsColumnSwitchingValveInstalled);
            Assert.Equal(ValveVersionEnum.Item9Port8Positions, read.Config.ColumnValveVersion);
            // The position count is never set by the Cc helpers, yet it reads back as 8 for the
            // Item9Port8Positions version.
            Assert.Equal(8, read.Config.NumColumnValvePositions);

            // A schema 1.0.0 config with a generic valve of 40 positions, 10 ports and a maximum
            // pressure of 0 must load and then fail validation on two fields, with no error for
            // the port count. The messages are sorted because their order is not fixed by the
            // test.
            read.DeserializeCurrentConfig(
                "<ColumnCompConfig schemaVersion=\"1.0.0\"><ModuleType>G1316C</ModuleType>"
                + "<IsColumnSwitchingValveInstalled>true</IsColumnSwitchingValveInstalled><ColumnValveVersion>GenericValve</ColumnValveVersion>"
                + "<GenericValve_NumPositions>40</GenericValve_NumPositions><GenericValve_NumPorts>10</GenericValve_NumPorts>"
                + "<GenericValve_MaxPressure>0</GenericValve_MaxPressure></ColumnCompConfig>");
            Assert.Equal(new[]
            {
                "GenericValve_MaxPressure: Maximum pressure cannot exceed 1200.",
                "GenericValve_NumPositions: Number of positions cannot exceed 31.",
            }, Cc.Messages(read.Config.Validate()).OrderBy(m => m));
        }

        [Fact]
        public void C03_MethodLimitsXmlPlausibilityAndMakePlausible()
        {
            ColumnCompMethodBO bo = Cc.Method(Cc.Config("G1316C"));
            // The default of 40 lies inside the limits [4,110] read from LowerLimit and
            // UpperLimit, so a new method is plausible.
            Assert.Equal(40, bo.DefaultMethod.LeftTemperatureControl.Temperature);
            Assert.Equal(4, bo.LowerLimit.LeftTemperatureControl.Temperature);
            Assert.Equal(110, bo.UpperLimit.LeftTemperatureControl.Temperature);
            Assert.Empty(bo.CheckPlausibility());

            // A value of 130 is outside the upper limit, yet it survives serialization and loading
            // unchanged; only CheckPlausibility reports it.
            bo.Method.LeftTemperatureControl.Temperature = 130;
            ColumnCompMethodBO read = Cc.Method(Cc.Config("G1316C"), bo.SerializeCurrentMethod());
            Assert.Equal(130, read.Method.LeftTemperatureControl.Temperature);

            Assert.Equal(new[] { "LeftTemperatureControl_Temperature: Temperature has to be defined in the range [4,110]." },
                Cc.Messages(read.CheckPlausibility()));
            // MakePlausible clamps the value to the violated bound, so 130 becomes the upper limit
            // of 110 and the error disappears.
            read.MakePlausible();
            Assert.Equal(110, read.Method.LeftTemperatureControl.Temperature);
            Assert.Empty(read.CheckPlausibility());
        }

        [Fact]
        public void C04_MethodAgainstAChangedConfigIsInconsistentAndAdapts()
        {
            // The method is written against a valve config and carries both a direct valve
            // position and a valve timetable entry at time 5.
            ColumnCompMethodBO written = Cc.Method(Cc.Valve());
            written.Method.ColumnValvePosition = ValvePositionEnum.Position3;
            ((ChangeValvePosition)written.Method.Timetable.AddEntry(typeof(ChangeValvePosition), 5)).ColumnValvePosition = ValvePositionTTEnum.Position3;
            ColumnCompMethodBO bo = Cc.Method(Cc.Config("G1316C"), written.SerializeCurrentMethod());   // the valve is gone
            var inconsistencies = new List<BOValidationError>();

            // Loaded into a config without a valve, the method reports two inconsistencies, the
            // timetable entry first. The resolution is MethodModified, and afterwards the test
            // checks that AdaptToConfig leaves neither the entry nor the position behind.
            ResolutionEnum resolution = bo.Method.IsConsistentWithConfig(inconsistencies);

            Assert.Equal(ResolutionEnum.MethodModified, resolution);
            Assert.Equal(new[]
            {
                "Timetable: Timetable entry at 5: ChangeValvePosition is not supported by the configuration, it is removed.",
                "ColumnValvePosition: Column Valve Position: not supported by the configuration, it is removed.",
            }, Cc.Messages(inconsistencies));
            bo.Method.AdaptToConfig();
            Assert.Equal(0, bo.Method.Timetable.Count);
            Assert.False(bo.Method.ColumnValvePositionSpecified);
            // Once ColumnValvePositionSpecified is false, the element is not written at all.
            Assert.DoesNotContain("ColumnValvePosition", bo.SerializeCurrentMethod());
            // The list is reused, so it must be emptied before the second check or the earlier
            // entries would make Assert.Empty fail.
            inconsistencies.Clear();
            bo.Method.IsConsistentWithConfig(inconsistencies);
            Assert.Empty(inconsistencies);

            // A default G1316C method is loaded into a G4283A config, adapted, serialized and
            // loaded again into a fresh G4283A method. That fresh method must report nothing;
            // inconsistencies is still empty from the check above.
            ColumnCompMethodBO oven = Cc.Method(Cc.Config("G4283A"), Cc.Method(Cc.Config("G1316C")).SerializeCurrentMethod());   // no not-ready limit
            oven.Method.AdaptToConfig();
            Cc.Method(Cc.Config("G4283A"), oven.SerializeCurrentMethod()).Method.IsConsistentWithConfig(inconsistencies);
            Assert.Empty(inconsistencies);
        }

        [Fact]
        public void C05_TimetableEntriesAndTheirParameterTexts()
        {
            // Three entries at times 2, 3.5 and 5: a left set temperature of 60, a right set
            // temperature of 35 and a move to valve position ValvePos_3.
            string xml = Cc.MethodXml("G1316C",
                Cc.Entry("ChangeLeftTemperature", 2, Cc.Temperature("TemperatureControl", "TemperatureSet", 60))
                + Cc.Entry("ChangeRightTemperature", 3.5, Cc.Temperature("TemperatureControl", "TemperatureSet", 35))
                + Cc.ValveEntry(5, "ValvePos_3"), "");
            // The entries are loaded into a valve config because a valve entry against a config
            // without a valve is an inconsistency (see C04).
            ColumnCompMethodBO bo = Cc.Method(Cc.Valve(), xml);

            var entries = bo.Method.Timetable.TimetableEntry.ToList();
            // Each xsi:type value becomes an entry object of the class with that exact name, and
            // the entries keep the order in which the XML lists them.
            Assert.Equal(new[] { "ChangeLeftTemperature", "ChangeRightTemperature", "ChangeValvePosition" }, entries.Select(e => e.GetType().Name));
            // The Function texts are expected literally, including the valve entry's text as
            // shown.
            Assert.Equal(new[] { "Left", "Right", "Change Change Valve Position" }, entries.Select(e => e.Function));
            Assert.Equal(new[]
            {
                "The left temperature will be controlled at the set temperature..",
                "The right temperature will be controlled at the set temperature..",
                "The valve position will be changed to PORT C1-3..",
            }, entries.Select(e => e.Parameter));
            Assert.Equal(60, ((ChangeLeftTemperature)entries[0]).TemperatureControl.Temperature);
            // The XML value ValvePos_3 is read as ValvePositionTTEnum.Position3, the timetable
            // enum rather than the method's ValvePositionEnum.
            Assert.Equal(ValvePositionTTEnum.Position3, ((ChangeValvePosition)entries[2]).ColumnValvePosition);
            // a single-heater oven names the left entry "Change Temperature"
            Assert.Equal("Change Temperature", Cc.Method(Cc.Config("G4283A"), Cc.MethodXml("G4283A",
                Cc.Entry("ChangeLeftTemperature", 1, Cc.Temperature("TemperatureControl", "TemperatureSet", 50)), ""))
                .Method.Timetable.TimetableEntry[0].Function);
        }

        [Fact]
        public void C06_OldMethodIsUpgradedToTheCurrentSchema()
        {
            // The schema resolution engine comes from the method service; Resolve takes old method
            // XML and returns XML in the current schema.
            var engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            // The 1.0.1 input uses the element names LeftTemperature and RightTemperature. After
            // the upgrade the values are read back through LeftTemperatureControl and
            // RightTemperatureControl, so the upgrade renames these elements and keeps their
            // content.
            string upgraded = engine.Resolve(
                "<ColumnCompMethod ModuleType=\"G1316A\" schemaVersion=\"1.0.1\">"
                + "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>5</StopTimeValue></StopTime>"
                + "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>"
                + Cc.Temperature("LeftTemperature", "TemperatureSet", 45) + Cc.Temperature("RightTemperature", "NotControlled", 40)
                + "</ColumnCompMethod>");

            Assert.Contains("schemaVersion=\"1.0.4\"", upgraded);
            ColumnCompMethodBO bo = Cc.Method(Cc.Config("G1316A"), upgraded);
            Assert.Equal(45, bo.Method.LeftTemperatureControl.Temperature);
            Assert.Equal(TemperatureControlModeEnum.NotControlled, bo.Method.RightTemperatureControl.TemperatureControlMode);
            Assert.Equal(5, bo.Method.StopTime.StopTimeValue);
        }

        /// <summary>
        /// One fixed status snapshot: the left side is controlled at a set point of 40 and reads
        /// 39.8, the right side is not controlled, the valve is at ValvePos_8, the left tag is
        /// inserted and the right tag is not present.
        /// </summary>
        private const string StatusXml =
            "<ColumnCompStatus schemaVersion=\"1.0.0\"><NotReadyState>eReady</NotReadyState><NotReadyType>0</NotReadyType>"
            + "<ErrorState>eNoError</ErrorState><RunState>eRIdle</RunState><Runtime>0</Runtime><Posttime>0</Posttime>"
            + "<ConnectionState>eOnline</ConnectionState><MethodRuntime>0</MethodRuntime><MethodPosttime>0</MethodPosttime>"
            + "<AcquisitionJobState>Idle</AcquisitionJobState><NotifyOnAccessRightsChanged>0</NotifyOnAccessRightsChanged>"
            + "<ErrorMethodDefined>false</ErrorMethodDefined><ErrorMethodSupported>false</ErrorMethodSupported><ThermostatOn>true</ThermostatOn>"
            + "<LeftTemperature><ActualTemperature>39.8</ActualTemperature><TemperatureControlMode>TemperatureSet</TemperatureControlMode><SetTemperature>40</SetTemperature></LeftTemperature>"
            + "<RightTemperature><ActualTemperature>25.1</ActualTemperature><TemperatureControlMode>NotControlled</TemperatureControlMode></RightTemperature>"
            + "<ColumnSwitchingValvePosition>ValvePos_8</ColumnSwitchingValvePosition>"
            + "<LeftColumnTag><State>Inserted</State></LeftColumnTag><RightColumnTag><State>NotPresent</State></RightColumnTag>"
            + "<IsFrontDoorOpen>false</IsFrontDoorOpen></ColumnCompStatus>";

        [Fact]
        public void C07_StatusFromXmlWithValveNameTagStatesAndNextPosition()
        {
            ColumnCompConfigBO configBO = Cc.Valve();
            // Unlike the method and command services, the status service's Create takes the config
            // BO itself.
            var bo = (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            bo.DeserializeCurrentStatus(StatusXml);
            ColumnCompStatus s = bo.Status;

            Assert.True(s.ThermostatOn);
            Assert.Equal(39.8, s.LeftTemperature.ActualTemperature);
            Assert.Equal(ColumnValvePositionStateEnum.ValvePos_8, s.ColumnSwitchingValvePosition);
            // GetEnumValue gives the display text of a status enum value; for an 8-position valve,
            // ValvePos_8 is shown as "PORT C1-8".
            Assert.Equal("PORT C1-8", bo.GetEnumValue(s.ColumnSwitchingValvePosition));
            Assert.Equal(ColumnCompIdTagStateEnum.Inserted, s.LeftColumnTag.State);
            Assert.Equal(ColumnCompIdTagStateEnum.NotPresent, s.RightColumnTag.State);
            // UpdateTagStatusTexts fills the text only for the inserted tag; the tag that is not
            // present gets no text and its Specified flag stays false.
            bo.UpdateTagStatusTexts(s);
            Assert.True(s.LeftColumnTagIdSpecified);
            Assert.StartsWith("State: INSERTED\n", s.LeftColumnTagId);
            Assert.False(s.RightColumnTagIdSpecified);
            // GetNextPosition returns the zero-based index of the following position. On an
            // 8-position valve at ValvePos_8 that wraps to 0, the first position.
            Assert.Equal(0, ColumnCompStatus.GetNextPosition(configBO.Config, s.ColumnSwitchingValvePosition));

            ColumnTagsBO tags = ((IColumnTagsBOService)Services.Service).Create(configBO.Config);
            // A new tags BO defaults to NotPresent (see C11), and UpdateColumnTagState copies that
            // state into the status, so the inserted left tag becomes NotPresent.
            s.UpdateColumnTagState(tags.Tags);
            Assert.Equal(ColumnCompIdTagStateEnum.NotPresent, s.LeftColumnTag.State);
        }

        [Fact]
        public void C08_CommandsFromXml()
        {
            var bo = (ColumnCompCommandBO)((ICommandBOService)Services.Service).Create(Cc.Valve().Config);
            // With the xsi:type attribute on a CommandBaseType root, the attribute selects the
            // concrete command class.
            const string head = "<CommandBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=";

            var valve = Assert.IsType<ColumnCompCommand_SwitchColumnValveType>(
                bo.CreateCommand(head + "\"ColumnCompCommand_SwitchColumnValveType\"><Position>3</Position></CommandBaseType>"));
            var on = Assert.IsType<ColumnCompCommand_TemperatureControlType>(
                bo.CreateCommand(head + "\"ColumnCompCommand_TemperatureControlType\"><SwitchOn>true</SwitchOn></CommandBaseType>"));
            // A root element named after the concrete command type is accepted as well, without
            // xsi:type.
            var off = Assert.IsType<ColumnCompCommand_TemperatureControlType>(
                bo.CreateCommand("<ColumnCompCommand_TemperatureControlType><SwitchOn>false</SwitchOn></ColumnCompCommand_TemperatureControlType>"));

            Assert.Equal(3, valve.Position);
            Assert.True(on.SwitchOn);
            Assert.False(off.SwitchOn);
            // Serializing the parsed valve command writes the position back out, which checks that
            // command XML round-trips.
            Assert.Contains("<Position>3</Position>", bo.SerializeCommand(valve));
        }

        [Fact]
        public void C09_DeviceSettingsCreateAndValidate()
        {
            // The default settings validate cleanly and do not switch temperature control on at
            // power-on.
            var bo = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(Cc.Config("G1316C"));
            Assert.False(bo.Settings.AtPowerOn_TurnOnTemperatureControl);
            Assert.Empty(bo.Settings.Validate());

            // SettingsXml(false) gives mode UseSelected with two possible partners, neither of
            // them selected. Validate then returns three errors, and the test checks only the last
            // one, which names the missing selection.
            bo.DeserializeCurrentSettings(RuleTests.SettingsXml(false));
            Assert.True(bo.Settings.AtPowerOn_TurnOnTemperatureControl);
            Assert.Equal("G7120A", bo.Settings.PressureClusterPartner.PossiblePressureClusterPartners[0].ModuleType);
            Assert.Equal(2, bo.Settings.PressureClusterPartner.PossiblePressureClusterPartners.Count);
            Assert.Equal(3, bo.Settings.Validate().Count);
            Assert.Equal("Mode: 'Use selected' is not allowed: no pressure cluster partner is selected.", Cc.Messages(bo.Settings.Validate()).Last());
        }

        [Fact]
        public void C10_DiagnosticsRunStartAndStop()
        {
            var bo = (ColumnCompDiagBO)((IDiagBOService)Services.Service).Create(Cc.Config("G1316C"));
            Assert.DoesNotContain("<RunStart>", bo.SerializeCurrentDiag());

            // RunStart sets only its own flag; RunStop is not written until NotifyRunStop is
            // called.
            bo.Diag.NotifyRunStart();
            Assert.True(bo.Diag.RunStartSpecified);
            Assert.False(bo.Diag.RunStopSpecified);
            Assert.Contains("<RunStart>", bo.SerializeCurrentDiag());
            Assert.DoesNotContain("<RunStop>", bo.SerializeCurrentDiag());

            // NotifyRunStop leaves RunStart in place, so both elements are then present.
            bo.Diag.NotifyRunStop();
            Assert.True(bo.Diag.RunStartSpecified);
            Assert.Contains("<RunStop>", bo.SerializeCurrentDiag());

            // A new run start clears the previous run stop, so the stop flag describes only the
            // current run.
            bo.Diag.NotifyRunStart();
            Assert.False(bo.Diag.RunStopSpecified);
        }

        [Fact]
        public void C11_ColumnIdTagsDefaultsAndConfigurationUpdate()
        {
            ColumnTagsBO bo = ((IColumnTagsBOService)Services.Service).Create(Cc.Config("G1316C").Config);
            // The left tag is changed before SetDefaults so that the asserts below show that
            // SetDefaults resets the state and the content length, not just the Specified flag.
            bo.Tags.LeftTag.State = ColumnTagStateEnum.Inserted;
            bo.Tags.LeftTag.Content.Length = 250;
            bo.SetDefaults();

            Assert.True(bo.Tags.LeftTagSpecified);
            Assert.Equal(ColumnTagStateEnum.NotPresent, bo.Tags.LeftTag.State);
            Assert.Equal(0, bo.Tags.LeftTag.Content.Length);

            // Switching the tags to the G4283A config, which has no column ID tag support (see
            // C01), turns off both tag Specified flags and stores the new configuration.
            bo.Tags.UpdateConfiguration(Cc.Config("G4283A").Config);
            Assert.False(bo.Tags.LeftTagSpecified);
            Assert.False(bo.Tags.RightTagSpecified);
            Assert.Equal("G4283A", bo.Tags.Configuration.ModuleType);
        }

        [Fact]
        public void C12_DriverItems()
        {
            ColumnCompConfigBO configBO = Cc.Valve();
            // Two method BOs on the same valve config: method is what the driver item reads, and
            // writeCache is where it writes.
            ColumnCompMethodBO method = Cc.Method(configBO), writeCache = Cc.Method(configBO);

            var valveItem = new DriverItem_ColumnValvePosition();
            valveItem.Init(configBO.Config, method.Method, writeCache.Method);
            Assert.True(valveItem.ConfigConditionFulfilled());
            // The valve item lists the eight positions of this valve version and then DontChange
            // and NextAfterRun.
            Assert.Equal(new[] { "Position1", "Position2", "Position3", "Position4", "Position5", "Position6", "Position7", "Position8", "DontChange", "NextAfterRun" },
                valveItem.EnumEntries.Select(e => e.ID));
            // GetValue reads the default Position1 from method, while SetValue writes only into
            // writeCache; the test checks writeCache and leaves method alone.
            valveItem.GetValue(out string current);
            Assert.Equal("Position1", current);
            Assert.Equal(AutomationItemResultEnum.Ok, valveItem.SetValue("Position2").Result);
            Assert.Equal(ValvePositionEnum.Position2, writeCache.Method.ColumnValvePosition);

            var timetable = new ColumnCompTimeTableDriverItem();
            timetable.Init(configBO.Config, method.Method);
            // The timetable item offers one entry ID per temperature control and one for the
            // switching valve, because this config has two controls and a valve.
            Assert.Equal(new[] { "TemperatureControl", "TemperatureControl2", "ColumnSwitchingValve" }, timetable.PossibleTableEntries.Select(e => e.ID));
            // Each value is an entry ID plus a time (1.5 and 4 here), with named sub-values added
            // one by one.
            var left = new ComplexTimeTableEntryValue("TemperatureControl", 1.5);
            left.AddEntry(new AutomationItemValueString("Mode", "Set"));
            left.AddEntry(new AutomationItemValueDouble("Temperature", 55));
            var valve = new ComplexTimeTableEntryValue("ColumnSwitchingValve", 4);
            valve.AddEntry(new AutomationItemValueString("Position", "Position4"));
            // The entries land in method.Method, the only method passed to Init, in the order of
            // the list.
            Assert.Equal(AutomationItemResultEnum.Ok, timetable.SetValue(new List<ComplexTimeTableEntryValue> { left, valve }).Result);
            Assert.Equal(55, ((ChangeLeftTemperature)method.Method.Timetable.TimetableEntry[0]).TemperatureControl.Temperature);
            Assert.Equal(ValvePositionTTEnum.Position4, ((ChangeValvePosition)method.Method.Timetable.TimetableEntry[1]).ColumnValvePosition);
            // ToString writes the time, the entry ID and the sub-values as name=value pairs in
            // parentheses, in the order they were added.
            Assert.Equal(new[] { "1.5 TemperatureControl(Mode=Set, Temperature=55)", "4 ColumnSwitchingValve(Position=Position4)" },
                timetable.GetValue().Select(v => v.ToString()));

            ColumnTagsBO tags = ((IColumnTagsBOService)Services.Service).Create(configBO.Config);
            // The tags object is passed twice and the mode is ReadOnly; the engine exposes the
            // tags as dotted property paths.
            var engine = new ColumnTagsAutomationEngine(configBO.Config, tags.Tags, tags.Tags, AutomationEngineMode.ReadOnly);
            List<string> paths = engine.GetPropertyPaths();
            Assert.Contains("LeftTag.State", paths);
            Assert.Contains("RightTag.Content.MaxPressure", paths);
            Assert.Equal("NotPresent", engine.GetValueText("LeftTag.State"));
        }

        [Fact]
        public void C13_ReportStringsAndValveVersionLists()
        {
            ColumnCompConfigBO configBO = Cc.Valve();
            // The version list for the valve config has 21 entries, with GenericValve last.
            List<string> versions = ColumnCompConfig.GetValveVersionEnumStringList(configBO).Select(v => v.DisplayText).ToList();
            Assert.Equal(21, versions.Count);
            Assert.Contains("Item9Port8Positions400Bar", versions);
            Assert.Equal("GenericValve", versions.Last());

            // GetReportPropertyAttributes returns its results through out parameters: the display
            // name, the value text and whether the property is left out of the report.
            configBO.GetReportPropertyAttributes("ColumnValveVersion", configBO.Config.ColumnValveVersion, null, out string name, out string text, out bool excluded);
            Assert.Equal("Column valve version", name);
            Assert.False(excluded);

            ColumnCompMethodBO methodBO = Cc.Method(configBO);
            // Nested method properties are addressed with an underscore path, and enum value texts
            // come back in quotes here, unlike the valve position text below.
            methodBO.GetReportPropertyAttributes("LeftTemperatureControl_TemperatureControlMode", TemperatureControlModeEnum.AsDetectorCell, null, out name, out text, out _);
            Assert.Equal("Temperature Control Mode", name);
            Assert.Equal("\"As The Detector Cell\"", text);
            methodBO.GetReportPropertyAttributes("ColumnValvePosition", ValvePositionEnum.Position2, null, out name, out text, out _);
            Assert.Equal("Column Valve Position", name);
            Assert.Equal("PORT C1-2", text);
            // The valve position text depends on the valve version: position 2 is "PORT 1-6" on
            // the 2-position valve but "PORT C1-2" on the 8-position valve above.
            Assert.Equal("PORT 1-6", ColumnCompMethodResourceMapper.GetLocalizedValvePositionName(ValveVersionEnum.Item6Port2Positions, ValvePositionEnum.Position2));
        }
    }
}
