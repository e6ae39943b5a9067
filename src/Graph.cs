using System.Collections.Generic;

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

        /// <summary>読込済みのログ([0] 日時 yyyy/MM/dd HH:mm:ss, [i] SD項目 i の値)</summary>
        public static List<string[]> aryLog = new List<string[]>();
    }
}
