/*
 * Drives the graph screen end to end and holds the helpers the graph tests share. MakeLogs writes
 * a folder of fake SD-card logs. OpenGraph saves a config pointing at that day's folder, calls
 * TeigiFile.GetGraphData and shows FrmGraph, and Load clicks Load and pumps Windows messages until
 * the read ends. The tests then check the rows in the static Graph.aryLog, the series drawn on the
 * charts, the grouping done by Graph.Data_Calc, the reading of a graph definition file and the
 * refusal of a damaged log. Static fields such as Graph.aryLog, Graph.T1_Y and Program._dirTeigi
 * are shared by all these tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Chart;
using LORVEVEX;
using Xunit;

namespace LORVEVEX.Tests
{
    public class GraphTests
    {
        /// <summary>SD logs LOG\yyyy\MM\dd\hhmmss.LOG of 512 bytes with their checksum, every 10 minutes of a day.</summary>
        internal static string MakeLogs(int count)
        {
            // Each call gets its own folder under the temp path ending in LOG, so tests never read
            // each other's logs.
            string root = Path.Combine(Path.GetTempPath(), "lorvevex-log-" + Guid.NewGuid().ToString("N"), "LOG");
            // Every log goes into one day's folder, the same folder OpenGraph sets as
            // SDOpeLoadFolder.
            string day = Path.Combine(root, "2026", "12", "01");
            Directory.CreateDirectory(day);
            for (int k = 0; k < count; k++)
            {
                byte[] data = new byte[512];
                // Bytes 0 to 510 follow a pattern shifted by k, so each log holds different data
                // and every byte stays below 90; for k = 1, byte 0 is 1 and byte 89 is 0.
                for (int i = 0; i < 511; i++)
                {
                    data[i] = (byte)((i + k) % 90);
                }
                // The last byte makes all 512 bytes sum to zero modulo 256: if the first 511 sum
                // to 300, the last is -300 & 0xFF = 212, and 300 + 212 = 512.
                int sum = data.Take(511).Sum(b => b);
                data[511] = (byte)(-sum & 0xFF);
                // Names are hhmmss with k / 6 as the hour and k % 6 * 10 as the minutes, so k = 7
                // gives 011000.LOG and twelve logs cover two hours.
                File.WriteAllBytes(Path.Combine(day, string.Format("{0:00}{1:00}00.LOG", k / 6, k % 6 * 10)), data);
            }
            return root;
        }

        /// <summary>Starts the graph screen as its own start does.</summary>
        internal static FrmGraph OpenGraph(string logFolder)
        {
            Ui.SetUpLikeMain();
            // The config points the screen at the day folder inside the LOG root MakeLogs
            // returned.
            GraphFTC6Config config = new GraphFTC6Config { SDOpeLoadFolder = Path.Combine(logFolder, "2026", "12", "01") };
            Config.Save(config);
            new TeigiFile().GetGraphData();
            // A from/to range wide enough that no test log is left out by its date.
            FrmGraph._File_Date_From = new DateTime(1990, 1, 1, 0, 0, 0);
            FrmGraph._File_Date_To = new DateTime(2036, 12, 31, 23, 59, 59);
            FrmGraph form = new FrmGraph(TeigiFile.Level);
            form.Show();
            return form;
        }

        /// <summary>Clicks Load and waits for the background read.</summary>
        internal static List<string> Load(FrmGraph form)
        {
            Button load = Ui.Find<Button>(form, "BtnLoad");
            // Returns the texts of the message boxes shown while Load runs and is waited for.
            return Ui.Messages(() =>
            {
                load.PerformClick();
                DateTime until = DateTime.Now.AddSeconds(20);
                // BtnReturn being enabled is taken as the end of the background read, with a
                // 20-second limit; DoEvents lets the form's events run meanwhile, and the last
                // call handles messages queued at the end.
                while (!Ui.Find<Button>(form, "BtnReturn").Enabled && DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Application.DoEvents();
            });
        }

        [Fact]
        public void LogsOpenedFromTheCardAreDrawnWithYAndY2Series()
        {
            // Twelve logs, from 00:00 to 01:50.
            string logs = MakeLogs(12);
            FrmGraph form = OpenGraph(logs);
            try
            {
                var opened = Ui.Messages(() => Ui.Menu(form, "MnuSDOpen"));
                var loaded = Load(form);

                Assert.Equal(12, Graph.aryLog.Count);
                C1Chart chart = Ui.Find<C1Chart>(form, "Chart1");
                // Chart1 must hold three series in its first group and one in its second.
                Assert.Equal(3, chart.ChartGroups[0].ChartData.SeriesList.Count);
                Assert.Single(chart.ChartGroups[1].ChartData.SeriesList);
                float[] outdoor = (float[])chart.ChartGroups[0].ChartData.SeriesList[2].Y.CopyDataOut();
                Assert.Equal(12, outdoor.Length);
                DateTime[] times = (DateTime[])chart.ChartGroups[1].ChartData.SeriesList[0].X.CopyDataOut();
                Assert.Equal(12, times.Length);
                // Finds the row whose time string equals the fourth drawn time and checks that its
                // column Graph.T1_Y[2] is the fourth point of the third series.
                string[] log = Graph.aryLog.Single(r => r[0] == times[3].ToString("yyyy/MM/dd HH:mm:ss"));
                Assert.Equal(float.Parse(log[Graph.T1_Y[2]]), outdoor[3]);

                // Next tab group, hourly axis there, and back: each tab shown is drawn with the current data.
                Button next = Ui.Find<Button>(form, "btnPanelChange");
                // Chart8 on the next tab group must be drawn with the same twelve points.
                next.PerformClick();
                Assert.Equal(12, ((DateTime[])Ui.Find<C1Chart>(form, "Chart8").ChartGroups[0].ChartData.SeriesList[0].X.CopyDataOut()).Length);
                // On an hourly axis the twelve ten-minute points fall into two hours, 00 and 01,
                // so two points are expected.
                Ui.Messages(() => Ui.Menu(form, "MnuAxisHour"));
                next.PerformClick();
                next.PerformClick();
                // Two more clicks bring back a tab group; its shown chart is found by turning the
                // tab name tabPage... into Chart....
                string shown = Ui.Find<TabControl>(form, "TabGraph").SelectedTab.Name.Replace("tabPage", "Chart");
                Assert.Equal(2, ((DateTime[])Ui.Find<C1Chart>(form, shown).ChartGroups[0].ChartData.SeriesList[0].X.CopyDataOut()).Length);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Builds a log row: the time string, then each value formatted with the current culture.
        /// </summary>
        private static string[] row(string time, params float[] values)
        {
            return new[] { time }.Concat(values.Select(v => v.ToString(CultureInfo.CurrentCulture))).ToArray();
        }

        [Fact]
        public void HoursAndDaysAreAggregatedByCountAverageMinAndMax()
        {
            string format = "yyyy/MM/dd HH:mm:ss";
            // Three rows on the first day at 10:00, 10:30 and 11:00, and one at midnight of the
            // next day.
            Graph.aryLog = new List<string[]>
            {
                row(new DateTime(2026, 12, 1, 10, 0, 0).ToString(format), 2, 0),
                row(new DateTime(2026, 12, 1, 10, 30, 0).ToString(format), 4, 1),
                row(new DateTime(2026, 12, 1, 11, 0, 0).ToString(format), 9, 1),
                row(new DateTime(2026, 12, 2, 0, 0, 0).ToString(format), 1, 0),
            };
            Graph graph = new Graph();
            // from and to cover the first day only, so the midnight row is left out until to is
            // moved a day on.
            DateTime from = new DateTime(2026, 12, 1), to = new DateTime(2026, 12, 1, 23, 59, 59);

            // Hourly average: the 10:00 hour holds 2 and 4, giving 3, and the 11:00 hour holds 9,
            // so two groups.
            graph.Data_Calc(from, to, Tim_INDEX.TIDX_Hour, Ope_INDEX.OIDX_Ave);
            Assert.Equal(2, Graph.aryData.Count);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), Graph.aryData[0].Time);
            Assert.Equal(3f, Graph.aryData[0].Values[1]);

            // The daily maximum of 2, 4 and 9 is 9, in one group.
            graph.Data_Calc(from, to, Tim_INDEX.TIDX_Day, Ope_INDEX.OIDX_Max);
            Assert.Single(Graph.aryData);
            Assert.Equal(9f, Graph.aryData[0].Values[1]);

            // The daily minimum of the same values is 2.
            graph.Data_Calc(from, to, Tim_INDEX.TIDX_Day, Ope_INDEX.OIDX_Min);
            Assert.Equal(2f, Graph.aryData[0].Values[1]);

            // The count over the second value column, holding 0, 1 and 1, must come out as 2.
            graph.Data_Calc(from, to, Tim_INDEX.TIDX_Day, Ope_INDEX.OIDX_Count);
            Assert.Equal(2f, Graph.aryData[0].Values[2]);

            // With to a day later and minute groups, each of the four rows has its own minute,
            // giving four groups.
            graph.Data_Calc(from, to.AddDays(1), Tim_INDEX.TIDX_Minute, Ope_INDEX.OIDX_Count);
            Assert.Equal(4, Graph.aryData.Count);
        }

        [Fact]
        public void AGraphDefinitionWithABadValueFailsTheFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "lorvevex-teigi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The third field x1 is not a number, so GetGraphInfo(1) must return false after
            // exactly one message.
            File.WriteAllText(Path.Combine(folder, "Graph_Info1.txt"), "T1_Y,115,x1\r\n");
            Ui.SetUpLikeMain();
            // The static definitions folder is pointed at this test's temp folder.
            Program._dirTeigi = folder;
            // Starts true so the assertion proves GetGraphInfo itself returned false.
            bool result = true;
            var messages = Ui.Messages(() => result = new TeigiFile().GetGraphInfo(1));
            Assert.False(result);
            Assert.Single(messages);

            // A name followed by its column numbers fills Graph.T1_Y with 115 and 121 and
            // Graph.T1_Y2 with 45.
            File.WriteAllText(Path.Combine(folder, "Graph_Info1.txt"), "T1_Y,115,121\r\nT1_Y2,45\r\n");
            Assert.True(new TeigiFile().GetGraphInfo(1));
            Assert.Equal(new[] { 115, 121 }, Graph.T1_Y);
            Assert.Equal(new[] { 45 }, Graph.T1_Y2);
        }

        [Fact]
        public void ALogCutShortOrWithABadChecksumIsRefused()
        {
            string logs = MakeLogs(2);
            // 001000.LOG is the second log, k = 1.
            string file = Path.Combine(logs, "2026", "12", "01", "001000.LOG");
            byte[] data = File.ReadAllBytes(file);
            // Raising the last byte breaks the zero sum MakeLogs wrote.
            data[511]++;
            File.WriteAllBytes(file, data);
            FrmGraph form = OpenGraph(logs);
            try
            {
                Ui.Messages(() => Ui.Menu(form, "MnuSDOpen"));
                var messages = Load(form);
                // The damaged log must raise data-analysis message 60.
                Assert.Contains(messages, m => m.Contains(Ui.MessageText(FormId.DataAnalysis, 60)));
                // The log read before the bad one is not drawn.
                Assert.Empty(Ui.Find<C1Chart>(form, "Chart1").ChartGroups[0].ChartData.SeriesList);

                // A log cut short is refused as well.
                File.WriteAllBytes(file, data.Take(300).ToArray());
                // A 300-byte log raises no message, yet nothing is loaded and nothing drawn.
                Assert.Empty(Load(form));
                Assert.Empty(Graph.aryLog);
                Assert.Empty(Ui.Find<C1Chart>(form, "Chart1").ChartGroups[0].ChartData.SeriesList);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
