/*
 * Handles the CheckedChanged events of the series checkboxes on chart tabs 7 to 10 of FrmGraph:
 * boxes 11 to 14 of tab 7, 01 to 14 of tabs 8 and 9, and 01 to 04 of tab 10. Every handler follows
 * one pattern: it lists its tab's fourteen checkboxes in number order, so a box's array position
 * is its number minus one, and then branches on the form's _GraphSyu field. When the graph kind is
 * Pie, it passes that array, the position and the tab's Graph.T?_Btn_Chk value to
 * Pie_Chk_Box_BackColor_set, and then calls TabGraph_View. Otherwise it calls DataSet_show_Hide
 * with the tab's chart, the box itself, the position, and the entries at that position in the
 * tab's Graph.T?_Btn_Y_Y2 and Graph.T?_Btn_Y2_Idx arrays. The per-tab tables live as members of
 * Graph, so all four tabs read shared state that is not stored on the form.
 */
using System;

using System.Windows.Forms;

// LORVEVEX

namespace LORVEVEX
{
    /// <summary> グラフing ( Uc_Graph ing ) /// </summary>
    public partial class FrmGraph : System.Windows.Forms.Form
    {   
        // ************************************************************************
        // ************************************************************************
        // 　７．印刷・電源課テスト up
        // ************************************************************************
        // ************************************************************************
        // ************************************************************************
        // 　７．印刷・電源課テスト down
        // ************************************************************************
        // ************************************************************************


        #region チェックボタンｺﾝﾄﾛｰﾙ_イベント

        #region Tab7)|| CheckBox ||

        private void ChkTb7_11_CheckedChanged(object sender, EventArgs e)
        {
            // Handler for ChkTb7_11. The array lists boxes 01 to 14 in order, so ChkTb7_11 sits at
            // index 10. Every literal index below must match that position, or the wrong box and
            // the wrong table slot are used together. WinForms also raises CheckedChanged when
            // code changes Checked, not only on a click.
            CheckBox[] b = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            // _GraphSyu is read at event time, so the same click is routed differently depending
            // on the graph kind currently chosen. Only the Pie branch uses the array built above.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode gets the whole fourteen-box array, index 10, and Graph.T7_Btn_Chk,
                // rather than just the changed box.
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T7_Btn_Chk);
                // Called only after the Pie call above, so the tab view is redrawn with whatever
                // that call has just set.
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart7, ChkTb7_11, Graph.T7_Btn_Y_Y2[10], 10, Graph.T7_Btn_Y2_Idx[10]);
            }
        }
        /// <summary>
        /// Handler for ChkTb7_12, at index 11. In non-Pie mode, index 11 is also used to read
        /// Graph.T7_Btn_Y_Y2[11] and Graph.T7_Btn_Y2_Idx[11].
        /// </summary>
        private void ChkTb7_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            // Same routing as the ChkTb7_11 handler. Only the literal index and the named checkbox
            // change between the handlers in this file.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 11 is the twelfth entry of the array, which is ChkTb7_12.
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T7_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart7, ChkTb7_12, Graph.T7_Btn_Y_Y2[11], 11, Graph.T7_Btn_Y2_Idx[11]);
            }
        }
        /// <summary>
        /// Handler for ChkTb7_13, at index 12. The non-Pie branch reads slot 12 of both
        /// Graph.T7_Btn_Y_Y2 and Graph.T7_Btn_Y2_Idx, so those tables need at least 13 entries or
        /// the access throws.
        /// </summary>
        private void ChkTb7_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: ChkTb7_13 minus one gives 12, which is passed here with the tab
                // 7 check table.
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T7_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart7, ChkTb7_13, Graph.T7_Btn_Y_Y2[12], 12, Graph.T7_Btn_Y2_Idx[12]);
            }
        }
        /// <summary>
        /// Handler for ChkTb7_14, the last box of tab 7, at index 13. It reaches the highest slot
        /// used in this file, so Graph.T7_Btn_Y_Y2 and Graph.T7_Btn_Y2_Idx need at least 14 entries
        /// each.
        /// </summary>
        private void ChkTb7_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 13 is the final array element. The array holds exactly 14 boxes, so this
                // is its upper bound.
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T7_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart7, ChkTb7_14, Graph.T7_Btn_Y_Y2[13], 13, Graph.T7_Btn_Y2_Idx[13]);
            }
        }
        #endregion Tab7)

        #region Tab8)|| CheckBox ||

        /// <summary>
        /// Handler for ChkTb8_01, the first tab 8 box, at index 0. From here on, the handlers use
        /// Chart8 and the Graph.T8_* tables instead of the tab 7 ones.
        /// </summary>
        private void ChkTb8_01_CheckedChanged(object sender, EventArgs e)
        {
            // Same ordering rule as tab 7: ChkTb8_01 through ChkTb8_14, so position equals box
            // number minus one.
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode: position 0 with Graph.T8_Btn_Chk, the tab 8 counterpart of the table
                // passed by the tab 7 handlers.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T8_Btn_Chk);
                // Runs after the Pie call, as in every handler here, so the view reflects the
                // state just set.
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_01, Graph.T8_Btn_Y_Y2[0], 0, Graph.T8_Btn_Y2_Idx[0]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_02, at index 1. Non-Pie mode passes ChkTb8_02 directly rather than
        /// using sender, so it does not depend on which control raised the event.
        /// </summary>
        private void ChkTb8_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 1 is ChkTb8_02 in the array above.
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_02, Graph.T8_Btn_Y_Y2[1], 1, Graph.T8_Btn_Y2_Idx[1]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_03, at index 2. Both branches use that same index, so its Pie entry
        /// and its Y/Y2 entries stay tied to the same box.
        /// </summary>
        private void ChkTb8_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: ChkTb8_03 minus one gives 2.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_03, Graph.T8_Btn_Y_Y2[2], 2, Graph.T8_Btn_Y2_Idx[2]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_04, at index 3. The non-Pie branch reads Graph.T8_Btn_Y_Y2[3] and
        /// Graph.T8_Btn_Y2_Idx[3].
        /// </summary>
        private void ChkTb8_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 3 is passed with Graph.T8_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_04, Graph.T8_Btn_Y_Y2[3], 3, Graph.T8_Btn_Y2_Idx[3]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_05, at index 4. Trace: checking ChkTb8_05 with a non-Pie graph sends
        /// Chart8, ChkTb8_05, Graph.T8_Btn_Y_Y2[4], 4 and Graph.T8_Btn_Y2_Idx[4].
        /// </summary>
        private void ChkTb8_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The same index 4 is used here in Pie mode.
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_05, Graph.T8_Btn_Y_Y2[4], 4, Graph.T8_Btn_Y2_Idx[4]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_06, at index 5. It follows the tab 8 pattern, with only the index and
        /// the named box changed.
        /// </summary>
        private void ChkTb8_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 5 is ChkTb8_06.
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_06, Graph.T8_Btn_Y_Y2[5], 5, Graph.T8_Btn_Y2_Idx[5]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_07, at index 6, the middle of the fourteen-box row.
        /// </summary>
        private void ChkTb8_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode: index 6 with the tab 8 check table.
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_07, Graph.T8_Btn_Y_Y2[6], 6, Graph.T8_Btn_Y2_Idx[6]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_08, at index 7. The non-Pie branch reads slot 7 of the tab 8 Y/Y2
        /// tables.
        /// </summary>
        private void ChkTb8_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 8 minus 1 gives 7.
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_08, Graph.T8_Btn_Y_Y2[7], 7, Graph.T8_Btn_Y2_Idx[7]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_09, at index 8.
        /// </summary>
        private void ChkTb8_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 8 is ChkTb8_09.
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_09, Graph.T8_Btn_Y_Y2[8], 8, Graph.T8_Btn_Y2_Idx[8]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_10, at index 9. Its two-digit name still maps by the same rule: 10
        /// minus 1 gives 9.
        /// </summary>
        private void ChkTb8_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 9 with Graph.T8_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_10, Graph.T8_Btn_Y_Y2[9], 9, Graph.T8_Btn_Y2_Idx[9]);
            }

        }
        /// <summary>
        /// Handler for ChkTb8_11, at index 10. This matches the ChkTb7_11 handler except that it
        /// uses the tab 8 chart and tables.
        /// </summary>
        private void ChkTb8_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 10 is ChkTb8_11.
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_11, Graph.T8_Btn_Y_Y2[10], 10, Graph.T8_Btn_Y2_Idx[10]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_12, at index 11.
        /// </summary>
        private void ChkTb8_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 11 with the tab 8 check table.
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_12, Graph.T8_Btn_Y_Y2[11], 11, Graph.T8_Btn_Y2_Idx[11]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_13, at index 12. The non-Pie branch reads Graph.T8_Btn_Y_Y2[12] and
        /// Graph.T8_Btn_Y2_Idx[12].
        /// </summary>
        private void ChkTb8_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 13 minus 1 gives 12.
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_13, Graph.T8_Btn_Y_Y2[12], 12, Graph.T8_Btn_Y2_Idx[12]);
            }
        }
        /// <summary>
        /// Handler for ChkTb8_14, the last tab 8 box, at index 13. The Graph.T8_* tables are
        /// indexed up to 13, so each needs at least 14 entries.
        /// </summary>
        private void ChkTb8_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 13 is the last element of the fourteen-box array.
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T8_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart8, ChkTb8_14, Graph.T8_Btn_Y_Y2[13], 13, Graph.T8_Btn_Y2_Idx[13]);
            }

        }
        #endregion Tab8)

        #region Tab9)|| CheckBox ||

        /// <summary>
        /// Handler for ChkTb9_01, at index 0. From here on, Chart9 and the Graph.T9_* tables take
        /// the place of the tab 8 ones.
        /// </summary>
        private void ChkTb9_01_CheckedChanged(object sender, EventArgs e)
        {
            // The tab 9 boxes are listed 01 to 14, keeping position equal to box number minus one.
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode: position 0 with Graph.T9_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_01, Graph.T9_Btn_Y_Y2[0], 0, Graph.T9_Btn_Y2_Idx[0]);
            }
        }
        /// <summary>
        /// Handler for ChkTb9_02, at index 1.
        /// </summary>
        private void ChkTb9_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 1 is ChkTb9_02.
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_02, Graph.T9_Btn_Y_Y2[1], 1, Graph.T9_Btn_Y2_Idx[1]);
            }
        }
        /// <summary>
        /// Handler for ChkTb9_03, at index 2. Non-Pie mode reads slot 2 of Graph.T9_Btn_Y_Y2 and
        /// Graph.T9_Btn_Y2_Idx.
        /// </summary>
        private void ChkTb9_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 3 minus 1 gives 2.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_03, Graph.T9_Btn_Y_Y2[2], 2, Graph.T9_Btn_Y2_Idx[2]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_04, at index 3.
        /// </summary>
        private void ChkTb9_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 3 with the tab 9 check table.
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_04, Graph.T9_Btn_Y_Y2[3], 3, Graph.T9_Btn_Y2_Idx[3]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_05, at index 4. Trace for a non-Pie graph: Chart9, ChkTb9_05,
        /// Graph.T9_Btn_Y_Y2[4], 4, Graph.T9_Btn_Y2_Idx[4].
        /// </summary>
        private void ChkTb9_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 4 is ChkTb9_05.
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_05, Graph.T9_Btn_Y_Y2[4], 4, Graph.T9_Btn_Y2_Idx[4]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_06, at index 5.
        /// </summary>
        private void ChkTb9_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 5 with Graph.T9_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_06, Graph.T9_Btn_Y_Y2[5], 5, Graph.T9_Btn_Y2_Idx[5]);
            }
        }
        /// <summary>
        /// Handler for ChkTb9_07, at index 6.
        /// </summary>
        private void ChkTb9_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 6 is ChkTb9_07.
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_07, Graph.T9_Btn_Y_Y2[6], 6, Graph.T9_Btn_Y2_Idx[6]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_08, at index 7.
        /// </summary>
        private void ChkTb9_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 8 minus 1 gives 7.
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_08, Graph.T9_Btn_Y_Y2[7], 7, Graph.T9_Btn_Y2_Idx[7]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_09, at index 8.
        /// </summary>
        private void ChkTb9_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 8 with the tab 9 check table.
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_09, Graph.T9_Btn_Y_Y2[8], 8, Graph.T9_Btn_Y2_Idx[8]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_10, at index 9.
        /// </summary>
        private void ChkTb9_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 9 is ChkTb9_10.
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_10, Graph.T9_Btn_Y_Y2[9], 9, Graph.T9_Btn_Y2_Idx[9]);
            }
        }
        /// <summary>
        /// Handler for ChkTb9_11, at index 10.
        /// </summary>
        private void ChkTb9_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 10 with Graph.T9_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_11, Graph.T9_Btn_Y_Y2[10], 10, Graph.T9_Btn_Y2_Idx[10]);
            }
        }
        /// <summary>
        /// Handler for ChkTb9_12, at index 11.
        /// </summary>
        private void ChkTb9_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 11 is ChkTb9_12.
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_12, Graph.T9_Btn_Y_Y2[11], 11, Graph.T9_Btn_Y2_Idx[11]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_13, at index 12.
        /// </summary>
        private void ChkTb9_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 13 minus 1 gives 12.
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_13, Graph.T9_Btn_Y_Y2[12], 12, Graph.T9_Btn_Y2_Idx[12]);
            }

        }
        /// <summary>
        /// Handler for ChkTb9_14, the last tab 9 box, at index 13. The Graph.T9_* tables are read
        /// at slot 13, so each needs at least 14 entries.
        /// </summary>
        private void ChkTb9_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 13 is the last element of the tab 9 array.
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T9_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart9, ChkTb9_14, Graph.T9_Btn_Y_Y2[13], 13, Graph.T9_Btn_Y2_Idx[13]);
            }

        }
        #endregion Tab9)

        #region Tab10))|| CheckBox ||

        /// <summary>
        /// Handler for ChkTb10_01, at index 0. The tab 10 handlers use Chart10 and the Graph.T10_*
        /// tables. Only boxes 01 to 04 have handlers in this section, so these indices stay in the
        /// range 0 to 3.
        /// </summary>
        private void ChkTb10_01_CheckedChanged(object sender, EventArgs e)
        {
            // The array still lists all fourteen tab 10 boxes, so the Pie call sees the whole row
            // even though only four boxes are handled here.
            CheckBox[] b = new CheckBox[] { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode: position 0 with Graph.T10_Btn_Chk.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart10, ChkTb10_01, Graph.T10_Btn_Y_Y2[0], 0, Graph.T10_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Handler for ChkTb10_02, at index 1. The non-Pie branch reads slot 1 of
        /// Graph.T10_Btn_Y_Y2 and Graph.T10_Btn_Y2_Idx.
        /// </summary>
        private void ChkTb10_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 1 is ChkTb10_02.
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart10, ChkTb10_02, Graph.T10_Btn_Y_Y2[1], 1, Graph.T10_Btn_Y2_Idx[1]);
            }

        }

        /// <summary>
        /// Handler for ChkTb10_03, at index 2.
        /// </summary>
        private void ChkTb10_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Worked position: 3 minus 1 gives 2.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart10, ChkTb10_03, Graph.T10_Btn_Y_Y2[2], 2, Graph.T10_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Handler for ChkTb10_04, at index 3, the highest index used by the tab 10 handlers in
        /// this file.
        /// </summary>
        private void ChkTb10_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 3 with the tab 10 check table, followed by the view refresh.
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T10_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                // ++ 呼び出し
                // +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
                DataSet_show_Hide(Chart10, ChkTb10_04, Graph.T10_Btn_Y_Y2[3], 3, Graph.T10_Btn_Y2_Idx[3]);
            }
        }
        #endregion Tab10)
        #endregion チェックボタンｺﾝﾄﾛｰﾙ_イベント

   

     
    }

}
