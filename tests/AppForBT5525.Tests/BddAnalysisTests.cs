/*
 * Exercises the BDD analysis screen end to end against the simulated instrument. NewBench resets
 * the shared Settings.Default and builds a Bench whose simulator breaks down every 15 ms. Each
 * test then opens the screen with a callback. Inside the callback it reaches controls and private
 * fields by name through C or Ui.Get, and checks what reached the instrument with Ui.Query.
 * Measure is the usual way to run a test: it switches detection on before Start and blocks until
 * the run has finished. Settings persist between tests, so tests that change them call
 * ResetSettings again when they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppForBT5525.Properties;
using BT5525Sim;
using Xunit;

namespace AppForBT5525.Tests
{
    /// <summary>
    /// The BDD analysis screen against the device stand-in. A breakdown every 15 ms in a 150 ms
    /// test gives 9 CV:V and 9 CV:I events, 4 of them inside the 60 ms monitor record.
    /// </summary>
    public class BddAnalysisTests
    {
        /// <summary>
        /// The default 150 ms test ends by itself; the two tests that end the run themselves (by
        /// Stop, or by unticking the monitor box) pass 0.
        /// </summary>
        static Bench NewBench(double testMs = 150)
        {
            // Settings are reset before the bench exists, so the screen always opens with the same
            // sampling and save options, whatever an earlier test left behind.
            ResetSettings();
            return new Bench(new SimulatorOptions { BreakdownMs = 15, TestMs = testMs });
        }

        /// <summary>The screen saves the settings on close; these tests leave them as found.</summary>
        static void ResetSettings()
        {
            // With decimation 0 and 1000 samples the record is 1000 × 60.376 us ≈ 60.38 ms, the
            // monitor record the class comment speaks of. Save writes the values out, so they
            // persist across tests.
            var s = Settings.Default;
            s.DecimationRate = 0;
            s.NumberOfSampling = 1000;
            s.MonitoringStatus = false;
            s.VISeparate = false;
            s.NoGraphDraw = false;
            s.NoDatagridDraw = false;
            s.SettingLock = false;
            s.AutoSaveBdd = s.AutoSaveMoni = s.AutoSaveSetting = s.AutoSaveTESTdata = false;
            s.SetGeneralListSeparator = "comma";
            s.Save();
        }

        /// <summary>
        /// Serves both for controls and for private fields such as flag_sampling and the data
        /// lists, all looked up by their member names.
        /// </summary>
        static T C<T>(Form_BddAnalysis s, string name) => Ui.Get<T>(s, name);

        /// <summary>Turns CV:V and CV:I detection on, clicks Start and waits for the end.</summary>
        static void Measure(Form_BddAnalysis s)
        {
            C<ComboBox>(s, "Cbx_bdd_cvv").SelectedIndex = 1;
            C<ComboBox>(s, "Cbx_bdd_cvi").SelectedIndex = 1;
            C<EllipseButoon>(s, "EBt_start").PerformClick();
            // Both conditions must hold, so the assertions that follow run only after sampling has
            // stopped and the screen has made Start usable again.
            Ui.Until(() => !C<bool>(s, "flag_sampling") && C<EllipseButoon>(s, "EBt_start").Enabled);
        }

        [Fact]
        public void OpenReadsTheInstrumentAndRestoresTheRecording()
        {
            using (var bench = NewBench())
            {
                // Set before Open so the screen reads it while opening; the checks below show it
                // both in the box and in the instrument register.
                Settings.Default.DecimationRate = 3;
                bench.Open<Form_BddAnalysis>(s =>
                {
                    Assert.Equal(25, C<NumericUpDown>(s, "Nud_voltage").Value);
                    Assert.Equal("AUTO", C<ComboBox>(s, "Cbx_range").Text);
                    Assert.Equal("MANUAL", C<ComboBox>(s, "Cbx_currentlimit").Text);
                    Assert.Equal("BT5525", C<Label>(s, "Lbl_model").Text);
                    Assert.Equal("V1.00", C<Label>(s, "Lbl_version_fpga_main").Text);
                    Assert.Equal(1.0, AdjustData.VoltAdjGain);
                    Assert.Equal("5.000 MSPS", C<Label>(s, "Lbl_samprate").Text);
                    Assert.Equal(3, C<NumericUpDown>(s, "Nud_decimationrate").Value);
                    // 1000 samples of 4 x 60.376 us, and the rate written to the instrument
                    Assert.Equal("241.502 ms", C<Label>(s, "Lbl_samptime").Text);
                    Assert.Equal("0x03", Ui.Query("FACT:SYST:FPGA:READ? 8,0x02000096"));
                    // Halving the sample count halves the time: 500 × 4 × 60.376 us = 120.751 ms.
                    C<NumericUpDown>(s, "Nud_sampling").Value = 500;
                    Assert.Equal("120.751 ms", C<Label>(s, "Lbl_samptime").Text);
                });
                // Checked after the callback returns, once the screen has closed and saved its
                // settings.
                Assert.Equal(500, Settings.Default.NumberOfSampling);
            }
        }

        [Fact]
        public void EachSettingReachesTheInstrumentAndARefusedValueShowsItsMessage()
        {
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    // Ui.Messages collects the texts of any message boxes shown during the action;
                    // an empty result means every value was accepted.
                    var texts = Ui.Messages(() =>
                    {
                        C<NumericUpDown>(s, "Nud_voltage").Value = 150;
                        C<ComboBox>(s, "Cbx_range").SelectedIndex = 3;
                        C<NumericUpDown>(s, "Nud_speed").Value = 7;
                        C<ComboBox>(s, "Cbx_timer").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_timer").Value = 2.5m;
                        C<ComboBox>(s, "Cbx_contactcheck").SelectedIndex = 1;
                        // The box value reaches the instrument scaled by 1e-9 (12.5 becomes
                        // 12.5E-09), and the same holds for the DUT capacity below.
                        C<NumericUpDown>(s, "Nud_contactcheck").Value = 12.5m;
                        C<ComboBox>(s, "Cbx_bdd_ccv").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_ccv").Value = 3.5m;
                        C<ComboBox>(s, "Cbx_bdd_cvv").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_cvv").Value = 4.5m;
                        C<ComboBox>(s, "Cbx_bdd_cvi").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_bdd_cvi").Value = 50.5m;
                        C<ComboBox>(s, "Cbx_bddstop").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_currentlimit").Value = 5.5m;
                        // The screen opened with MANUAL; index 1 turns automatic current limit on,
                        // which CHAR:LIM:AUTO? reports as ON.
                        C<ComboBox>(s, "Cbx_currentlimit").SelectedIndex = 1;
                        C<NumericUpDown>(s, "Nud_chargetime").Value = 0.5m;
                        C<NumericUpDown>(s, "Nud_dutcapacity").Value = 20.5m;
                    });
                    Assert.Empty(texts);
                    Assert.Equal("150", Ui.Query("VOLT?"));
                    Assert.Equal("200M", Ui.Query("RANG?"));
                    Assert.Equal("7", Ui.Query("SPE?"));
                    Assert.Equal("2.500", Ui.Query("TIM?"));
                    Assert.Equal("ON", Ui.Query("CONT?"));
                    Assert.Equal("12.5E-09", Ui.Query("CONT:CAP:THR?"));
                    Assert.Equal("ON,3.5", Ui.Query("BDD:CC:V?") + "," + Ui.Query("BDD:CC:V:THR?"));
                    Assert.Equal("ON,4.5", Ui.Query("BDD:CV:V?") + "," + Ui.Query("BDD:CV:V:THR?"));
                    Assert.Equal("ON,50.5", Ui.Query("BDD:CV:I?") + "," + Ui.Query("BDD:CV:I:THR?"));
                    Assert.Equal("ON", Ui.Query("BDD:STOP?"));
                    Assert.Equal("ON", Ui.Query("CHAR:LIM:AUTO?"));
                    Assert.Equal("0.500", Ui.Query("CHAR:TIME?"));
                    Assert.Equal("OFF,20.5E-09", Ui.Query("CHAR:CAP:AUTO?") + "," + Ui.Query("CHAR:CAP?"));

                    // The instrument keeps whole volts and ms timers: 25.5 V and 1.2345 s come back
                    // rounded, so the read-back differs.
                    texts = Ui.Messages(() =>
                    {
                        C<NumericUpDown>(s, "Nud_voltage").Value = 25.5m;
                        C<NumericUpDown>(s, "Nud_timer").Value = 1.2345m;
                    });
                    // The texts come back in the order the two refused values were set: voltage
                    // first, then timer.
                    Assert.Equal(new[] { Resources.ErrSetVoltage, Resources.ErrSetTimer }, texts);
                });
            }
        }

        [Fact]
        public void MeasurementStartsRunsStopsAndCollectsItsData()
        {
            using (var bench = NewBench(testMs: 0))
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    C<ComboBox>(s, "Cbx_bdd_cvv").SelectedIndex = 1;
                    C<ComboBox>(s, "Cbx_bdd_cvi").SelectedIndex = 1;
                    var start = C<EllipseButoon>(s, "EBt_start");
                    // The key handler is called directly with F5, which starts a run just as the
                    // Start button does.
                    Ui.Call(s, "Form_BddAnalysis_KeyDown", s, new KeyEventArgs(Keys.F5));
                    Ui.Until(() => C<Label>(s, "Lbl_status").Text == Resources.StatusMeasure);
                    Assert.False(start.Enabled);
                    // The count label leaves "-" only once events have been read, so this waits
                    // for data before the second F5.
                    Ui.Until(() => C<Label>(s, "Lbl_bdd_count_all").Text != "-", 3000);
                    // F5 again while running is ignored
                    Ui.Call(s, "Form_BddAnalysis_KeyDown", s, new KeyEventArgs(Keys.F5));
                    // STAT? answering 1 shows the instrument is still measuring, so the second F5
                    // neither stopped nor restarted the run.
                    Assert.Equal("1", Ui.Query("STAT?"));
                    C<EllipseButoon>(s, "EBt_stop").PerformClick();
                    Ui.Until(() => start.Enabled);

                    Assert.Equal(Resources.StatusStop, C<Label>(s, "Lbl_status").Text);
                    // In constant voltage the reading is V/I = 25 V / 0.25 uA = 100 MΩ; the
                    // reading leaves the 1 ms breakdowns out, so they never change it.
                    Assert.Equal("100 MΩ", C<Label>(s, "Lbl_meas_status").Text);
                    var rows = C<List<Test_data>>(s, "_list_test_data");
                    Assert.Single(rows);
                    Assert.Equal("0", rows[0].Status);
                    Assert.Equal("100E+06", rows[0].Rmeas);
                    Assert.Equal("1", rows[0].Bdd);
                    // 1000 rows, the NumberOfSampling value that ResetSettings wrote.
                    Assert.Equal(1000, C<List<Moni_data>>(s, "_list_moni_data").Count);
                    var bdd = C<List<Bdd_data>>(s, "_list_bdd_data");
                    int cvi = bdd.Count(b => b.Type == "CVI");
                    Assert.True(cvi > 1);
                    Assert.Equal(cvi, bdd.Count(b => b.Type == "CVV"));
                    Assert.Equal(cvi, int.Parse(C<Label>(s, "Lbl_bdd_count_cvi").Text));
                    Assert.Equal(2 * cvi, int.Parse(C<Label>(s, "Lbl_bdd_count_all").Text));
                    // CC:V detection was never switched on, so its count stays "-" and the total
                    // counts only CV:V and CV:I.
                    Assert.Equal("-", C<Label>(s, "Lbl_bdd_count_ccv").Text);
                    // Events at the same instant come CV:V first, then CV:I, so bdd[0] and bdd[1]
                    // are both at 15 ms and bdd[2] opens the 30 ms breakdown.
                    Assert.Equal(15.0, bdd[0].Time, 1);
                    Assert.Equal(30.0, bdd[2].Time, 1);
                    // a row's date and time come from ValueToString, whose default is "G"
                    var day = new DateTime(2026, 12, 14, 9, 5, 0);
                    Assert.Equal("12/14/2026 09:05:00", StringExtensions.StringExtensions.ValueToString(day));
                });
            }
        }

        [Fact]
        public void MonitorRecordReadEndsWhenTheInstrumentFallsSilentOrHangsUp()
        {
            using (var bench = NewBench())
            {
                // The link object is a static field of Form_Interface; this test uses it directly
                // and opens no screen.
                var link = Ui.Get<object>(typeof(Form_Interface), "intf");
                bench.Main.SetInterface();
                Assert.True((bool)Ui.Call(link, "OpenInterface"));
                // two lines asked, one sent: the read ends at its timeout
                var silent = Task.Run(() => bench.Main.SendQueryMsg_all("*IDN?", 2, 500));
                // The 5 s bound makes a read that never returns fail the test instead of blocking
                // it.
                Assert.True(silent.Wait(5000), "the read hangs");
                Assert.False(silent.Result);
                // the instrument hangs up during the read: no line is counted twice
                var hangup = Task.Run(() => bench.Main.SendQueryMsg_all("*IDN?", 2, 1000));
                // The pause lets the read start before the simulator is stopped underneath it.
                System.Threading.Thread.Sleep(300);
                bench.Sim.Stop();
                Assert.True(hangup.Wait(5000), "the read hangs");
                Assert.False(hangup.Result);
                Ui.Call(link, "CloseInterface");
            }
        }

        [Fact]
        public void MonitorRecordAndBreakdownMemoryDecode()
        {
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    Measure(s);
                    var moni = C<List<Moni_data>>(s, "_list_moni_data");
                    // sample i at (i+1) x 60.376 us, cut to 3 decimals
                    Assert.Equal(0.06, moni[0].Time);
                    Assert.Equal(6.037, moni[99].Time);
                    // charging at the 2 mA limit on the 1.3k range, then 25 V and 0.25 uA on 500k,
                    // and the breakdown at sample 249: 20 V and ten times the current
                    Assert.Equal("1.3k", moni[0].Range);
                    Assert.Equal(2e-3, double.Parse(moni[0].Imoni), 5);
                    Assert.Equal(new[] { "25", "2.499E-07", "500k" }, new[] { moni[100].Vmoni, moni[100].Imoni, moni[100].Range });
                    // moni[248] is sample 249, at 15.0335 ms, which falls inside the 1 ms
                    // breakdown window after 15 ms. The voltage dips by 20 % (25 V becomes 20 V)
                    // and the current rises tenfold (0.25 uA becomes 2.5 uA).
                    Assert.Equal(20.0, double.Parse(moni[248].Vmoni), 1);
                    Assert.Equal(2.5e-6, double.Parse(moni[248].Imoni), 8);

                    // every CV:I event fills the report arrays, the grid stops at 8 rows
                    var ids = Ui.Get<int[]>(typeof(Form_BddAnalysis), "array_cvi_id");
                    var times = Ui.Get<double[]>(typeof(Form_BddAnalysis), "array_cvi_time");
                    Assert.Equal(248, ids[0]);   // the breakdown sample moni[248], at 15.034 ms
                    Assert.Equal(135.06, times[8]);
                    Assert.Equal(-1, ids[9]);
                    Assert.Equal(8, Ui.Get<int[]>(typeof(Form_BddAnalysis), "array_flag_bit")[0]);
                    Assert.Equal(8, C<DataGridView>(s, "Dgv_bdd_cvi").RowCount);

                    // a time beyond 7 digits is dropped to 0
                    var run = Ui.Get<object>(Ui.Get<object>(bench.Sim, "instrument"), "run");
                    var events = Ui.Get<System.Collections.IList>(run, "Events");
                    var late = Activator.CreateInstance(events.GetType().GetGenericArguments()[0]);
                    foreach (var f in new[] { ("TimeMs", (object)1234567.5), ("Type", "CVI"), ("Value", 3.0), ("Flag", 1) })
                    {
                        late.GetType().GetField(f.Item1).SetValue(late, f.Item2);
                    }
                    events.Add(late);
                    // 19 is the number of the added event: 18 came from the run, and the injected
                    // one follows them.
                    Ui.Call(s, "Get_BddMemory", 19);
                    var last = C<List<Bdd_data>>(s, "_list_bdd_data").Last();
                    Assert.Equal(new object[] { 19, 0.0, "CVI", "3", 1 }, new object[] { last.Bdd_Id, last.Time, last.Type, last.Value, last.Flag });
                    Assert.Equal(0, times[9]);
                    Assert.Equal(1, Ui.Get<int[]>(typeof(Form_BddAnalysis), "array_flag_bit")[9]);
                });
            }
        }

        [Fact]
        public void GraphsDrawTheMonitorAndTheBreakdownsAndFollowTheirOptions()
        {
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    Measure(s);
                    var v = C<ScottPlot.FormsPlot>(s, "formsPlot1").Plot;
                    var i = C<ScottPlot.FormsPlot>(s, "formsPlot2").Plot;
                    var two = C<ScottPlot.FormsPlot>(s, "formsPlot3").Plot;
                    Func<ScottPlot.Plot, List<ScottPlot.Plottable.PlottableBase>> items =
                        p => Ui.Get<List<ScottPlot.Plottable.PlottableBase>>(p, "plottables");
                    Assert.Equal(2, items(v).Count);        // V trace and the CV:V lollipops
                    Assert.IsType<ScottPlot.Plottable.LollipopPlot>(items(i)[1]);
                    // both traces and one line per event, at its time
                    Assert.Equal(2 + 18, items(two).Count);
                    var lines = items(two).OfType<ScottPlot.Plottable.VLine>().ToList();
                    Assert.Equal(15.0, Ui.Get<double>(lines[0], "x"), 1);
                    // Called with 0, the formatter still gives 2, the second line's one-based
                    // event number, rather than the value it was handed.
                    Assert.Equal("2", lines[1].PositionFormatter(0));

                    // show/hide: the trace turns invisible, the marks are dropped and re-added
                    C<CheckBox>(s, "Chx_vmoni").Checked = false;
                    Assert.False(items(v)[0].IsVisible);
                    C<CheckBox>(s, "Chx_vbdd").Checked = false;
                    Assert.Single(items(v));
                    C<CheckBox>(s, "Chx_vbdd").Checked = true;
                    Assert.Equal(2, items(v).Count);

                    // fixed axes, then autoscale back to the data (0..25 V with margin)
                    var fixedLimits = v.GetAxisLimits();
                    Assert.True(fixedLimits.YMax > 25 && fixedLimits.XMax > 60);
                    C<CheckBox>(s, "Chx_vmoni").Checked = true;
                    // The data span 0..25 V, so fitting with a 5 % margin gives a top of 25 + 0.05
                    // × 25 = 26.25 V, inside 25..27.
                    C<Button>(s, "Btn_autoscale_v").PerformClick();
                    Assert.InRange(v.GetAxisLimits().YMax, 25, 27);

                    var rows = C<TableLayoutPanel>(s, "Tlp_graph").RowStyles;
                    C<CheckBox>(s, "Chx_two_graphs").Checked = true;
                    // Two graphs give the voltage and current plots half each and hide the
                    // combined one; one graph gives the combined plot all the height.
                    Assert.Equal(new[] { 50f, 50f, 0f }, rows.Cast<RowStyle>().Select(r => r.Height));
                    C<CheckBox>(s, "Chx_two_graphs").Checked = false;
                    Assert.Equal(new[] { 0f, 0f, 100f }, rows.Cast<RowStyle>().Select(r => r.Height));
                });
            }
        }

        [Fact]
        public void EventButtonsOpenOneReportEachAndCloseWithTheScreen()
        {
            using (var bench = NewBench())
            {
                var reports = new List<Form>();
                bench.Open<Form_BddAnalysis>(s =>
                {
                    var tabs = C<TabControl>(s, "Tab_set");
                    Assert.DoesNotContain(C<TabPage>(s, "tabPage_CVI_wave"), tabs.TabPages.Cast<TabPage>());
                    C<NumericUpDown>(s, "Nud_bdd_cvi").Value = 2.5m;
                    Measure(s);
                    Assert.Contains(C<TabPage>(s, "tabPage_CVI_wave"), tabs.TabPages.Cast<TabPage>());
                    // 9 CV:I events, 8 buttons and 8 rows; the 9th button stays hidden
                    tabs.SelectedTab = C<TabPage>(s, "tabPage_CVI_wave");
                    Assert.Equal(8, C<DataGridView>(s, "Dgv_bdd_cvi").RowCount);
                    Assert.True(Enumerable.Range(1, 8).All(k => C<Button>(s, $"Btn_evt_0{k}").Visible));
                    Assert.False(C<Button>(s, "Btn_evt_09").Visible);
                    // CV:I event 2 is at 30.007 ms = 497 x 60.376 us: sample 497, shown one-based
                    var btn = C<Button>(s, "Btn_evt_02");
                    Assert.Equal("497", btn.Text);

                    btn.PerformClick();
                    btn.PerformClick();     // disabled while open: no second report
                    // Reports are found through Application.OpenForms, so the test sees only the
                    // forms that were actually shown.
                    reports.AddRange(Application.OpenForms.OfType<Form_BddEvent>());
                    var report = Assert.Single(reports);
                    Assert.False(btn.Enabled);
                    Assert.Equal("2", Ui.Get<Label>(report, "Lbl_evt_no").Text);
                    Assert.Equal("497", Ui.Get<Label>(report, "Lbl_sample_id").Text);
                    Assert.Equal("30.007", Ui.Get<Label>(report, "Lbl_time").Text);
                    Assert.Equal("2.5", Ui.Get<Label>(report, "Lbl_cvi_thr").Text);
                    Assert.Equal("Instantaneous cutoff failure", Ui.Get<TextBox>(report, "Tbx_flag").Text);
                    report.Close();
                    // Closing the report enables its button again.
                    Assert.True(btn.Enabled);

                    C<Button>(s, "Btn_evt_01").PerformClick();
                    C<Button>(s, "Btn_evt_08").PerformClick();
                    // Different buttons may each hold a report open at the same time.
                    reports = Application.OpenForms.OfType<Form_BddEvent>().ToList<Form>();
                    Assert.Equal(2, reports.Count);
                });
                // Closing the screen at the end of Open must also close and dispose every report
                // it opened.
                Assert.Empty(Application.OpenForms.OfType<Form_BddEvent>());
                Assert.All(reports, r => Assert.True(r.IsDisposed));
            }
        }

        [Fact]
        public void ResultGridsFillAndSaveAsCsvWithTheChosenDelimiter()
        {
            // A unique temp folder keeps these files apart from other runs; it is deleted at the
            // end.
            string dir = Path.Combine(Path.GetTempPath(), "bddcsv" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    Measure(s);
                    Assert.Equal(1, C<DataGridView>(s, "Dgv_test_data").RowCount);
                    var bdd = C<DataGridView>(s, "Dgv_meas_bdd");
                    // 18 rows, one per event: 9 CV:V and 9 CV:I.
                    Assert.Equal(18, bdd.RowCount);
                    Assert.Equal("CVV", bdd["Type", 0].Value);
                    Assert.Equal(System.Drawing.Color.LavenderBlush, bdd.Rows[1].DefaultCellStyle.BackColor);
                    Assert.Equal(1000, C<DataGridView>(s, "Dgv_meas_moni").RowCount);

                    string csv = Path.Combine(dir, "bdd.csv");
                    Ui.Call(s, "DataSave", csv, bdd);
                    var lines = File.ReadAllLines(csv);
                    // 19 lines: a header plus the 18 events.
                    Assert.Equal(19, lines.Length);
                    // Fields 2–4 of the first event are its time, type and size: 25 V − 20 V = 5 V
                    // for the CV:V dip.
                    Assert.Equal("15.034,CVV,5", string.Join(",", lines[1].Split(',').Skip(1).Take(3)));
                    // The separator is changed while the screen stays open; the next save uses
                    // semicolons, so DataSave reads the setting at save time.
                    Settings.Default.SetGeneralListSeparator = "semicolon";
                    csv = Path.Combine(dir, "moni.csv");
                    Ui.Call(s, "DataSave", csv, C<DataGridView>(s, "Dgv_meas_moni"));
                    lines = File.ReadAllLines(csv);
                    // 1001 lines: a header plus the 1000 samples, each row holding 3 fields.
                    Assert.Equal(1001, lines.Length);
                    Assert.Equal(3, lines[1].Split(';').Length);
                });
            }
            Directory.Delete(dir, true);
            // Puts the comma separator back for the tests that follow.
            ResetSettings();
        }

        [Fact]
        public void AutoSaveWritesTheChosenPartsAndShowsTheFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bddauto" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    // The auto-save options are set after opening and still take effect for the
                    // next run, so they are read when a run ends.
                    Settings.Default.AutoSavePath = dir;
                    Settings.Default.AutoSaveBdd = Settings.Default.AutoSaveMoni = true;
                    Settings.Default.AutoSaveSetting = Settings.Default.AutoSaveTESTdata = true;
                    Measure(s);
                    string file = Assert.Single(Directory.GetFiles(dir));
                    // 1018 is the sum of the parts saved: 18 events plus 1000 monitor samples.
                    Assert.EndsWith("_auto_1018.csv", file);
                    Assert.Equal("Auto Saved : " + Path.GetFileName(file), C<ToolStripStatusLabel>(s, "tSslabel_autosaved").Text);
                    Assert.EndsWith("ms", C<ToolStripStatusLabel>(s, "tSslabel_autosavetime").Text);
                    string text = File.ReadAllText(file);
                    Assert.Contains("#SETTING", text);
                    Assert.Contains("#TEST DATA", text);
                    Assert.Contains("#Number of data,1018", text);
                    // The file is removed so that the next check can expect exactly one file in
                    // the folder.
                    File.Delete(file);

                    // monitor data alone
                    Settings.Default.AutoSaveBdd = Settings.Default.AutoSaveSetting = Settings.Default.AutoSaveTESTdata = false;
                    Measure(s);
                    // With monitor data alone, the name carries MONI and the 1000 samples.
                    Assert.EndsWith("_auto_MONI_1000.csv", Assert.Single(Directory.GetFiles(dir)));
                    Assert.DoesNotContain("#SETTING", File.ReadAllText(Directory.GetFiles(dir)[0]));
                });
            }
            Directory.Delete(dir, true);
            ResetSettings();
        }

        [Fact]
        public void MonitorTestPollsTheInstrumentAndTakesOverATestStartedThere()
        {
            using (var bench = NewBench(testMs: 0))
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    var monitor = C<CheckBox>(s, "Cbx_monitor_test");
                    // Ticking the box starts timer1, which polls the instrument.
                    monitor.Checked = true;
                    Assert.True(C<System.Windows.Forms.Timer>(s, "timer1").Enabled);
                    // The start is sent straight to the instrument, and the poll must notice it
                    // and switch the screen to measuring.
                    Command_BT5525.CmdMeasureStart();   // started on the instrument
                    Ui.Until(() => C<bool>(s, "flag_sampling"));
                    Assert.Equal(Resources.StatusMeasure, C<Label>(s, "Lbl_status").Text);

                    // unticking while a test runs asks first; Cancel keeps monitoring and reads
                    // no setting again (that would reset the data output mid-test)
                    Command_BT5525.SetCommand("MEAS:VAL 127");
                    Assert.Single(Ui.Messages(() => monitor.Checked = false, DialogResult.Cancel));
                    Assert.True(monitor.Checked);
                    Assert.Equal("127", Ui.Query("MEAS:VAL?"));
                    Assert.Equal("1", Ui.Query("STAT?"));
                    // Confirming with OK ends monitoring, collects the one test result and stops
                    // the poll timer.
                    Ui.Messages(() => monitor.Checked = false, DialogResult.OK);
                    Ui.Until(() => !C<bool>(s, "flag_sampling"));
                    Assert.Single(C<List<Test_data>>(s, "_list_test_data"));
                    Assert.False(C<System.Windows.Forms.Timer>(s, "timer1").Enabled);
                });
            }
        }

        [Fact]
        public void MenusOpenTheirWindowsAndExitSendsBackTheSavedSettings()
        {
            using (var bench = NewBench())
            {
                bench.Open<Form_BddAnalysis>(s =>
                {
                    var opened = new List<string>();
                    // Ui.Run runs the clicks and hands each form they open to the callback, which
                    // records its type and closes it.
                    Ui.Run(() =>
                    {
                        C<ToolStripMenuItem>(s, "VersionStripMenuItem").PerformClick();
                        C<ToolStripMenuItem>(s, "optionToolStripMenuItem").PerformClick();
                    }, f =>
                    {
                        opened.Add(f.GetType().Name);
                        f.Close();
                    });
                    Assert.Equal(new[] { "Form_Version", "Form_Option" }, opened);
                    // no manual beside the program here
                    Assert.Equal(new[] { Resources.MsgPdfManualExistError },
                        Ui.Messages(() => C<ToolStripMenuItem>(s, "englishToolStripMenuItem").PerformClick()));

                    // These saved values are what Exit sends back; the three queries read them
                    // from the instrument afterwards.
                    Settings.Default.MeasValid = "127";
                    Settings.Default.CmdMoni = "ON";
                    Settings.Default.AutoDataOut = "ON,TYPE2";
                    C<ToolStripMenuItem>(s, "ExitToolStripMenuItem").PerformClick();
                    Assert.Equal("127", Ui.Query("MEAS:VAL?"));
                    Assert.Equal("ON", Ui.Query("SYST:COMM:MONI?"));
                    Assert.Equal("ON,TYPE2", Ui.Query("SYST:COMM:DATA?"));
                });
            }
        }
    }
}
