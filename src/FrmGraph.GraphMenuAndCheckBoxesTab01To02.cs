/*
 * Switches the chart kind from the graph menu and reacts to the series checkboxes on tabs 1 and 2
 * of FrmGraph. A menu click stops unless Date_Check returns true, then recalculates through
 * gFnc.Data_Calc, stores the chosen kind in the shared field _GraphSyu, sets the four menu check
 * marks by hand and calls TabGraph_View. The checkbox handlers read _GraphSyu at the moment they
 * run. In pie mode they pass their tab's whole checkbox array and their own zero-based position to
 * Pie_Chk_Box_BackColor_set and call TabGraph_View. In any other mode they pass just their box and
 * that position's entries from the Graph tables to DataSet_show_Hide for Chart1 or Chart2, so a
 * box's effect depends on the menu item last chosen.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using C1.C1Excel;
using System.Data.OleDb;
using FarPoint.Excel;
using C1.Win.C1Chart;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        #region [ '' : 메뉴 ClickEvent ]

        /// <summary>
        /// The sender's Tag selects the chart kind: "1" XYPlot, "2" Bar, "3" Area, "4" Pie. The
        /// date check and data recalculation run first for any tag. A tag outside "1" to "4" still
        /// triggers the recalculation but leaves _GraphSyu, the menu check marks and the view
        /// unchanged.
        /// </summary>
        private void MnuGraph_Click(object sender, EventArgs e)
        {
            // Each of these 21 arrays holds the 14 checkboxes of one tab in suffix order, so array
            // position equals suffix minus one. The pie branch below reads only position 0 of each
            // array.
            CheckBox[] tab1Checks = new CheckBox[] { ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };
            CheckBox[] tab2Checks = new CheckBox[] { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };
            CheckBox[] tab3Checks = new CheckBox[] { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10, ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14 };
            CheckBox[] tab4Checks = new CheckBox[] { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10, ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14 };
            CheckBox[] tab5Checks = new CheckBox[] { ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06, ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14 };
            CheckBox[] tab6Checks = new CheckBox[] { ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06, ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14 };
            CheckBox[] tab7Checks = new CheckBox[] { ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14 };
            CheckBox[] tab8Checks = new CheckBox[] { ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14 };
            CheckBox[] tab9Checks = new CheckBox[] { ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14 };
            CheckBox[] tab10Checks = new CheckBox[] { ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14 };
            CheckBox[] tab11Checks = new CheckBox[] { ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14 };
            CheckBox[] tab12Checks = new CheckBox[] { ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14 };
            CheckBox[] tab13Checks = new CheckBox[] { ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14 };
            CheckBox[] tab14Checks = new CheckBox[] { ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14 };
            CheckBox[] tab15Checks = new CheckBox[] { ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14 };
            CheckBox[] tab16Checks = new CheckBox[] { ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14 };
            CheckBox[] tab17Checks = new CheckBox[] { ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14 };
            CheckBox[] tab18Checks = new CheckBox[] { ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14 };
            CheckBox[] tab19Checks = new CheckBox[] { ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14 };
            CheckBox[] tab20Checks = new CheckBox[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            CheckBox[] tab21Checks = new CheckBox[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };


            // The sender must be a ToolStripMenuItem with a non-null Tag. Otherwise the cast
            // throws InvalidCastException, or ToString on a null Tag throws
            // NullReferenceException, before any state changes.
            string Bt = ((ToolStripMenuItem)sender).Tag.ToString();


            // Returning here skips Data_Calc and the mode switch, so a failed date check leaves
            // the previous data, chart kind and menu checks as they were.
            if (Date_Check() == false) return;

            // The recalculation uses the form's current _Date_From, _Date_To, _Time_Axis and _Ope.
            // It runs before the kind is chosen, so the TabGraph_View call in each branch draws
            // from freshly computed data.
            gFnc.Data_Calc(_Date_From, _Date_To, _Time_Axis, _Ope);

            // The four branches differ only in which enum value is stored and which menu item is
            // checked. The pie branch adds a pass over the checkboxes of all 21 tabs first.
            if (Bt == "1")
            {
                _GraphSyu = Graph.GraphSyu.XYPlot;
                // The menu items are not grouped automatically, so each branch clears the other
                // three by hand. This keeps exactly one graph kind checked.
                MnuGraphXYPlot.Checked = true;
                MnuGraphBar.Checked = false;
                MnuGraphArea.Checked = false;
                MnuGraphPie.Checked = false;

                // TabGraph_View runs only after _GraphSyu is assigned, so it sees the kind just
                // chosen.
                TabGraph_View();
            }
            else if (Bt == "2")
            {
                _GraphSyu = Graph.GraphSyu.Bar;
                MnuGraphXYPlot.Checked = false;
                MnuGraphBar.Checked = true;
                MnuGraphArea.Checked = false;
                MnuGraphPie.Checked = false;

                TabGraph_View();
            }
            else if (Bt == "3")
            {
                _GraphSyu = Graph.GraphSyu.Area;
                MnuGraphXYPlot.Checked = false;
                MnuGraphBar.Checked = false;
                MnuGraphArea.Checked = true;
                MnuGraphPie.Checked = false;

                TabGraph_View();
            }
            else if (Bt == "4")
            {
                // Each tab gets its own checkbox array, position 0 and its matching
                // Graph.Tn_Btn_Chk table. For example, tab 7 passes tab7Checks, 0 and
                // Graph.T7_Btn_Chk. These 21 calls run while _GraphSyu still holds the previous
                // kind, because the switch to Pie follows them.
                Pie_Chk_Box_BackColor_set(tab1Checks, 0, Graph.T1_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab2Checks, 0, Graph.T2_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab3Checks, 0, Graph.T3_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab4Checks, 0, Graph.T4_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab5Checks, 0, Graph.T5_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab6Checks, 0, Graph.T6_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab7Checks, 0, Graph.T7_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab8Checks, 0, Graph.T8_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab9Checks, 0, Graph.T9_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab10Checks, 0, Graph.T10_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab11Checks, 0, Graph.T11_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab12Checks, 0, Graph.T12_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab13Checks, 0, Graph.T13_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab14Checks, 0, Graph.T14_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab15Checks, 0, Graph.T15_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab16Checks, 0, Graph.T16_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab17Checks, 0, Graph.T17_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab18Checks, 0, Graph.T18_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab19Checks, 0, Graph.T19_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab20Checks, 0, Graph.T20_Btn_Chk);
                Pie_Chk_Box_BackColor_set(tab21Checks, 0, Graph.T21_Btn_Chk);

                // The kind is set to Pie only after every tab's colours are prepared. From here
                // on, all checkbox handlers take their pie path instead of calling
                // DataSet_show_Hide.
                _GraphSyu = Graph.GraphSyu.Pie;
                MnuGraphXYPlot.Checked = false;
                MnuGraphBar.Checked = false;
                MnuGraphArea.Checked = false;
                MnuGraphPie.Checked = true;

                // The same redraw call as the other branches, now with _GraphSyu equal to Pie.
                TabGraph_View();
            }
        }

        /// <summary>
        /// Position 0 of tab 1. Its array and table index are 0, and it targets Chart1.
        /// </summary>
        private void ChkTb1_01_CheckedChanged(object sender, EventArgs e)
        {
            // The full array is rebuilt on every change so that Pie_Chk_Box_BackColor_set can see
            // the sibling boxes of this tab, not only the one that changed.
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            // The kind stored by the menu handler decides the path. Pie redraws the tab, while
            // XYPlot, Bar and Area change only this box's data set on the chart.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The second argument is this box's zero-based position in tabChecks, and the
                // third is tab 1's Graph.T1_Btn_Chk table.
                Pie_Chk_Box_BackColor_set(tabChecks, 0, Graph.T1_Btn_Chk);
                // After pie colours change, the whole tab view is rebuilt through TabGraph_View
                // instead of updating a single series.
                TabGraph_View();
                // The early return keeps the pie path from also reaching DataSet_show_Hide.
                return;
            }
            // Arguments are the chart, the box, Graph.T1_Btn_Y_Y2 at this position, the position
            // itself and Graph.T1_Btn_Y2_Idx at the same position. Both tables must therefore have
            // at least 14 entries for the handlers of tab 1.
            DataSet_show_Hide(Chart1, ChkTb1_01, Graph.T1_Btn_Y_Y2[0], 0, Graph.T1_Btn_Y2_Idx[0]);

        }

        /// <summary>
        /// Tab 1, position 1. In pie mode it passes 1 with tabChecks. Otherwise it reads entry [1]
        /// from both Graph.T1 tables for Chart1.
        /// </summary>
        private void ChkTb1_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 1, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_02, Graph.T1_Btn_Y_Y2[1], 1, Graph.T1_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Suffix 03 maps to index 2, the offset used throughout this file.
        /// </summary>
        private void ChkTb1_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 2, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_03, Graph.T1_Btn_Y_Y2[2], 2, Graph.T1_Btn_Y2_Idx[2]);


        }

        /// <summary>
        /// Suffix 04 maps to index 3, used in both the pie call and the Graph.T1 table lookups.
        /// </summary>
        private void ChkTb1_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 3, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_04, Graph.T1_Btn_Y_Y2[3], 3, Graph.T1_Btn_Y2_Idx[3]);

        }

        /// <summary>
        /// Tab 1, index 4. Apart from the box and index, the handler is identical to its
        /// neighbours, so a change to the shared pattern must be made in every handler.
        /// </summary>
        private void ChkTb1_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 4, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_05, Graph.T1_Btn_Y_Y2[4], 4, Graph.T1_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Index 5 on tab 1. The non-pie path reads Graph.T1_Btn_Y_Y2[5] and
        /// Graph.T1_Btn_Y2_Idx[5].
        /// </summary>
        private void ChkTb1_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 5, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_06, Graph.T1_Btn_Y_Y2[5], 5, Graph.T1_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Index 6 of tab 1. It only calls TabGraph_View when _GraphSyu is Pie.
        /// </summary>
        private void ChkTb1_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 6, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_07, Graph.T1_Btn_Y_Y2[6], 6, Graph.T1_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Suffix 08 maps to index 7, with Chart1 as the non-pie target.
        /// </summary>
        private void ChkTb1_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 7, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_08, Graph.T1_Btn_Y_Y2[7], 7, Graph.T1_Btn_Y2_Idx[7]);
        }

        /// <summary>
        /// Tab 1, index 8.
        /// </summary>
        private void ChkTb1_09_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 8, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_09, Graph.T1_Btn_Y_Y2[8], 8, Graph.T1_Btn_Y2_Idx[8]);
        }

        /// <summary>
        /// Suffix 10 maps to index 9. The two-digit suffix does not change the minus-one rule.
        /// </summary>
        private void ChkTb1_10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 9, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_10, Graph.T1_Btn_Y_Y2[9], 9, Graph.T1_Btn_Y2_Idx[9]);

        }

        /// <summary>
        /// Index 10 on tab 1. In pie mode it passes position 10 of the 14-element array.
        /// </summary>
        private void ChkTb1_11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 10, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_11, Graph.T1_Btn_Y_Y2[10], 10, Graph.T1_Btn_Y2_Idx[10]);
        }

        /// <summary>
        /// Tab 1, index 11.
        /// </summary>
        private void ChkTb1_12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 11, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_12, Graph.T1_Btn_Y_Y2[11], 11, Graph.T1_Btn_Y2_Idx[11]);

        }

        /// <summary>
        /// Suffix 13 maps to index 12.
        /// </summary>
        private void ChkTb1_13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 12, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_13, Graph.T1_Btn_Y_Y2[12], 12, Graph.T1_Btn_Y2_Idx[12]);

        }

        /// <summary>
        /// The last box of tab 1, at index 13, the highest position of the 14-element array and of
        /// the Graph.T1 tables.
        /// </summary>
        private void ChkTb1_14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 13, Graph.T1_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart1, ChkTb1_14, Graph.T1_Btn_Y_Y2[13], 13, Graph.T1_Btn_Y2_Idx[13]);
        }

        /// <summary>
        /// Tab 2 starts again at index 0. It uses Chart2, tab 2's checkbox array and the Graph.T2
        /// tables in place of their tab 1 counterparts.
        /// </summary>
        private void ChkTb2_01_CheckedChanged(object sender, EventArgs e)
        {
            // This array lists tab 2's boxes, so pie positions here refer to ChkTb2_xx and not to
            // tab 1.
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            // The same mode test as on tab 1. The stored _GraphSyu applies to every tab at once.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // Position 0 on tab 2 matches the position the menu's pie branch passes for
                // tab2Checks with Graph.T2_Btn_Chk.
                Pie_Chk_Box_BackColor_set(tabChecks, 0, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            // The non-pie path passes Chart2, this box, Graph.T2_Btn_Y_Y2[0], 0 and
            // Graph.T2_Btn_Y2_Idx[0].
            DataSet_show_Hide(Chart2, ChkTb2_01, Graph.T2_Btn_Y_Y2[0], 0, Graph.T2_Btn_Y2_Idx[0]);
        }

        /// <summary>
        /// Tab 2, index 1.
        /// </summary>
        private void ChkTb2_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 1, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_02, Graph.T2_Btn_Y_Y2[1], 1, Graph.T2_Btn_Y2_Idx[1]);
        }

        /// <summary>
        /// Suffix 03 on tab 2 maps to index 2.
        /// </summary>
        private void ChkTb2_03_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 2, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_03, Graph.T2_Btn_Y_Y2[2], 2, Graph.T2_Btn_Y2_Idx[2]);

        }

        /// <summary>
        /// Tab 2, index 3.
        /// </summary>
        private void ChkTb2_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 3, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_04, Graph.T2_Btn_Y_Y2[3], 3, Graph.T2_Btn_Y2_Idx[3]);
        }

        /// <summary>
        /// Tab 2, index 4. The non-pie path reads entry [4] of both Graph.T2 tables.
        /// </summary>
        private void ChkTb2_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 4, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_05, Graph.T2_Btn_Y_Y2[4], 4, Graph.T2_Btn_Y2_Idx[4]);
        }

        /// <summary>
        /// Tab 2, index 5.
        /// </summary>
        private void ChkTb2_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 5, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_06, Graph.T2_Btn_Y_Y2[5], 5, Graph.T2_Btn_Y2_Idx[5]);
        }

        /// <summary>
        /// Suffix 07 on tab 2 maps to index 6.
        /// </summary>
        private void ChkTb2_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 6, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_07, Graph.T2_Btn_Y_Y2[6], 6, Graph.T2_Btn_Y2_Idx[6]);
        }

        /// <summary>
        /// Tab 2, index 7. The pie path passes position 7 with Graph.T2_Btn_Chk, and the other path
        /// reads entry [7] of both Graph.T2 tables.
        /// </summary>
        private void ChkTb2_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox[] tabChecks = new CheckBox[] {  ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(tabChecks, 7, Graph.T2_Btn_Chk);
                TabGraph_View();
                return;
            }
            DataSet_show_Hide(Chart2, ChkTb2_08, Graph.T2_Btn_Y_Y2[7], 7, Graph.T2_Btn_Y2_Idx[7]);
        }
        #endregion

    }
}
