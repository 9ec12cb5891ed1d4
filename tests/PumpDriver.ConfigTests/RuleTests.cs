/*
 * Checks the limits the configuration screen and the post auto-config merge enforce. These are how
 * many valves a pump takes, what a pump type change keeps and resets, and refusing a valve with
 * the pump's serial number or a custom mixer without a name. They also cover read-only locking and
 * the protection of shipped solvent types. Pump, Valve and Type build the XML fragments the tests
 * feed in, and UserSolvents and UserCatalog are the import files JobTests writes to disk. ConfigUI
 * builds a screen with services set before settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls;
using Agilent.RapidControl.ConfigInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

/// <summary>The rules the configuration jobs rest on.</summary>
public class RuleTests
{
    /// <summary>
    /// Pump settings as the device reports them, with serial DEAB800123. InconsistentConfig reuses
    /// that serial on a valve, and the valve-limit test swaps the module type by string replace.
    /// </summary>
    internal const string Pump =
        "<PumpConfig><SerialNumber>DEAB800123</SerialNumber><ModuleType>G4220B</ModuleType><ConnectionInfo><ConnectionType>Item0</ConnectionType>" +
        "<IPAddress>127.0.0.7</IPAddress></ConnectionInfo><FirmwareRevision>B.07.20</FirmwareRevision><PressureUnit>psi</PressureUnit><IsSolventSelectionValveInstalled>true</IsSolventSelectionValveInstalled></PumpConfig>";

    /// <summary>
    /// The merge turns these ValveConfig fragments into the ValveSubConfig entries found in the
    /// cluster XML.
    /// </summary>
    internal static string Valve(string type, string serial, string version)
    {
        return "<ValveConfig><SerialNumber>" + serial + "</SerialNumber><ModuleType>" + type + "</ModuleType><ValveVersion>" + version + "</ValveVersion></ValveConfig>";
    }

    /// <summary>
    /// The id doubles as the solvent name; only SolventTypeName carries the type text that the
    /// storage checks search for.
    /// </summary>
    private static string Type(string id, string name)
    {
        return "<SolventType><SolventTypeID>" + id + "</SolventTypeID><SolventName>" + id + "</SolventName><SolventTypeName>" + name +
               "</SolventTypeName></SolventType>";
    }

    /// <summary>
    /// Two user types with distinct type names, so the storage file can be searched for the kept
    /// one and the removed one.
    /// </summary>
    internal static readonly string UserSolvents =
        "<SolventTypeDefinitions><SolventTypes>" + Type("user-po4", "Phosphate buffer") + Type("user-thf", "Tetrahydrofuran") + "</SolventTypes></SolventTypeDefinitions>";

    /// <summary>
    /// Catalog entries carry only a type name; JobTests looks for Ammonium acetate and Ethanol by
    /// it.
    /// </summary>
    internal static readonly string UserCatalog =
        "<ExtendedSolventTypeDefinitions><SolventTypes>" +
        "<SolventType><SolventTypeName>Ammonium acetate</SolventTypeName></SolventType>" +
        "<SolventType><SolventTypeName>Ethanol</SolventTypeName></SolventType>" +
        "</SolventTypes></ExtendedSolventTypeDefinitions>";

    private static ConfigUI ConfigUI(string pumpType)
    {
        var ui = new ConfigUI();
        ui.SetHostServices(H.Host());
        ui.SetConfigSettings(H.Config(pumpType));
        return ui;
    }

    [Fact]
    public void AddingAValve_WhenNoneMoreIsPossible_IsRefused()
    {
        // A single-channel pump takes one valve: the button goes off, and post auto-config drops a
        // second valve it is told of.
        ConfigUI ui = ConfigUI("G1310A");
        using (H.Show(ui))
        {
            var plumbing = H.F<PumpValvePlumbing>(ui, "pumpValvePlumbing1");
            Button add = H.F<Button>(plumbing, "ultraButtonAddValve");
            Assert.True(add.Enabled);
            // DoEvents lets the control update before Enabled is read. G1310A takes one valve, so
            // a single click turns the button off and leaves one valve.
            add.PerformClick();
            Application.DoEvents();
            Assert.False(add.Enabled);
            var config = H.F<PumpValveClusterConfig>(plumbing, "m_config");
            Assert.Single(config.ValveConfigs);
        }
        // The merge keeps the first valve in the order given, V-1, and drops V-2.
        var post = (IPostAutoConfigUIInterface)new PostAutoConfigUI(H.Host());
        post.SetDeviceInformation(new[] { "1c", "10", "10" },
            new[] { Pump.Replace("G4220B", "G1310A"), Valve("G1160A", "V-1", "Item13Port12Positions"), Valve("G1159A", "V-2", "Item7Port6Positions") });
        post.GetDeviceInformation(out _, out string[] settings);
        Assert.Equal(new[] { "V-1" }, XElement.Parse(settings[0]).Descendants("ValveSubConfig").Select(v => v.Element("SerialNumber").Value));
    }

    [Fact]
    public void PumpTypeChange_DropsAndReAddsThePump()
    {
        // Serial number, seal wash and a channel routed through Valve 1 are set directly on the
        // config object behind the plumbing control.
        ConfigUI ui = ConfigUI("G1312B");
        using (H.Show(ui))
        {
            var plumbing = H.F<PumpValvePlumbing>(ui, "pumpValvePlumbing1");
            var config = H.F<PumpValveClusterConfig>(plumbing, "m_config");
            config.PumpConfig.SerialNumber = "DEAB000001";
            config.PumpConfig.IsSealWashInstalled = true;
            H.Click(plumbing, "ultraButtonAddValve");
            config.ChannelConfigs[1].ValveDescription = "Valve 1";

            // Choosing the type in the combo replaces the pump. Serial and seal wash reset, the
            // solvent selection valve is set, and the solvent channels become A1, A2, B1, B2.
            H.F<UltraCombo>(plumbing, "ultraComboType").Value = "G4220B";
            Application.DoEvents();
            Assert.Equal("G4220B", config.PumpConfig.ModuleType);
            Assert.Equal("", config.PumpConfig.SerialNumber);
            Assert.False(config.PumpConfig.IsSealWashInstalled);
            Assert.True(config.PumpConfig.IsSolventSelectionValveInstalled);   // mandatory for this type
            Assert.Equal(new[] { "A1", "A2", "B1", "B2" }, config.SolventConfigs.Select(s => s.Channel));
            // The valves stay; the channels are the new pump's, going through no valve yet.
            Assert.Equal("Valve 1", config.ValveConfigs.Single().ValveDescription);
            Assert.Equal(new[] { "None", "None" }, config.ChannelConfigs.Select(c => c.ValveDescription));
            H.F<TabControl>(ui, "ultraTabConfiguration").SelectedIndex = 1;
            Application.DoEvents();
            // The new pump type swaps the solvent button on the second tab for the extended one.
            Assert.True(H.F<Button>(ui, "ultraButtonExtendedSolventTypes").Visible);
            Assert.False(H.F<Button>(ui, "ultraButtonSolventTypes").Visible);
        }
    }

    [Fact]
    public void InconsistentConfig_IsRefused()
    {
        // Post auto-config: a valve reporting the pump's serial number.
        var post = (IPostAutoConfigUIInterface)new PostAutoConfigUI(H.Host());
        // The valve's serial equals the pump's, so validation fails.
        post.SetDeviceInformation(new[] { "1b", "10" }, new[] { Pump, Valve("G1160A", "DEAB800123", "Item13Port12Positions") });
        Assert.False(post.ValidateConfigSettings());

        // Pump options: a custom mixer without a name keeps the dialog open and leaves the config as it was.
        ConfigUI ui = ConfigUI("G4220B");
        using (H.Show(ui))
        {
            var plumbing = H.F<PumpValvePlumbing>(ui, "pumpValvePlumbing1");
            bool nameEnabled = false, openAfterOk = false;
            H.Dialogs(() => H.Click(plumbing, "ultraButtonConfigurePump"), f =>
            {
                // OK with Custom chosen and no name leaves the form visible. Cancel then closes
                // it, and the config keeps the Standard mixer.
                H.F<UltraComboEditor>(f, "ultraComboEditorInstalledMixer").Value = MixerTypeEnum.Custom;
                nameEnabled = H.F<TextBox>(f, "ultraTextEditorCustomMixer").Enabled;
                H.Click(f, "ultraButtonOK");
                openAfterOk = f.Visible;
                H.Click(f, "ultraButtonCancel");
            });
            Assert.True(nameEnabled);
            Assert.True(openAfterOk);
            var config = H.F<PumpValveClusterConfig>(plumbing, "m_config");
            Assert.Equal(MixerTypeEnum.Standard, config.PumpConfig.InstalledMixer.MixerType);

            // The config screen: OK with a valve of the pump's serial number is refused, the error shown.
            config.PumpConfig.SerialNumber = "DEAB800123";
            config.AddValveModule("G1160A");
            config.ValveConfigs[0].SerialNumber = "DEAB800123";
            string shown = null;
            RCDriverException refused = null;
            // Reading shows a message box and throws. The same error is put on the valve's
            // IDataErrorInfo under the serial number property.
            H.Dialogs(() => refused = Assert.Throws<RCDriverException>(() => ui.GetConfigSettings(out _)), m => { shown = m.GetType().Name; m.Close(); });
            Assert.Contains("MessageBox", shown);
            Assert.Contains("DEAB800123", refused.Message);
            Assert.Contains("DEAB800123", ((System.ComponentModel.IDataErrorInfo)config.ValveConfigs[0])[ValveSubConfig.SerialNumberPropName]);
        }
    }

    [Fact]
    public void ReadOnly_LocksTheConfigurationScreen()
    {
        ConfigUI ui = ConfigUI("G1312B");
        using (H.Show(ui))
        {
            Control[] parts = { H.F<Control>(ui, "pumpValvePlumbing1"), H.F<Control>(ui, "ultraGroupBoxCommunication"), H.F<Control>(ui, "solventConfiguration1"), H.F<Control>(ui, "ultraGroupBox1") };
            // ReadOnly toggles Enabled on all four sections, both on and back off.
            ui.ReadOnly = true;
            Assert.All(parts, p => Assert.False(p.Enabled));
            ui.ReadOnly = false;
            Assert.All(parts, p => Assert.True(p.Enabled));
        }
    }

    [Fact]
    public void SolventTypeList_KeepsShippedTypes_AndRejectsAFileThatIsNoSolventList()
    {
        // Plain text under the solvent extension, so the import must look at the content to reject
        // it.
        string bad = JobTests.Temp("bad.p2bk_pmp_solvent", "no solvent list");
        ConfigUI ui = ConfigUI("G1312B");
        using (H.Show(ui))
        {
            H.F<TabControl>(ui, "ultraTabConfiguration").SelectedIndex = 1;
            bool removable = true;
            int rows = 0;
            string message = null;
            H.Dialogs(() => H.Click(ui, "ultraButtonSolventTypes"), f =>
            {
                var grid = H.F<UltraGrid>(f, "SolventUltraGrid");
                // Shipped row 0 is active, yet Remove stays disabled.
                grid.Rows[0].Activate();
                Application.DoEvents();
                removable = H.F<Button>(f, "ultraButtonRemove").Enabled;
                // The bad import shows a message box instead of adding rows.
                H.Dialogs(() => H.Click(f, "ultraButtonImport"), d => H.File(d, bad), m => { message = m.GetType().Name; m.Close(); });
                grid.Rows[0].Selected = true;
                // OnKeyDown is protected, so it is reached by reflection to send Delete to the
                // grid's first child control without the Remove button. The count of 4 afterwards
                // shows that the shipped rows survive this path too.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.Controls[0], new object[] { new KeyEventArgs(Keys.Delete) });
                rows = grid.Rows.Count;
                H.Click(f, "ultraButtonCancel");
            });
            Assert.False(removable);
            Assert.Contains("MessageBox", message);
            Assert.Equal(4, rows);
        }
    }
}
