/*
 * Handles the CheckedChanged events of the numbered check boxes on chart tabs 18, 19 and 20 of
 * FrmGraph: fourteen boxes each for tabs 18 and 19, and eight for tab 20. Every handler follows
 * the same path. It first builds an array of its tab's fourteen boxes in numeric order, then
 * branches on the form's _GraphSyu field. In pie mode it passes the whole array, the box's
 * zero-based position and the tab's Graph Btn_Chk value to Pie_Chk_Box_BackColor_set, redraws
 * through TabGraph_View, and returns before any chart call. In any other mode it passes the tab's
 * chart, the box itself and that position's entries from the tab's Btn_Y_Y2 and Btn_Y2_Idx arrays
 * to DataSet_show_Hide, so box 07 reads element 6.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Chart;
using FarPoint.Excel;
using FarPoint.Win.Spread.CellType;



namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {

        /// <summary>
        /// Handler for the first box on tab 18, which works with position 0, the first slot of
        /// every per-tab array it reads.
        /// </summary>
        private void ChkTb18_01_CheckedChanged(object sender, EventArgs e)
        {
            // The array order is what ties a position to a box: ChkTb18_01 sits at 0 and
            // ChkTb18_14 at 13. The index passed below must match this box's slot, so reordering
            // the list would make the pie call act on the wrong box. A fresh array is built on
            // every event.
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            // _GraphSyu is read when the event fires, so the same click takes the pie path or the
            // series path depending on the graph kind chosen at that moment.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The full group and Graph.T18_Btn_Chk are passed along with index 0, so the
                // method works on the whole group rather than only the box that changed.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T18_Btn_Chk);
                // The redraw comes after the pie state update so that the view reflects this
                // click. Swapping the two calls would draw from the previous state.
                TabGraph_View();
                // Returning here keeps pie mode from also reaching DataSet_show_Hide.
                return;
            }
            // Both Graph arrays are read at index 0, so each must hold at least one element,
            // otherwise an IndexOutOfRangeException is thrown before the chart is touched. The
            // same position also goes in as the raw literal, so DataSet_show_Hide receives it both
            // directly and through the two lookups.
            DataSet_show_Hide(Chart18, ChkTb18_01, Graph.T18_Btn_Y_Y2[0], 0, Graph.T18_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Second box on tab 18, which uses position 1.
        /// </summary>
        private void ChkTb18_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // ChkTb18_02 is element 1 of the array above, matching the index given here.
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads T18_Btn_Y_Y2[1] and T18_Btn_Y2_Idx[1], so both arrays need at least two
            // elements.
            DataSet_show_Hide(Chart18, ChkTb18_02, Graph.T18_Btn_Y_Y2[1], 1, Graph.T18_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Third box on tab 18, position 2.
        /// </summary>
        private void ChkTb18_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 03 minus one gives index 2 for both lookups and for the raw index argument.
            DataSet_show_Hide(Chart18, ChkTb18_03, Graph.T18_Btn_Y_Y2[2], 2, Graph.T18_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// Fourth box on tab 18, position 3.
        /// </summary>
        private void ChkTb18_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode reports position 3, the slot of ChkTb18_04 in the array.
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart18, ChkTb18_04, Graph.T18_Btn_Y_Y2[3], 3, Graph.T18_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Fifth box on tab 18, position 4.
        /// </summary>
        private void ChkTb18_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 4 requires the T18 lookup arrays to have at least five elements.
            DataSet_show_Hide(Chart18, ChkTb18_05, Graph.T18_Btn_Y_Y2[4], 4, Graph.T18_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Sixth box on tab 18, position 5.
        /// </summary>
        private void ChkTb18_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Passes ChkTb18_06 itself, not sender, together with entries at index 5.
            DataSet_show_Hide(Chart18, ChkTb18_06, Graph.T18_Btn_Y_Y2[5], 5, Graph.T18_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Seventh box on tab 18, position 6.
        /// </summary>
        private void ChkTb18_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 6 corresponds to ChkTb18_07 in the fourteen-box array.
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart18, ChkTb18_07, Graph.T18_Btn_Y_Y2[6], 6, Graph.T18_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Eighth box on tab 18, position 7.
        /// </summary>
        private void ChkTb18_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 08 maps to index 7 in T18_Btn_Y_Y2 and T18_Btn_Y2_Idx.
            DataSet_show_Hide(Chart18, ChkTb18_08, Graph.T18_Btn_Y_Y2[7], 7, Graph.T18_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Ninth box on tab 18, position 8.
        /// </summary>
        private void ChkTb18_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 8 means the T18 arrays need at least nine entries for this box.
            DataSet_show_Hide(Chart18, ChkTb18_09, Graph.T18_Btn_Y_Y2[8], 8, Graph.T18_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Tenth box on tab 18, position 9.
        /// </summary>
        private void ChkTb18_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 9 is the slot of ChkTb18_10, counted from zero.
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart18, ChkTb18_10, Graph.T18_Btn_Y_Y2[9], 9, Graph.T18_Btn_Y2_Idx[9]);
        }

        /// <summary>
        /// Eleventh box on tab 18, position 10.
        /// </summary>
        private void ChkTb18_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 11 minus one gives index 10 in every argument that depends on position.
            DataSet_show_Hide(Chart18, ChkTb18_11, Graph.T18_Btn_Y_Y2[10], 10, Graph.T18_Btn_Y2_Idx[10]);
        }

        /// <summary>
        /// Twelfth box on tab 18, position 11.
        /// </summary>
        private void ChkTb18_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 11 needs at least twelve elements in each T18 lookup array.
            DataSet_show_Hide(Chart18, ChkTb18_12, Graph.T18_Btn_Y_Y2[11], 11, Graph.T18_Btn_Y2_Idx[11]);
        }

        /// <summary>
        /// Thirteenth box on tab 18, position 12.
        /// </summary>
        private void ChkTb18_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 12 is the second-to-last slot of the array.
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart18, ChkTb18_13, Graph.T18_Btn_Y_Y2[12], 12, Graph.T18_Btn_Y2_Idx[12]);
        }

        /// <summary>
        /// Last box on tab 18, position 13, the highest index any tab 18 handler uses.
        /// </summary>
        private void ChkTb18_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T18_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 13 is the largest read here, so the T18 lookup arrays need fourteen entries
            // for every tab 18 box to work.
            DataSet_show_Hide(Chart18, ChkTb18_14, Graph.T18_Btn_Y_Y2[13], 13, Graph.T18_Btn_Y2_Idx[13]);
        }
        /// <summary>
        /// First box on tab 19. It uses the same position numbering as tab 18 but reads the T19
        /// arrays and drives Chart19, so the two tabs keep separate state.
        /// </summary>
        private void ChkTb19_01_CheckedChanged(object sender, EventArgs e)
        {
            // This array holds only the tab 19 boxes, in numeric order, so position 0 here refers
            // to ChkTb19_01 and to no box on another tab.
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Graph.T19_Btn_Chk replaces the tab 18 value, so pie changes on this tab do not
                // touch tab 18's state.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 0 reads the first entries of T19_Btn_Y_Y2 and T19_Btn_Y2_Idx for Chart19.
            DataSet_show_Hide(Chart19, ChkTb19_01, Graph.T19_Btn_Y_Y2[0], 0, Graph.T19_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Second box on tab 19, position 1.
        /// </summary>
        private void ChkTb19_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads the T19 lookups at index 1 and targets Chart19.
            DataSet_show_Hide(Chart19, ChkTb19_02, Graph.T19_Btn_Y_Y2[1], 1, Graph.T19_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Third box on tab 19, position 2.
        /// </summary>
        private void ChkTb19_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 2 is ChkTb19_03's slot in the tab 19 array.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart19, ChkTb19_03, Graph.T19_Btn_Y_Y2[2], 2, Graph.T19_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// Fourth box on tab 19, position 3.
        /// </summary>
        private void ChkTb19_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 04 minus one gives index 3 in both T19 lookups.
            DataSet_show_Hide(Chart19, ChkTb19_04, Graph.T19_Btn_Y_Y2[3], 3, Graph.T19_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Fifth box on tab 19, position 4.
        /// </summary>
        private void ChkTb19_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 4 needs at least five entries in each T19 lookup array.
            DataSet_show_Hide(Chart19, ChkTb19_05, Graph.T19_Btn_Y_Y2[4], 4, Graph.T19_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Sixth box on tab 19, position 5.
        /// </summary>
        private void ChkTb19_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode passes position 5 along with the full tab 19 group.
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart19, ChkTb19_06, Graph.T19_Btn_Y_Y2[5], 5, Graph.T19_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Seventh box on tab 19, position 6.
        /// </summary>
        private void ChkTb19_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads the T19 arrays at index 6 and passes ChkTb19_07 directly.
            DataSet_show_Hide(Chart19, ChkTb19_07, Graph.T19_Btn_Y_Y2[6], 6, Graph.T19_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Eighth box on tab 19, position 7.
        /// </summary>
        private void ChkTb19_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 08 on tab 19 maps to index 7 in the T19 lookups.
            DataSet_show_Hide(Chart19, ChkTb19_08, Graph.T19_Btn_Y_Y2[7], 7, Graph.T19_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Ninth box on tab 19, position 8.
        /// </summary>
        private void ChkTb19_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 8 is the slot of ChkTb19_09.
                Pie_Chk_Box_BackColor_set(b, 8, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart19, ChkTb19_09, Graph.T19_Btn_Y_Y2[8], 8, Graph.T19_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Tenth box on tab 19, position 9.
        /// </summary>
        private void ChkTb19_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 9, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 9 needs ten entries in each T19 lookup array.
            DataSet_show_Hide(Chart19, ChkTb19_10, Graph.T19_Btn_Y_Y2[9], 9, Graph.T19_Btn_Y2_Idx[9]);
        }

        /// <summary>
        /// Eleventh box on tab 19, position 10.
        /// </summary>
        private void ChkTb19_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 10, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 11 minus one gives index 10 for Chart19's call.
            DataSet_show_Hide(Chart19, ChkTb19_11, Graph.T19_Btn_Y_Y2[10], 10, Graph.T19_Btn_Y2_Idx[10]);
        }

        /// <summary>
        /// Twelfth box on tab 19, position 11.
        /// </summary>
        private void ChkTb19_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 11 corresponds to ChkTb19_12 in the array.
                Pie_Chk_Box_BackColor_set(b, 11, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart19, ChkTb19_12, Graph.T19_Btn_Y_Y2[11], 11, Graph.T19_Btn_Y2_Idx[11]);
        }

        /// <summary>
        /// Thirteenth box on tab 19, position 12.
        /// </summary>
        private void ChkTb19_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 12, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads the T19 lookups at index 12.
            DataSet_show_Hide(Chart19, ChkTb19_13, Graph.T19_Btn_Y_Y2[12], 12, Graph.T19_Btn_Y2_Idx[12]);
        }

        /// <summary>
        /// Last box on tab 19, position 13.
        /// </summary>
        private void ChkTb19_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 13, Graph.T19_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 13 is the highest tab 19 read, so both T19 lookup arrays need fourteen
            // entries.
            DataSet_show_Hide(Chart19, ChkTb19_14, Graph.T19_Btn_Y_Y2[13], 13, Graph.T19_Btn_Y2_Idx[13]);
        }


        /// <summary>
        /// First box on tab 20, which drives Chart20 and reads the T20 arrays at position 0.
        /// </summary>
        private void ChkTb20_01_CheckedChanged(object sender, EventArgs e)
        {
            // The array lists all fourteen tab 20 boxes, so the pie call receives a group of the
            // same size as on tabs 18 and 19, even though handlers here exist only for boxes 01 to
            // 08.
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Graph.T20_Btn_Chk is the tab 20 value that goes with position 0.
                Pie_Chk_Box_BackColor_set(b, 0, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 0 reads the first entries of T20_Btn_Y_Y2 and T20_Btn_Y2_Idx.
            DataSet_show_Hide(Chart20, ChkTb20_01, Graph.T20_Btn_Y_Y2[0], 0, Graph.T20_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Second box on tab 20, position 1.
        /// </summary>
        private void ChkTb20_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 1, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads the T20 lookups at index 1 for Chart20.
            DataSet_show_Hide(Chart20, ChkTb20_02, Graph.T20_Btn_Y_Y2[1], 1, Graph.T20_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Third box on tab 20, position 2.
        /// </summary>
        private void ChkTb20_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 2 is ChkTb20_03's slot in the tab 20 array.
                Pie_Chk_Box_BackColor_set(b, 2, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart20, ChkTb20_03, Graph.T20_Btn_Y_Y2[2], 2, Graph.T20_Btn_Y2_Idx[2]);
        }

        /// <summary>
        /// Fourth box on tab 20, position 3.
        /// </summary>
        private void ChkTb20_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 3, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Box 04 minus one gives index 3 in both T20 lookups.
            DataSet_show_Hide(Chart20, ChkTb20_04, Graph.T20_Btn_Y_Y2[3], 3, Graph.T20_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Fifth box on tab 20, position 4.
        /// </summary>
        private void ChkTb20_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 4, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 4 needs at least five entries in each T20 lookup array.
            DataSet_show_Hide(Chart20, ChkTb20_05, Graph.T20_Btn_Y_Y2[4], 4, Graph.T20_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Sixth box on tab 20, position 5.
        /// </summary>
        private void ChkTb20_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Pie mode passes position 5 with the full fourteen-box tab 20 group.
                Pie_Chk_Box_BackColor_set(b, 5, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart20, ChkTb20_06, Graph.T20_Btn_Y_Y2[5], 5, Graph.T20_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Seventh box on tab 20, position 6.
        /// </summary>
        private void ChkTb20_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(b, 6, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Reads the T20 arrays at index 6 and passes ChkTb20_07 directly.
            DataSet_show_Hide(Chart20, ChkTb20_07, Graph.T20_Btn_Y_Y2[6], 6, Graph.T20_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Eighth box on tab 20, position 7, the last handler here.
        /// </summary>
        private void ChkTb20_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] b = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 7 is the slot of ChkTb20_08 in the tab 20 array.
                Pie_Chk_Box_BackColor_set(b, 7, Graph.T20_Btn_Chk);
                TabGraph_View();
                return;
            }
            // Index 7 is the highest T20 read among these handlers, so both T20 lookup arrays need
            // at least eight entries.
            DataSet_show_Hide(Chart20, ChkTb20_08, Graph.T20_Btn_Y_Y2[7], 7, Graph.T20_Btn_Y2_Idx[7]);
        }
    }
}
