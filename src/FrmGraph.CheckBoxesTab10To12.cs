/*
 * Handles the CheckedChanged events for the checkboxes on graph tabs 10, 11 and 12 of FrmGraph,
 * with one handler per box. Each handler routes the change one of two ways, depending on the form
 * field _GraphSyu at the moment the event fires. In pie mode it passes an array of all fourteen
 * boxes on the tab, the clicked box's zero-based position and the tab's Graph.T10_Btn_Chk,
 * T11_Btn_Chk or T12_Btn_Chk to Pie_Chk_Box_BackColor_set, and then calls TabGraph_View. In every
 * other mode it passes the tab's chart, the clicked box, and the entries of that tab's Btn_Y_Y2
 * and Btn_Y2_Idx arrays at the same position to DataSet_show_Hide. The position is always the
 * number in the box name minus one, so ChkTb11_07 uses 6 throughout.
 */
using C1.Win.C1Chart;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        private void ChkTb10_05_CheckedChanged(object sender, EventArgs e)
        {
            // The array is rebuilt on every event from the form's fields in name order 01 to 14,
            // so slot n holds ChkTb10_(n+1). The literal index below depends on that order, and
            // reordering the initializer would make it point at a different box.
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            // _GraphSyu is read when the event fires, so changing the graph kind changes which
            // branch later clicks take without rewiring any handler.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {

                // Passes the whole tab's boxes rather than only the sender, together with position
                // 4 (box 05 minus one) and Graph.T10_Btn_Chk, so the called method receives every
                // box of the tab at once.
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T10_Btn_Chk);
                // TabGraph_View is called only in the pie branch and only after
                // Pie_Chk_Box_BackColor_set returns, so it runs against whatever state that call
                // left.
                TabGraph_View();
            }
            else
            {
                // The same position 4 selects entries from both Graph arrays and is also passed as
                // its own argument. Both arrays need an element at index 4, or the indexing throws
                // IndexOutOfRangeException.
                DataSet_show_Hide(Chart10, ChkTb10_05, Graph.T10_Btn_Y_Y2[4], 4, Graph.T10_Btn_Y2_Idx[4]);
            }
        }
        /// <summary>
        /// Same routing as the box 05 handler, shifted to position 5 for ChkTb10_06; only the box
        /// name and the literal index differ.
        /// </summary>
        private void ChkTb10_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {

                Pie_Chk_Box_BackColor_set(b, 5, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // With position 5, DataSet_show_Hide receives, in order, Chart10, ChkTb10_06,
                // T10_Btn_Y_Y2[5], the literal 5 and T10_Btn_Y2_Idx[5].
                DataSet_show_Hide(Chart10, ChkTb10_06, Graph.T10_Btn_Y_Y2[5], 5, Graph.T10_Btn_Y2_Idx[5]);
            }
        }
        private void ChkTb10_07_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb10_07 sits at slot 6 of this array, which matches the literal 6 passed in both
            // branches below.
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Both array reads use index 6, the same value as the fourth argument, so the
                // lookups and the position passed on always agree.
                DataSet_show_Hide(Chart10, ChkTb10_07, Graph.T10_Btn_Y_Y2[6], 6, Graph.T10_Btn_Y2_Idx[6]);
            }
        }
        private void ChkTb10_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 7 pairs with ChkTb10_08, which the fixed initializer order places at
                // index 7.
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // For box 08, the Y_Y2 and Y2_Idx entries are both read at index 7 before the
                // call, so the arrays are consulted at event time, not when the handler is wired.
                DataSet_show_Hide(Chart10, ChkTb10_08, Graph.T10_Btn_Y_Y2[7], 7, Graph.T10_Btn_Y2_Idx[7]);
            }
        }
        /// <summary>
        /// Box 09 maps to position 8 by the same minus-one rule: 9 − 1 = 8.
        /// </summary>
        private void ChkTb10_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // In pie mode the non-pie arrays are not touched, so only Graph.T10_Btn_Chk has to
                // be valid for this branch.
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // In non-pie mode the pie array b is built but not passed, and only Chart10 and
                // the two indexed Graph entries are used.
                DataSet_show_Hide(Chart10, ChkTb10_09, Graph.T10_Btn_Y_Y2[8], 8, Graph.T10_Btn_Y2_Idx[8]);
            }
        }
        /// <summary>
        /// ChkTb10_10 gives 10 − 1 = 9, so index 9 is used in both branches.
        /// </summary>
        private void ChkTb10_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Indexing at 9 needs both tab 10 arrays to hold at least ten elements.
                DataSet_show_Hide(Chart10, ChkTb10_10, Graph.T10_Btn_Y_Y2[9], 9, Graph.T10_Btn_Y2_Idx[9]);
            }
        }
        /// <summary>
        /// Box 11 maps to position 10; the fourteen-element array itself always has that slot.
        /// </summary>
        private void ChkTb10_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 10 is passed with the same T10_Btn_Chk value every tab 10 handler uses.
                // The clicked box is identified only by the integer, not by sender.
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart10, ChkTb10_11, Graph.T10_Btn_Y_Y2[10], 10, Graph.T10_Btn_Y2_Idx[10]);
            }
        }
        /// <summary>
        /// ChkTb10_12 uses position 11, the twelfth of the fourteen slots.
        /// </summary>
        private void ChkTb10_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads T10_Btn_Y_Y2[11] and T10_Btn_Y2_Idx[11], so both arrays need at least
                // twelve elements.
                DataSet_show_Hide(Chart10, ChkTb10_12, Graph.T10_Btn_Y_Y2[11], 11, Graph.T10_Btn_Y2_Idx[11]);
            }
        }
        /// <summary>
        /// Box 13 uses position 12: 13 − 1 = 12.
        /// </summary>
        private void ChkTb10_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // The clicked box is passed both directly and through its position 12. Both must
                // refer to ChkTb10_13 for the Graph entries to match the box.
                DataSet_show_Hide(Chart10, ChkTb10_13, Graph.T10_Btn_Y_Y2[12], 12, Graph.T10_Btn_Y2_Idx[12]);
            }
        }
        /// <summary>
        /// ChkTb10_14 is the last box on tab 10, so it uses the highest position, 13.
        /// </summary>
        private void ChkTb10_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 13 is the largest used for tab 10, so T10_Btn_Y_Y2 and T10_Btn_Y2_Idx need
                // at least fourteen elements for this call to succeed.
                DataSet_show_Hide(Chart10, ChkTb10_14, Graph.T10_Btn_Y_Y2[13], 13, Graph.T10_Btn_Y2_Idx[13]);
            }
        }
        //Tab11
        private void ChkTb11_01_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 11 handlers follow the tab 10 pattern but build their array from the ChkTb11
            // fields and use Chart11 and the T11 members. Mixing a tab 10 name into this list
            // would shift every position.
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            // The mode check is the same as on tab 10, so one _GraphSyu value governs all three
            // tabs at once.
            if (_GraphSyu == Graph.GraphSyu.Pie) {
                // ChkTb11_01 is position 0, the first slot: 1 − 1 = 0.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else { DataSet_show_Hide(Chart11, ChkTb11_01, Graph.T11_Btn_Y_Y2[0],0, Graph.T11_Btn_Y2_Idx[0]);  }
        }
        private void ChkTb11_02_CheckedChanged(object sender, EventArgs e)
        {
            // Box 02 of tab 11 maps to position 1 in the array and in both Graph lookups.
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie) {
                // Passes position 1 with Graph.T11_Btn_Chk, so tab 11 pie settings are kept apart
                // from tab 10's T10_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else { DataSet_show_Hide(Chart11, ChkTb11_02, Graph.T11_Btn_Y_Y2[1], 1, Graph.T11_Btn_Y2_Idx[1]); }
        }
        private void ChkTb11_03_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb11_03 gives 3 − 1 = 2 in both branches.
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie) {
                // TabGraph_View on the next line takes no arguments, so any tab-specific work has
                // to come from state, not from this call.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else { DataSet_show_Hide(Chart11, ChkTb11_03, Graph.T11_Btn_Y_Y2[2], 2, Graph.T11_Btn_Y2_Idx[2]); }
        }
        private void ChkTb11_04_CheckedChanged(object sender, EventArgs e)
        {
            // Box 04 of tab 11 uses position 3.
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads T11_Btn_Y_Y2[3] and T11_Btn_Y2_Idx[3], which need at least four elements.
                DataSet_show_Hide(Chart11, ChkTb11_04, Graph.T11_Btn_Y_Y2[3], 3, Graph.T11_Btn_Y2_Idx[3]);
            }
        }
        /// <summary>
        /// ChkTb11_05 uses position 4, the same literal as ChkTb10_05 but against the tab 11
        /// members.
        /// </summary>
        private void ChkTb11_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // The tab 11 arrays are indexed independently of tab 10's, so equal positions on
                // different tabs read different entries.
                DataSet_show_Hide(Chart11, ChkTb11_05, Graph.T11_Btn_Y_Y2[4], 4, Graph.T11_Btn_Y2_Idx[4]);
            }
        }
        /// <summary>
        /// Box 06 maps to 5: 6 − 1 = 5.
        /// </summary>
        private void ChkTb11_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 5 is passed both as an array index and as a plain integer, and the two
                // must stay equal when this line is edited.
                DataSet_show_Hide(Chart11, ChkTb11_06, Graph.T11_Btn_Y_Y2[5], 5, Graph.T11_Btn_Y2_Idx[5]);
            }
        }
        private void ChkTb11_07_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb11_07 is at slot 6 of this fourteen-box array.
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Uses Chart11 rather than Chart10, so a change here affects only tab 11's chart.
                DataSet_show_Hide(Chart11, ChkTb11_07, Graph.T11_Btn_Y_Y2[6], 6, Graph.T11_Btn_Y2_Idx[6]);
            }
        }
        /// <summary>
        /// Box 08 of tab 11 uses position 7.
        /// </summary>
        private void ChkTb11_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The array, position 7 and T11_Btn_Chk are all passed together, and TabGraph_View
                // follows only in this branch.
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart11, ChkTb11_08, Graph.T11_Btn_Y_Y2[7], 7, Graph.T11_Btn_Y2_Idx[7]);
            }
        }
        /// <summary>
        /// ChkTb11_09 gives 9 − 1 = 8.
        /// </summary>
        private void ChkTb11_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 8 requires at least nine elements in each tab 11 array.
                DataSet_show_Hide(Chart11, ChkTb11_09, Graph.T11_Btn_Y_Y2[8], 8, Graph.T11_Btn_Y2_Idx[8]);
            }
        }
        /// <summary>
        /// Box 10 of tab 11 uses position 9.
        /// </summary>
        private void ChkTb11_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // The checked state is not read here; the box itself is handed to
                // DataSet_show_Hide together with its position 9.
                DataSet_show_Hide(Chart11, ChkTb11_10, Graph.T11_Btn_Y_Y2[9], 9, Graph.T11_Btn_Y2_Idx[9]);
            }
        }
        /// <summary>
        /// ChkTb11_11 maps to position 10.
        /// </summary>
        private void ChkTb11_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The full tab 11 array is passed, so the callee receives all fourteen boxes, not
                // only ChkTb11_11.
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart11, ChkTb11_11, Graph.T11_Btn_Y_Y2[10], 10, Graph.T11_Btn_Y2_Idx[10]);
            }
        }
        /// <summary>
        /// Box 12 of tab 11 uses position 11.
        /// </summary>
        private void ChkTb11_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads the twelfth entries, index 11, of both tab 11 arrays.
                DataSet_show_Hide(Chart11, ChkTb11_12, Graph.T11_Btn_Y_Y2[11], 11, Graph.T11_Btn_Y2_Idx[11]);
            }
        }
        /// <summary>
        /// ChkTb11_13 gives 13 − 1 = 12.
        /// </summary>
        private void ChkTb11_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 12 needs at least thirteen elements in T11_Btn_Y_Y2 and T11_Btn_Y2_Idx.
                DataSet_show_Hide(Chart11, ChkTb11_13, Graph.T11_Btn_Y_Y2[12], 12, Graph.T11_Btn_Y2_Idx[12]);
            }
        }
        /// <summary>
        /// ChkTb11_14 is the last tab 11 box, at position 13.
        /// </summary>
        private void ChkTb11_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T11_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 13 is the largest used on tab 11, so both tab 11 arrays need fourteen or
                // more elements.
                DataSet_show_Hide(Chart11, ChkTb11_14, Graph.T11_Btn_Y_Y2[13], 13, Graph.T11_Btn_Y2_Idx[13]);
            }
        }
        //Tab12
        private void ChkTb12_01_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 12 handlers build their array from the ChkTb12 fields and route to Chart12 and
            // the T12 members. Box 01 is position 0.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 0 is passed with Graph.T12_Btn_Chk, the tab 12 counterpart of the tab
                // 10 and tab 11 values.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads the first entries, index 0, of the tab 12 arrays.
                DataSet_show_Hide(Chart12, ChkTb12_01, Graph.T12_Btn_Y_Y2[0], 0, Graph.T12_Btn_Y2_Idx[0]);
            }
        }
        private void ChkTb12_02_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_02 maps to position 1.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 1 into T12_Btn_Y_Y2 and T12_Btn_Y2_Idx.
                DataSet_show_Hide(Chart12, ChkTb12_02, Graph.T12_Btn_Y_Y2[1], 1, Graph.T12_Btn_Y2_Idx[1]);
            }
        }
        private void ChkTb12_03_CheckedChanged(object sender, EventArgs e)
        {
            // Box 03 of tab 12 gives 3 − 1 = 2.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Passes Chart12, ChkTb12_03 and the tab 12 entries at index 2.
                DataSet_show_Hide(Chart12, ChkTb12_03, Graph.T12_Btn_Y_Y2[2], 2, Graph.T12_Btn_Y2_Idx[2]);
            }
        }
        private void ChkTb12_04_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_04 is position 3.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // In pie mode, TabGraph_View follows this call, as on the other tabs.
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart12, ChkTb12_04, Graph.T12_Btn_Y_Y2[3], 3, Graph.T12_Btn_Y2_Idx[3]);
            }
        }
        private void ChkTb12_05_CheckedChanged(object sender, EventArgs e)
        {
            // Box 05 of tab 12 uses position 4.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 4 requires at least five elements in each tab 12 array.
                DataSet_show_Hide(Chart12, ChkTb12_05, Graph.T12_Btn_Y_Y2[4], 4, Graph.T12_Btn_Y2_Idx[4]);
            }
        }
        private void ChkTb12_06_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_06 maps to 5.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // The literal 5 and the two [5] lookups must change together if this box is moved
                // in the array.
                DataSet_show_Hide(Chart12, ChkTb12_06, Graph.T12_Btn_Y_Y2[5], 5, Graph.T12_Btn_Y2_Idx[5]);
            }
        }
        private void ChkTb12_07_CheckedChanged(object sender, EventArgs e)
        {
            // Box 07 of tab 12 uses position 6.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads the tab 12 entries at index 6.
                DataSet_show_Hide(Chart12, ChkTb12_07, Graph.T12_Btn_Y_Y2[6], 6, Graph.T12_Btn_Y2_Idx[6]);
            }
        }
        private void ChkTb12_08_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_08 gives 8 − 1 = 7.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 7 into both tab 12 arrays.
                DataSet_show_Hide(Chart12, ChkTb12_08, Graph.T12_Btn_Y_Y2[7], 7, Graph.T12_Btn_Y2_Idx[7]);
            }
        }
        private void ChkTb12_09_CheckedChanged(object sender, EventArgs e)
        {
            // Box 09 of tab 12 uses position 8.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Passes Chart12 and the tab 12 entries at index 8.
                DataSet_show_Hide(Chart12, ChkTb12_09, Graph.T12_Btn_Y_Y2[8], 8, Graph.T12_Btn_Y2_Idx[8]);
            }
        }
        private void ChkTb12_10_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_10 maps to position 9.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 9 requires at least ten elements in the tab 12 arrays.
                DataSet_show_Hide(Chart12, ChkTb12_10, Graph.T12_Btn_Y_Y2[9], 9, Graph.T12_Btn_Y2_Idx[9]);
            }
        }
        private void ChkTb12_11_CheckedChanged(object sender, EventArgs e)
        {
            // Box 11 of tab 12 uses position 10.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads the tab 12 entries at index 10.
                DataSet_show_Hide(Chart12, ChkTb12_11, Graph.T12_Btn_Y_Y2[10], 10, Graph.T12_Btn_Y2_Idx[10]);
            }
        }
        private void ChkTb12_12_CheckedChanged(object sender, EventArgs e)
        {
            // ChkTb12_12 gives 12 − 1 = 11, the highest position any tab 12 handler in this file
            // uses.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 11 is passed with the full fourteen-box array and T12_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 11 needs at least twelve elements in T12_Btn_Y_Y2 and T12_Btn_Y2_Idx.
                DataSet_show_Hide(Chart12, ChkTb12_12, Graph.T12_Btn_Y_Y2[11], 11, Graph.T12_Btn_Y2_Idx[11]);
            }
        }

    }
}
