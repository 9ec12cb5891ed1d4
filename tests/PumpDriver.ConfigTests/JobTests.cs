/*
 * Drives the pump-valve cluster driver's config classes the way the host does, one test per job,
 * and checks the config XML they hand back. Each test builds host services with H.Host, gives the
 * class a config XML, makes its edits, then reads the XML back through GetConfigSettings and
 * checks single elements with V. Controls inside the screens are private fields, so the tests
 * reach them by name through H.F and press buttons with H.Click. A button whose click opens a
 * modal dialog is pressed inside H.Dialogs, whose timer hands each new dialog to the next action
 * while the click is still blocked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.UserControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

/// <summary>One test per job (P1–P4), through the driver's classes as the host joins them.</summary>
public class JobTests
{
    /// <summary>
    /// A cluster config with one pump set to psi and one valve. P1 also makes a kPa copy by
    /// replacing "&gt;psi&lt;", so the text must contain exactly that pressure unit.
    /// </summary>
    internal const string ClusterPsi =
        "<PumpValveClusterConfig><DisplayName>Binary</DisplayName><ModuleType>PumpValveCluster</ModuleType>" +
        "<ConnectionInfo><ConnectionType>Item0</ConnectionType><IPAddress>127.0.0.7</IPAddress></ConnectionInfo>" +
        "<PumpConfig><ModuleType>G4220B</ModuleType><SerialNumber>DEAB800123</SerialNumber><PressureUnit>psi</PressureUnit>" +
        "<IsSolventSelectionValveInstalled>true</IsSolventSelectionValveInstalled></PumpConfig><ValveConfigs><ValveSubConfig><ModuleType>G1160A</ModuleType><SerialNumber>V1</SerialNumber><ValveDescription>Buffer valve</ValveDescription>" +
        "<ValveVersion>Item13Port12Positions</ValveVersion></ValveSubConfig></ValveConfigs></PumpValveClusterConfig>";

    /// <summary>
    /// Each call makes a new folder under the temp path, so file names never collide between tests
    /// or runs.
    /// </summary>
    internal static string Temp(string name, string text)
    {
        string dir = Path.Combine(Path.GetTempPath(), "pvc-config-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, name);
        // With null text, no file is written and the path is only a target, e.g. for an export to
        // write to.
        if (text != null) File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Walks slash-separated child element names and returns the last one's value. For example,
    /// "PumpConfig/PressureUnit" reads x.Element("PumpConfig").Element("PressureUnit").Value.
    /// </summary>
    internal static string V(XElement x, string path)
    {
        // The ?. operators make a missing element anywhere in the path give null instead of
        // throwing.
        foreach (string part in path.Split('/')) x = x?.Element(part);
        return x?.Value;
    }

    [Fact]
    public void P1_ConfigIF_AsTheHostUsesIt()
    {
        var config = new ConfigIF();
        config.SetHostServices(H.Host());
        // The config is set and then read straight back, so the later checks see the XML as the
        // driver serializes it.
        config.SetConfigSettings(ClusterPsi);
        config.GetConfigSettings(out string xml);
        var x = XElement.Parse(xml);
        Assert.Equal("psi", V(x, "PumpConfig/PressureUnit"));

        var modules = config.SubModuleDescriptions;
        // Sub-modules come in a fixed order: the pump first, then each valve. The valve's display
        // name is its ValveDescription from the config.
        Assert.Equal(new[] { "G4220B", "G1160A" }, modules.Select(m => m.ModuleID));
        Assert.Equal(new[] { "Pump", "Buffer valve" }, modules.Select(m => m.ModuleDisplayName));
        Assert.All(modules, m => Assert.True(m.ConnectionInfo.SharedPort && m.ConnectionInfo.Address == "127.0.0.7" && m.ConnectionInfo.Type == "TCPIP"));
        Assert.Equal("AgilentPumpValveClusterDriver", config.ConfigOptions.UniqueStorageName);
        Assert.Equal(new[] { 1200 }, config.KeySlots);

        // The setting is global, so it is saved here and restored in the finally block, leaving
        // other tests unaffected.
        bool configurable = ApplicationCustomization.Settings.SignalDataUnitsConfigurable;
        ApplicationCustomization.Settings.SignalDataUnitsConfigurable = true;
        try
        {
            // With units configurable, a bar value is shown in the config's pressure unit. The
            // same holds for the aux trace's axis title.
            Assert.Equal(Agilent.DriverBase.DriverBaseBO.UnitEnum.PressPsi, config.DisplayUnitOf(Agilent.DriverBase.DriverBaseBO.UnitEnum.PressBar));
            ((IRCConfigIFAuxTrace)config).GetAuxTraceInfo(1, out IRCAuxTraceInfo aux);
            Assert.Equal("psi", aux.YAxisTitle);
            // Setting a kPa config on the same object must switch the display unit. This shows the
            // unit is read from the current config, not kept from the first one.
            config.SetConfigSettings(ClusterPsi.Replace(">psi<", ">kPa<"));
            Assert.Equal(Agilent.DriverBase.DriverBaseBO.UnitEnum.PressKpa, config.DisplayUnitOf(Agilent.DriverBase.DriverBaseBO.UnitEnum.PressBar));
        }
        finally { ApplicationCustomization.Settings.SignalDataUnitsConfigurable = configurable; }
        Assert.Equal(0, ((IRCConfigIFChromTrace)config).GetTotalNumberOfChromTraces());
        Assert.Equal(1, ((IRCConfigIFAuxTrace)config).GetTotalNumberOfAuxTraces());
        Assert.Equal(0, ((IRCConfigIFMonitorTrace)config).GetTotalNumberOfMonitorTraces());
        Assert.Equal(3, ((IRCConfigIFExpectedTrace)config).GetTotalNumberOfExpectedTraces());

        // A second object fed the first object's output through the auto-config path must produce
        // exactly the same XML.
        var auto = new ConfigIF();
        auto.SetHostServices(H.Host());
        auto.SetAutoConfigSettings(xml);
        auto.GetConfigSettings(out string autoXml);
        Assert.Equal(xml, autoXml);
    }

    [Fact]
    public void P2_ConfigUI_SavesEachEdit()
    {
        // The import file holds the user solvents from RuleTests. The export path is left without
        // a file, for the export to create.
        string import = Temp("user.p2bk_pmp_solvent", RuleTests.UserSolvents), export = Temp("all.p2bk_pmp_solvent", null);
        var ui = new ConfigUI();
        // The storage folder is kept so its solvent file can be read once the window is closed.
        ui.SetHostServices(H.Host(out string storage));
        ui.SetConfigSettings(H.Config("G1312B"));
        // The window is disposed at the end of the block. The storage file is only checked after
        // that.
        using (H.Show(ui))
        {
            var plumbing = H.F<PumpValvePlumbing>(ui, "pumpValvePlumbing1");
            H.F<TextBox>(ui, "ultraTextEditorDeviceName").Text = "Cluster 7";
            H.F<UltraCombo>(plumbing, "ultraComboType").Value = "G1311A";
            // Two valves are added and the first is then deleted, so exactly one valve is left.
            // The Single check below depends on that.
            H.Click(plumbing, "ultraButtonAddValve");
            H.Click(plumbing, "ultraButtonAddValve");
            var valves = H.F<UltraGrid>(plumbing, "ultraGridValveConfigs");
            valves.Rows[0].Activate();
            H.Click(plumbing, "ultraButtonDeleteValve");
            // Row 2 is the third channel, so the expected channel descriptions have "Valve 2" in
            // third place.
            H.F<UltraGrid>(plumbing, "ultraGridChannelConfigs").Rows[2].Cells["ValveDescription"].Value = "Valve 2";
            H.Dialogs(() => H.Click(plumbing, "ultraButtonConfigurePump"), f =>
            {
                H.F<UltraComboEditor>(f, "ultraComboEditorPressureUnit").Value = PumpSubConfigPressureUnit.kPa;
                H.F<TextBox>(f, "ultraTextEditorSerialNumber").Text = "DEAB100456";
                H.F<CheckBox>(f, "ultraCheckEditorSealWash").Checked = true;
                H.Click(f, "ultraButtonOK");
            });
            // After the pump dialog, the one remaining valve, row 0, is activated again before its
            // dialog is opened.
            valves.Rows[0].Activate();
            H.Dialogs(() => H.Click(plumbing, "ultraButtonConfigureValve"), f =>
            {
                H.F<UltraComboEditor>(f, "ultraComboEditorModuleType").Value = "G1170A";
                H.F<UltraComboEditor>(f, "ultraComboEditorValve").Value = ValveVersionEnum.Item10Port2Positions;
                H.F<TextBox>(f, "ultraTextEditorSerialNumber").Text = "DEAC900201";
                H.Click(f, "ultraButtonOK");
            });
            // Tab index 1 is the page holding the solvent controls used below.
            H.F<TabControl>(ui, "ultraTabConfiguration").SelectedIndex = 1;
            H.Dialogs(() => H.Click(ui, "ultraButtonSolventTypes"), f =>
            {
                // The file dialog opens from inside the solvent-types dialog, so the Dialogs calls
                // are nested. Each one handles only the dialogs that open during its own click.
                H.Dialogs(() => H.Click(f, "ultraButtonImport"), d => H.File(d, import));
                // Row 5 is removed after the import. The export check below then expects 5 solvent
                // types.
                H.F<UltraGrid>(f, "SolventUltraGrid").Rows[5].Activate();
                H.Click(f, "ultraButtonRemove");
                H.Dialogs(() => H.Click(f, "ultraButtonExport"), d => H.File(d, export));
                H.Click(f, "ultraButtonOk");
            });
            var solvents = H.F<UltraGrid>(H.F<SolventConfiguration>(ui, "solventConfiguration1"), "ultraGridSolvents");
            solvents.Rows[0].Cells["SolventName"].Value = "Buffer pH 7";
            solvents.Rows[1].Cells["SolventType"].Value = "Phosphate buffer";
            ui.GetConfigSettings(out string xml);

            var x = XElement.Parse(xml);
            Assert.Equal("Cluster 7", V(x, "DisplayName"));
            // Property names and expected values are paired by position.
            Assert.Equal(new[] { "G1311A", "DEAB100456", "kPa", "true" }, new[] { "ModuleType", "SerialNumber", "PressureUnit", "IsSealWashInstalled" }.Select(p => V(x, "PumpConfig/" + p)));
            XElement valve = x.Element("ValveConfigs").Elements().Single();
            Assert.Equal(new[] { "Valve 2", "G1170A", "DEAC900201", "Item10Port2Positions" }, new[] { "ValveDescription", "ModuleType", "SerialNumber", "ValveVersion" }.Select(p => V(valve, p)));
            Assert.Equal(new[] { "None", "None", "Valve 2", "None" }, x.Element("ChannelConfigs").Elements().Select(e => V(e, "ValveDescription")));
            XElement[] solventConfigs = x.Element("SolventConfigs").Elements().ToArray();
            Assert.Equal("Buffer pH 7", V(solventConfigs[0], "SolventName"));
            Assert.Equal("Phosphate buffer", V(solventConfigs[1], "Definition"));
        }
        // The storage folder must reflect the dialog's edits: the checks require one entry present
        // and another absent.
        string stored = File.ReadAllText(Path.Combine(storage, "SolventTypeDefinitions.xml"));
        Assert.Contains("Phosphate buffer", stored);
        Assert.DoesNotContain("Tetrahydrofuran", stored);
        Assert.Equal(5, XElement.Load(export).Descendants("SolventType").Count());
    }

    [Fact]
    public void P2_ConfigUI_IsetOptions_And_ExtendedSolventCatalog()
    {
        // The export path has no extension. The check at the end expects the file under the
        // catalog extension.
        string import = Temp("user.p2bk_pmp_solventcatalog", RuleTests.UserCatalog), export = Temp("all", null);
        var ui = new ConfigUI();
        ui.SetHostServices(H.Host(out string storage));
        ui.SetConfigSettings(H.Config("G4220B"));
        using (H.Show(ui))
        {
            var plumbing = H.F<PumpValvePlumbing>(ui, "pumpValvePlumbing1");
            H.Dialogs(() => H.Click(plumbing, "ultraButtonConfigurePump"), f =>
            {
                // The ISET check box is set first, then its own dialog is opened from the pump
                // dialog.
                H.F<CheckBox>(f, "ultraCheckEditorISETInstalled").Checked = true;
                H.Dialogs(() => H.Click(f, "ultraButtonISETConfiguration"), iset =>
                {
                    H.F<CheckBox>(iset, "ultraCheckEditorSamplerInstalled").Checked = true;
                    H.F<UltraTextEditor>(iset, "ultraTextEditorSamplerType").Text = "G7167B";
                    H.F<UltraNumericEditor>(iset, "tallalorNumericEditorSeat").Value = 2.5;
                    H.Click(iset, "ultraButtonOK");
                });
                H.Click(f, "ultraButtonOK");
            });
            H.F<TabControl>(ui, "ultraTabConfiguration").SelectedIndex = 1;
            // For this config, the test expects the plain solvent-types button to be hidden and
            // uses the extended catalog button.
            Assert.False(H.F<Button>(ui, "ultraButtonSolventTypes").Visible);
            H.Dialogs(() => H.Click(ui, "ultraButtonExtendedSolventTypes"), f =>
            {
                H.Dialogs(() => H.Click(f, "ultraButtonImport"), d => H.File(d, import));
                H.F<UltraGrid>(f, "SolventUltraGrid").Rows[5].Activate();
                H.Click(f, "ultraButtonRemove");
                H.Dialogs(() => H.Click(f, "ultraButtonExport"), d => H.File(d, export));
                H.Click(f, "ultraButtonOk");
            });
            ui.GetConfigSettings(out string xml);
            var x = XElement.Parse(xml);
            // The ISET options come back as emulation elements of the pump config, with the seat
            // written as "2.5".
            Assert.Equal("true", V(x, "PumpConfig/IsEmulationModeEnabled"));
            Assert.Equal("G7167B", V(x, "PumpConfig/EmulationTargetSampler/Type"));
            Assert.Equal("2.5", V(x, "PumpConfig/EmulationTargetSampler/Seat"));
        }
        string stored = File.ReadAllText(Path.Combine(storage, "ExtendedSolventTypeDefinitions.xml"));
        Assert.Contains("Ammonium acetate", stored);
        Assert.DoesNotContain("Ethanol", stored);
        // The file is read as export + ".p2bk_pmp_solventcatalog", although the typed name had no
        // extension.
        Assert.Equal(5, XElement.Load(export + ".p2bk_pmp_solventcatalog").Descendants("SolventType").Count());
    }

    [Fact]
    public void P3_SoftConfigUI_SavesSolventEdits()
    {
        var ui = new SoftConfigUI();
        ui.SetHostServices(H.Host());
        ui.SetConfigSettings(H.Config("G4220B"));
        using (H.Show(ui))
        {
            var solvents = H.F<SolventConfiguration>(ui, "solventConfiguration1");
            var grid = H.F<UltraGrid>(solvents, "ultraGridSolvents");
            var editor = H.F<ExtendedSolventTypeEditor>(solvents, "extendedSolventTypeEditor");
            // The solvent editor works on the active SolventType cell, so each cell is activated
            // before the editor's controls are set.
            grid.Rows[0].Cells["SolventName"].Value = "Buffer pH 3";
            grid.Rows[0].Cells["SolventType"].Activate();
            H.F<UltraOptionSet>(editor, "ultraOptionSetMode").Value = ExtendedSolventModeEnum.Generic;
            H.F<UltraCombo>(editor, "ultraComboGenericType").Value = GenericSolventEnum.Organic;
            grid.Rows[2].Cells["SolventType"].Activate();
            H.F<UltraCombo>(editor, "ultraComboExtSolventType").Value = "Acetonitrile";
            H.F<UltraNumericEditor>(editor, "ultraNumericEditorPercent").Value = 80.0;
            grid.Rows[1].Cells["SolventType"].Activate();
            // Activating other cells moves off row 2, so its cell shows the text formatted from
            // the editor's values.
            grid.Rows[0].Cells["SolventName"].Activate();
            Assert.Equal("Acetonitrile (80 %)", grid.Rows[2].Cells["SolventType"].Text);

            ui.GetConfigSettings(out string xml);
            XElement[] s = XElement.Parse(xml).Element("SolventConfigs").Elements().ToArray();
            // Row 0 takes the generic organic mode, and row 2 takes the specific solvent with its
            // percentage.
            Assert.Equal(new[] { "Buffer pH 3", "Generic", "Organic" }, new[] { "SolventName", "Mode", "GenericMode" }.Select(p => V(s[0], p)));
            Assert.Equal(new[] { "Specific", "Acetonitrile", "80" }, new[] { "Mode", "Definition", "Percent" }.Select(p => V(s[2], p)));
        }
    }

    [Fact]
    public void P4_PostAutoConfig_MergesPumpAndValves()
    {
        var ui = new PostAutoConfigUI(H.Host());
        var host = (IPostAutoConfigUIInterface)ui;
        // The second array holds three device settings: one pump and two valves, each with its own
        // id.
        host.SetDeviceInformation(new[] { "1b", "10", "10" }, new[] { RuleTests.Pump, RuleTests.Valve("G1158A", "V-1", "Item6Port2Positions"), RuleTests.Valve("G1170A", "V-2", "Item7Port6Positions") });
        Assert.True(host.ValidateConfigSettings());
        host.GetDeviceInformation(out string[] ids, out string[] settings);
        // The three devices merge into one cluster with the single id "p1".
        Assert.Equal(new[] { "p1" }, ids);
        var x = XElement.Parse(settings.Single());
        Assert.Equal(new[] { "G4220B", "DEAB800123", "B.07.20", "psi" }, new[] { "ModuleType", "SerialNumber", "FirmwareRevision", "PressureUnit" }.Select(p => V(x, "PumpConfig/" + p)));
        Assert.Equal("127.0.0.7", V(x, "ConnectionInfo/IPAddress"));
        // Valve descriptions are numbered in the order the valves were given, "Valve 1" then
        // "Valve 2".
        Assert.Equal(new[] { "Valve 1|G1158A|V-1|Item6Port2Positions", "Valve 2|G1170A|V-2|Item7Port6Positions" },
            x.Element("ValveConfigs").Elements().Select(v => string.Join("|", new[] { "ValveDescription", "ModuleType", "SerialNumber", "ValveVersion" }.Select(p => V(v, p)))));
    }
}
