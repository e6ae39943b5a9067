/*
 * Handles the CheckedChanged events of the numbered check boxes on graph tabs 2 to 5, one handler
 * per box, each wired to a fixed zero-based position that is the box number minus one. Each
 * handler first reads the shared _GraphSyu field. For a pie graph it passes the tab's full set of
 * 14 boxes, the position and the tab's T?_Btn_Chk to Pie_Chk_Box_BackColor_set, then calls
 * TabGraph_View and stops. For any other graph kind it passes the tab's chart, the clicked box and
 * that position's entries from the tab's T?_Btn_Y_Y2 and T?_Btn_Y2_Idx arrays to
 * DataSet_show_Hide. The tab number picks the chart and arrays, so ChkTb4_xx always goes with
 * Chart4 and the T4_ arrays.
 */
using C1.Win.C1Chart;
using System;
using System.Windows.Forms;
using static LORVEVEX.Graph;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {

		/// <summary>
		/// Ninth box on tab 2, so every index below is 8 (box 09 minus one); copying this handler
		/// means changing the box, the chart, the arrays and all three indexes together.
		/// </summary>
		private void ChkTb2_09_CheckedChanged(object sender, EventArgs e)
		{
			// Order matters: position n must hold box n+1, because the pie path is given only a
			// position into this array, and 8 must land on ChkTb2_09 itself.
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14};

			// _GraphSyu is read when the event fires, so the same click takes the pie path or the
			// chart path depending on the graph kind current at that moment.
			if (_GraphSyu == GraphSyu.Pie)
			{
				// Gets the whole tab-2 set, not just the clicked box, together with T2_Btn_Chk and
				// position 8.
				Pie_Chk_Box_BackColor_set(arr, 8, T2_Btn_Chk);

				// On the pie path the view is rebuilt through TabGraph_View; the chart path below
				// makes no such call in this file.
				TabGraph_View();
				// Returning here keeps a pie click from also reaching DataSet_show_Hide.
				return;
			}

			// Both per-tab arrays are indexed with the same position as the box; since ChkTb2_14
			// uses index 13, T2_Btn_Y_Y2 and T2_Btn_Y2_Idx need at least 14 entries or these
			// handlers throw IndexOutOfRangeException.
			DataSet_show_Hide(Chart2, ChkTb2_09, T2_Btn_Y_Y2[8], 8, T2_Btn_Y2_Idx[8]);
		}

		private void ChkTb2_10_CheckedChanged(object sender, EventArgs e)
		{
			// Same 14-box tab-2 list as the other tab-2 handlers; position 9 is ChkTb2_10.
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14 };

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Position 9 for box 10: e.g. box 10 minus one gives 9 here and in the
				// DataSet_show_Hide call.
				Pie_Chk_Box_BackColor_set(arr, 9, T2_Btn_Chk);

				TabGraph_View();

				return;
			}

			// Chart path for ChkTb2_10: Chart2 with entry 9 of each tab-2 array.
			DataSet_show_Hide(Chart2, ChkTb2_10, T2_Btn_Y_Y2[9], 9, T2_Btn_Y2_Idx[9]);
		}

		private void ChkTb2_11_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Position 10 names ChkTb2_11 in arr.
				Pie_Chk_Box_BackColor_set(arr, 10, T2_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Entry 10 of both tab-2 arrays belongs to box 11.
			DataSet_show_Hide(Chart2, ChkTb2_11, T2_Btn_Y_Y2[10], 10, T2_Btn_Y2_Idx[10]);
		}

		private void ChkTb2_12_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 12 maps to position 11.
				Pie_Chk_Box_BackColor_set(arr, 11, T2_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Non-pie: Chart2, ChkTb2_12 and the tab-2 entries at 11.
			DataSet_show_Hide(Chart2, ChkTb2_12, T2_Btn_Y_Y2[11], 11, T2_Btn_Y2_Idx[11]);
		}

		private void ChkTb2_13_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 13 maps to position 12.
				Pie_Chk_Box_BackColor_set(arr, 12, T2_Btn_Chk);

				TabGraph_View();
				return;
			}

			// Tab-2 entries at 12 go with ChkTb2_13.
			DataSet_show_Hide(Chart2, ChkTb2_13, T2_Btn_Y_Y2[12], 12, T2_Btn_Y2_Idx[12]);

		}

		private void ChkTb2_14_CheckedChanged(object sender, EventArgs e)
		{
			// Last box of tab 2; arr again lists all 14 so position 13 is ChkTb2_14.
			CheckBox[] arr = { ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
				ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Position 13 is the highest index any handler here uses.
				Pie_Chk_Box_BackColor_set(arr, 13, T2_Btn_Chk);

				TabGraph_View();
				return;
			}

			// Index 13 is the reason each tab's two arrays must hold at least 14 entries.
			DataSet_show_Hide(Chart2, ChkTb2_14, T2_Btn_Y_Y2[13], 13, T2_Btn_Y2_Idx[13]);
		}
		
		/// <summary>
		/// First box of tab 3; from here the handlers switch to the ChkTb3 boxes, Chart3 and the
		/// T3_ arrays, with position 0 for box 01.
		/// </summary>
		private void ChkTb3_01_CheckedChanged(object sender, EventArgs e)
		{
			// Tab-3 list in box order, so ChkTb3_01 is at position 0.
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			// Same graph-kind test as on tab 2; a pie graph never reaches Chart3 through this
			// handler.
			if (_GraphSyu == GraphSyu.Pie)
			{
				// Tab 3 pairs its boxes with T3_Btn_Chk rather than the tab-2 value.
				Pie_Chk_Box_BackColor_set(arr, 0, T3_Btn_Chk);

				TabGraph_View();
				return;
			}

			// Entry 0 of T3_Btn_Y_Y2 and T3_Btn_Y2_Idx belongs to ChkTb3_01; mixing in another
			// tab's arrays would act on the wrong series data.
			DataSet_show_Hide(Chart3, ChkTb3_01, T3_Btn_Y_Y2[0], 0, T3_Btn_Y2_Idx[0]);
		}

		private void ChkTb3_02_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 02 on tab 3 uses position 1.
				Pie_Chk_Box_BackColor_set(arr, 1, T3_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Chart3 with tab-3 entries at 1.
			DataSet_show_Hide(Chart3, ChkTb3_02, T3_Btn_Y_Y2[1], 1, T3_Btn_Y2_Idx[1]);
		}

		private void ChkTb3_03_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 03 uses position 2.
				Pie_Chk_Box_BackColor_set(arr, 2, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_03, T3_Btn_Y_Y2[2], 2, T3_Btn_Y2_Idx[2]);
		}

		private void ChkTb3_04_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 04 uses position 3.
				Pie_Chk_Box_BackColor_set(arr, 3, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_04, T3_Btn_Y_Y2[3], 3, T3_Btn_Y2_Idx[3]);
		}

		private void ChkTb3_05_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 05 uses position 4, e.g. 5 minus 1.
				Pie_Chk_Box_BackColor_set(arr, 4, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_05, T3_Btn_Y_Y2[4], 4, T3_Btn_Y2_Idx[4]);
		}

		private void ChkTb3_06_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 06 uses position 5.
				Pie_Chk_Box_BackColor_set(arr, 5, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_06, T3_Btn_Y_Y2[5], 5, T3_Btn_Y2_Idx[5]);
		}

		private void ChkTb3_07_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 07 uses position 6.
				Pie_Chk_Box_BackColor_set(arr, 6, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_07, T3_Btn_Y_Y2[6], 6, T3_Btn_Y2_Idx[6]);
		}

		private void ChkTb3_08_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 08 uses position 7.
				Pie_Chk_Box_BackColor_set(arr, 7, T3_Btn_Chk);

				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_08, T3_Btn_Y_Y2[7], 7, T3_Btn_Y2_Idx[7]);
		}

		private void ChkTb3_09_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 09 uses position 8, the same position ChkTb2_09 uses on tab 2.
				Pie_Chk_Box_BackColor_set(arr, 8, T3_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_09, T3_Btn_Y_Y2[8], 8, T3_Btn_Y2_Idx[8]);
		}

		private void ChkTb3_10_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14 };

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 10 uses position 9.
				Pie_Chk_Box_BackColor_set(arr, 9, T3_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_10, T3_Btn_Y_Y2[9], 9, T3_Btn_Y2_Idx[9]);
		}

		private void ChkTb3_11_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 11 uses position 10.
				Pie_Chk_Box_BackColor_set(arr, 10, T3_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_11, T3_Btn_Y_Y2[10], 10, T3_Btn_Y2_Idx[10]);
		}

		private void ChkTb3_12_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 12 uses position 11.
				Pie_Chk_Box_BackColor_set(arr, 11, T3_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_12, T3_Btn_Y_Y2[11], 11, T3_Btn_Y2_Idx[11]);
		}

		private void ChkTb3_13_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 13 uses position 12.
				Pie_Chk_Box_BackColor_set(arr, 12, T3_Btn_Chk);

				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart3, ChkTb3_13, T3_Btn_Y_Y2[12], 12, T3_Btn_Y2_Idx[12]);
		}

		private void ChkTb3_14_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
				ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Last tab-3 box, position 13.
				Pie_Chk_Box_BackColor_set(arr, 13, T3_Btn_Chk);

				TabGraph_View();
				return;
			}

			// Highest tab-3 index; T3_ arrays need at least 14 entries.
			DataSet_show_Hide(Chart3, ChkTb3_14, T3_Btn_Y_Y2[13], 13, T3_Btn_Y2_Idx[13]);
		}

		/// <summary>
		/// First box of tab 4: ChkTb4 boxes, Chart4 and the T4_ arrays, position 0.
		/// </summary>
		private void ChkTb4_01_CheckedChanged(object sender, EventArgs e)
		{
			// Tab-4 list in box order; ChkTb4_01 sits at position 0.
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14 };

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Tab 4 passes T4_Btn_Chk with the tab-4 box list.
				Pie_Chk_Box_BackColor_set(arr, 0, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Entry 0 of both T4_ arrays goes with ChkTb4_01 on Chart4.
			DataSet_show_Hide(Chart4, ChkTb4_01, T4_Btn_Y_Y2[0], 0, T4_Btn_Y2_Idx[0]);
		}

		private void ChkTb4_02_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 02 on tab 4 uses position 1.
				Pie_Chk_Box_BackColor_set(arr, 1, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_02, T4_Btn_Y_Y2[1], 1, T4_Btn_Y2_Idx[1]);
		}

		private void ChkTb4_03_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 03 uses position 2.
				Pie_Chk_Box_BackColor_set(arr, 2, T4_Btn_Chk);

				TabGraph_View();

				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_03, T4_Btn_Y_Y2[2], 2, T4_Btn_Y2_Idx[2]);

		}

		private void ChkTb4_04_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 04 uses position 3.
				Pie_Chk_Box_BackColor_set(arr, 3, T4_Btn_Chk);

				TabGraph_View();						

				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_04, T4_Btn_Y_Y2[3], 3, T4_Btn_Y2_Idx[3]);

		}

		private void ChkTb4_05_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 05 uses position 4.
				Pie_Chk_Box_BackColor_set(arr, 4, T4_Btn_Chk);
				
				TabGraph_View();
				
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_05, T4_Btn_Y_Y2[4], 4, T4_Btn_Y2_Idx[4]);
		}

		private void ChkTb4_06_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 06 uses position 5.
				Pie_Chk_Box_BackColor_set(arr, 5, T4_Btn_Chk);
			
				TabGraph_View();
				
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_06, T4_Btn_Y_Y2[5], 5, T4_Btn_Y2_Idx[5]);
		}

		private void ChkTb4_07_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 07 uses position 6.
				Pie_Chk_Box_BackColor_set(arr, 6, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_07, T4_Btn_Y_Y2[6], 6, T4_Btn_Y2_Idx[6]);
		}

		private void ChkTb4_08_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 08 uses position 7.
				Pie_Chk_Box_BackColor_set(arr, 7, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_08, T4_Btn_Y_Y2[7], 7, T4_Btn_Y2_Idx[7]);
		}

		private void ChkTb4_09_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 09 uses position 8.
				Pie_Chk_Box_BackColor_set(arr, 8, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_09, T4_Btn_Y_Y2[8], 8, T4_Btn_Y2_Idx[8]);
		}

		private void ChkTb4_10_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 10 uses position 9.
				Pie_Chk_Box_BackColor_set(arr, 9, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_10, T4_Btn_Y_Y2[9], 9, T4_Btn_Y2_Idx[9]);
		}

		private void ChkTb4_11_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 11 uses position 10.
				Pie_Chk_Box_BackColor_set(arr, 10, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_11, T4_Btn_Y_Y2[10], 10, T4_Btn_Y2_Idx[10]);
		}

		private void ChkTb4_12_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 12 uses position 11.
				Pie_Chk_Box_BackColor_set(arr, 11, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_12, T4_Btn_Y_Y2[11], 11, T4_Btn_Y2_Idx[11]);
		}

		private void ChkTb4_13_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 13 uses position 12.
				Pie_Chk_Box_BackColor_set(arr, 12, T4_Btn_Chk);
				TabGraph_View();
				return;
			}

			DataSet_show_Hide(Chart4, ChkTb4_13, T4_Btn_Y_Y2[12], 12, T4_Btn_Y2_Idx[12]);
		}

		private void ChkTb4_14_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = { ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
				ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Last tab-4 box, position 13.
				Pie_Chk_Box_BackColor_set(arr, 13, T4_Btn_Chk);

				TabGraph_View();
				return;
			}

			// Index 13 sets the minimum size of 14 for both T4_ arrays.
			DataSet_show_Hide(Chart4, ChkTb4_14, T4_Btn_Y_Y2[13], 13, T4_Btn_Y2_Idx[13]);
		}

		/// <summary>
		/// First box of tab 5: ChkTb5 boxes, Chart5 and the T5_ arrays, position 0.
		/// </summary>
		private void ChkTb5_01_CheckedChanged(object sender, EventArgs e)
		{
			// Tab-5 list in box order, so position 0 is ChkTb5_01.
			CheckBox[] arr = 
			{ ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06, ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10,
				ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Tab 5 passes T5_Btn_Chk with its own box list.
				Pie_Chk_Box_BackColor_set(arr, 0, T5_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Chart path for ChkTb5_01: Chart5 with entry 0 of each T5_ array.
			DataSet_show_Hide(Chart5, ChkTb5_01, T5_Btn_Y_Y2[0], 0, T5_Btn_Y2_Idx[0]);
		}

		private void ChkTb5_02_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox[] arr = 
			{ ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06, ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10,
				ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14};

			if (_GraphSyu == GraphSyu.Pie)
			{
				// Box 02 on tab 5 uses position 1.
				Pie_Chk_Box_BackColor_set(arr, 1, T5_Btn_Chk);
				TabGraph_View();
				return;
			}

			// Chart5 with the tab-5 entries at 1; the chart path does not call TabGraph_View.
			DataSet_show_Hide(Chart5, ChkTb5_02, T5_Btn_Y_Y2[1], 1, T5_Btn_Y2_Idx[1]);
		}

	}
}
