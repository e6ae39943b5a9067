/*
 * Exercises the graph screen's menu commands through the real form: saving the loaded logs as a
 * tab-separated CSV and opening it again, refusing a save when nothing is loaded, and the time
 * marker that reads values off a chart. Each test builds logs with GraphTests.MakeLogs and opens
 * the form with GraphTests.OpenGraph. It then chooses the folder through MnuSDOpen before clicking
 * Load, and the helpers must be called in that order. Graph.aryLog is static and shared by every
 * test, so tests clear it themselves, and each form is disposed in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using LORVEVEX;
using Xunit;

namespace LORVEVEX.Tests
{
    public class GraphMenuTests
    {
        /// <summary>
        /// Joins the Y data of every series in the first and second chart groups into one array,
        /// first group first, so two drawings can be compared point by point with a single
        /// Assert.Equal; the chart must have at least two chart groups holding float Y data.
        /// </summary>
        private static float[][] series(C1Chart chart)
        {
            return chart.ChartGroups[0].ChartData.SeriesList.Concat(chart.ChartGroups[1].ChartData.SeriesList)
                .Select(s => (float[])s.Y.CopyDataOut()).ToArray();
        }


        [Fact]
        public void ASavedCsvOpensAgainAndDrawsTheSameCharts()
        {
            // Eight logs ten minutes apart give eight rows, the count checked again after the CSV
            // is reopened.
            FrmGraph form = GraphTests.OpenGraph(GraphTests.MakeLogs(8));
            // A unique name under the temp folder, so runs never share or overwrite a CSV.
            string csv = Path.Combine(Path.GetTempPath(), "lorvevex-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                Ui.Messages(() => Ui.Menu(form, "MnuSDOpen"));
                GraphTests.Load(form);
                C1Chart chart = Ui.Find<C1Chart>(form, "Chart2");
                // The second tab is selected before Chart2 is read, since each tab shown is drawn
                // with the current data.
                Ui.Find<TabControl>(form, "TabGraph").SelectedIndex = 1;
                float[][] drawn = series(chart);

                Ui.Answer(Ui.FileDialog(csv), () => Ui.Menu(form, "MnuSaveAs"));
                // Each column is headed by the item it holds; the rows are in time order.
                string[] lines = File.ReadAllLines(csv);
                // The column headed ITM_Hz_Compressor must sit at the numeric value of
                // SD.ITM_Hz_Compressor, so CSV columns follow that item's index.
                Assert.Equal((int)SD.ITM_Hz_Compressor, Array.IndexOf(lines[0].Split('\t'), "ITM_Hz_Compressor"));
                // Sorting the data rows ordinally must leave them unchanged, which is how time
                // order is checked.
                Assert.Equal(lines.Skip(1).OrderBy(line => line, StringComparer.Ordinal), lines.Skip(1));
                // Emptying the shared list first proves the 8 rows counted next come from the CSV
                // and not from the earlier load.
                Graph.aryLog.Clear();
                Ui.Answer(Ui.FileDialog(csv), () => Ui.Menu(form, "MnuCSVOpen"));
                Assert.Equal(8, Graph.aryLog.Count);
                // The path of the CSV just opened is what fileInfoLabel must show.
                Assert.Equal(csv, Ui.Find<Label>(form, "fileInfoLabel").Text);
                // Load is clicked again so the charts are redrawn from the CSV rows before they
                // are compared with the drawing taken before saving.
                GraphTests.Load(form);

                Assert.Equal(drawn, series(chart));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SavingWithNothingLoadedIsRefused()
        {
            // One log is enough here: only the chosen folder matters.
            FrmGraph form = GraphTests.OpenGraph(GraphTests.MakeLogs(1));
            try
            {
                // The folder is chosen, but Load was not clicked: nothing is loaded yet.
                Ui.Messages(() => Ui.Menu(form, "MnuSDOpen"));
                // The static list is emptied so no rows left by another test count as loaded data.
                Graph.aryLog.Clear();
                var messages = Ui.Messages(() => Ui.Menu(form, "MnuSave"));
                // The refusal must be a message box containing data-analysis message 95; Contains
                // allows other text around it.
                Assert.Contains(messages, m => m.Contains(Ui.MessageText(FormId.DataAnalysis, 95)));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void TheMarkerShowsTheValueOfTheLastPointAtOrBeforeItsTime()
        {
            // Six logs, at 00:00 to 00:50 in ten-minute steps.
            FrmGraph form = GraphTests.OpenGraph(GraphTests.MakeLogs(6));
            try
            {
                Ui.Messages(() => Ui.Menu(form, "MnuSDOpen"));
                GraphTests.Load(form);
                // The toggle is found by name among the drop-down items of every top-level item of
                // the form's first MenuStrip.
                ToolStripMenuItem marker = (ToolStripMenuItem)form.Controls.OfType<MenuStrip>().First().Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Name == "mnuMarkerOnOff");
                // A click flips the check, so it is clicked only when unchecked, leaving the
                // marker on in both cases.
                if (!marker.Checked)
                {
                    marker.PerformClick();
                }
                C1Chart chart = Ui.Find<C1Chart>(form, "Chart1");
                // Times and values of the first series in Chart1's first group are what the marker
                // labels are compared with.
                DateTime[] times = (DateTime[])chart.ChartGroups[0].ChartData.SeriesList[0].X.CopyDataOut();
                float[] values = (float[])chart.ChartGroups[0].ChartData.SeriesList[0].Y.CopyDataOut();
                // Turned on, the marker stands on the first point and shows its time and values.
                Assert.Equal(times[0].ToString("dd/MM/yyyy HH:mm"), Ui.Find<Label>(form, "lblSelMark").Text);
                Assert.Equal("(" + values[0] + ")", Ui.Find<Label>(form, "lblTB1_Val01").Text);

                // The user drags the marker to 40% of the time axis: between the 3rd and 4th points.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // plotArea is a non-public property of C1Chart, read by reflection so a fraction
                // of the plot width can be turned into a pixel.
                Rectangle area = (Rectangle)typeof(C1Chart).GetProperty("plotArea", flags).GetValue(chart);
                // The click lands 45/100 across the plot and 5 pixels below its top; with six
                // points spread over the axis at 0, 20, 40, 60, 80 and 100 percent, that falls
                // after index 2 and before index 3.
                var click = new MouseEventArgs(MouseButtons.Left, 1, area.Left + area.Width * 45 / 100, area.Top + 5, 0);
                // OnMouseDown is protected, so it is invoked by reflection to stand in for a real
                // click on the chart.
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(chart, new object[] { click });

                // values[2] is the last point at or before the clicked time.
                Assert.Equal("(" + values[2] + ")", Ui.Find<Label>(form, "lblTB1_Val01").Text);

                // A second click turns the marker off, which must empty its value label.
                marker.PerformClick();
                Assert.Equal(string.Empty, Ui.Find<Label>(form, "lblTB1_Val01").Text);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
