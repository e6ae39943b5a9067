using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using LORVEVEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORVEVEX.Tests
{
    /// <summary>
    /// Starts the settings window as Program.Main does and answers the modal dialogs it opens.
    /// </summary>
    internal static class Ui
    {
        /// <summary>What Program.Main sets before it runs FrmMainRC.</summary>
        public static void SetUpLikeMain()
        {
            Program._dirTeigi = Path.Combine(Application.StartupPath, "Teigi");
            CommonSetting.UseLanguage = CommonSetting.DefaultLanguage;
            CommonSetting.MultiLangInfo = new MultiLanguages((LanguageType)CommonSetting.UseLanguage);
        }

        /// <summary>Opens the main window, ticking the given category boxes in the category dialog.</summary>
        public static FrmMainRC OpenMain(bool dhw = true, bool zone2 = false, bool boiler = false, bool cooling = false, bool valve = false, string comDirectory = "")
        {
            SetUpLikeMain();
            MainRCFTC6Config config = new MainRCFTC6Config { ComDirectory = comDirectory };
            Config.Save(config);
            FrmMainRC form = new FrmMainRC();
            Answer(dialog =>
            {
                if (!(dialog is SelectCategoryForm))
                {
                    return false;
                }
                check(dialog, "dhwCheckBox", dhw);
                check(dialog, "zoneCheckBox", zone2);
                check(dialog, "boilerCheckBox", boiler);
                check(dialog, "coolingCheckBox", cooling);
                check(dialog, "zoneValveCheckBox", valve);
                ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
                return true;
            }, () => form.Show());
            return form;
        }

        private static void check(Form dialog, string name, bool value)
        {
            ((CheckBox)dialog.Controls.Find(name, true)[0]).Checked = value;
        }

        /// <summary>
        /// Runs the action; every modal window it opens is handed to the answer, and closed when the answer leaves it open (a message box with the given result). Returns the texts of the windows closed so.
        /// </summary>
        public static List<string> Answer(Func<Form, bool> answer, Action action, DialogResult result = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(dialog) || !dialog.Visible || !dialog.Modal)
                    {
                        continue;
                    }
                    before.Add(dialog);
                    // Answered after this tick, so that a dialog the answer opens is answered by a later tick.
                    Form shown = dialog;
                    shown.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (answer(shown))
                            {
                                if (shown.DialogResult == DialogResult.None)
                                {
                                    // The answer did not close it: cancel, so the test fails instead of waiting.
                                    texts.Add("left open: " + shown.Text);
                                    shown.DialogResult = DialogResult.Cancel;
                                }
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed answer closes the dialog, so the test fails instead of waiting.
                            texts.Add(ex.ToString());
                            shown.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        texts.Add(string.Join("\n", allTexts(shown)));
                        // Message boxes get the given answer; other dialogs (a folder dialog) are confirmed.
                        shown.DialogResult = shown.GetType().Name.Contains("MessageBox") ? result : DialogResult.OK;
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Answers each message box with the result and returns the messages shown.</summary>
        public static List<string> Messages(Action action, DialogResult result = DialogResult.OK)
        {
            return Answer(dialog => false, action, result);
        }

        private static IEnumerable<string> allTexts(Control control)
        {
            yield return control.Text;
            // A message box may paint its message instead of holding it in a child control.
            foreach (var field in control.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string) && field.DeclaringType.Assembly == typeof(Form).Assembly)
                {
                    yield return (string)field.GetValue(control);
                }
            }
            foreach (Control child in control.Controls)
            {
                foreach (string text in allTexts(child))
                {
                    yield return text;
                }
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static int RowOf(FpSpread spread, FrmMainRC.ItemCode code)
        {
            int row = -1, column = -1;
            spread.Search(0, ((int)code).ToString(), false, true, true, false, 0, 9, spread.ActiveSheet.RowCount - 1, 9, ref row, ref column);
            return row;
        }

        /// <summary>The user picks a value in a setting cell: editor opened, value committed, editor closed.</summary>
        public static void Edit(FpSpread spread, FrmMainRC.ItemCode code, object value)
        {
            int row = RowOf(spread, code);
            spread.ActiveSheet.SetActiveCell(row, 8);
            spread.EditMode = true;
            spread.ActiveSheet.SetValue(row, 8, value);
            spread.EditMode = false;
        }

        /// <summary>The user picks the list entry that holds the value (or text) in a setting cell's drop-down list.</summary>
        public static void Pick(FpSpread spread, FrmMainRC.ItemCode code, string value)
        {
            int row = RowOf(spread, code);
            spread.ActiveSheet.SetActiveCell(row, 8);
            spread.EditMode = true;
            var combo = (ComboBox)spread.EditingControl;
            var cellType = (ComboBoxCellType)spread.ActiveSheet.GetCellType(row, 8);
            // A list without data values (times) is picked by its text.
            combo.SelectedIndex = System.Array.IndexOf(cellType.ItemData ?? cellType.Items, value);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(combo, new object[] { System.EventArgs.Empty });
            spread.EditMode = false;
        }

        /// <summary>The user clicks the button in an item's setting cell.</summary>
        public static void ClickButtonCell(FpSpread spread, FrmMainRC.ItemCode code)
        {
            int row = RowOf(spread, code);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var bounds = (System.Drawing.Rectangle)typeof(FpSpread).GetMethod("cellBounds", flags).Invoke(spread, new object[] { row, 8 });
            var click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + 5, 0);
            typeof(Control).GetMethod("OnMouseDown", flags).Invoke(spread, new object[] { click });
        }

        /// <summary>The user chooses a text in a list box of a dialog (the list is filled when the box is entered).</summary>
        public static void Choose(Form dialog, string name, string text)
        {
            ComboBox combo = Find<ComboBox>(dialog, name);
            combo.Focus();
            combo.Text = text;
        }

        /// <summary>The user clicks a menu item of the window.</summary>
        public static void Menu(Form form, string name)
        {
            menuItem(form.Controls.OfType<MenuStrip>().First().Items, name).PerformClick();
        }

        private static ToolStripItem menuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripItem found = item.Name == name ? item
                    : item is ToolStripMenuItem ? menuItem(((ToolStripMenuItem)item).DropDownItems, name) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>An answer for Ui.Answer that chooses the path in a file dialog (folder dialogs and message boxes are left to the default answer).</summary>
        public static Func<Form, bool> FileDialog(string path)
        {
            return dialog =>
            {
                if (!dialog.GetType().FullName.Contains("CommonDialog") || dialog.Text.Contains("Folder"))
                {
                    return false;
                }
                ChooseFile(dialog, path);
                return true;
            };
        }

        /// <summary>The user types a file's full path into a file dialog and confirms it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            List<Control> controls = new List<Control>();
            collect(dialog, controls);
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
        }

        private static void collect(Control control, List<Control> controls)
        {
            foreach (Control child in control.Controls)
            {
                controls.Add(child);
                collect(child, controls);
            }
        }

        public static string MessageText(FormId form, int id)
        {
            return CommonSetting.MultiLangInfo.GetMessage(form, id);
        }
    }
}
