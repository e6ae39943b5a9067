/*
 * Draws the chart for the selected one of up to 21 graph tabs, and shows each series' value at a
 * chosen marker time in labels beside it. The selected tab's name, with "tabPage" removed and one
 * subtracted, gives a zero-based number. Parallel switch statements use that number to pick the
 * chart, error list, check boxes, value labels and per-tab Graph arrays, so each tab's controls
 * must keep the same number in every switch. TabGraph_View draws either the chart or its error
 * list, then showMarkerLabel fills the value labels from _Mark_Time, which markerValueChanged sets
 * when a marker moves. The menu handlers change the X-axis unit or the aggregate operation and
 * then call redrawGraph, which recalculates the data before drawing the selected tab again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xml = System.Xml;
using RegFarPoint = FarPoint.Win.Spread.CellType;
using Farpoint = FarPoint.Win.Spread;

using C1.C1Excel;
using C1.Win.C1Chart;

namespace LORVEVEX
{
    #region グラフ描画処理 

    public partial class FrmGraph : Form
    {
        #region 内部関数
        /// <summary>
        /// Turns the selected tab into its chart, marker check boxes, error list and error flag,
        /// then draws the chart when the flag is clear or the error list when it is set, never
        /// both. Only the selected tab is handled; the other tabs' charts are left as they are.
        /// </summary>
        private void TabGraph_View()
        {
            // グラフタブオブジェクト変数
            C1.Win.C1Chart.C1Chart nowChart_obj = null;
            // グラフプロット点表示スイッチオブジェクト変数
            System.Windows.Forms.CheckBox[] nowMarkSw_obj = null;

            // エラーフラグ
            Boolean nowErr_flg = false;

            // エラーオブジェクト変数
            System.Windows.Forms.ListView nowError_obj = null;

            // タブのない状態での強制実行の為の加算値
            int adfNo = -1;
            // With no tabs, adfNo stays -1. The switch below then takes the default branch, unless
            // -1 happens to be a GRAPH_INDEX value, so nothing is drawn.
            if (TabGraph.TabCount > 0)
            {
                // タブの名前の末尾の数値の取得
                adfNo = CommonFunc.Cast<int>(TabGraph.SelectedTab.Name.Replace("tabPage", ""));
                // Tab names count from 1 while the lookups count from 0. The cast below only
                // agrees with getActiveChart, where 0 is Chart1, if GIDX_Tb1 has the value 0 and
                // the later members follow in order.
                adfNo--;
            }

            // 描画するグラフにより、グラフエラーフラグ・グラフ別エラー出力オブジェクト変数・グラフオブジェクト変数、グラフの印スイッチオブジェクト変数
            switch ((GRAPH_INDEX)adfNo)
            {
                // Each case copies the tab's error flag from Graph at this moment, so a later
                // change to that flag only takes effect on the next call to this method.
                case GRAPH_INDEX.GIDX_Tb1:
                    nowErr_flg = Graph.T1_error;
                    nowError_obj = error1;
                    nowChart_obj = Chart1;
                    // The 14 check boxes are passed to DrawGraph in slot order, matching the 14
                    // value labels per tab in getValueLabel, so slot n of each belongs to the same
                    // series.
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05,
                    ChkTb1_06, ChkTb1_07, ChkTb1_08, ChkTb1_09, ChkTb1_10,
                    ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb2:
                    nowErr_flg = Graph.T2_error;
                    nowError_obj = error2;
                    nowChart_obj = Chart2;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05,
                    ChkTb2_06, ChkTb2_07, ChkTb2_08, ChkTb2_09, ChkTb2_10,
                    ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb3:
                    nowErr_flg = Graph.T3_error;
                    nowError_obj = error3;
                    nowChart_obj = Chart3;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05,
                    ChkTb3_06, ChkTb3_07, ChkTb3_08, ChkTb3_09, ChkTb3_10,
                    ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb4:
                    nowErr_flg = Graph.T4_error;
                    nowError_obj = error4;
                    nowChart_obj = Chart4;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05,
                    ChkTb4_06, ChkTb4_07, ChkTb4_08, ChkTb4_09, ChkTb4_10,
                    ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb5:
                    nowErr_flg = Graph.T5_error;
                    nowError_obj = error5;
                    nowChart_obj = Chart5;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05,
                    ChkTb5_06, ChkTb5_07, ChkTb5_08, ChkTb5_09, ChkTb5_10,
                    ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb6:
                    nowErr_flg = Graph.T6_error;
                    nowError_obj = error6;
                    nowChart_obj = Chart6;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05,
                    ChkTb6_06, ChkTb6_07, ChkTb6_08, ChkTb6_09, ChkTb6_10,
                    ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb7:
                    nowErr_flg = Graph.T7_error;
                    nowError_obj = error7;
                    nowChart_obj = Chart7;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05,
                    ChkTb7_06, ChkTb7_07, ChkTb7_08, ChkTb7_09, ChkTb7_10,
                    ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb8:
                    nowErr_flg = Graph.T8_error;
                    nowError_obj = error8;
                    nowChart_obj = Chart8;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05,
                    ChkTb8_06, ChkTb8_07, ChkTb8_08, ChkTb8_09, ChkTb8_10,
                    ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb9:
                    nowErr_flg = Graph.T9_error;
                    nowError_obj = error9;
                    nowChart_obj = Chart9;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05,
                    ChkTb9_06, ChkTb9_07, ChkTb9_08, ChkTb9_09, ChkTb9_10,
                    ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb10:
                    nowErr_flg = Graph.T10_error;
                    nowError_obj = error10;
                    nowChart_obj = Chart10;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05,
                    ChkTb10_06, ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10,
                    ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb11:
                    nowErr_flg = Graph.T11_error;
                    nowError_obj = error11;
                    nowChart_obj = Chart11;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05,
                    ChkTb11_06, ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10,
                    ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb12:
                    nowErr_flg = Graph.T12_error;
                    nowError_obj = error12;
                    nowChart_obj = Chart12;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05,
                    ChkTb12_06, ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10,
                    ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb13:
                    nowErr_flg = Graph.T13_error;
                    nowError_obj = error13;
                    nowChart_obj = Chart13;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05,
                    ChkTb13_06, ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10,
                    ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb14:
                    nowErr_flg = Graph.T14_error;
                    nowError_obj = error14;
                    nowChart_obj = Chart14;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05,
                    ChkTb14_06, ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10,
                    ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb15:
                    nowErr_flg = Graph.T15_error;
                    nowError_obj = error15;
                    nowChart_obj = Chart15;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05,
                    ChkTb15_06, ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10,
                    ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb16:
                    nowErr_flg = Graph.T16_error;
                    nowError_obj = error16;
                    nowChart_obj = Chart16;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05,
                    ChkTb16_06, ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10,
                    ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb17:
                    nowErr_flg = Graph.T17_error;
                    nowError_obj = error17;
                    nowChart_obj = Chart17;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05,
                    ChkTb17_06, ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10,
                    ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb18:
                    nowErr_flg = Graph.T18_error;
                    nowError_obj = error18;
                    nowChart_obj = Chart18;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05,
                    ChkTb18_06, ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10,
                    ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb19:
                    nowErr_flg = Graph.T19_error;
                    nowError_obj = error19;
                    nowChart_obj = Chart19;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05,
                    ChkTb19_06, ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10,
                    ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb20:
                    nowErr_flg = Graph.T20_error;
                    nowError_obj = error20;
                    nowChart_obj = Chart20;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05,
                    ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10,
                    ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14
                };
                    break;
                case GRAPH_INDEX.GIDX_Tb21:
                    nowErr_flg = Graph.T21_error;
                    nowError_obj = error21;
                    nowChart_obj = Chart21;
                    nowMarkSw_obj = new System.Windows.Forms.CheckBox[]{
                    ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05,
                    ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10,
                    ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14
                };
                    break;
                // Only the chart is reset here. nowError_obj and nowErr_flg keep their starting
                // null and false, so neither drawing step below runs and an unknown tab number
                // ends quietly.
                default:
                    nowChart_obj = null;
                    break;
            }

            // グラフ描画実行・エラー描画実行
            if ((nowChart_obj != null) && !nowErr_flg)
            {
                // グラフ描画実行
                gFnc.DrawGraph(nowChart_obj, (GRAPH_INDEX)adfNo, new EventHandler(markerValueChanged),
                    mnuMarkerOnOff.Checked, nowMarkSw_obj);

                // 日時情報が指定されていれば日時に対応した値を表示する
                showMarkerLabel();
            }

            // Runs only for a matched tab whose error flag is set, the mirror of the chart branch
            // above. The single & evaluates both operands, and both are plain reads with no side
            // effect.
            if (nowError_obj != null & nowErr_flg)
            {
                // グラフエラー描画実行
                gFnc.DrawError(nowError_obj, (GRAPH_INDEX)adfNo);
            }
        }

        /// <summary>
        /// Handler passed to DrawGraph: it records the time of the moved marker and refreshes the
        /// value labels. The sender must be a ValueLabel, or the cast throws InvalidCastException.
        /// </summary>
        void markerValueChanged(object sender, EventArgs e)
        {
            var nowmarker = (ValueLabel)sender;

            // Shows the day first, then the month, a four-digit year and a 24-hour time to the
            // minute. Seconds are left off the label but are still kept in _Mark_Time.
            lblSelMark.Text = String.Format("{0:dd/MM/yyyy HH:mm}", nowmarker.DateTimeValue);
            // showMarkerLabel compares the X values against _Mark_Time, so it has to be stored
            // before the call below.
            _Mark_Time = nowmarker.DateTimeValue;

            // コントロールの表示を行う
            showMarkerLabel();
        }

        /// <summary>
        /// Fills the active tab's value labels with each series' Y value at the last X point that
        /// is not later than _Mark_Time. TabGraph_View and markerValueChanged both call it.
        /// </summary>
        private void showMarkerLabel()
        {
            // With the marker menu item unchecked, the labels are cleared through allClearValueLbl
            // and no chart data is read.
            if (!mnuMarkerOnOff.Checked)
            {
                allClearValueLbl();
                return;
            }

            // タブの種類により
            var tabNo = -1;
            // Same name parsing as in TabGraph_View: "tabPage1" gives 0. With no tabs the number
            // stays -1.
            if (TabGraph.TabCount > 0)
            {
                // タブの番号
                tabNo = CommonFunc.Cast<int>(TabGraph.SelectedTab.Name.Replace("tabPage", ""));
                tabNo--;
            }

            // Both lookups return null for a number outside 0 to 20.
            var nowChart = getActiveChart(tabNo);
            var valLbl = getValueLabel(tabNo);

            DateTime[] xx;
            // The X values of the first series in the first chart group act as the time axis for
            // every series on the tab. The cast needs that data to be held as DateTime.
            xx = (DateTime[])nowChart.ChartGroups.Group0.ChartData.SeriesList[0].X.CopyDataOut();

            // X軸の値が取得できない時の対応
            if (xx == null)
            {
                return;
            }

            // 指定された時刻とX軸の値(日時)の比較を行い数値を表示する
            var maxPos = -1;
            // Counts the X values up to and including _Mark_Time and stops at the first later one,
            // so X is expected in ascending order. For X = 10:00, 10:10, 10:20 and a mark of
            // 10:15, maxPos goes to 0, then 1, then the loop breaks, so 10:10 is chosen. A mark
            // after the last point chooses the last index.
            foreach (DateTime xv in xx)
            {
                // A value equal to the mark counts, so a mark exactly on a point chooses that
                // point rather than the one before it.
                if (xv.CompareTo(_Mark_Time) <= 0)
                {
                    maxPos++;
                }
                else
                {
                    break;
                }
            }

            // 位置が見つからない場合はラベルをクリアして抜ける
            if (maxPos == -1)
            {
                // maxPos stays -1 when the array is empty or the mark is earlier than the first X
                // value. Only this tab's labels are cleared.
                clearValLabel(valLbl);
                return;
            }

            // 数値の表示
            var maxDataCount = getMaxDataCount(tabNo);
            // Runs once per slot in the tab's Graph button array. With an unknown tab,
            // getMaxDataCount returns 0 and nothing is printed.
            for (int idx = 0; idx < maxDataCount; idx++)
            {
                printGraphValue(tabNo, nowChart, valLbl, idx, maxPos);
            }
        }

        /// <summary>
        /// タブ番号に対応した値表示ラベルの取得
        /// </summary>
        /// <param name="tabNo"></param>
        /// <returns></returns>
        private System.Windows.Forms.Label[] getValueLabel(int tabNo)
        {
            // Stays null for any tabNo outside 0 to 20, since the switch has no default.
            System.Windows.Forms.Label[] valLbl = null;
            switch (tabNo)
            {
                case 0:
                    // Each tab has 14 labels, one per series slot. Any index passed to
                    // printGraphValue must therefore stay below 14, or valLbl[index] throws
                    // IndexOutOfRangeException.
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB1_Val01, lblTB1_Val02, lblTB1_Val03, lblTB1_Val04, lblTB1_Val05,
                    lblTB1_Val06, lblTB1_Val07, lblTB1_Val08, lblTB1_Val09, lblTB1_Val10,
                    lblTB1_Val11, lblTB1_Val12, lblTB1_Val13, lblTB1_Val14
                };
                    break;
                case 1:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB2_Val01, lblTB2_Val02, lblTB2_Val03, lblTB2_Val04, lblTB2_Val05,
                    lblTB2_Val06, lblTB2_Val07, lblTB2_Val08, lblTB2_Val09, lblTB2_Val10,
                    lblTB2_Val11, lblTB2_Val12, lblTB2_Val13, lblTB2_Val14
                };
                    break;
                case 2:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB3_Val01, lblTB3_Val02, lblTB3_Val03, lblTB3_Val04, lblTB3_Val05,
                    lblTB3_Val06, lblTB3_Val07, lblTB3_Val08, lblTB3_Val09, lblTB3_Val10,
                    lblTB3_Val11, lblTB3_Val12, lblTB3_Val13, lblTB3_Val14
                };
                    break;
                case 3:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB4_Val01, lblTB4_Val02, lblTB4_Val03, lblTB4_Val04, lblTB4_Val05,
                    lblTB4_Val06, lblTB4_Val07, lblTB4_Val08, lblTB4_Val09, lblTB4_Val10,
                    lblTB4_Val11, lblTB4_Val12, lblTB4_Val13, lblTB4_Val14
                };
                    break;
                case 4:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB5_Val01, lblTB5_Val02, lblTB5_Val03, lblTB5_Val04, lblTB5_Val05,
                    lblTB5_Val06, lblTB5_Val07, lblTB5_Val08, lblTB5_Val09, lblTB5_Val10,
                    lblTB5_Val11, lblTB5_Val12, lblTB5_Val13, lblTB5_Val14
                };
                    break;
                case 5:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB6_Val01, lblTB6_Val02, lblTB6_Val03, lblTB6_Val04, lblTB6_Val05,
                    lblTB6_Val06, lblTB6_Val07, lblTB6_Val08, lblTB6_Val09, lblTB6_Val10,
                    lblTB6_Val11, lblTB6_Val12, lblTB6_Val13, lblTB6_Val14
                };
                    break;
                case 6:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB7_Val01, lblTB7_Val02, lblTB7_Val03, lblTB7_Val04, lblTB7_Val05,
                    lblTB7_Val06, lblTB7_Val07, lblTB7_Val08, lblTB7_Val09, lblTB7_Val10,
                    lblTB7_Val11, lblTB7_Val12, lblTB7_Val13, lblTB7_Val14
                };
                    break;
                case 7:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB8_Val01, lblTB8_Val02, lblTB8_Val03, lblTB8_Val04, lblTB8_Val05,
                    lblTB8_Val06, lblTB8_Val07, lblTB8_Val08, lblTB8_Val09, lblTB8_Val10,
                    lblTB8_Val11, lblTB8_Val12, lblTB8_Val13, lblTB8_Val14
                };
                    break;
                case 8:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB9_Val01, lblTB9_Val02, lblTB9_Val03, lblTB9_Val04, lblTB9_Val05,
                    lblTB9_Val06, lblTB9_Val07, lblTB9_Val08, lblTB9_Val09, lblTB9_Val10,
                    lblTB9_Val11, lblTB9_Val12, lblTB9_Val13, lblTB9_Val14
                };
                    break;
                case 9:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB10_Val01, lblTB10_Val02, lblTB10_Val03, lblTB10_Val04, lblTB10_Val05,
                    lblTB10_Val06, lblTB10_Val07, lblTB10_Val08, lblTB10_Val09, lblTB10_Val10,
                    lblTB10_Val11, lblTB10_Val12, lblTB10_Val13, lblTB10_Val14
                };
                    break;
                case 10:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB11_Val01, lblTB11_Val02, lblTB11_Val03, lblTB11_Val04, lblTB11_Val05,
                    lblTB11_Val06, lblTB11_Val07, lblTB11_Val08, lblTB11_Val09, lblTB11_Val10,
                    lblTB11_Val11, lblTB11_Val12, lblTB11_Val13, lblTB11_Val14
                };
                    break;
                case 11:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB12_Val01, lblTB12_Val02, lblTB12_Val03, lblTB12_Val04, lblTB12_Val05,
                    lblTB12_Val06, lblTB12_Val07, lblTB12_Val08, lblTB12_Val09, lblTB12_Val10,
                    lblTB12_Val11, lblTB12_Val12, lblTB12_Val13, lblTB12_Val14
                };
                    break;
                case 12:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB13_Val01, lblTB13_Val02, lblTB13_Val03, lblTB13_Val04, lblTB13_Val05,
                    lblTB13_Val06, lblTB13_Val07, lblTB13_Val08, lblTB13_Val09, lblTB13_Val10,
                    lblTB13_Val11, lblTB13_Val12, lblTB13_Val13, lblTB13_Val14
                };
                    break;
                case 13:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB14_Val01, lblTB14_Val02, lblTB14_Val03, lblTB14_Val04, lblTB14_Val05,
                    lblTB14_Val06, lblTB14_Val07, lblTB14_Val08, lblTB14_Val09, lblTB14_Val10,
                    lblTB14_Val11, lblTB14_Val12, lblTB14_Val13, lblTB14_Val14
                };
                    break;
                case 14:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB15_Val01, lblTB15_Val02, lblTB15_Val03, lblTB15_Val04, lblTB15_Val05,
                    lblTB15_Val06, lblTB15_Val07, lblTB15_Val08, lblTB15_Val09, lblTB15_Val10,
                    lblTB15_Val11, lblTB15_Val12, lblTB15_Val13, lblTB15_Val14
                };
                    break;
                case 15:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB16_Val01, lblTB16_Val02, lblTB16_Val03, lblTB16_Val04, lblTB16_Val05,
                    lblTB16_Val06, lblTB16_Val07, lblTB16_Val08, lblTB16_Val09, lblTB16_Val10,
                    lblTB16_Val11, lblTB16_Val12, lblTB16_Val13, lblTB16_Val14
                };
                    break;
                case 16:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB17_Val01, lblTB17_Val02, lblTB17_Val03, lblTB17_Val04, lblTB17_Val05,
                    lblTB17_Val06, lblTB17_Val07, lblTB17_Val08, lblTB17_Val09, lblTB17_Val10,
                    lblTB17_Val11, lblTB17_Val12, lblTB17_Val13, lblTB17_Val14
                };
                    break;
                case 17:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB18_Val01, lblTB18_Val02, lblTB18_Val03, lblTB18_Val04, lblTB18_Val05,
                    lblTB18_Val06, lblTB18_Val07, lblTB18_Val08, lblTB18_Val09, lblTB18_Val10,
                    lblTB18_Val11, lblTB18_Val12, lblTB18_Val13, lblTB18_Val14
                };
                    break;
                case 18:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB19_Val01, lblTB19_Val02, lblTB19_Val03, lblTB19_Val04, lblTB19_Val05,
                    lblTB19_Val06, lblTB19_Val07, lblTB19_Val08, lblTB19_Val09, lblTB19_Val10,
                    lblTB19_Val11, lblTB19_Val12, lblTB19_Val13, lblTB19_Val14
                };
                    break;
                case 19:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB20_Val01, lblTB20_Val02, lblTB20_Val03, lblTB20_Val04, lblTB20_Val05,
                    lblTB20_Val06, lblTB20_Val07, lblTB20_Val08, lblTB20_Val09, lblTB20_Val10,
                    lblTB20_Val11, lblTB20_Val12, lblTB20_Val13, lblTB20_Val14
                };
                    break;
                case 20:
                    valLbl = new System.Windows.Forms.Label[]{
                    lblTB21_Val01, lblTB21_Val02, lblTB21_Val03, lblTB21_Val04, lblTB21_Val05,
                    lblTB21_Val06, lblTB21_Val07, lblTB21_Val08, lblTB21_Val09, lblTB21_Val10,
                    lblTB21_Val11, lblTB21_Val12, lblTB21_Val13, lblTB21_Val14
                };
                    break;
            }
            return valLbl;
        }

        /// <summary>
        /// 値表示ラベルのクリア
        /// </summary>
        /// <param name="valLbl"></param>
        private void clearValLabel(System.Windows.Forms.Label[] valLbl)
        {
            // valLbl must not be null. getValueLabel returns null for a tab number it has no case
            // for.
            foreach (System.Windows.Forms.Label lbl in valLbl)
            {
                // Only the text is cleared; Visible and the label's other properties are left
                // unchanged.
                lbl.Text = "";
            }
        }

        /// <summary>
        /// タブ番号に対応したグラフの取得
        /// </summary>
        /// <param name="tabNo"></param>
        /// <returns></returns>
        private C1.Win.C1Chart.C1Chart getActiveChart(int tabNo)
        {
            // Stays null for a tabNo with no case, such as -1 when no tab exists.
            C1.Win.C1Chart.C1Chart activeChart = null;
            switch (tabNo)
            {
                case 0: activeChart = Chart1; break;
                case 1: activeChart = Chart2; break;
                case 2: activeChart = Chart3; break;
                case 3: activeChart = Chart4; break;
                case 4: activeChart = Chart5; break;
                case 5: activeChart = Chart6; break;
                case 6: activeChart = Chart7; break;
                case 7: activeChart = Chart8; break;
                case 8: activeChart = Chart9; break;
                case 9: activeChart = Chart10; break;
                case 10: activeChart = Chart11; break;
                case 11: activeChart = Chart12; break;
                case 12: activeChart = Chart13; break;
                case 13: activeChart = Chart14; break;
                case 14: activeChart = Chart15; break;
                case 15: activeChart = Chart16; break;
                case 16: activeChart = Chart17; break;
                case 17: activeChart = Chart18; break;
                case 18: activeChart = Chart19; break;
                case 19: activeChart = Chart20; break;
                case 20: activeChart = Chart21; break;
            }
            return activeChart;
        }

        /// <summary>
        /// タブ番号に対応したデータ数の取得
        /// </summary>
        /// <param name="tabNo"></param>
        /// <returns></returns>
        private int getMaxDataCount(int tabNo)
        {
            // Stays 0 for an unknown tab number, which makes the print loop in showMarkerLabel run
            // zero times.
            int dataCount = 0;
            switch (tabNo)
            {
                // The length of the tab's _Btn_Chk array sets how many series slots are printed.
                // printGraphValue uses the same index into _Btn_Y_Y2 and _Btn_Y2_Idx, so those
                // arrays must be at least this long.
                case 0: dataCount = Graph.T1_Btn_Chk.Length; break;
                case 1: dataCount = Graph.T2_Btn_Chk.Length; break;
                case 2: dataCount = Graph.T3_Btn_Chk.Length; break;
                case 3: dataCount = Graph.T4_Btn_Chk.Length; break;
                case 4: dataCount = Graph.T5_Btn_Chk.Length; break;
                case 5: dataCount = Graph.T6_Btn_Chk.Length; break;
                case 6: dataCount = Graph.T7_Btn_Chk.Length; break;
                case 7: dataCount = Graph.T8_Btn_Chk.Length; break;
                case 8: dataCount = Graph.T9_Btn_Chk.Length; break;
                case 9: dataCount = Graph.T10_Btn_Chk.Length; break;
                case 10: dataCount = Graph.T11_Btn_Chk.Length; break;
                case 11: dataCount = Graph.T12_Btn_Chk.Length; break;
                case 12: dataCount = Graph.T13_Btn_Chk.Length; break;
                case 13: dataCount = Graph.T14_Btn_Chk.Length; break;
                case 14: dataCount = Graph.T15_Btn_Chk.Length; break;
                case 15: dataCount = Graph.T16_Btn_Chk.Length; break;
                case 16: dataCount = Graph.T17_Btn_Chk.Length; break;
                case 17: dataCount = Graph.T18_Btn_Chk.Length; break;
                case 18: dataCount = Graph.T19_Btn_Chk.Length; break;
                case 19: dataCount = Graph.T20_Btn_Chk.Length; break;
                case 20: dataCount = Graph.T21_Btn_Chk.Length; break;
            }
            return dataCount;
        }

        /// <summary>
        /// 指定位置のグラフの値をラベルに表示する
        /// </summary>
        /// <param name="tabNo"></param>
        /// <param name="chart"></param>
        /// <param name="valLbl"></param>
        /// <param name="index"></param>
        /// <param name="pos"></param>
        private void printGraphValue(int tabNo, C1.Win.C1Chart.C1Chart chart, System.Windows.Forms.Label[] valLbl, int index, int pos)
        {
            // 0ならY軸、それ以外はY2軸
            int axisKind = 0;
            // Y2軸側の系列番号
            int y2Index = 0;
            // An unknown tabNo leaves axisKind and y2Index at 0, so the first group is read at
            // index.
            switch (tabNo)
            {
                case 0: axisKind = Graph.T1_Btn_Y_Y2[index]; y2Index = Graph.T1_Btn_Y2_Idx[index]; break;
                case 1: axisKind = Graph.T2_Btn_Y_Y2[index]; y2Index = Graph.T2_Btn_Y2_Idx[index]; break;
                case 2: axisKind = Graph.T3_Btn_Y_Y2[index]; y2Index = Graph.T3_Btn_Y2_Idx[index]; break;
                case 3: axisKind = Graph.T4_Btn_Y_Y2[index]; y2Index = Graph.T4_Btn_Y2_Idx[index]; break;
                case 4: axisKind = Graph.T5_Btn_Y_Y2[index]; y2Index = Graph.T5_Btn_Y2_Idx[index]; break;
                case 5: axisKind = Graph.T6_Btn_Y_Y2[index]; y2Index = Graph.T6_Btn_Y2_Idx[index]; break;
                case 6: axisKind = Graph.T7_Btn_Y_Y2[index]; y2Index = Graph.T7_Btn_Y2_Idx[index]; break;
                case 7: axisKind = Graph.T8_Btn_Y_Y2[index]; y2Index = Graph.T8_Btn_Y2_Idx[index]; break;
                case 8: axisKind = Graph.T9_Btn_Y_Y2[index]; y2Index = Graph.T9_Btn_Y2_Idx[index]; break;
                case 9: axisKind = Graph.T10_Btn_Y_Y2[index]; y2Index = Graph.T10_Btn_Y2_Idx[index]; break;
                case 10: axisKind = Graph.T11_Btn_Y_Y2[index]; y2Index = Graph.T11_Btn_Y2_Idx[index]; break;
                case 11: axisKind = Graph.T12_Btn_Y_Y2[index]; y2Index = Graph.T12_Btn_Y2_Idx[index]; break;
                case 12: axisKind = Graph.T13_Btn_Y_Y2[index]; y2Index = Graph.T13_Btn_Y2_Idx[index]; break;
                case 13: axisKind = Graph.T14_Btn_Y_Y2[index]; y2Index = Graph.T14_Btn_Y2_Idx[index]; break;
                case 14: axisKind = Graph.T15_Btn_Y_Y2[index]; y2Index = Graph.T15_Btn_Y2_Idx[index]; break;
                case 15: axisKind = Graph.T16_Btn_Y_Y2[index]; y2Index = Graph.T16_Btn_Y2_Idx[index]; break;
                case 16: axisKind = Graph.T17_Btn_Y_Y2[index]; y2Index = Graph.T17_Btn_Y2_Idx[index]; break;
                case 17: axisKind = Graph.T18_Btn_Y_Y2[index]; y2Index = Graph.T18_Btn_Y2_Idx[index]; break;
                case 18: axisKind = Graph.T19_Btn_Y_Y2[index]; y2Index = Graph.T19_Btn_Y2_Idx[index]; break;
                case 19: axisKind = Graph.T20_Btn_Y_Y2[index]; y2Index = Graph.T20_Btn_Y2_Idx[index]; break;
                case 20: axisKind = Graph.T21_Btn_Y_Y2[index]; y2Index = Graph.T21_Btn_Y2_Idx[index]; break;
            }

            float[] yValues;
            // A value of 0 reads group 0 at the label's own index. Any other value reads group 1
            // at y2Index, so series on the second Y axis have their own numbering. For example,
            // index 4 with axisKind 1 and y2Index 0 shows group 1, series 0.
            if (axisKind == 0)
            {
                // The Y data must be held as float for this cast to succeed, in both groups.
                yValues = (float[])chart.ChartGroups[0].ChartData.SeriesList[index].Y.CopyDataOut();
            }
            else
            {
                yValues = (float[])chart.ChartGroups[1].ChartData.SeriesList[y2Index].Y.CopyDataOut();
            }

            // pos comes from the X values of group 0, series 0, so every series read here needs at
            // least pos + 1 points. A Y value of 3.5 shows as "(3.5)", formatted with the current
            // culture.
            valLbl[index].Text = "(" + yValues[pos].ToString() + ")";
        }
        #endregion // 内部関数

        #region グラフページ操作
        /// <summary>
        /// 表示切替
        /// </summary>
        /// <param name="e"></param>
        private void MnuAxisMinute_Click(object sender, EventArgs e)
        {
            // The minute, hour and day items share MnuAxisItem_Click, which tells them apart by
            // their Tag.
            MnuAxisItem_Click(sender, e);
        }

        private void MnuAxisHour_Click(object sender, EventArgs e)
        {
            MnuAxisItem_Click(sender, e);
        }

        private void MnuAxisDay_Click(object sender, EventArgs e)
        {
            MnuAxisItem_Click(sender, e);
        }

        private void MnuAxisItem_Click(object sender, EventArgs e)
        {
            // The Tag is compared as a string, so the items must carry exactly "1", "2" or "3". A
            // null Tag throws NullReferenceException at ToString.
            var tagIndex = ((ToolStripMenuItem)sender).Tag.ToString();
            // Minute mode turns off the operation menu, while hour and day turn it back on. The
            // last _Ope chosen stays stored and is still passed to Data_Calc in minute mode.
            if (tagIndex == "1")
            {
                // X軸表示形式の種類
                _Time_Axis = Tim_INDEX.TIDX_Minute;
                MnuOpe.Enabled = false;
                // The three Checked settings work as a radio group, so exactly one time unit shows
                // as chosen after a matched tag.
                MnuAxisMinute.Checked = true;
                MnuAxisHour.Checked = false;
                MnuAxisDay.Checked = false;
            }
            else if (tagIndex == "2")
            {
                // X軸表示形式の種類
                _Time_Axis = Tim_INDEX.TIDX_Hour;
                MnuOpe.Enabled = true;
                MnuAxisMinute.Checked = false;
                MnuAxisHour.Checked = true;
                MnuAxisDay.Checked = false;
            }
            else if (tagIndex == "3")
            {
                // X軸表示形式の種類
                _Time_Axis = Tim_INDEX.TIDX_Day;
                MnuOpe.Enabled = true;
                MnuAxisMinute.Checked = false;
                MnuAxisHour.Checked = false;
                MnuAxisDay.Checked = true;
            }

            // Runs even when the Tag matched no branch, in which case the graph is redrawn with
            // the settings unchanged.
            redrawGraph();
        }

        private void MnuOpeCount_Click(object sender, EventArgs e)
        {
            // All four operation items share MnuOpeItem_Click and are told apart by their Tag.
            MnuOpeItem_Click(sender, e);
        }

        private void MnuOpeAverage_Click(object sender, EventArgs e)
        {
            MnuOpeItem_Click(sender, e);
        }

        private void MnuOpeMin_Click(object sender, EventArgs e)
        {
            MnuOpeItem_Click(sender, e);
        }

        private void MnuOpeMax_Click(object sender, EventArgs e)
        {
            MnuOpeItem_Click(sender, e);
        }

        private void MnuOpeItem_Click(object sender, EventArgs e)
        {
            // Tags "1" to "4" pick count, average, minimum and maximum in that order. Any other
            // value changes nothing but still redraws.
            var tagIndex = ((ToolStripMenuItem)sender).Tag.ToString();
            if (tagIndex == "1")
            {
                // 演算処理の種類
                _Ope = Ope_INDEX.OIDX_Count;
                // The four Checked settings work as a radio group, so only the chosen operation
                // shows a check.
                MnuOpeCount.Checked = true;
                MnuOpeAverage.Checked = false;
                MnuOpeMin.Checked = false;
                MnuOpeMax.Checked = false;
            }
            else if (tagIndex == "2")
            {
                // 演算処理の種類
                _Ope = Ope_INDEX.OIDX_Ave;
                MnuOpeCount.Checked = false;
                MnuOpeAverage.Checked = true;
                MnuOpeMin.Checked = false;
                MnuOpeMax.Checked = false;
            }
            else if (tagIndex == "3")
            {
                // 演算処理の種類
                _Ope = Ope_INDEX.OIDX_Min;
                MnuOpeCount.Checked = false;
                MnuOpeAverage.Checked = false;
                MnuOpeMin.Checked = true;
                MnuOpeMax.Checked = false;
            }
            else if (tagIndex == "4")
            {
                // 演算処理の種類
                _Ope = Ope_INDEX.OIDX_Max;
                MnuOpeCount.Checked = false;
                MnuOpeAverage.Checked = false;
                MnuOpeMin.Checked = false;
                MnuOpeMax.Checked = true;
            }

            // Called after _Ope is stored, so the recalculation uses the new operation.
            redrawGraph();
        }

        /// <summary>
        /// Data_Calc is called first with the stored date range, axis unit and operation, so
        /// TabGraph_View draws after the recalculation that reflects the settings just changed.
        /// Only the selected tab is drawn again.
        /// </summary>
        private void redrawGraph()
        {
            // データ抽出
            gFnc.Data_Calc(_Date_From, _Date_To, _Time_Axis, _Ope);

            // 表示
            TabGraph_View();
        }
        #endregion // グラフページ操作

        /// <summary>
        /// The four chart-type items share MnuGraph_Click and pass the clicked item to it
        /// unchanged.
        /// </summary>
        private void MnuGraphXYPlot_Click(object sender, EventArgs e)
        {
            MnuGraph_Click(sender, e);
        }

        private void MnuGraphBar_Click(object sender, EventArgs e)
        {
            MnuGraph_Click(sender, e);
        }

        private void MnuGraphArea_Click(object sender, EventArgs e)
        {
            MnuGraph_Click(sender, e);
        }

        private void MnuGraphPie_Click(object sender, EventArgs e)
        {
            MnuGraph_Click(sender, e);
        }
    }

    #endregion // グラフ描画処理 
}
