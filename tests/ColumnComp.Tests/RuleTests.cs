/*
 * Pins down the single rules the job tests depend on, mostly as theories in which each row hits
 * one branch: schema upgrade paths and rejection, valve position validity, AsDetectorCell support,
 * pressure cluster partner validation and next valve position. Method XML is built with the Cc
 * helpers and loaded through the shared service, then checked with CheckPlausibility,
 * MakePlausible, Validate or the upgrade engine. SettingsXml is also used by JobTests.C09.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>The rules the jobs rest on: upgrade paths, valve positions, AsDetectorCell, cluster partner, next position.</summary>
    public class RuleTests
    {
        /// <summary>
        /// The stop and post time fragment shared by the old-schema inputs; it comes after the
        /// Timetable and before the temperature element, as in the upgraded output.
        /// </summary>
        private const string OldMethodTail =
            "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>5</StopTimeValue></StopTime>"
            + "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>";

        // 1.0.2: current names but no ConfigurationXml (inserted before the Timetable);
        // 1.0.3: already has ConfigurationXml, only the version changes.
        [Theory]
        [InlineData("1.0.2", "LeftTemperatureControl", false)]
        [InlineData("1.0.3", "LeftTemperatureControl", true)]
        public void UpgradePathEndsAtTheCurrentSchema(string version, string leftElement, bool hasConfigurationXml)
        {
            // Every input holds a valve entry at time 2 and a left temperature of 45; for 1.0.3 it
            // also starts with an empty ConfigurationXml element.
            string old = "<ColumnCompMethod ModuleType=\"G1316C\" schemaVersion=\"" + version + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + (hasConfigurationXml ? "<ConfigurationXml></ConfigurationXml>" : "")
                + "<Timetable>" + Cc.ValveEntry(2, "ValvePos_3") + "</Timetable>" + OldMethodTail
                + Cc.Temperature(leftElement, "TemperatureSet", 45) + "</ColumnCompMethod>";

            string upgraded = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine().Resolve(old);

            var doc = new XmlDocument();
            doc.LoadXml(upgraded);
            XmlElement root = doc.DocumentElement;
            Assert.Equal("1.0.4", root.GetAttribute("schemaVersion"));
            // OfType<XmlElement> skips whitespace and other non-element nodes, so only the element
            // order is compared.
            Assert.Equal(new[] { "ConfigurationXml", "Timetable", "StopTime", "PostTime", "LeftTemperatureControl" },
                root.ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            // The upgraded XML must still load into a valve config with its temperature and its
            // single valve entry intact.
            ColumnCompMethodBO bo = Cc.Method(Cc.Valve(), upgraded);
            Assert.Equal(45, bo.Method.LeftTemperatureControl.Temperature);
            Assert.Equal(ValvePositionTTEnum.Position3, ((ChangeValvePosition)bo.Method.Timetable.TimetableEntry.Single()).ColumnValvePosition);
        }

        [Fact]
        public void UpgradeRejectsAMethodThatDoesNotMatchItsOldSchema()
        {
            // a 1.0.1 method already using the 1.0.2 element name is not valid 1.0.1
            string bad = "<ColumnCompMethod ModuleType=\"G1316C\" schemaVersion=\"1.0.1\">" + OldMethodTail
                + Cc.Temperature("LeftTemperatureControl", "TemperatureSet", 45) + "</ColumnCompMethod>";
            // ThrowsAny also accepts subclasses of XmlSchemaException, and the message has to name
            // the element that is out of place.
            var e = Assert.ThrowsAny<System.Xml.Schema.XmlSchemaException>(() => ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine().Resolve(bad));
            Assert.Contains("LeftTemperatureControl", e.Message);
        }

        // One case per branch of IsColumnValvePositionValid: 2-position list, 8-position list,
        // generic valve checked against its configured count, and a valid position.
        [Theory]
        [InlineData(ValveVersionEnum.Item6Port2Positions, 0, ValvePositionEnum.Position3, 2)]
        [InlineData(ValveVersionEnum.Item9Port8Positions, 0, ValvePositionEnum.Position9, 2)]
        [InlineData(ValveVersionEnum.GenericValve, 4, ValvePositionEnum.Position5, 2)]
        [InlineData(ValveVersionEnum.GenericValve, 4, ValvePositionEnum.Position4, 0)]
        public void InvalidValvePositionInMethodAndTimetable(ValveVersionEnum version, int genericPositions, ValvePositionEnum position, int expectedErrors)
        {
            ColumnCompConfigBO configBO = Cc.Valve("G1316C", version);
            if (genericPositions > 0) configBO.Config.GenericValve_NumPositions = genericPositions;
            // This assumes Position1 has the underlying value 0, so Position3 gives n = 3 and the
            // XML value ValvePos_3, matching the direct position set below.
            int n = (int)position + 1;
            ColumnCompMethodBO bo = Cc.Method(configBO, Cc.MethodXml("G1316C", Cc.ValveEntry(1, "ValvePos_" + n), ""));
            // The same invalid position is set both directly and in the timetable entry, so an
            // invalid row yields exactly two errors, one per place.
            bo.Method.ColumnValvePosition = position;

            var errors = Cc.Messages(bo.CheckPlausibility());

            Assert.Equal(expectedErrors, errors.Count);
            if (expectedErrors == 0) return;
            // The expected display texts come from the library's own resources, so the test does
            // not depend on the wording of each position; the method enum and the timetable enum
            // have separate keys.
            var texts = new System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompMethodResources", typeof(ColumnCompMethodBO).Assembly);
            Assert.Equal(new[]
            {
                "ColumnValvePosition: Column Valve Position: '" + texts.GetString("Enum_ValvePositionEnum_ValvePos_" + n) + "' is not allowed with the current configuration.",
                "Timetable_TimetableEntry_ColumnValvePosition: Column Valve Position: '" + texts.GetString("Enum_ValvePositionTTEnum_ValvePos_" + n) + "' is not allowed with the current configuration.",
            }, errors);
            // MakePlausible moves both invalid positions back to Position1.
            bo.MakePlausible();
            Assert.Equal(ValvePositionEnum.Position1, bo.Method.ColumnValvePosition);
            Assert.Equal(ValvePositionTTEnum.Position1, ((ChangeValvePosition)bo.Method.Timetable.TimetableEntry[0]).ColumnValvePosition);
            Assert.Empty(bo.CheckPlausibility());
        }

        [Theory]
        [InlineData("G1316A", 3, TemperatureControlModeEnum.NotControlled)]
        [InlineData("G1316C", 0, TemperatureControlModeEnum.AsDetectorCell)]
        public void AsDetectorCellOnlyWhereRemoteTemperatureControlIsSupported(string moduleType, int expectedErrors, TemperatureControlModeEnum afterMakePlausible)
        {
            // AsDetectorCell is used in three places: the right timetable entry and both
            // temperature controls.
            string entry = Cc.Entry("ChangeRightTemperature", 1, Cc.Temperature("TemperatureControl", "AsDetectorCell", 40));
            ColumnCompMethodBO bo = Cc.Method(Cc.Config(moduleType), Cc.MethodXml(moduleType, entry,
                Cc.Temperature("LeftTemperatureControl", "AsDetectorCell", 40) + Cc.Temperature("RightTemperatureControl", "AsDetectorCell", 40)));

            // G1316A has no remote temperature control (see C01), so it gets three errors and
            // MakePlausible turns all three into NotControlled; G1316C keeps them and reports
            // nothing.
            var errors = Cc.Messages(bo.CheckPlausibility());

            Assert.Equal(expectedErrors, errors.Count);
            Assert.All(errors, e => Assert.EndsWith("'\"As The Detector Cell\"' is not allowed with the current configuration.", e));
            bo.MakePlausible();
            Assert.Equal(afterMakePlausible, bo.Method.LeftTemperatureControl.TemperatureControlMode);
            Assert.Equal(afterMakePlausible, bo.Method.RightTemperatureControl.TemperatureControlMode);
            Assert.Equal(afterMakePlausible, ((ChangeRightTemperature)bo.Method.Timetable.TimetableEntry[0]).TemperatureControl.TemperatureControlMode);
            Assert.Empty(bo.CheckPlausibility());
        }

        /// <summary>
        /// null leaves out the first partner; false and true add it as unselected or selected. The
        /// second partner is always unselected and the mode is always UseSelected.
        /// </summary>
        internal static string SettingsXml(bool? partnerSelected)
        {
            return "<ColumnCompDeviceSettings><AtPowerOn_TurnOnTemperatureControl>true</AtPowerOn_TurnOnTemperatureControl>"
                + "<LeakSensorEventMode>LeakErrorEvent</LeakSensorEventMode><PressureClusterPartner><Mode>UseSelected</Mode>"
                + (partnerSelected == null ? "" : "<PossiblePressureClusterPartner><ModuleType>G7120A</ModuleType><SerialNumber>DEAB000010</SerialNumber>"
                    + "<IsSelected>" + (partnerSelected.Value ? "true" : "false") + "</IsSelected></PossiblePressureClusterPartner>")
                + "<PossiblePressureClusterPartner><ModuleType>G7104A</ModuleType><SerialNumber>DEAB000011</SerialNumber><IsSelected>false</IsSelected></PossiblePressureClusterPartner>"
                + "</PressureClusterPartner></ColumnCompDeviceSettings>";
        }

        // one selected: no error; module without the capability: no check at all.
        [Theory]
        [InlineData("G1316C", true)]
        [InlineData("G1316A", false)]
        public void PressureClusterPartner_IsValid_WhenOneIsSelected_OrTheModuleHasNoPartnerCapability(string moduleType, bool selected)
        {
            // With G1316C one partner is selected, and with G1316A nothing is selected but the
            // module lacks the partner capability; both rows must validate with no errors.
            var bo = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(Cc.Config(moduleType));
            bo.DeserializeCurrentSettings(SettingsXml(selected));

            Assert.Empty(bo.Settings.Validate());
        }

        // two-position valves toggle; multi-position valves step on and wrap after the last
        [Theory]
        [InlineData(ValveVersionEnum.Item6Port2Positions, 0, ColumnValvePositionStateEnum.ValvePos_1, 1)]
        [InlineData(ValveVersionEnum.Item6Port2Positions, 0, ColumnValvePositionStateEnum.ValvePos_2, 0)]
        [InlineData(ValveVersionEnum.Item9Port8Positions, 0, ColumnValvePositionStateEnum.ValvePos_3, 3)]
        [InlineData(ValveVersionEnum.GenericValve, 5, ColumnValvePositionStateEnum.ValvePos_5, 0)]
        public void NextValvePosition(ValveVersionEnum version, int genericPositions, ColumnValvePositionStateEnum current, int expected)
        {
            // For example, an 8-position valve at ValvePos_3 returns 3, the zero-based index of
            // position 4; a 5-position generic valve at ValvePos_5 wraps to 0.
            ColumnCompConfigBO configBO = Cc.Valve("G1316C", version);
            if (genericPositions > 0) configBO.Config.GenericValve_NumPositions = genericPositions;
            Assert.Equal(expected, ColumnCompStatus.GetNextPosition(configBO.Config, current));
        }

        [Fact]
        public void ConfigChangeReachesTheMethod()
        {
            ColumnCompConfigBO configBO = Cc.Valve();
            ColumnCompMethodBO bo = Cc.Method(configBO);
            Assert.True(bo.Method.ColumnValvePositionSpecified);

            // The method was created from this same Config object, so the change reaches it
            // without recreating or reloading the method.
            configBO.Config.IsColumnSwitchingValveInstalled = false;

            Assert.False(bo.Method.ColumnValvePositionSpecified);
            var inconsistencies = new List<BOValidationError>();
            // With only the direct position to drop and no timetable entry, the resolution is
            // PropertyCleared rather than the MethodModified seen in C04.
            Assert.Equal(ResolutionEnum.PropertyCleared, bo.Method.IsConsistentWithConfig(inconsistencies));
            Assert.Single(inconsistencies);
        }
    }
}
