/*
 * Tests the method screen and the run-time traces the way a WinForms host drives them.
 * HostServices, Config and Method build the host services, the default config of a pump type and a
 * method XML with a chosen timetable. Screen hosts the method UI in a real shown form and reads
 * back grid cells, validation errors, the timetable header and the saved method XML. Every UI test
 * runs inside OnUiThread on an STA thread, with Application.DoEvents after each edit so that
 * queued grid and editor events are processed before the asserts. The trace tests skip the UI and
 * query a ProcessIF loaded with the same config and method.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace PumpDriver.MethodTests
{
    /// <summary>Jobs P5 (method screen) and P7 (run-time traces) as the host joins them, and the rules they rest on.</summary>
    public class MethodJobTests
    {
        // ---- the host's part

        private static ServiceProvider HostServices(out string folder)
        {
            // A fresh GUID folder per call keeps the storage of parallel or repeated tests apart.
            // The path is handed back so that Screen.Dispose can delete it.
            folder = Path.Combine(Path.GetTempPath(), "pvc-method-" + Guid.NewGuid().ToString("N"));
            var services = new ServiceProvider();
            services.Add(typeof(IDriverStorageService), new FolderDriverStorageService(folder));
            services.Add(typeof(PumpValveClusterModule), new PumpValveClusterModule());
            return services;
        }

        /// <summary>The default config of a pump type, optionally with the external contacts board and emulation.</summary>
        private static string Config(string pumpType, bool options = false, string pressureUnit = "bar")
        {
            // The config object is created for the given pump type and serialized to get its
            // default XML.
            var bo = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(new ServiceProvider(), pumpType);
            // The replacements match exact element text. Passing "bar" leaves the XML as it is,
            // and if the serialized text differed, the options would silently stay off.
            string xml = bo.SerializeCurrentConfig().Replace("<PressureUnit>bar<", "<PressureUnit>" + pressureUnit + "<");
            return options ? xml.Replace("<IsExternalContactsBoardInstalled>false<", "<IsExternalContactsBoardInstalled>true<")
                                .Replace("<IsEmulationModeEnabled>false<", "<IsEmulationModeEnabled>true<") : xml;
        }

        /// <summary>
        /// The invariant culture keeps decimals as 0.6 rather than 0,6 under any thread culture, as
        /// the XML expects.
        /// </summary>
        private static string N(double v) { return v.ToString(CultureInfo.InvariantCulture); }
        /// <summary>
        /// The xsi:type attribute picks the entry kind. The prefix relies on the xsi namespace that
        /// the surrounding method XML declares once spliced in.
        /// </summary>
        private static string E(string type, double t, string body) { return "<TimeTableEntryBaseType xsi:type='" + type + "'><Time>" + N(t) + "</Time>" + body + "</TimeTableEntryBaseType>"; }
        private static string Flow(double t, double f) { return E("ChangeFlowType", t, "<Flow>" + N(f) + "</Flow>"); }
        private static string Pressure(double t, double p) { return E("ChangePressureType", t, "<HighPressureLimit>" + N(p) + "</HighPressureLimit>"); }
        /// <summary>
        /// C and D default to 0, so a two-channel method only states B, as in Comp(4, 35).
        /// </summary>
        private static string Comp(double t, double b, double c = 0, double d = 0) { return E("ChangeSolventCompositionType", t, "<PercentB>" + N(b) + "</PercentB><PercentC>" + N(c) + "</PercentC><PercentD>" + N(d) + "</PercentD>"); }

        /// <summary>The config's default method with these timetable entries and a stop time of 20 min.</summary>
        private static string Method(string config, params string[] entries)
        {
            // This config is made without a pump type and then loaded from the given XML, so the
            // method defaults follow that config.
            var configBO = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(new ServiceProvider());
            configBO.DeserializeCurrentConfig(config);
            var methodBO = (PumpValveClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            // The stop time is set to 20 min. That is why the expected traces end at 20 even where
            // the run time is 12.
            string xml = methodBO.SerializeCurrentMethod()
                .Replace("<StopTimeMode>StopTime_NoLimit</StopTimeMode>", "<StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>20</StopTimeValue>");
            // Entries are inserted in the order given and are not sorted. The trace test relies on
            // this to show that ordering by time happens downstream.
            return xml.Replace("</schemaVersion>", "</schemaVersion><Timetable><TimetableEntry>" + string.Concat(entries) + "</TimetableEntry></Timetable>");
        }

        /// <summary>Runs the body on an STA thread of its own, as a WinForms host would.</summary>
        private static void OnUiThread(Action body)
        {
            // An exception thrown on the worker thread is caught there and rethrown on the test
            // thread with its original stack. Without this, xUnit would not report it as this
            // test's failure.
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            // WinForms controls, and clipboard actions such as cut, copy and paste, need a
            // single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The method screen as the host shows it: host services, config, method, in a shown form.</summary>
        private sealed class Screen : IDisposable
        {
            private readonly string m_folder;
            public readonly MethodUI Ui = new MethodUI();
            public readonly Form Form = new Form { ClientSize = new System.Drawing.Size(900, 1000) };

            /// <summary>
            /// Host services go in first, then the config, then the method, which is read against
            /// that config. A null method leaves the screen on the config's default method.
            /// </summary>
            public Screen(string config, string method)
            {
                Ui.SetHostServices(HostServices(out m_folder));
                Ui.SetConfigSettings(config);
                if (method != null) Ui.SetMethodSettings(method);
                Ui.Dock = DockStyle.Fill;
                Form.Controls.Add(Ui);
                Form.Show();
                // DoEvents lets the shown form finish its creation and layout before the tests
                // look up or edit controls.
                Application.DoEvents();
            }

            /// <summary>A control by its path of names, e.g. "solventsPump2/UltraNumericEditorSolventB".</summary>
            public T F<T>(string path) where T : Control
            {
                // Each name in the path is searched recursively under the control found for the
                // previous name. First then takes the first match, and it throws if a name is
                // missing.
                Control c = Ui;
                foreach (string name in path.Split('/')) c = c.Controls.Find(name, true).First();
                return (T)c;
            }

            public void Click(string button) { F<UltraButton>(button).PerformClick(); Application.DoEvents(); }
            public PumpTimeTableUserCtrl Table { get { return F<PumpTimeTableUserCtrl>("pumpTimeTable"); } }
            public UltraGrid Grid { get { return F<UltraGrid>("timeTable"); } }
            public object Cell(int row, string column) { return Grid.Rows[row].Cells[column].Value; }
            /// <summary>
            /// Validation text comes from the row object's IDataErrorInfo indexer rather than from
            /// the grid.
            /// </summary>
            public string Error(int row, string column) { return ((System.ComponentModel.IDataErrorInfo)((BindingSource)Grid.DataSource).List[row])[column]; }
            /// <summary>
            /// The Time values are cast through double?, so a row without a time reads as null
            /// instead of throwing.
            /// </summary>
            public double?[] Times { get { return Enumerable.Range(0, Grid.Rows.Count).Select(i => (double?)Cell(i, "Time")).ToArray(); } }
            public void Set(int row, string column, object value) { Grid.Rows[row].Cells[column].Value = value; Application.DoEvents(); }
            public string Header { get { return F<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>("ultraExplorerBar1").Groups["Timetable"].Text; } }
            public string[] Errors { get { return Ui.PerformBusinessValidation().Select(e => e.Message).ToArray(); } }

            /// <summary>What OK saves: the method XML.</summary>
            public XElement Saved { get { Ui.GetMethodSettings(out string xml); return XElement.Parse(xml); } }

            public void Dispose()
            {
                // The form is disposed first, then the temporary storage folder is deleted with
                // everything in it.
                Form.Dispose();
                if (Directory.Exists(m_folder)) Directory.Delete(m_folder, true);
            }
        }

        private static IEnumerable<XElement> Entries(XElement method, string type)
        {
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // Entries are told apart by the xsi:type attribute, so the entry kinds built by E can
            // be counted in the saved XML.
            return method.Descendants("TimeTableEntryBaseType").Where(e => (string)e.Attribute(xsi + "type") == type);
        }

        // ---- P5: the method screen

        [Fact]
        public void MethodScreen_SavesEachEditInTheMethodXml()
        {
            OnUiThread(() =>
            {
                string config = Config("G4220A", options: true);
                // The grid shows a starting row at time 0 plus one row per entry. Here row 1 is
                // the composition at 2 and row 2 is the flow at 8.
                using (var s = new Screen(config, Method(config, Comp(2, 30), Flow(8, 0.6))))
                {
                    s.F<UltraNumericEditor>("ultraGroupBoxFlow/ultraNumericEditorFlow").Value = 0.8;
                    s.F<UltraNumericEditor>("ultraNumericEditorPressureMax").Value = 900.0;
                    s.F<UltraNumericEditor>("solventsPump2/UltraNumericEditorSolventB").Value = 15.0;
                    s.F<UltraCheckEditor>("ultraCheckEditorWithSynchronizeStrokeA").Checked = true;
                    s.F<UltraNumericEditor>("agtNumericEditorFlowRampDown").Value = 30.0;
                    ComboBox contactA = Descendants(s.F<ExternalContacts>("externalContacts1")).OfType<ComboBox>().First();
                    contactA.SelectedValue = ExtContactsModeEnum.High;
                    // With row 2 active, Add inserts the new row right after it, so the new row is
                    // row 3. ExitEditMode commits the new row before Set writes into it.
                    s.Grid.Rows[2].Activate();
                    s.Click("ultraButtonAdd");
                    s.Grid.PerformAction(UltraGridAction.ExitEditMode);
                    s.Set(3, "Time", 12.0);
                    s.Set(3, "HighPressureLimit_DisplayValue", 700.0);
                    Application.DoEvents();

                    Assert.Empty(s.Errors);
                    XElement m = s.Saved;
                    Assert.Equal("0.8", (string)m.Element("Flow"));
                    Assert.Equal("900", (string)m.Element("HighPressureLimit"));
                    // Setting B to 15 on a two-channel pump leaves 85 for A, and both percentages
                    // are saved in channel order.
                    Assert.Equal(new[] { "85", "15" }, m.Element("SolventComposition").Elements().Select(e => (string)e.Element("Percentage")));
                    Assert.Equal("Synchronized", (string)m.Element("StrokeMode"));
                    Assert.Equal("30", (string)m.Element("FlowRampDown"));
                    // Choosing High for the first external contact is saved as the closed contact
                    // state.
                    Assert.Equal("ExtCont_Closed", (string)m.Element("ExtContacts").Element("Contact1"));
                    XElement limit = Entries(m, "ChangePressureType").Single();
                    Assert.Equal(new[] { "12", "700" }, new[] { (string)limit.Element("Time"), (string)limit.Element("HighPressureLimit") });
                    // The header counts only the timetable entries: composition, flow and the new
                    // pressure limit, but not the time-0 row.
                    Assert.Equal("Timetable (3 entries)", s.Header);
                }
            });
        }

        private static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child)) yield return d;
            }
        }

        [Fact]
        public void MethodItem_ShowsTheScreenAndTakesTheEditedMethodOnOk()
        {
            OnUiThread(() =>
            {
                string config = Config("G1311A");
                ServiceProvider host = HostServices(out string folder);
                var configBO = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(host);
                configBO.DeserializeCurrentConfig(config);
                var item = new ShowPumpValveClusterMethodUIInternallyItem { MethodSettings = Method(config, Comp(3, 20, 10, 5)) };
                item.Initialize(configBO, null, host);
                // Execute shows the method screen modally and blocks, so a WinForms timer, whose
                // ticks still run inside the modal loop, finds the form and works it. The timer
                // stops on its first hit, so the edits run only once.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                bool refused = false;
                timer.Tick += (o, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<MethodUI>().Any());
                    if (form == null) return;
                    timer.Stop();
                    var flow = form.Controls.Find("ultraNumericEditorFlow", true).OfType<UltraNumericEditor>().First();
                    flow.Value = 12.0;
                    form.AcceptButton.PerformClick();
                    // A flow of 12 must be refused: clicking OK leaves DialogResult at None and
                    // the form stays open for the next edit.
                    refused = form.DialogResult == DialogResult.None;
                    flow.Value = 1.0;
                    form.Controls.Find("solventsPump4", true)[0].Controls.Find("UltraNumericEditorSolventD", true).OfType<UltraNumericEditor>().First().Value = 12.0;
                    form.AcceptButton.PerformClick();
                };
                timer.Start();
                // Execute returns only after the second OK closes the dialog.
                item.Execute();
                Assert.True(refused);
                XElement m = XElement.Parse(item.MethodSettings);
                // The D value of 12 must come back as the last channel of the composition, and the
                // timetable entry must still be present.
                Assert.Equal("12", (string)m.Element("SolventComposition").Elements().Last().Element("Percentage"));
                Assert.Single(Entries(m, "ChangeSolventCompositionType"));
            });
        }

        // ---- P5: rules of the pump timetable

        [Fact]
        public void PumpTable_SortsByTimeWhenShownAgain_AndShiftMovesTheActiveAndLaterRows()
        {
            OnUiThread(() =>
            {
                string config = Config("G1312B");
                using (var s = new Screen(config, Method(config, Flow(2, 1.5), Comp(5, 40), Flow(10, 0.5))))
                {
                    // Clearing the active cell and row makes Add append at the end, as row 4,
                    // instead of inserting after an active row.
                    s.Grid.PerformAction(UltraGridAction.DeactivateCell);
                    s.Grid.ActiveRow = null;
                    s.Click("ultraButtonAdd");
                    s.Grid.PerformAction(UltraGridAction.ExitEditMode);
                    s.Set(4, "Time", 1.0);
                    s.Set(4, "Flow_DisplayValue", 1.2);
                    // Times are left in editing order until the view is rebuilt. Switching to the
                    // classic view and back sorts them into {0, 1, 2, 5, 10}.
                    Assert.Equal(new double?[] { 0, 2, 5, 10, 1 }, s.Times);
                    var view = s.F<UltraCheckEditor>("ultraCheckEditorTTView");
                    view.Checked = true;
                    view.Checked = false;
                    Application.DoEvents();
                    Assert.Equal(new double?[] { 0, 1, 2, 5, 10 }, s.Times);

                    // With row 3 (5 min) active, a shift of 1.5 moves that row and every later
                    // one. 5 becomes 6.5 and 10 becomes 11.5, while 0, 1 and 2 stay where they
                    // are.
                    s.Grid.Rows[3].Activate();
                    s.F<Control>("ultraTextEditorShiftTime").Text = "1.5";
                    s.Click("ultraButtonShiftTimes");
                    Assert.Equal(new double?[] { 0, 1, 2, 6.5, 11.5 }, s.Times);
                    // The saved times carry no 0, because the time-0 row is not a timetable entry.
                    Assert.Equal(new[] { "1", "2", "6.5", "11.5" }, s.Saved.Descendants("Time").Select(t => (string)t).OrderBy(t => double.Parse(t, CultureInfo.InvariantCulture)));

                    s.Grid.Rows[3].Activate();
                    // A shift of -4.5 would move 6.5 to 2.0. It is refused with this message and
                    // every time stays as it was.
                    s.F<Control>("ultraTextEditorShiftTime").Text = "-4.5";
                    s.Click("ultraButtonShiftTimes");
                    Assert.Equal("Time limit exceeded!", ShiftError(s));
                    Assert.Equal(new double?[] { 0, 1, 2, 6.5, 11.5 }, s.Times);
                }
            });
        }

        private static string ShiftError(Screen s)
        {
            // The shift error lives only in the private errorProviderPumpTimeTable field of the
            // pump table control, so it is read by reflection.
            var provider = (ErrorProvider)typeof(PumpTimeTableUserCtrl).GetField("errorProviderPumpTimeTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(s.Table);
            return provider.GetError(s.F<Control>("ultraTextEditorShiftTime"));
        }

        [Fact]
        public void PumpTable_TwoRowsAtOneTime_AreMarkedAndBlockViewSwitchAndShift_TwoEntriesOfOneKindAreRefused()
        {
            OnUiThread(() =>
            {
                string config = Config("G1312B");
                using (var s = new Screen(config, Method(config, Flow(2, 1.5), Comp(5, 40))))
                {
                    // Moving the composition from 5 to 2 gives it the same time as the flow in row
                    // 1, so both rows are marked.
                    s.Set(2, "Time", 2.0);
                    Assert.Equal("Time used twice!", s.Error(1, "Time"));
                    Assert.Equal("Time used twice!", s.Error(2, "Time"));
                    Assert.False(s.Table.CanSwitchView);
                    Assert.False(s.F<UltraCheckEditor>("ultraCheckEditorTTView").Enabled);
                    s.Grid.Rows[1].Activate();
                    s.F<Control>("ultraTextEditorShiftTime").Text = "1";
                    s.Click("ultraButtonShiftTimes");
                    Assert.Equal("Clear Errors first.", ShiftError(s));

                    // Giving row 2 a flow as well puts two flow changes at 2 min, and business
                    // validation reports that in minutes.
                    s.Set(2, "Flow_DisplayValue", 0.9);
                    Assert.Contains("Two Change Flow entries at 2 min.", s.Errors);
                }
            });
        }

        [Fact]
        public void PumpTable_EntryLimitTimeRangeAndEmptyRows_AreReported()
        {
            OnUiThread(() =>
            {
                string config = Config("G1312B");
                // Exactly 100 flow entries at 1..100 min fill the table to its limit. Rows 1 to
                // 100 hold them after the time-0 row.
                string[] hundred = Enumerable.Range(1, 100).Select(t => Flow(t, 1)).ToArray();
                using (var s = new Screen(config, Method(config, hundred)))
                {
                    // With no active row, the empty row is added at index 101. While it is empty,
                    // it is reported as a row to delete, not as an entry over the limit.
                    s.Grid.ActiveRow = null;
                    s.Click("ultraButtonAdd");
                    s.Grid.PerformAction(UltraGridAction.ExitEditMode);
                    Assert.Contains("Empty row will be deleted!", s.Errors);
                    s.Set(101, "Flow_DisplayValue", 2.0);
                    // Once the row holds a value it counts as entry 101, over the limit of 100.
                    // The cell and the business validation both report this, and the view can no
                    // longer be switched.
                    Assert.Equal("Maximum number of entries is 100", s.Error(101, "Flow_DisplayValue"));
                    Assert.False(s.Table.CanSwitchView);
                    Assert.Contains("The timetable holds 101 entries, at most 100 are allowed.", s.Errors);

                    s.Set(101, "Time", 100000.0);
                    Assert.Equal("Time limit exceeded!", s.Error(101, "Time"));

                    s.Click("ultraButtonClearAll");
                    s.Grid.ActiveRow = null;
                    s.Click("ultraButtonAdd");
                    s.Click("ultraButtonAdd");
                    s.Grid.PerformAction(UltraGridAction.ExitEditMode);
                    // After Clear All, two Adds give the time-0 row plus two empty rows. Clear
                    // Empty removes the two empty rows and leaves one row with no errors.
                    Assert.Equal(3, s.Grid.Rows.Count);
                    s.Click("ultraButtonClearEmpty");
                    Assert.Equal(1, s.Grid.Rows.Count);
                    Assert.Empty(s.Errors);
                }
            });
        }

        [Fact]
        public void PumpTable_CutCopyPasteRemoveAndClearAll_KeepTheMethodInStep()
        {
            OnUiThread(() =>
            {
                string config = Config("G1312B");
                using (var s = new Screen(config, Method(config, Flow(2, 1.5), Comp(5, 40), Pressure(8, 300))))
                {
                    // Rows are 0 (time 0), 1 (flow at 2), 2 (composition at 5) and 3 (limit at 8).
                    // Copying row 1 and pasting adds a second flow entry, which makes 4 entries.
                    s.Grid.ActiveRow = null;
                    s.Grid.Rows[1].Selected = true;
                    s.Click("ultraButtonCopy");
                    s.Click("ultraButtonPaste");
                    Assert.Equal(2, Entries(s.Saved, "ChangeFlowType").Count());
                    Assert.Equal("Timetable (4 entries)", s.Header);

                    // Remove takes out one row. After the cut and paste that follow, the header
                    // therefore counts 3.
                    s.Grid.Rows[4].Cells["Time"].Activate();
                    s.Click("ultraButtonRemove");
                    s.Grid.Rows[3].Cells["Time"].Activate();
                    s.Grid.Rows[2].Selected = true;
                    s.Click("ultraButtonCut");
                    Assert.Empty(Entries(s.Saved, "ChangeSolventCompositionType"));
                    Assert.Single(Entries(s.Saved, "ChangePressureType"));
                    s.Click("ultraButtonPaste");
                    Assert.Equal("40", (string)Entries(s.Saved, "ChangeSolventCompositionType").Single().Element("PercentB"));
                    Assert.Equal("Timetable (3 entries)", s.Header);

                    s.Click("ultraButtonClearAll");
                    // Clear All removes the whole Timetable element from the saved method, not
                    // just its entries.
                    Assert.Null(s.Saved.Element("Timetable"));
                    Assert.Equal("Timetable (0 entries)", s.Header);

                    s.Grid.ActiveRow = null;
                    var tab = new KeyEventArgs(Keys.Tab);
                    // Tab is sent straight to OnKeyDown while the grid has no active row. Handled
                    // must stay false so that the key is passed on rather than consumed.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(s.Grid, new object[] { tab });
                    Assert.False(tab.Handled);
                }
            });
        }

        [Fact]
        public void SolventComposition_ChannelATakesTheRest_On2And4ChannelPumps_MoreThan100PercentIsRefused()
        {
            OnUiThread(() =>
            {
                string binary = Config("G1312B");
                using (var s = new Screen(binary, Method(binary, Comp(4, 35))))
                {
                    s.F<UltraNumericEditor>("solventsPump2/UltraNumericEditorSolventB").Value = 25.0;
                    Application.DoEvents();
                    // Channel A takes the rest: B at 25 gives A 75 in the editor and in row 0, and
                    // row 1 with 35 % B shows 65.
                    Assert.Equal(75.0, s.F<UltraNumericEditor>("solventsPump2/UltraNumericEditorSolventA").Value);
                    Assert.Equal(75.0, s.Cell(0, "PercentA"));
                    Assert.Equal(65.0, s.Cell(1, "PercentA"));
                }
                string quat = Config("G1311A");
                using (var s = new Screen(quat, Method(quat, Comp(4, 20, 10, 5))))
                {
                    Assert.True(s.F<Control>("solventsPump4").Visible);
                    Assert.Equal(65.0, s.Cell(1, "PercentA"));
                    s.Set(1, "PercentD", 75.0);
                    // B 20, C 10 and the new D 75 add up to 105. The cell error and the business
                    // validation carry the same text.
                    Assert.Equal("Entry 1: B, C and D together are 105 %, more than 100 %.", s.Error(1, "PercentD"));
                    Assert.Contains("Entry 1: B, C and D together are 105 %, more than 100 %.", s.Errors);
                }
            });
        }

        [Fact]
        public void ClassicView_ShowsTheEditorOfEachFunction_AndItsEditsReachThePumpTable()
        {
            OnUiThread(() =>
            {
                string config = Config("G4220A", options: true);
                string contact = E("ChangeExternalContacts", 9, "<Contact>ExtContact_B</Contact><ContactState>ExtCont_Closed</ContactState>");
                using (var s = new Screen(config, Method(config, Flow(1, 0.6), Comp(8, 5), Pressure(9, 800), contact)))
                {
                    s.F<UltraCheckEditor>("ultraCheckEditorTTView").Checked = true;
                    Application.DoEvents();
                    var classic = s.F<TimeTableUserCtrl>("timeTableUserCtrl1");
                    Assert.True(classic.Visible);
                    Assert.False(s.Table.Visible);
                    // The classic view has no time-0 row, so its rows are the four entries in
                    // order.
                    UltraGrid grid = classic.Controls.OfType<UltraGrid>().Single();
                    var editors = new List<string>();
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        grid.Rows[i].Activate();
                        Application.DoEvents();
                        // Activating a row swaps in one editor, derived from
                        // PumpValveClusterTTBase, for that entry's kind. Its type name is recorded
                        // to check the order.
                        Control editor = Descendants(classic).OfType<PumpValveClusterTTBase>().Single();
                        editors.Add(editor.GetType().Name);
                        if (editor is TTFlow) editor.Controls.Find("ultraNumericEditorFlow", true).OfType<UltraNumericEditor>().Single().Value = 0.9;
                        if (editor is TTSolventComposition) Assert.False(editor.Controls.Find("UltraNumericEditorSolventC", true)[0].Visible);
                    }
                    Assert.Equal(new[] { "TTFlow", "TTSolventComposition", "TTHighPressureLimit", "TTExternalContacts" }, editors);

                    s.F<UltraCheckEditor>("ultraCheckEditorTTView").Checked = false;
                    Application.DoEvents();
                    Assert.True(s.Table.Visible);
                    // Rows in the pump table group entries by time. Row 3 holds both the pressure
                    // limit and the external contact at 9 min, and the 0.9 edited in the classic
                    // view shows up in row 1.
                    Assert.Equal(0.9, s.Cell(1, "Flow"));
                    Assert.Equal(CheckState.Checked, s.Cell(3, "ContactB"));
                }
            });
        }

        // ---- P7: run-time traces

        private static ProcessIF Process(string config, string method, double runTime)
        {
            // The run time is set before the method, and the traces read it back as RunTime.
            var process = new ProcessIF();
            process.SetHostServices(HostServices(out string folder));
            process.SetConfigSettings(config);
            process.SpecifiedRuntime = runTime;
            process.SetMethodSettings(method);
            return process;
        }

        [Fact]
        public void Traces_AuxRunInfoAndExpectedData_InTheDisplayUnit()
        {
            string config = Config("G4220A", pressureUnit: "psi");
            ProcessIF process = Process(config, Method(config, Pressure(9, 800)), 12);
            // The static setting is shared by all tests, so it is switched off again in finally
            // even when an assert fails.
            ApplicationCustomization.Settings.SignalDataUnitsConfigurable = true;
            try
            {
                ((IRCProcessIFAuxTrace)process).GetAuxTraceRunInfo(1, out IRCAuxTraceRunInfo aux);
                Assert.Equal(new object[] { "Pressure", "psi", 12.0, 5.0 }, new object[] { aux.TraceName, aux.YAxisTitle, aux.RunTime, aux.SampleFreq });
                Assert.True(((IRCProcessIFExpectedTrace)process).GetExpectedTraceData(2, out double[] time, out double[] data));
                // The pressure limit steps at the 9 min entry and holds until the method's stop
                // time of 20, not the run time of 12. The values are in psi: 11603 matches the 800
                // bar entry, and 5802 matches 400 bar.
                Assert.Equal(new double[] { 0, 9, 9, 20 }, time);
                Assert.Equal(new double[] { 5802, 5802, 11603, 11603 }, data.Select(d => Math.Round(d)));
            }
            finally
            {
                ApplicationCustomization.Settings.SignalDataUnitsConfigurable = false;
            }
        }

        [Fact]
        public void ExpectedTrace_StepsAtAPressureEntry_RampsToAFlowOrCompositionEntry()
        {
            string config = Config("G1312B");
            // The entries are given out of order on purpose. Flow and pressure share 5 min, and
            // the composition at 3 comes after the one at 8.
            var process = (IRCProcessIFExpectedTrace)Process(config, Method(config, Flow(5, 2), Pressure(5, 300), Comp(8, 60), Comp(3, 20)), 20);
            process.GetExpectedTraceData(1, out double[] flowTime, out double[] flow);
            process.GetExpectedTraceData(2, out double[] limitTime, out double[] limit);
            process.GetExpectedTraceData(3, out double[] bTime, out double[] b);
            Assert.Equal(new double[] { 0, 5, 20 }, flowTime);
            // Flow ramps from 1 at 0 min to 2 at the 5 min entry and then holds, so only the
            // corner points are listed.
            Assert.Equal(new double[] { 1, 2, 2 }, flow);
            Assert.Equal(new double[] { 0, 5, 5, 20 }, limitTime);
            // A pressure entry is a step: two points at 5 min, 400 before the entry and 300 after
            // it.
            Assert.Equal(new double[] { 400, 400, 300, 300 }, limit);
            Assert.Equal(new double[] { 0, 3, 8, 20 }, bTime);
            // The %B trace comes out sorted by time and ramps between points: 0 at 0, 20 at 3, 60
            // at 8, then held at 60 to 20 min.
            Assert.Equal(new double[] { 0, 20, 60, 60 }, b);
        }
    }
}
