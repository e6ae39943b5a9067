using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Chart;

namespace LORVEVEX
{
    /// <summary>
    /// グラフ番号(タブ1～21)
    /// </summary>
    public enum GRAPH_INDEX
    {
        GIDX_Tb1 = 0, GIDX_Tb2, GIDX_Tb3, GIDX_Tb4, GIDX_Tb5, GIDX_Tb6, GIDX_Tb7,
        GIDX_Tb8, GIDX_Tb9, GIDX_Tb10, GIDX_Tb11, GIDX_Tb12, GIDX_Tb13, GIDX_Tb14,
        GIDX_Tb15, GIDX_Tb16, GIDX_Tb17, GIDX_Tb18, GIDX_Tb19, GIDX_Tb20, GIDX_Tb21,
    }

    /// <summary>
    /// 演算種別(時・日単位の集計方法)
    /// </summary>
    public enum Ope_INDEX
    {
        OIDX_Count = 0,
        OIDX_Ave,
        OIDX_Min,
        OIDX_Max,
    }

    /// <summary>
    /// グラフ描画用のデータと定義
    /// </summary>
    public partial class Graph
    {
        /// <summary>グラフ種別</summary>
        public enum GraphSyu
        {
            XYPlot = 0,
            Bar,
            Area,
            Pie,
        }

        /// <summary>開きモード(NONE: 未選択, CHK: データ読込済み, SD: SDカードのログを読む)</summary>
        public static class OpenMode
        {
            public const int NONE = 0;
            public const int CHK = 1;
            public const int SD = 2;
        }

        /// <summary>読込済みのログ([0] 日時 yyyy/MM/dd HH:mm:ss, [i] SD項目 i の値)</summary>
        public static List<string[]> aryLog = new List<string[]>();

        /// <summary>Data_Calc の結果(時刻ごとの SD 項目の値)</summary>
        public static List<DataPoint> aryData = new List<DataPoint>();

        /// <summary>タブごとの件数(Graph_Info の Tn_Y 行の数)</summary>
        public static int Tab1_Cnt, Tab2_Cnt, Tab3_Cnt;

        /// <summary>タブごとのラベル表示</summary>
        public static int[] Label_Dis = new int[21];

        #region タブ1～21 の定義(Tn_Y: Y軸の項目, Tn_Y2: Y2軸の項目, ボタン情報, エラー表示, ラベル, 単位 [X,Y,Y2])
        public static int[] T1_Y = new int[0], T1_Y2 = new int[0], T1_Btn_No = new int[0], T1_Btn_Chk = new int[0], T1_Btn_Y_Y2 = new int[0], T1_Btn_Y2_Idx = new int[0];
        public static bool T1_error;
        public static string[] T1_Y_lbl = new string[14], T1_Tani = new string[3];
        public static int[] T2_Y = new int[0], T2_Y2 = new int[0], T2_Btn_No = new int[0], T2_Btn_Chk = new int[0], T2_Btn_Y_Y2 = new int[0], T2_Btn_Y2_Idx = new int[0];
        public static bool T2_error;
        public static string[] T2_Y_lbl = new string[14], T2_Tani = new string[3];
        public static int[] T3_Y = new int[0], T3_Y2 = new int[0], T3_Btn_No = new int[0], T3_Btn_Chk = new int[0], T3_Btn_Y_Y2 = new int[0], T3_Btn_Y2_Idx = new int[0];
        public static bool T3_error;
        public static string[] T3_Y_lbl = new string[14], T3_Tani = new string[3];
        public static int[] T4_Y = new int[0], T4_Y2 = new int[0], T4_Btn_No = new int[0], T4_Btn_Chk = new int[0], T4_Btn_Y_Y2 = new int[0], T4_Btn_Y2_Idx = new int[0];
        public static bool T4_error;
        public static string[] T4_Y_lbl = new string[14], T4_Tani = new string[3];
        public static int[] T5_Y = new int[0], T5_Y2 = new int[0], T5_Btn_No = new int[0], T5_Btn_Chk = new int[0], T5_Btn_Y_Y2 = new int[0], T5_Btn_Y2_Idx = new int[0];
        public static bool T5_error;
        public static string[] T5_Y_lbl = new string[14], T5_Tani = new string[3];
        public static int[] T6_Y = new int[0], T6_Y2 = new int[0], T6_Btn_No = new int[0], T6_Btn_Chk = new int[0], T6_Btn_Y_Y2 = new int[0], T6_Btn_Y2_Idx = new int[0];
        public static bool T6_error;
        public static string[] T6_Y_lbl = new string[14], T6_Tani = new string[3];
        public static int[] T7_Y = new int[0], T7_Y2 = new int[0], T7_Btn_No = new int[0], T7_Btn_Chk = new int[0], T7_Btn_Y_Y2 = new int[0], T7_Btn_Y2_Idx = new int[0];
        public static bool T7_error;
        public static string[] T7_Y_lbl = new string[14], T7_Tani = new string[3];
        public static int[] T8_Y = new int[0], T8_Y2 = new int[0], T8_Btn_No = new int[0], T8_Btn_Chk = new int[0], T8_Btn_Y_Y2 = new int[0], T8_Btn_Y2_Idx = new int[0];
        public static bool T8_error;
        public static string[] T8_Y_lbl = new string[14], T8_Tani = new string[3];
        public static int[] T9_Y = new int[0], T9_Y2 = new int[0], T9_Btn_No = new int[0], T9_Btn_Chk = new int[0], T9_Btn_Y_Y2 = new int[0], T9_Btn_Y2_Idx = new int[0];
        public static bool T9_error;
        public static string[] T9_Y_lbl = new string[14], T9_Tani = new string[3];
        public static int[] T10_Y = new int[0], T10_Y2 = new int[0], T10_Btn_No = new int[0], T10_Btn_Chk = new int[0], T10_Btn_Y_Y2 = new int[0], T10_Btn_Y2_Idx = new int[0];
        public static bool T10_error;
        public static string[] T10_Y_lbl = new string[14], T10_Tani = new string[3];
        public static int[] T11_Y = new int[0], T11_Y2 = new int[0], T11_Btn_No = new int[0], T11_Btn_Chk = new int[0], T11_Btn_Y_Y2 = new int[0], T11_Btn_Y2_Idx = new int[0];
        public static bool T11_error;
        public static string[] T11_Y_lbl = new string[14], T11_Tani = new string[3];
        public static int[] T12_Y = new int[0], T12_Y2 = new int[0], T12_Btn_No = new int[0], T12_Btn_Chk = new int[0], T12_Btn_Y_Y2 = new int[0], T12_Btn_Y2_Idx = new int[0];
        public static bool T12_error;
        public static string[] T12_Y_lbl = new string[14], T12_Tani = new string[3];
        public static int[] T13_Y = new int[0], T13_Y2 = new int[0], T13_Btn_No = new int[0], T13_Btn_Chk = new int[0], T13_Btn_Y_Y2 = new int[0], T13_Btn_Y2_Idx = new int[0];
        public static bool T13_error;
        public static string[] T13_Y_lbl = new string[14], T13_Tani = new string[3];
        public static int[] T14_Y = new int[0], T14_Y2 = new int[0], T14_Btn_No = new int[0], T14_Btn_Chk = new int[0], T14_Btn_Y_Y2 = new int[0], T14_Btn_Y2_Idx = new int[0];
        public static bool T14_error;
        public static string[] T14_Y_lbl = new string[14], T14_Tani = new string[3];
        public static int[] T15_Y = new int[0], T15_Y2 = new int[0], T15_Btn_No = new int[0], T15_Btn_Chk = new int[0], T15_Btn_Y_Y2 = new int[0], T15_Btn_Y2_Idx = new int[0];
        public static bool T15_error;
        public static string[] T15_Y_lbl = new string[14], T15_Tani = new string[3];
        public static int[] T16_Y = new int[0], T16_Y2 = new int[0], T16_Btn_No = new int[0], T16_Btn_Chk = new int[0], T16_Btn_Y_Y2 = new int[0], T16_Btn_Y2_Idx = new int[0];
        public static bool T16_error;
        public static string[] T16_Y_lbl = new string[14], T16_Tani = new string[3];
        public static int[] T17_Y = new int[0], T17_Y2 = new int[0], T17_Btn_No = new int[0], T17_Btn_Chk = new int[0], T17_Btn_Y_Y2 = new int[0], T17_Btn_Y2_Idx = new int[0];
        public static bool T17_error;
        public static string[] T17_Y_lbl = new string[14], T17_Tani = new string[3];
        public static int[] T18_Y = new int[0], T18_Y2 = new int[0], T18_Btn_No = new int[0], T18_Btn_Chk = new int[0], T18_Btn_Y_Y2 = new int[0], T18_Btn_Y2_Idx = new int[0];
        public static bool T18_error;
        public static string[] T18_Y_lbl = new string[14], T18_Tani = new string[3];
        public static int[] T19_Y = new int[0], T19_Y2 = new int[0], T19_Btn_No = new int[0], T19_Btn_Chk = new int[0], T19_Btn_Y_Y2 = new int[0], T19_Btn_Y2_Idx = new int[0];
        public static bool T19_error;
        public static string[] T19_Y_lbl = new string[14], T19_Tani = new string[3];
        public static int[] T20_Y = new int[0], T20_Y2 = new int[0], T20_Btn_No = new int[0], T20_Btn_Chk = new int[0], T20_Btn_Y_Y2 = new int[0], T20_Btn_Y2_Idx = new int[0];
        public static bool T20_error;
        public static string[] T20_Y_lbl = new string[14], T20_Tani = new string[3];
        public static int[] T21_Y = new int[0], T21_Y2 = new int[0], T21_Btn_No = new int[0], T21_Btn_Chk = new int[0], T21_Btn_Y_Y2 = new int[0], T21_Btn_Y2_Idx = new int[0];
        public static bool T21_error;
        public static string[] T21_Y_lbl = new string[14], T21_Tani = new string[3];
        #endregion

        private static readonly Color[] _colors =
        {
            Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Magenta,
            Color.Teal, Color.Olive, Color.Navy, Color.Maroon, Color.DarkCyan, Color.Gray, Color.Black,
        };

        /// <summary>タブ(0～20)の表を名前で返す(Tn_Y, Tn_Y2, Tn_Btn_Chk, Tn_Y_lbl, Tn_Tani ...)</summary>
        private static T table<T>(GRAPH_INDEX tab, string name)
        {
            return (T)typeof(Graph).GetField(string.Format("T{0}_{1}", (int)tab + 1, name)).GetValue(null);
        }

        private static DateTime logTime(string[] row)
        {
            return DateTime.ParseExact(row[0], "yyyy/MM/dd HH:mm:ss", CultureInfo.CurrentCulture);
        }

        private static float logValue(string[] row, int item)
        {
            float value;
            return item < row.Length && float.TryParse(row[item], NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : 0f;
        }

        /// <summary>
        /// 期間内のログを横軸の単位で集計して aryData に入れる。分はログのまま、時・日は区切りごとの
        /// 件数(0 でない値の数)・平均・最小・最大
        /// </summary>
        public void Data_Calc(DateTime from, DateTime to, Tim_INDEX axis, Ope_INDEX ope)
        {
            aryData = new List<DataPoint>();
            var rows = aryLog.Select(row => new { Time = logTime(row), Row = row })
                .Where(r => from <= r.Time && r.Time <= to).OrderBy(r => r.Time).ToList();
            if (axis == Tim_INDEX.TIDX_Minute)
            {
                foreach (var r in rows)
                {
                    aryData.Add(new DataPoint { Time = r.Time, Values = Enumerable.Range(0, r.Row.Length).Select(i => logValue(r.Row, i)).ToArray() });
                }
                return;
            }
            foreach (var bucket in rows.GroupBy(r => axis == Tim_INDEX.TIDX_Hour ? r.Time.Date.AddHours(r.Time.Hour) : r.Time.Date))
            {
                int count = bucket.Max(r => r.Row.Length);
                float[] values = new float[count];
                for (int i = 1; i < count; i++)
                {
                    float[] items = bucket.Select(r => logValue(r.Row, i)).ToArray();
                    switch (ope)
                    {
                        case Ope_INDEX.OIDX_Count: values[i] = items.Count(v => v != 0); break;
                        case Ope_INDEX.OIDX_Ave: values[i] = items.Average(); break;
                        case Ope_INDEX.OIDX_Min: values[i] = items.Min(); break;
                        case Ope_INDEX.OIDX_Max: values[i] = items.Max(); break;
                    }
                }
                aryData.Add(new DataPoint { Time = bucket.Key, Values = values });
            }
        }

        /// <summary>
        /// タブのグラフを描く: Y軸の項目はグループ0、Y2軸の項目はグループ1(X は DateTime[]、Y は float[])。
        /// チェックの外れた項目は非表示、円グラフは選択(Btn_Chk が 1)の項目
        /// </summary>
        public void DrawGraph(C1Chart chart, GRAPH_INDEX tab, EventHandler markerChanged, bool markerOn, CheckBox[] markSw)
        {
            int[] y = table<int[]>(tab, "Y");
            int[] y2 = table<int[]>(tab, "Y2");
            int[] chk = table<int[]>(tab, "Btn_Chk");
            string[] labels = table<string[]>(tab, "Y_lbl");
            string[] tani = table<string[]>(tab, "Tani");
            bool pie = FrmGraph._GraphSyu == GraphSyu.Pie;
            Chart2DTypeEnum type = (Chart2DTypeEnum)(int)FrmGraph._GraphSyu;
            DateTime[] x = aryData.Select(d => d.Time).ToArray();
            for (int group = 0; group < 2; group++)
            {
                ChartDataSeriesCollection list = chart.ChartGroups[group].ChartData.SeriesList;
                list.Clear();
                chart.ChartGroups[group].ChartType = type;
                int[] items = group == 0 ? y : y2;
                for (int k = 0; k < items.Length; k++)
                {
                    int button = group == 0 ? k : y.Length + k;
                    ChartDataSeries series = list.AddNewSeries();
                    series.X.CopyDataIn(x);
                    series.Y.CopyDataIn(aryData.Select(d => items[k] < d.Values.Length ? d.Values[items[k]] : 0f).ToArray());
                    series.Label = button < labels.Length ? labels[button] : string.Empty;
                    series.Color = _colors[button % _colors.Length];
                    bool shown = pie ? button < chk.Length && chk[button] == 1 : button >= markSw.Length || markSw[button].Checked;
                    series.Display = shown ? SeriesDisplayEnum.Visible : SeriesDisplayEnum.Hidden;
                }
            }
            for (int i = 0; i < markSw.Length; i++)
            {
                markSw[i].Visible = i < y.Length + y2.Length;
            }
            chart.AxisXText = tani[0];
            chart.AxisYText = tani[1];
            chart.AxisY2Text = tani[2];
            chart.Marker.Changed -= markerChanged;
            chart.Marker.Changed += markerChanged;
            chart.Marker.Visible = markerOn && !pie && x.Length > 0;
            if (chart.Marker.Visible)
            {
                chart.Marker.DateTimeValue = FrmGraph._Mark_Time < x[0] || FrmGraph._Mark_Time > x[x.Length - 1] ? x[0] : FrmGraph._Mark_Time;
                // The form follows the marker as when the user moves it: marker time, time label and values.
                markerChanged(chart.Marker, EventArgs.Empty);
            }
            chart.Visible = true;
            chart.Invalidate();
        }

        /// <summary>
        /// エラー一覧: 期間内のログで点検・総合異常が出ている時刻と異常コード
        /// </summary>
        public void DrawError(ListView list, GRAPH_INDEX tab)
        {
            list.Items.Clear();
            list.Visible = true;
            foreach (string[] row in aryLog)
            {
                DateTime time = logTime(row);
                string code = row[(int)SD.ITM_Maintenance_Error_Code_21];
                if (FrmGraph._Date_From <= time && time <= FrmGraph._Date_To && logValue(row, (int)SD.ITM_Maintenance_Error) != 0)
                {
                    list.Items.Add(new ListViewItem(new[] { row[0], code }));
                }
            }
        }

        public class DataPoint
        {
            public DateTime Time;
            public float[] Values;
        }
    }
}
