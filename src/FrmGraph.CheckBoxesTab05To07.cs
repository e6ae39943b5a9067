/*
 * Handles the CheckedChanged events of the numbered check boxes on graph tabs 5, 6 and 7. Each
 * handler is tied to one fixed zero-based position in its tab's set of 14 boxes. Every handler
 * takes one of two paths, chosen by the shared _GraphSyu field. In pie mode it passes the tab's
 * whole check-box array, its own position and the tab's T#_Btn_Chk value to
 * Pie_Chk_Box_BackColor_set, then calls TabGraph_View. In any other mode it hands the tab's chart,
 * its own box and the entries at its position in T#_Btn_Y_Y2 and T#_Btn_Y2_Idx to
 * DataSet_show_Hide.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using FarPoint.Excel;

using static LORVEVEX.Graph;
using System.Drawing.Printing;
using System.Runtime.Remoting;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        /// <summary>
        /// Position 2 is the box number minus one (03 becomes 2). The same number selects from the
        /// local array, from T5_Btn_Y_Y2 and from T5_Btn_Y2_Idx, so all three must list boxes in
        /// the same order.
        /// </summary>
        private void ChkTb5_03_CheckedChanged(object sender, EventArgs e)
        {
            // The array is rebuilt on every event, and its order must follow the box numbers. The
            // pie helper receives a position into it rather than the box itself, so swapping two
            // entries would make position 2 refer to a different box.
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            // _GraphSyu is read when the event fires, not when the box was last toggled. A box
            // changed after the graph kind switches therefore takes the branch of the new kind.
            if (_GraphSyu == GraphSyu.Pie)
            {
                // The whole array goes to the helper rather than just ChkTb5_03. This gives it
                // every box on tab 5 together with the position of the one that changed.
                Pie_Chk_Box_BackColor_set(b5, 2, T5_Btn_Chk);
                // A redraw is requested only in the pie branch. The other branch ends with
                // DataSet_show_Hide, so moving this call below the if would add a TabGraph_View
                // call to every non-pie toggle.
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_03, T5_Btn_Y_Y2[2], 2, T5_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// For ChkTb5_04 the position is 3, so in non-pie mode this reads T5_Btn_Y_Y2[3] and
        /// T5_Btn_Y2_Idx[3]. If either array has fewer than 4 entries, the index throws
        /// IndexOutOfRangeException before DataSet_show_Hide runs.
        /// </summary>
        private void ChkTb5_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            // In non-pie mode the box is passed twice over: as the control itself and, implicitly,
            // through its position 3. The two must agree, or DataSet_show_Hide would pair this box
            // with another box's entries.
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 3, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_04, T5_Btn_Y_Y2[3], 3, T5_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Position 4 for ChkTb5_05. WinForms raises CheckedChanged whether the user clicks or code
        /// assigns Checked, so code that sets these boxes in a loop runs this handler once per box
        /// that actually changes.
        /// </summary>
        private void ChkTb5_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                // With the loop case above in pie mode, each changed box reaches here and calls
                // TabGraph_View once, so setting n boxes asks for n redraws.
                Pie_Chk_Box_BackColor_set(b5, 4, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_05, T5_Btn_Y_Y2[4], 4, T5_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Position 5 for ChkTb5_06. The handler ignores sender and e; the box and position are
        /// fixed in the body, so wiring this method to a different box's event would still act on
        /// position 5.
        /// </summary>
        private void ChkTb5_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 5, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_06, T5_Btn_Y_Y2[5], 5, T5_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Position 6 for ChkTb5_07; the chart for every tab-5 handler is Chart5, while the Y and
        /// index arrays supply the per-box values.
        /// </summary>
        private void ChkTb5_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                // T5_Btn_Chk is the same field for every tab-5 box, so any state it carries is
                // shared across the whole tab rather than per box.
                Pie_Chk_Box_BackColor_set(b5, 6, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_07, T5_Btn_Y_Y2[6], 6, T5_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Position 7 for ChkTb5_08, reading element 7 of both T5 arrays in non-pie mode.
        /// </summary>
        private void ChkTb5_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 7, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_08, T5_Btn_Y_Y2[7], 7, T5_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Position 8 for ChkTb5_09. The array variable is local and discarded after the call, so
        /// nothing about the tab's boxes is cached between events.
        /// </summary>
        private void ChkTb5_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 8, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_09, T5_Btn_Y_Y2[8], 8, T5_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Position 9 for ChkTb5_10; the two-digit box number maps straight to 9, with no special
        /// handling above 09.
        /// </summary>
        private void ChkTb5_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 9, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_10, T5_Btn_Y_Y2[9], 9, T5_Btn_Y2_Idx[9]);
        }

        /// <summary>
        /// Position 10 for ChkTb5_11, indexing T5_Btn_Y_Y2[10] and T5_Btn_Y2_Idx[10].
        /// </summary>
        private void ChkTb5_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 10, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_11, T5_Btn_Y_Y2[10], 10, T5_Btn_Y2_Idx[10]);
        }

        /// <summary>
        /// Position 11 for ChkTb5_12.
        /// </summary>
        private void ChkTb5_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 11, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_12, T5_Btn_Y_Y2[11], 11, T5_Btn_Y2_Idx[11]);
        }

        /// <summary>
        /// Position 12 for ChkTb5_13.
        /// </summary>
        private void ChkTb5_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 12, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_13, T5_Btn_Y_Y2[12], 12, T5_Btn_Y2_Idx[12]);
        }

        /// <summary>
        /// Position 13 for ChkTb5_14, the last entry of the 14-box array. Both T5 arrays need at
        /// least 14 elements for this handler to index them without an exception.
        /// </summary>
        private void ChkTb5_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b5 = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06,
              ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b5, 13, T5_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart5, ChkTb5_14, T5_Btn_Y_Y2[13], 13, T5_Btn_Y2_Idx[13]);
        }

        /// <summary>
        /// Tab 6 repeats the tab-5 pattern with its own set: ChkTb6_01–14, Chart6, T6_Btn_Chk,
        /// T6_Btn_Y_Y2 and T6_Btn_Y2_Idx. This first box uses position 0.
        /// </summary>
        private void ChkTb6_01_CheckedChanged(object sender, EventArgs e)
        {
            // b6 holds only tab-6 boxes. A position passed with it refers to this tab alone, so
            // the same number on tab 5 or 7 names a different box.
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                // Position 0 with T6_Btn_Chk. Mixing one tab's array with another tab's T#_Btn_Chk
                // field would pair unrelated state.
                Pie_Chk_Box_BackColor_set(b6, 0, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_01, T6_Btn_Y_Y2[0], 0, T6_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Position 1 for ChkTb6_02, reading T6_Btn_Y_Y2[1] and T6_Btn_Y2_Idx[1] when not in pie
        /// mode.
        /// </summary>
        private void ChkTb6_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 1, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_02, T6_Btn_Y_Y2[1], 1, T6_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Position 2 for ChkTb6_03.
        /// </summary>
        private void ChkTb6_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 2, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_03, T6_Btn_Y_Y2[2], 2, T6_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// Position 3 for ChkTb6_04.
        /// </summary>
        private void ChkTb6_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 3, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_04, T6_Btn_Y_Y2[3], 3, T6_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Position 4 for ChkTb6_05.
        /// </summary>
        private void ChkTb6_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 4, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_05, T6_Btn_Y_Y2[4], 4, T6_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Position 5 for ChkTb6_06.
        /// </summary>
        private void ChkTb6_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 5, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_06, T6_Btn_Y_Y2[5], 5, T6_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Position 6 for ChkTb6_07.
        /// </summary>
        private void ChkTb6_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 6, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_07, T6_Btn_Y_Y2[6], 6, T6_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Position 7 for ChkTb6_08.
        /// </summary>
        private void ChkTb6_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 7, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_08, T6_Btn_Y_Y2[7], 7, T6_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Position 8 for ChkTb6_09.
        /// </summary>
        private void ChkTb6_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 8, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_09, T6_Btn_Y_Y2[8], 8, T6_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Position 9 for ChkTb6_10.
        /// </summary>
        private void ChkTb6_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 9, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_10, T6_Btn_Y_Y2[9], 9, T6_Btn_Y2_Idx[9]);
        }

        /// <summary>
        /// Position 10 for ChkTb6_11.
        /// </summary>
        private void ChkTb6_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 10, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_11, T6_Btn_Y_Y2[10], 10, T6_Btn_Y2_Idx[10]);
        }

        /// <summary>
        /// Position 11 for ChkTb6_12.
        /// </summary>
        private void ChkTb6_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 11, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_12, T6_Btn_Y_Y2[11], 11, T6_Btn_Y2_Idx[11]);
        }

        /// <summary>
        /// Position 12 for ChkTb6_13.
        /// </summary>
        private void ChkTb6_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 12, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_13, T6_Btn_Y_Y2[12], 12, T6_Btn_Y2_Idx[12]);
        }

        /// <summary>
        /// Position 13 for ChkTb6_14, the final tab-6 entry; T6_Btn_Y_Y2 and T6_Btn_Y2_Idx need at
        /// least 14 elements here.
        /// </summary>
        private void ChkTb6_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b6 = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06,
              ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            // The branch test is the same comparison against GraphSyu.Pie as on the other tabs;
            // only the spacing differs.
            if(_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b6, 13, T6_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart6, ChkTb6_14, T6_Btn_Y_Y2[13], 13, T6_Btn_Y2_Idx[13]);
        }

        /// <summary>
        /// Tab 7 uses ChkTb7_01–14, Chart7, T7_Btn_Chk, T7_Btn_Y_Y2 and T7_Btn_Y2_Idx. This handler
        /// takes position 0.
        /// </summary>
        private void ChkTb7_01_CheckedChanged(object sender, EventArgs e)
        {
            // As on the other tabs, b7 lists all 14 boxes even though each handler changes only
            // one. The positions stay stable whichever box fires.
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                // Position 0 together with T7_Btn_Chk, followed by a redraw.
                Pie_Chk_Box_BackColor_set(b7, 0, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_01, T7_Btn_Y_Y2[0], 0, T7_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Position 1 for ChkTb7_02.
        /// </summary>
        private void ChkTb7_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 1, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_02, T7_Btn_Y_Y2[1], 1, T7_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Position 2 for ChkTb7_03.
        /// </summary>
        private void ChkTb7_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 2, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_03, T7_Btn_Y_Y2[2], 2, T7_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// Position 3 for ChkTb7_04.
        /// </summary>
        private void ChkTb7_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 3, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_04, T7_Btn_Y_Y2[3], 3, T7_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Position 4 for ChkTb7_05.
        /// </summary>
        private void ChkTb7_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 4, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_05, T7_Btn_Y_Y2[4], 4, T7_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Position 5 for ChkTb7_06.
        /// </summary>
        private void ChkTb7_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 5, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_06, T7_Btn_Y_Y2[5], 5, T7_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Position 6 for ChkTb7_07.
        /// </summary>
        private void ChkTb7_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 6, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_07, T7_Btn_Y_Y2[6], 6, T7_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Position 7 for ChkTb7_08.
        /// </summary>
        private void ChkTb7_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 7, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_08, T7_Btn_Y_Y2[7], 7, T7_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Position 8 for ChkTb7_09, reading T7_Btn_Y_Y2[8] and T7_Btn_Y2_Idx[8] outside pie mode.
        /// </summary>
        private void ChkTb7_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b7, 8, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_09, T7_Btn_Y_Y2[8], 8, T7_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Position 9 for ChkTb7_10.
        /// </summary>
        private void ChkTb7_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b7 = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06,
              ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == GraphSyu.Pie)
            {
                // In pie mode the pair of calls runs in this order: the helper gets the array,
                // position 9 and T7_Btn_Chk before TabGraph_View is called.
                Pie_Chk_Box_BackColor_set(b7, 9, T7_Btn_Chk);
                TabGraph_View();
            }
            else
                DataSet_show_Hide(Chart7, ChkTb7_10, T7_Btn_Y_Y2[9], 9, T7_Btn_Y2_Idx[9]);
        }
    }
}
