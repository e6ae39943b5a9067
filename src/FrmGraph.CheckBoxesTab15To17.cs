/*
 * Routes each check box on chart tabs 15, 16 and 17 to one of two shared helpers, chosen by the
 * form's chart kind in _GraphSyu. Every handler has the same shape. It builds its tab's fourteen
 * boxes into an array ordered 01 to 14. For a pie chart it passes that array, its own zero-based
 * position and the tab's Graph.Txx_Btn_Chk to Pie_Chk_Box_BackColor_set, then calls TabGraph_View.
 * For any other kind it passes the tab's chart, its own box, and the entries at its position in
 * the tab's Y_Y2 and Y2_Idx tables to DataSet_show_Hide. A box's position is its two-digit suffix
 * minus one, so ChkTb16_05 uses index 4.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Chart;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        /// <summary>
        /// Handles box 07 of tab 15, whose position in the array and in the Graph.T15 tables is 6.
        /// _GraphSyu is read when the event fires, so the same click takes the pie path or the
        /// data-set path depending on the chart kind current at that moment.
        /// </summary>
        private void ChkTb15_07_CheckedChanged(object sender, EventArgs e)
        {
            // The array is rebuilt on every event, and its order fixes which box each index means:
            // element 0 is ChkTb15_01 and element 6 is ChkTb15_07 itself.
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The pie path passes all of the tab's boxes, not just this one, together with
                // T15_Btn_Chk. TabGraph_View runs only after this helper returns, and only on this
                // path; the data-set path below makes no such call here.
                Pie_Chk_Box_BackColor_set(checkBoxes, 6, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Both table lookups use index 6, so T15_Btn_Y_Y2 and T15_Btn_Y2_Idx must have at
                // least seven entries here, and fourteen across the tab. Otherwise the lookup
                // throws IndexOutOfRangeException before DataSet_show_Hide is reached.
                DataSet_show_Hide(Chart15, ChkTb15_07, Graph.T15_Btn_Y_Y2[6], 6, Graph.T15_Btn_Y2_Idx[6]);
            }

        }

        /// <summary>
        /// Box 08 of tab 15, index 7. It differs from the 07 handler only in that index and in the
        /// box passed to DataSet_show_Hide.
        /// </summary>
        private void ChkTb15_08_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            // Only the Pie value of Graph.GraphSyu takes the first branch; every other chart kind
            // falls through to the data-set branch.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 7, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_08, Graph.T15_Btn_Y_Y2[7], 7, Graph.T15_Btn_Y2_Idx[7]);
            }
        }

        /// <summary>
        /// Box 09, index 8. The sender argument is not read and the box is named directly, so
        /// wiring this handler to another control would still act on ChkTb15_09.
        /// </summary>
        private void ChkTb15_09_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 8, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_09, Graph.T15_Btn_Y_Y2[8], 8, Graph.T15_Btn_Y2_Idx[8]);
            }
        }

        /// <summary>
        /// Box 10 maps to index 9. In the pie branch that index is a literal, so it has to match
        /// this box's place in the array built below.
        /// </summary>
        private void ChkTb15_10_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 9, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Position 9 selects the tenth entry of each T15 table for this box.
                DataSet_show_Hide(Chart15, ChkTb15_10, Graph.T15_Btn_Y_Y2[9], 9, Graph.T15_Btn_Y2_Idx[9]);
            }
        }

        /// <summary>
        /// Box 11 of tab 15, index 10. This index appears three times in the method, and all three
        /// have to stay equal.
        /// </summary>
        private void ChkTb15_11_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 10, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Chart15 and the T15 tables belong together, so only tab-15 boxes should be
                // paired with them.
                DataSet_show_Hide(Chart15, ChkTb15_11, Graph.T15_Btn_Y_Y2[10], 10, Graph.T15_Btn_Y2_Idx[10]);
            }
        }


        /// <summary>
        /// Box 12, index 11. It follows the same two-way split on _GraphSyu as the other handlers
        /// on this tab.
        /// </summary>
        private void ChkTb15_12_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 11, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Reads entry 11 of T15_Btn_Y_Y2 and of T15_Btn_Y2_Idx, the twelfth element of
                // each.
                DataSet_show_Hide(Chart15, ChkTb15_12, Graph.T15_Btn_Y_Y2[11], 11, Graph.T15_Btn_Y2_Idx[11]);
            }
        }


        /// <summary>
        /// Box 13 of tab 15, index 12.
        /// </summary>
        private void ChkTb15_13_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Index 12 points at ChkTb15_13 inside the array built just above.
                Pie_Chk_Box_BackColor_set(checkBoxes, 12, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart15, ChkTb15_13, Graph.T15_Btn_Y_Y2[12], 12, Graph.T15_Btn_Y2_Idx[12]);
            }
        }


        /// <summary>
        /// Last box of tab 15, index 13. This is the highest position in the fourteen-element array
        /// and the last entry read from each T15 table.
        /// </summary>
        private void ChkTb15_14_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 13, Graph.T15_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // A T15 table with fewer than fourteen entries fails here first, because 13 is the
                // largest index used on this tab.
                DataSet_show_Hide(Chart15, ChkTb15_14, Graph.T15_Btn_Y_Y2[13], 13, Graph.T15_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// First handler for tab 16. It uses the same pattern, but every reference switches to
        /// Chart16, the T16 tables and the ChkTb16 boxes; box 01 is index 0.
        /// </summary>
        private void ChkTb16_01_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 16's boxes in suffix order, with ChkTb16_01 at element 0. Tab 15's boxes never
            // appear in this array.
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 0, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 0 reads the first entry of T16_Btn_Y_Y2 and T16_Btn_Y2_Idx. The chart, the
                // box and both tables all come from tab 16.
                DataSet_show_Hide(Chart16, ChkTb16_01, Graph.T16_Btn_Y_Y2[0], 0, Graph.T16_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Box 02 of tab 16, index 1.
        /// </summary>
        private void ChkTb16_02_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };


            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 1, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Entry 1 of each T16 table goes with ChkTb16_02.
                DataSet_show_Hide(Chart16, ChkTb16_02, Graph.T16_Btn_Y_Y2[1], 1, Graph.T16_Btn_Y2_Idx[1]);
            }
        }

        /// <summary>
        /// Box 03 of tab 16, index 2.
        /// </summary>
        private void ChkTb16_03_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Passes position 2 and the tab-16 flag table T16_Btn_Chk rather than the T15 one.
                Pie_Chk_Box_BackColor_set(checkBoxes, 2, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_03, Graph.T16_Btn_Y_Y2[2], 2, Graph.T16_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Box 04 of tab 16, index 3.
        /// </summary>
        private void ChkTb16_04_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 3, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_04, Graph.T16_Btn_Y_Y2[3], 3, Graph.T16_Btn_Y2_Idx[3]);
            }
        }

        /// <summary>
        /// Box 05 of tab 16, index 4. This is the worked case from the overview: suffix 05 minus
        /// one gives 4.
        /// </summary>
        private void ChkTb16_05_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 4, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Uses T16_Btn_Y_Y2[4] and T16_Btn_Y2_Idx[4], the fifth entries.
                DataSet_show_Hide(Chart16, ChkTb16_05, Graph.T16_Btn_Y_Y2[4], 4, Graph.T16_Btn_Y2_Idx[4]);
            }
        }

        /// <summary>
        /// Box 06 of tab 16, index 5.
        /// </summary>
        private void ChkTb16_06_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 5, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_06, Graph.T16_Btn_Y_Y2[5], 5, Graph.T16_Btn_Y2_Idx[5]);
            }
        }

        /// <summary>
        /// Box 07 of tab 16, index 6. It mirrors ChkTb15_07 apart from the tab-16 chart, boxes and
        /// tables.
        /// </summary>
        private void ChkTb16_07_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 6, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_07, Graph.T16_Btn_Y_Y2[6], 6, Graph.T16_Btn_Y2_Idx[6]);
            }
        }

        /// <summary>
        /// Box 08 of tab 16, index 7.
        /// </summary>
        private void ChkTb16_08_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 7, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_08, Graph.T16_Btn_Y_Y2[7], 7, Graph.T16_Btn_Y2_Idx[7]);
            }
        }

        /// <summary>
        /// Box 09 of tab 16, index 8.
        /// </summary>
        private void ChkTb16_09_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 8, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_09, Graph.T16_Btn_Y_Y2[8], 8, Graph.T16_Btn_Y2_Idx[8]);
            }
        }

        /// <summary>
        /// Box 10 of tab 16, index 9.
        /// </summary>
        private void ChkTb16_10_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 9, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_10, Graph.T16_Btn_Y_Y2[9], 9, Graph.T16_Btn_Y2_Idx[9]);
            }
        }

        /// <summary>
        /// Box 11 of tab 16, index 10.
        /// </summary>
        private void ChkTb16_11_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 10, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Entry 10 of each T16 table is the eleventh element.
                DataSet_show_Hide(Chart16, ChkTb16_11, Graph.T16_Btn_Y_Y2[10], 10, Graph.T16_Btn_Y2_Idx[10]);
            }
        }

        /// <summary>
        /// Box 12 of tab 16, index 11.
        /// </summary>
        private void ChkTb16_12_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 11, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_12, Graph.T16_Btn_Y_Y2[11], 11, Graph.T16_Btn_Y2_Idx[11]);
            }
        }

        /// <summary>
        /// Box 13 of tab 16, index 12.
        /// </summary>
        private void ChkTb16_13_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 12, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_13, Graph.T16_Btn_Y_Y2[12], 12, Graph.T16_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Last box of tab 16, index 13. Both T16 tables need fourteen entries for this lookup to
        /// succeed.
        /// </summary>
        private void ChkTb16_14_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 13, Graph.T16_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart16, ChkTb16_14, Graph.T16_Btn_Y_Y2[13], 13, Graph.T16_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// First handler for tab 17. It swaps in Chart17, the T17 tables and the ChkTb17 boxes; box
        /// 01 is index 0.
        /// </summary>
        private void ChkTb17_01_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 17's fourteen boxes, ordered so that element n is the box with suffix n + 1.
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // On the pie path the tab-17 flag table T17_Btn_Chk goes with position 0.
                Pie_Chk_Box_BackColor_set(checkBoxes, 0, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // The first entries of T17_Btn_Y_Y2 and T17_Btn_Y2_Idx belong to ChkTb17_01.
                DataSet_show_Hide(Chart17, ChkTb17_01, Graph.T17_Btn_Y_Y2[0], 0, Graph.T17_Btn_Y2_Idx[0]);
            }
        }

        /// <summary>
        /// Box 02 of tab 17, index 1.
        /// </summary>
        private void ChkTb17_02_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 1, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_02, Graph.T17_Btn_Y_Y2[1], 1, Graph.T17_Btn_Y2_Idx[1]);
            }
        }

        /// <summary>
        /// Box 03 of tab 17, index 2.
        /// </summary>
        private void ChkTb17_03_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 2, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_03, Graph.T17_Btn_Y_Y2[2], 2, Graph.T17_Btn_Y2_Idx[2]);
            }
        }

        /// <summary>
        /// Box 04 of tab 17, index 3.
        /// </summary>
        private void ChkTb17_04_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 3, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_04, Graph.T17_Btn_Y_Y2[3], 3, Graph.T17_Btn_Y2_Idx[3]);
            }
        }

        /// <summary>
        /// Box 05 of tab 17, index 4.
        /// </summary>
        private void ChkTb17_05_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 4, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_05, Graph.T17_Btn_Y_Y2[4], 4, Graph.T17_Btn_Y2_Idx[4]);
            }
        }

        /// <summary>
        /// Box 06 of tab 17, index 5.
        /// </summary>
        private void ChkTb17_06_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 5, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_06, Graph.T17_Btn_Y_Y2[5], 5, Graph.T17_Btn_Y2_Idx[5]);
            }
        }

        /// <summary>
        /// Box 07 of tab 17, index 6.
        /// </summary>
        private void ChkTb17_07_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 6, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_07, Graph.T17_Btn_Y_Y2[6], 6, Graph.T17_Btn_Y2_Idx[6]);
            }
        }

        /// <summary>
        /// Box 08 of tab 17, index 7.
        /// </summary>
        private void ChkTb17_08_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 7, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_08, Graph.T17_Btn_Y_Y2[7], 7, Graph.T17_Btn_Y2_Idx[7]);
            }
        }

        /// <summary>
        /// Box 09 of tab 17, index 8.
        /// </summary>
        private void ChkTb17_09_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 8, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_09, Graph.T17_Btn_Y_Y2[8], 8, Graph.T17_Btn_Y2_Idx[8]);
            }
        }

        /// <summary>
        /// Box 10 of tab 17, index 9.
        /// </summary>
        private void ChkTb17_10_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 9, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_10, Graph.T17_Btn_Y_Y2[9], 9, Graph.T17_Btn_Y2_Idx[9]);
            }
        }

        /// <summary>
        /// Box 11 of tab 17, index 10.
        /// </summary>
        private void ChkTb17_11_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 10, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_11, Graph.T17_Btn_Y_Y2[10], 10, Graph.T17_Btn_Y2_Idx[10]);
            }
        }

        /// <summary>
        /// Box 12 of tab 17, index 11.
        /// </summary>
        private void ChkTb17_12_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 11, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_12, Graph.T17_Btn_Y_Y2[11], 11, Graph.T17_Btn_Y2_Idx[11]);
            }
        }

        /// <summary>
        /// Box 13 of tab 17, index 12.
        /// </summary>
        private void ChkTb17_13_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(checkBoxes, 12, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart17, ChkTb17_13, Graph.T17_Btn_Y_Y2[12], 12, Graph.T17_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Last box of tab 17, index 13, which mirrors the final handlers of tabs 15 and 16.
        /// </summary>
        private void ChkTb17_14_CheckedChanged(object sender, EventArgs e)
        {
            var checkBoxes = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 13 is the last element of the array built above.
                Pie_Chk_Box_BackColor_set(checkBoxes, 13, Graph.T17_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Index 13 needs fourteen entries in both T17 tables, as on the other two tabs.
                DataSet_show_Hide(Chart17, ChkTb17_14, Graph.T17_Btn_Y_Y2[13], 13, Graph.T17_Btn_Y2_Idx[13]);
            }
        }



    }

}
