/*
 * Defines the constants for the entry screen form (OperationForm): a private MessageId enum that
 * identifies the input-check messages and a public ItemId enum that numbers the screen's items and
 * labels. Every member is given an explicit number, so the values stay fixed no matter how the
 * members are ordered.
 */
using System.Windows.Forms;
using C1.C1Excel;

namespace LORVEVEX
{
    /// <summary>
    /// エントリー画面
    /// </summary>
    public partial class OperationForm : Form
    {
        #region 定数

        /// <summary>
        /// メッセージID
        /// </summary>
        private enum MessageId
        {
            /// <summary>
            /// Each message number is a multiple of 10, given explicitly, so adding or reordering
            /// members does not shift the existing values.
            /// </summary>
            NoInput = 10,       // 日付変更前の時刻／温度を未入力
            NoInputPatternFirstItem = 20,   // 設定パターンの1行目を未入力
            NoInputPatternOtherTime = 30,   // 設定パターンの2行目以降の日付変更前の時刻を未入力
            NoInputPatternOtherTemp = 40,   // 設定パターンの2行目以降の日付変更前の温度を未入力
            NoSequency = 50,    // コントローラの設定可能世代が不一致
            InvalidTime = 60    // 変更前の時刻に変更後の時刻より大きい値がある
        }

        /// <summary>
        /// 項目ID
        /// </summary>
        /// <remarks>
        /// 多言語対応ファイルで管理している値と一致させるため、数値も指定する
        /// </remarks>
        public enum ItemId
        {
            EntryButton = 10,
            ExitButton = 20,
            DayMonLabel = 30,
            DayTueLabel = 40,
            DayWedLabel = 50,
            DayThuLabel = 60,
            DayFriLabel = 70,
            DaySatLabel = 80,
            DaySunLabel = 90,
            TabTime = 100,
            TabTemp = 110,
            /// <summary>
            /// Numbering jumps from 110 to 190 here, so a new item must take a free number that
            /// matches its entry in the language file rather than the next sequential value.
            /// </summary>
            ApplyLabel = 190,
            ApplyStart = 200,
            ApplyEnd = 210,
            Month1Item = 220,
            Month2Item = 230,
            Month3Item = 240,
            Month4Item = 250,
            Month5Item = 260,
            Month6Item = 270,
            Month7Item = 280,
            Month8Item = 290,
            Month9Item = 300,
            Month10Item = 310,
            Month11Item = 320,
            Month12Item = 330,
            Copy = 340,
            CopyFrom = 350,
            CopyTo = 360,
            /// <summary>
            /// DayAllLabel belongs with the day labels but takes 370, the next number after the
            /// copy items, so the existing day label numbers stay unchanged.
            /// </summary>
            DayAllLabel = 370
        }

        #endregion
    }
}
