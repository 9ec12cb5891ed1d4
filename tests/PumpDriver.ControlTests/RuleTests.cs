/*
 * Checks the rules the control and action jobs depend on: when items are enabled, which depends on
 * the connection, the manual control mode and a running acquisition; how the dialogs validate
 * input; and which purge panel each pump type shows. Each test builds its own Driver. The
 * validation tests read the error text that is shown, using reflection into private error
 * providers or the grid cell. They also assert that a refused dialog sends nothing beyond the
 * initial Connect and fetch of the settings.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static PumpDriver.ControlTests.Driver;

namespace PumpDriver.ControlTests
{
    /// <summary>The rules the control and action jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void Items_AreDisabled_WhileTheModuleIsDisconnected()
        {
            using (var d = new Driver("G4220B"))
            {
                // Containers are left out of the first check, and at least one remaining item must
                // start out enabled. Otherwise the disabled check after Disconnect would pass
                // without proving anything.
                BaseAction[] items = All(d.Items).Where(i => !(i is ContainerItemBase)).ToArray();
                Assert.Contains(items, i => i.Enabled);
                d.Control.Disconnect();
                Assert.All(items, i => Assert.False(i.Enabled, i.GetType().Name));
                // After the disconnect, the top-level items, containers included, must be disabled
                // as well.
                Assert.All(d.Items, i => Assert.False(i.Enabled, i.GetType().Name));
            }
        }

        [Fact]
        public void SwitchItems_FollowTheManualControlMode_AndAreDisabledWhileAnAcquisitionRuns()
        {
            using (var d = new Driver("G4220B"))
            {
                // With G4220B and manual control disallowed, six switches start enabled. Going by
                // the starting states checked in JobTests, these are the four On items of P11–P14
                // plus power On and Standby.
                BaseAction[] switches = All(d.Items).Where(i => i.GetType().Name.StartsWith("Switch") && i.Enabled).ToArray();
                Assert.Equal(6, switches.Length);
                // Setting the acquisition flag takes effect on Enabled at once, with no call to
                // UpdateEnabledState. Bottle fillings stays usable because it switches nothing.
                d.Control.StatusBO.Status.IsAcquisitionJobExecuting = true;
                Assert.All(switches, i => Assert.False(i.Enabled, i.GetType().Name));
                Assert.True(d.Item<BottleFillingsItem>().Enabled);

                // Allowing manual control brings the switches back even while the acquisition
                // runs, but only after UpdateEnabledState has been called on each one.
                d.Control.ManualControlMode = ManualControlModeEnum.AllowManualControl;
                foreach (BaseAction i in switches) i.UpdateEnabledState();
                Assert.All(switches, i => Assert.True(i.Enabled, i.GetType().Name));

                d.Control.StatusBO.Status.IsAcquisitionJobExecuting = false;
                // With no acquisition running, disallowing manual control disables the switches
                // once they are refreshed.
                d.Control.ManualControlMode = ManualControlModeEnum.DisallowManualControl;
                foreach (BaseAction i in switches) i.UpdateEnabledState();
                Assert.All(switches, i => Assert.False(i.Enabled, i.GetType().Name));
            }
        }

        [Fact]
        public void ControlDialog_RefusesAnExtendedPurgeDurationOutOfRange_AndSendsNothing()
        {
            using (var d = new Driver("G4220B"))
            {
                string error = null;
                bool accepted = RunDialog(d.Item<ControlUIItem>(),
                    form => Find<UltraNumericEditor>(Find<Control>(form, "ultraGroupBoxPurge"), "ultraNumericEditorDuration").Value = 500.0,
                    form =>
                    {
                        var editor = Find<UltraNumericEditor>(Find<Control>(form, "ultraGroupBoxPurge"), "ultraNumericEditorDuration");
                        Control ui = Find<Control>(form, "ControlUI");
                        // The error text is read from the private errorProvider field of the
                        // control named ControlUI, because the dialog shows it only through that
                        // provider.
                        var provider = (ErrorProvider)ui.GetType().GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui);
                        error = provider.GetError(editor);
                    });

                Assert.False(accepted);
                Assert.Equal("Please enter an integer or double within the range 0.00..360.00 min", error);
                // Refusing the 500 min duration, which is outside 0..360, leaves the log at
                // Connect and the initial fetch. No update is sent and the stored duration stays
                // 0.
                Assert.Equal(new[] { "Connect", "Get device settings" }, d.Module.ReceivedCommands);
                Assert.Equal(0, d.Settings.ExtendedPurge.Duration);
            }
        }

        [Fact]
        public void BottleFillings_RefusesAFillingAboveTheCapacity_AndShowsTheErrorInItsCell()
        {
            using (var d = new Driver("G4220B"))
            {
                string error = null;
                bool accepted = RunDialog(d.Item<BottleFillingsItem>(),
                    form =>
                    {
                        UltraGrid grid = Find<UltraGrid>(form, "ultraGridBottles");
                        grid.Rows[0].Cells["BottleMaxFilling"].Value = 50.0;
                        grid.Rows[0].Cells["BottleFilling"].Value = 75.0;
                    },
                    form =>
                    {
                        // The cell's error text is read from the DataGridView found under the
                        // bottles grid. The cell is picked by its bound property name rather than
                        // by column index.
                        DataGridView view = Find<DataGridView>(Find<UltraGrid>(form, "ultraGridBottles"), v => true);
                        DataGridViewCell cell = view.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "BottleFilling");
                        error = cell.ErrorText;
                    });

                Assert.False(accepted);
                Assert.Equal("Data error: Volume times for column 75 must be among 50", error);
                Assert.Equal(new[] { "Connect", "Get device settings" }, d.Module.ReceivedCommands);
            }
        }

        [Fact]
        public void ControlDialog_FlowSensorPurge_IsShownWhereSupported_AndSetsThePurge()
        {
            using (var d = new Driver("G1312B"))
            {
                bool accepted = RunDialog(d.Item<ControlUIItem>(), form =>
                {
                    Control purge = Find<Control>(form, "purge");
                    Assert.True(purge.Visible);
                    Assert.False(Find<Control>(form, "ultraGroupBoxPurge").Visible);
                    UltraOptionSet mode = Find<UltraOptionSet>(purge, "ultraOptionSetPurgeMode");
                    // On G1312B the purge mode starts at index 1. Choosing index 0 is what turns
                    // purge on, which the final asserts confirm.
                    Assert.Equal(1, mode.CheckedIndex);
                    mode.CheckedIndex = 0;
                    Find<UltraNumericEditor>(purge, "ultraNumericEditorDuration").Value = 5.0;
                });

                Assert.True(accepted);
                // For this pump the accepted dialog sends a power-off before the settings update.
                Assert.Equal(new[] { "Connect", "Get device settings", "Switch power: Off", "Update device settings" }, d.Module.ReceivedCommands);
                Assert.True(d.Settings.Purge.PurgeOn);
                Assert.Equal(5.0, d.Settings.Purge.Duration);
            }
        }
    }
}
