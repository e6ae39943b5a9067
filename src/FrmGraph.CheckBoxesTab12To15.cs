/*
 * Handles the CheckedChanged events for the checkboxes on graph tabs 12 to 15 of FrmGraph. Each
 * tab has fourteen boxes numbered 01 to 14, and they map to zero-based positions 0 to 13. Every
 * handler branches on the form-wide _GraphSyu field: for a pie graph it passes the tab's checkbox
 * array, its own position and that tab's Graph.Txx_Btn_Chk to Pie_Chk_Box_BackColor_set, then
 * calls TabGraph_View. For any other graph kind it passes the tab's chart, its own checkbox and
 * the entries at its position in Graph.Txx_Btn_Y_Y2 and Graph.Txx_Btn_Y2_Idx to DataSet_show_Hide.
 * The handlers keep no state of their own, so _GraphSyu and those Graph members must be set before
 * any box is toggled.
 */
using System;
using System.Windows.Forms;

namespace LORVEVEX
{
    //グラフソフト FrmGraph
    public partial class FrmGraph : System.Windows.Forms.Form
    {
        #region チェックボックスの設定
        /// <summary>
        /// Handler for box 13 on tab 12, which is position 12 because the boxes are numbered from
        /// 01 and the arrays count from 0.
        /// </summary>
        private void ChkTb12_13_CheckedChanged(object sender, EventArgs e)
        {
            // The array is rebuilt on every event and lists the boxes in number order, so position
            // k always holds box k+1; passing 12 below therefore points at ChkTb12_13 itself.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10,ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            // _GraphSyu is read at event time, so the branch follows whatever graph kind is
            // current when the box is clicked.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Unlike the other branch, this call gets all fourteen boxes of the tab, not just
                // the clicked one, together with the tab-wide Graph.T12_Btn_Chk rather than a
                // single element of it.
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T12_Btn_Chk);
                // TabGraph_View comes after the pie call, so the redraw sees what that call has
                // just set; the non-pie branch does not call it here.
                TabGraph_View();
            }
            else
            {
                // The same position 12 indexes both Graph.T12_Btn_Y_Y2 and Graph.T12_Btn_Y2_Idx,
                // so each of those arrays needs at least 13 elements or this line throws
                // IndexOutOfRangeException.
                DataSet_show_Hide(Chart12, ChkTb12_13, Graph.T12_Btn_Y_Y2[12], 12, Graph.T12_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Handler for box 14 on tab 12, the last position, 13; any Graph.T12 array indexed here
        /// must hold all 14 entries.
        /// </summary>
        private void ChkTb12_14_CheckedChanged(object sender, EventArgs e)
        {
            // Box order must match the designer numbering; swapping two entries would make the pie
            // call act on the wrong box.
            CheckBox[] b = { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T12_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // sender is ignored and ChkTb12_14 is named directly, so wiring this handler to
                // another box would still act on box 14.
                DataSet_show_Hide(Chart12, ChkTb12_14, Graph.T12_Btn_Y_Y2[13], 13, Graph.T12_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// Handler for box 01 on tab 13, position 0; tab 13 repeats the tab 12 pattern with Chart13
        /// and the T13 members of Graph.
        /// </summary>
        private void ChkTb13_01_CheckedChanged(object sender, EventArgs e)
        {
            // A fresh array of the fourteen tab 13 boxes; only its order matters, since the
            // clicked box is identified by index alone.
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 0 plus Graph.T13_Btn_Chk; a box on one tab must never be paired with
                // another tab's Graph member, or the wrong tab's data is used.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Takes element 0 of both T13 arrays, so the Y/Y2 entry and the Y2 index for a box
                // always come from the same position.
                DataSet_show_Hide(Chart13, ChkTb13_01, Graph.T13_Btn_Y_Y2[0], 0, Graph.T13_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Handler for box 02 on tab 13; worked example of the mapping: number 02 minus one gives
        /// position 1.
        /// </summary>
        private void ChkTb13_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 1 is used three times in this call, once on its own and once for each
                // T13 array, so all three must agree.
                DataSet_show_Hide(Chart13, ChkTb13_02, Graph.T13_Btn_Y_Y2[1], 1, Graph.T13_Btn_Y2_Idx[1]);
            }
        }

        /// <summary>
        /// Handler for box 03 on tab 13, position 2.
        /// </summary>
        private void ChkTb13_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Only the index passed here tells the pie call which box changed, since the array
                // is the same in every tab 13 handler.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_03, Graph.T13_Btn_Y_Y2[2], 2, Graph.T13_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Handler for box 04 on tab 13, position 3.
        /// </summary>
        private void ChkTb13_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_04, Graph.T13_Btn_Y_Y2[3], 3, Graph.T13_Btn_Y2_Idx[3]);
            }
        }

        /// <summary>
        /// Handler for box 05 on tab 13: 05 minus one gives position 4, which is the index used in
        /// both branches below.
        /// </summary>
        private void ChkTb13_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_05, Graph.T13_Btn_Y_Y2[4], 4, Graph.T13_Btn_Y2_Idx[4]);
            }
        }

        /// <summary>
        /// Handler for box 06 on tab 13, position 5.
        /// </summary>
        private void ChkTb13_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Chart13 is the target for every tab 13 box; a box only ever passes its own tab's
                // chart.
                DataSet_show_Hide(Chart13, ChkTb13_06, Graph.T13_Btn_Y_Y2[5], 5, Graph.T13_Btn_Y2_Idx[5]);
            }
        }

        /// <summary>
        /// Handler for box 07 on tab 13, position 6.
        /// </summary>
        private void ChkTb13_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_07, Graph.T13_Btn_Y_Y2[6], 6, Graph.T13_Btn_Y2_Idx[6]);
            }
        }

        /// <summary>
        /// Handler for box 08 on tab 13, position 7.
        /// </summary>
        private void ChkTb13_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_08, Graph.T13_Btn_Y_Y2[7], 7, Graph.T13_Btn_Y2_Idx[7]);
            }
        }

        /// <summary>
        /// Handler for box 09 on tab 13, position 8.
        /// </summary>
        private void ChkTb13_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_09, Graph.T13_Btn_Y_Y2[8], 8, Graph.T13_Btn_Y2_Idx[8]);
            }
        }

        /// <summary>
        /// Handler for box 10 on tab 13, position 9; from here on the two-digit box numbers still
        /// map to their number minus one.
        /// </summary>
        private void ChkTb13_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_10, Graph.T13_Btn_Y_Y2[9], 9, Graph.T13_Btn_Y2_Idx[9]);
            }
        }

        /// <summary>
        /// Handler for box 11 on tab 13, position 10.
        /// </summary>
        private void ChkTb13_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_11, Graph.T13_Btn_Y_Y2[10], 10, Graph.T13_Btn_Y2_Idx[10]);
            }
        }

        /// <summary>
        /// Handler for box 12 on tab 13, position 11.
        /// </summary>
        private void ChkTb13_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_12, Graph.T13_Btn_Y_Y2[11], 11, Graph.T13_Btn_Y2_Idx[11]);
            }
        }

        /// <summary>
        /// Handler for box 13 on tab 13, position 12.
        /// </summary>
        private void ChkTb13_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart13, ChkTb13_13, Graph.T13_Btn_Y_Y2[12], 12, Graph.T13_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Handler for box 14 on tab 13, position 13, the last element of the fourteen-box array.
        /// </summary>
        private void ChkTb13_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T13_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 13 is the highest used for the T13 arrays, so fourteen elements in each is
                // the minimum this handler needs.
                DataSet_show_Hide(Chart13, ChkTb13_14, Graph.T13_Btn_Y_Y2[13], 13, Graph.T13_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// Handler for box 01 on tab 14, position 0; tab 14 works against Chart14 and the T14
        /// members of Graph.
        /// </summary>
        private void ChkTb14_01_CheckedChanged(object sender, EventArgs e)
        {
            // The tab 14 boxes in number order; ChkTb14_01 sits at index 0, matching the position
            // passed below.
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // In pie mode the whole tab 14 array and Graph.T14_Btn_Chk go in together, so that
                // call sees every box on the tab, not just this one.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T14_Btn_Chk);
                // The view refresh follows directly, so the tab is redrawn once per toggled box
                // while the graph is a pie.
                TabGraph_View();
            }
            else
            {
                // Non-pie path: element 0 of each T14 array is paired with ChkTb14_01, and no
                // redraw call follows here.
                DataSet_show_Hide(Chart14, ChkTb14_01, Graph.T14_Btn_Y_Y2[0], 0, Graph.T14_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Handler for box 02 on tab 14, position 1.
        /// </summary>
        private void ChkTb14_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_02, Graph.T14_Btn_Y_Y2[1], 1, Graph.T14_Btn_Y2_Idx[1]);
            }            
        }

        /// <summary>
        /// Handler for box 03 on tab 14, position 2.
        /// </summary>
        private void ChkTb14_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_03, Graph.T14_Btn_Y_Y2[2], 2, Graph.T14_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Handler for box 04 on tab 14, position 3.
        /// </summary>
        private void ChkTb14_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_04, Graph.T14_Btn_Y_Y2[3], 3, Graph.T14_Btn_Y2_Idx[3]);
            }
        }

        /// <summary>
        /// Handler for box 05 on tab 14, position 4.
        /// </summary>
        private void ChkTb14_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_05, Graph.T14_Btn_Y_Y2[4], 4, Graph.T14_Btn_Y2_Idx[4]);
            }
        }

        /// <summary>
        /// Handler for box 06 on tab 14, position 5.
        /// </summary>
        private void ChkTb14_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_06, Graph.T14_Btn_Y_Y2[5], 5, Graph.T14_Btn_Y2_Idx[5]);
            }
        }

        /// <summary>
        /// Handler for box 07 on tab 14, position 6.
        /// </summary>
        private void ChkTb14_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_07, Graph.T14_Btn_Y_Y2[6], 6, Graph.T14_Btn_Y2_Idx[6]);
            }
        }

        /// <summary>
        /// Handler for box 08 on tab 14, position 7.
        /// </summary>
        private void ChkTb14_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_08, Graph.T14_Btn_Y_Y2[7], 7, Graph.T14_Btn_Y2_Idx[7]);
            }
        }

        /// <summary>
        /// Handler for box 09 on tab 14, position 8.
        /// </summary>
        private void ChkTb14_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_09, Graph.T14_Btn_Y_Y2[8], 8, Graph.T14_Btn_Y2_Idx[8]);
            }
        }

        /// <summary>
        /// Handler for box 10 on tab 14, position 9.
        /// </summary>
        private void ChkTb14_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_10, Graph.T14_Btn_Y_Y2[9], 9, Graph.T14_Btn_Y2_Idx[9]);
            }
        }

        /// <summary>
        /// Handler for box 11 on tab 14, position 10.
        /// </summary>
        private void ChkTb14_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_11, Graph.T14_Btn_Y_Y2[10], 10, Graph.T14_Btn_Y2_Idx[10]);
            }
        }

        /// <summary>
        /// Handler for box 12 on tab 14, position 11.
        /// </summary>
        private void ChkTb14_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_12, Graph.T14_Btn_Y_Y2[11], 11, Graph.T14_Btn_Y2_Idx[11]);
            }
        }

        /// <summary>
        /// Handler for box 13 on tab 14, position 12.
        /// </summary>
        private void ChkTb14_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart14, ChkTb14_13, Graph.T14_Btn_Y_Y2[12], 12, Graph.T14_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Handler for box 14 on tab 14, position 13, the last slot of the tab 14 array.
        /// </summary>
        private void ChkTb14_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T14_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 13 indexes both T14 arrays, so each needs fourteen elements for this
                // box to work in non-pie mode.
                DataSet_show_Hide(Chart14, ChkTb14_14, Graph.T14_Btn_Y_Y2[13], 13, Graph.T14_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// Handler for box 01 on tab 15, position 0; tab 15 uses Chart15 and the T15 members of
        /// Graph in the same way as the other tabs.
        /// </summary>
        private void ChkTb15_01_CheckedChanged(object sender, EventArgs e)
        {
            // All fourteen tab 15 boxes are listed even though the handler acts on one, because
            // the pie call takes the whole tab by array.
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 0 with Graph.T15_Btn_Chk; the index must equal the box number minus
                // one, here 01 minus one.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads element 0 of both T15 arrays, so those arrays must be created before the
                // first toggle in non-pie mode.
                DataSet_show_Hide(Chart15, ChkTb15_01, Graph.T15_Btn_Y_Y2[0], 0, Graph.T15_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Handler for box 02 on tab 15, position 1.
        /// </summary>
        private void ChkTb15_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_02, Graph.T15_Btn_Y_Y2[1], 1, Graph.T15_Btn_Y2_Idx[1]);
            }
        }

        /// <summary>
        /// Handler for box 03 on tab 15, position 2.
        /// </summary>
        private void ChkTb15_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_03, Graph.T15_Btn_Y_Y2[2], 2, Graph.T15_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Handler for box 04 on tab 15, position 3.
        /// </summary>
        private void ChkTb15_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_04, Graph.T15_Btn_Y_Y2[3], 3, Graph.T15_Btn_Y2_Idx[3]);
            }
        }

        /// <summary>
        /// Handler for box 05 on tab 15, position 4.
        /// </summary>
        private void ChkTb15_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_05, Graph.T15_Btn_Y_Y2[4], 4, Graph.T15_Btn_Y2_Idx[4]);
            }
        }

        /// <summary>
        /// Handler for box 06 on tab 15, position 5; the pie branch passes 5 and the other branch
        /// reads element 5 of both T15 arrays.
        /// </summary>
        private void ChkTb15_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 5 is used for the direct index and for both T15 array lookups, keeping
                // this box's Y/Y2 entry and Y2 index in step.
                DataSet_show_Hide(Chart15, ChkTb15_06, Graph.T15_Btn_Y_Y2[5], 5, Graph.T15_Btn_Y2_Idx[5]);
            }
        }
        #endregion
    }
}
