/*
 * Drives each control job end to end through the test Driver, from the calls the host makes on the
 * control interface, the settings interface and the action items to the state the module is left
 * in. Each test opens its own Driver for one pump type, acts through d.Control, through dialogs
 * opened with RunDialog, or through action items fetched with Item or All. It then checks
 * d.Module's flags, the settings read back through d.Settings and the commands logged in
 * d.Module.ReceivedCommands. Because every test disposes its Driver, no module state carries from
 * one test into the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static PumpDriver.ControlTests.Driver;

namespace PumpDriver.ControlTests
{
    /// <summary>Each job once, from the host's calls on ControlIF, GenericIF and the items to the module's state.</summary>
    public class JobTests
    {
        /// <summary>
        /// Minimal ISamplerConfigParameter that carries only the module id and the two volumes the
        /// sampler hand-over reads.
        /// </summary>
        private sealed class Sampler : ISamplerConfigParameter
        {
            /// <summary>
            /// The id goes into the Module helper, not into a property of its own, because
            /// SamplerModuleId is read back from that helper's ModuleID.
            /// </summary>
            public Sampler(string id, double syringe, double seat) { Module.ModuleID = id; SyringeVolume = syringe; SeatVolume = seat; }
            public ConfigModuleDescriptionHelper Module { get; } = new ConfigModuleDescriptionHelper();
            public double SyringeVolume { get; }
            public double SeatVolume { get; }
        }

        [Fact]
        public void P6_ControlIF_ConnectsTheModule_HandsOnTheFirstSampler_TakesMergedSolventConfigs()
        {
            using (var d = new Driver("G4220B"))
            {
                Assert.Equal("G4220B", d.Module.DeviceSettingsBO.Config.PumpConfig.ModuleType);
                Assert.Equal(DeviceConnectionStates.Connected, d.Module.ConnectionState);
                Assert.Equal(DeviceConnectionStates.Connected, d.Control.StatusBO.Status.ConnectionState);

                // Two samplers are offered, but only the first one in the list reaches the module:
                // its id G7167B and its volumes 100 and 2.5. The second entry, with 40 and 1, is
                // dropped.
                d.Control.SetSamplerConfigs(new List<ISamplerConfigParameter> { new Sampler("G7167B", 100, 2.5), new Sampler("G1329B", 40, 1) });
                Assert.Equal(Tuple.Create(true, "G7167B", 100.0, 2.5), Tuple.Create(d.Module.HasSampler, d.Module.SamplerModuleId, d.Module.SamplerSyringeVolume, d.Module.SamplerSeatVolume));
                // An empty list does not leave the previous sampler behind: HasSampler falls back
                // to false, the id to an empty string and both volumes to 0.
                d.Control.SetSamplerConfigs(new List<ISamplerConfigParameter>());
                Assert.Equal(Tuple.Create(false, "", 0.0, 0.0), Tuple.Create(d.Module.HasSampler, d.Module.SamplerModuleId, d.Module.SamplerSyringeVolume, d.Module.SamplerSeatVolume));

                // ConfigXml builds the config of the pump type with one edit applied.
                // GetConfigSettings then has to return XML in which that edited solvent name is
                // merged in.
                d.Control.SetConfigSettings(d.ConfigXml("G4220B", c => c.SolventConfigs[0].SolventName = "Acetonitrile"));
                d.Control.GetConfigSettings(out string merged);
                Assert.Contains("<SolventName>Acetonitrile</SolventName>", merged);
            }
        }

        [Fact]
        public void P8_ActionList_HasControlPowerAndBottleFillings_AndWhatThePumpTypeSupports()
        {
            // Every pump type gets these three items. The dictionary adds the containers each type
            // supports: none for G1312B, purge, prime and conditioning for G4220A, and filter back
            // flush as well for G4220B.
            string[] always = { "ControlUIItem", "PowerContainerItem", "BottleFillingsItem" };
            var expected = new Dictionary<string, string[]>
            {
                { "G1312B", always },
                { "G4220A", always.Concat(new[] { "PurgeContainerItem", "PrimeContainerItem", "ConditioningContainerItem" }).ToArray() },
                { "G4220B", always.Concat(new[] { "PurgeContainerItem", "PrimeContainerItem", "ConditioningContainerItem", "FilterBackFlushContainerItem" }).ToArray() },
            };
            // The comparison is by type name and in order, so the items must also appear in this
            // order.
            foreach (var pump in expected)
                using (var d = new Driver(pump.Key))
                    Assert.Equal(pump.Value, d.Items.Select(i => i.GetType().Name));
        }

        [Fact]
        public void P9_ControlDialog_SendsPowerAndPrime_AndUpdatesSealWashExtendedPurgeAndTurnOn()
        {
            using (var d = new Driver("G4220B", c => c.PumpConfig.IsSealWashInstalled = true))
            {
                // The lambda fills the dialog's controls before it is closed. Controls inside a
                // group are looked up under that group, so a name that is reused elsewhere on the
                // form resolves to the right editor.
                bool accepted = RunDialog(d.Item<ControlUIItem>(), form =>
                {
                    Find<UltraOptionSet>(form, "ultraOptionSetControlMode").CheckedIndex = 0;
                    Find<UltraOptionSet>(form, "ultraOptionSetPrime").Value = true;
                    Control sealWash = Find<Control>(form, "sealWash");
                    Find<UltraOptionSet>(sealWash, "ultraOptionSetSealWashMode").Value = SealWashOptionEnum.Periodic;
                    Find<UltraNumericEditor>(sealWash, "ultraNumericEditorPeriod").Value = 10.0;
                    Find<UltraNumericEditor>(sealWash, "ultraNumericEditorOnFor").Value = 2.0;
                    Find<UltraCombo>(form, "ultraComboSealWashRunMode").Value = SealWashRunModeEnum.WhilePumpOn;
                    Control purge = Find<Control>(form, "ultraGroupBoxPurge");
                    Find<UltraOptionSet>(purge, "ultraOptionSetPurge").Value = true;
                    Find<UltraNumericEditor>(purge, "ultraNumericEditorFlow").Value = 2.5;
                    Find<UltraNumericEditor>(purge, "ultraNumericEditorDuration").Value = 30.0;
                    Find<UltraNumericEditor>(purge, "agtNumericEditorCompositionB").Value = 40.0;
                    Find<CheckBox>(Find<Control>(form, "automaticTurnOn"), c => true).Checked = true;
                });

                Assert.True(accepted);
                // Skip(1) drops the first logged command, which RuleTests shows is Connect. Power
                // and prime are sent as separate commands between fetching and updating the
                // settings, and the update comes last.
                Assert.Equal(new[] { "Get device settings", "Switch power: On", "Prime: on", "Update device settings" }, d.Module.ReceivedCommands.Skip(1));
                Assert.Equal(PumpPowerEnum.On, d.Module.PumpPower);
                Assert.True(d.Module.IsPriming);
                Assert.True(d.Module.IsExtendedPurging);
                Assert.True(d.Item<SwitchPurgeOffItem>().Enabled);
                PumpValveClusterDeviceSettings s = d.Settings;
                Assert.Equal(Tuple.Create(SealWashOptionEnum.Periodic, 10.0, 2.0, SealWashRunModeEnum.WhilePumpOn), Tuple.Create(s.SealWash.Option, s.SealWash.Period, s.SealWash.PeriodDuration, s.SealWashRunMode));
                // CompositionA is never set in the dialog. It comes back as 60 because it is the
                // rest of 100 once 40 % B is taken.
                Assert.Equal(Tuple.Create(true, 2.5, 30.0, 40.0, 60.0), Tuple.Create(s.ExtendedPurge.PurgeOn, s.ExtendedPurge.Flow, s.ExtendedPurge.Duration, s.ExtendedPurge.CompositionB, s.ExtendedPurge.CompositionA));
                Assert.True(s.AutomaticTurnOn.TurnOn);
            }
        }

        [Fact]
        public void P10_PowerItems_SwitchOnStandbyOff_AndTheOppositeItemsBecomeEnabled()
        {
            using (var d = new Driver("G1312B"))
            {
                // Only the item for the current power state is disabled. The module starts with
                // power off, so On and Standby are enabled and Off is not.
                BaseAction on = d.Item<SwitchPowerOnItem>(), off = d.Item<SwitchPowerOffItem>(), standby = d.Item<SwitchPowerStandbyItem>();
                Assert.Equal(new[] { true, false, true }, new[] { on.Enabled, off.Enabled, standby.Enabled });
                on.Execute();
                Assert.Equal(PumpPowerEnum.On, d.Module.PumpPower);
                Assert.Equal(new[] { false, true, true }, new[] { on.Enabled, off.Enabled, standby.Enabled });
                standby.Execute();
                Assert.Equal(PumpPowerEnum.StandBy, d.Module.PumpPower);
                Assert.Equal(new[] { true, true, false }, new[] { on.Enabled, off.Enabled, standby.Enabled });
                // Switching off again restores exactly the enabled pattern seen at the start.
                off.Execute();
                Assert.Equal(PumpPowerEnum.Off, d.Module.PumpPower);
                Assert.Equal(new[] { true, false, true }, new[] { on.Enabled, off.Enabled, standby.Enabled });
            }
        }

        /// <summary>
        /// Each row supplies a job label, the On and Off item types, and a probe that reads the
        /// running flag from the module. The label is used as the assertion message, so a failure
        /// names the job that broke.
        /// </summary>
        public static IEnumerable<object[]> OnOffItems()
        {
            yield return new object[] { "P11", typeof(SwitchPurgeOnItem), typeof(SwitchPurgeOffItem), (Func<PumpValveClusterModule, bool>)(m => m.IsExtendedPurging) };
            yield return new object[] { "P12", typeof(SwitchPrimeOnItem), typeof(SwitchPrimeOffItem), (Func<PumpValveClusterModule, bool>)(m => m.IsPriming) };
            yield return new object[] { "P13", typeof(SwitchConditioningOnItem), typeof(SwitchConditioningOffItem), (Func<PumpValveClusterModule, bool>)(m => m.IsConditioning) };
            yield return new object[] { "P14", typeof(SwitchFilterBackFlushOnItem), typeof(SwitchFilterBackFlushOffItem), (Func<PumpValveClusterModule, bool>)(m => m.IsFilterBackFlushing) };
        }

        [Theory]
        [MemberData(nameof(OnOffItems))]
        public void P11_P14_OnOffItems_SendTheirCommand_AndTheOppositeItemBecomesEnabled(string job, Type onType, Type offType, Func<PumpValveClusterModule, bool> running)
        {
            using (var d = new Driver("G4220B"))
            {
                // The switch items are taken from All(d.Items). P8 shows that d.Items holds only
                // the top-level items, so the switch items are not found there.
                BaseAction on = All(d.Items).Single(i => i.GetType() == onType), off = All(d.Items).Single(i => i.GetType() == offType);
                Assert.True(on.Enabled && !off.Enabled, job);
                on.Execute();
                Assert.True(running(d.Module), job);
                Assert.True(!on.Enabled && off.Enabled, job);
                off.Execute();
                Assert.False(running(d.Module), job);
                Assert.True(on.Enabled && !off.Enabled, job);
            }
        }

        [Fact]
        public void P15_BottleFillings_ShowsTheModulesSettings_AndSendsTheEditedOnes()
        {
            using (var d = new Driver("G4220B"))
            {
                // This edit is made on the module's settings before the dialog opens. The grid
                // must show it, which proves the dialog reads the module's current settings rather
                // than defaults.
                d.Settings.BottleSolvents[1].BottleFilling = 0.5;
                bool accepted = RunDialog(d.Item<BottleFillingsItem>(), form =>
                {
                    UltraGrid grid = Find<UltraGrid>(form, "ultraGridBottles");
                    Assert.Equal(0.5, grid.Rows[1].Cells["BottleFilling"].Value);
                    Assert.Equal("Channel B", grid.Rows[1].Cells["ChannelDescription"].Value);
                    grid.Rows[0].Cells["BottleMaxFilling"].Value = 2.0;
                    grid.Rows[0].Cells["BottleFilling"].Value = 1.5;
                    Find<CheckBox>(form, "ultraCheckEditorNotReadyLimit").Checked = true;
                    Find<UltraNumericEditor>(form, "ultraNumericEditorNotReadyLimit").Value = 0.2;
                    Find<CheckBox>(form, "ultraCheckEditorPumpOffBelowLimit").Checked = true;
                    Find<UltraNumericEditor>(form, "ultraNumericEditorTotalWaste").Value = 4.0;
                    Find<UltraNumericEditor>(form, "ultraNumericEditorActualWaste").Value = 1.0;
                });

                Assert.True(accepted);
                // Only a fetch and an update are sent. Editing fillings switches nothing on the
                // pump.
                Assert.Equal(new[] { "Get device settings", "Update device settings" }, d.Module.ReceivedCommands.Skip(1));
                PumpValveClusterDeviceSettings s = d.Settings;
                // Row 1 was not touched in the dialog, so its 0.5 must survive the update
                // unchanged. Row 0 takes the edited 1.5 and 2.0.
                Assert.Equal(Tuple.Create(1.5, 2.0, 0.5), Tuple.Create(s.BottleSolvents[0].BottleFilling, s.BottleSolvents[0].BottleMaxFilling, s.BottleSolvents[1].BottleFilling));
                Assert.Equal(Tuple.Create(true, 0.2, true), Tuple.Create(s.BottleSolventNotReadyLimit.NotReadyLimitOn, s.BottleSolventNotReadyLimit.NotReadyLimitValue, s.BottleSolventLimitErrorOn));
                Assert.Equal(Tuple.Create(1.0, 4.0), Tuple.Create(s.WasteBottle.BottleFilling, s.WasteBottle.BottleMaxFilling));
            }
        }
    }
}
