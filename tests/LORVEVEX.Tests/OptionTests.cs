/*
 * Covers the main window's options and grid layout: unchecking a column in the options dialog
 * hides it on the grids and saves the choice, a dragged column width is copied to every grid and
 * can be returned from the menu, and closing with edits asks first. Dialogs are handled through
 * Ui.Answer, whose callback returns true only for the dialog it dealt with.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;

namespace LORVEVEX.Tests
{
    public class OptionTests
    {
        [Fact]
        public void ColumnsUncheckedInTheOptionsAreHiddenOnEveryGridAndKept()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                // The callback returns false for any dialog that is not the options form, so only
                // that form is filled in.
                Ui.Answer(dialog =>
                {
                    if (!(dialog is MainRCOptionForm))
                    {
                        return false;
                    }
                    Ui.Find<CheckBox>(dialog, "unitCheckBox").Checked = false;
                    Ui.Find<Button>(dialog, "okButton").PerformClick();
                    return true;
                }, () => Ui.Menu(form, "settingToolStripMenuItem"));

                // On each of three grids column 5 must be hidden while column 4 stays visible.
                foreach (string name in new[] { "setting01Spread", "setting06Spread", "allSettingSpread" })
                {
                    SheetView sheet = Ui.Find<FpSpread>(form, name).ActiveSheet;
                    Assert.False(sheet.Columns[5].Visible);
                    Assert.True(sheet.Columns[4].Visible);
                }
                MainRCFTC6Config config;
                // The choice is also kept: the config loaded back has IsVisibleUnit false.
                Config.Load(out config);
                Assert.False(config.IsVisibleUnit);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ADraggedColumnWidthIsCopiedToEveryGridAndCanBeReturned()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                FpSpread first = Ui.Find<FpSpread>(form, "setting01Spread");
                // The user drags the right edge of a column header 40 pixels to the right.
                Action<int> drag = column =>
                {
                    // The right edge of a column is the sum of the widths of columns 0 to that
                    // column.
                    int edge = (int)Enumerable.Range(0, column + 1).Sum(c => first.ActiveSheet.Columns[c].Width);
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // Down at the edge, move and up 40 pixels to its right, at y = 5; these
                    // methods are protected, so they are invoked by reflection.
                    foreach (var step in new[] { Tuple.Create("OnMouseDown", edge), Tuple.Create("OnMouseMove", edge + 40), Tuple.Create("OnMouseUp", edge + 40) })
                    {
                        typeof(Control).GetMethod(step.Item1, flags).Invoke(first, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.Item2, 5, 0) });
                    }
                };
                // The third column, then the Setting column: each width goes to every grid and can be returned.
                foreach (int column in new[] { 2, 8 })
                {
                    float width = first.ActiveSheet.Columns[column].Width;
                    drag(column);
                    // The new width must show on allSettingSpread, not only on the grid dragged.
                    Assert.Equal(width + 40, Ui.Find<FpSpread>(form, "allSettingSpread").ActiveSheet.Columns[column].Width);
                    // The menu must bring another grid's column back to its width before the drag.
                    Ui.Menu(form, "returnColWidthToolStripMenuItem");
                    Assert.Equal(width, Ui.Find<FpSpread>(form, "setting04Spread").ActiveSheet.Columns[column].Width);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ClosingWithEditsAsksAndCancelKeepsTheWindowOpen()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                Ui.Edit(Ui.Find<FpSpread>(form, "setting01Spread"), Code.DHW_tank_temp, 55);
                // Cancel to the question: message 70 is shown and the window stays visible.
                var messages = Ui.Messages(() => Ui.Find<Button>(form, "exitButton").PerformClick(), DialogResult.Cancel);
                Assert.Contains(messages, m => m.Contains(Ui.MessageText(FormId.MainRC, 70)));
                Assert.True(form.Visible);

                // Answered No, the window closes without the test writing anything.
                Ui.Messages(() => Ui.Find<Button>(form, "exitButton").PerformClick(), DialogResult.No);
                Assert.False(form.Visible);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
