/*
 * Declares the private enums nested in the partial FrmGraph form class; the file holds no methods
 * or state. ChkIndex numbers fourteen graph check positions from zero. ItemId gives numeric keys
 * to menu, toolbar and tab items, with each of seven tabs owning a block of one thousand keys laid
 * out the same way. MessageId keys the messages whose texts appear in its summaries. TaniIndex,
 * Term and OpenMode are small selectors with fixed values starting at zero.
 */
using System.Windows.Forms;
using System.IO;
using C1.Win.C1Chart;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        /// <summary>
        /// 非表示（グレーアウト）にするChk（Graph Chkのインデックス）
        /// </summary>
        private enum ChkIndex
        {
            /// <summary>
            /// Values run from 0 to 13 with no gaps, so each name's number is one above its value:
            /// Cidx1 is 0 and Cidx14 is 13. The count of fourteen matches the fourteen check keys
            /// each tab has in ItemId, ChkTb1_01 through ChkTb1_14.
            /// </summary>
            Cidx1 = 0,
            Cidx2 = 1,
            Cidx3 = 2,
            Cidx4 = 3,
            Cidx5 = 4,
            Cidx6 = 5,
            Cidx7 = 6,
            Cidx8 = 7,
            Cidx9 = 8,
            Cidx10 = 9,
            Cidx11 = 10,
            Cidx12 = 11,
            Cidx13 = 12,
            Cidx14 = 13
        }
        /// <summary>
        /// リソースファイル　ヘッダ情報　ID
        /// </summary>
        private enum ItemId
        {
            /// <summary>
            /// Form and menu keys step by ten, from 10 for the form to 150 for the pie menu item.
            /// </summary>
            FrmGraph = 10,

            //メニューバー
            MnuAxisTop = 20,
            MnuAxisMinute = 30,
            MnuAxisHour = 40,
            MnuAxisDay = 50,
            MnuOpe = 60,
            MnuOpeCount = 70,
            MnuOpeAverage = 80,
            MnuOpeMin = 90,
            MnuOpeMax = 100,
            MnuGraph = 110,
            MnuGraphXYPlot = 120,
            MnuGraphBar = 130,
            MnuGraphArea = 140,
            MnuGraphPie = 150,

            //ツールバー
            BtnLoad = 160,
            BtnView = 170,
            BtnExport = 180,
            BtnReturn = 190,
            /// <summary>
            /// The toolbar keys step by ten up to BtnReturn at 190, then by one from 191 to 199.
            /// File skips 200 and takes 201, and the two open items return to steps of ten at 220
            /// and 230. A new key placed here must not reuse any value already taken.
            /// </summary>
            LblMarkTime = 191,
            MnuOpen = 192,
            MnuSaveAs = 193,
            MnuSave = 194,
            MnuOption = 195,
            MnuGraphMarker = 196,
            LblPage = 197,
            BtnNext = 198,
            BtnPrevious = 199,
            File = 201,
            MnuSDOpen = 220,
            MnuCSVOpen = 230,

            //タブ
            tabPage1 = 1000,
            /// <summary>
            /// Each tab's label key is its tab key plus one; for example, tabPage1 is 1000 and
            /// lblTb1 is 1001.
            /// </summary>
            lblTb1 = 1001,

            //Chk　tabPage1
            ChkTb1_01 = 1010,
            /// <summary>
            /// Check keys follow the rule tab base plus ten times the check number. For example,
            /// ChkTb1_05 is 1000 + 50 = 1050, and the fourteenth is 1140.
            /// </summary>
            ChkTb1_02 = 1020,
            ChkTb1_03 = 1030,
            ChkTb1_04 = 1040,
            ChkTb1_05 = 1050,
            ChkTb1_06 = 1060,
            ChkTb1_07 = 1070,
            ChkTb1_08 = 1080,
            ChkTb1_09 = 1090,
            ChkTb1_10 = 1100,
            ChkTb1_11 = 1110,
            ChkTb1_12 = 1120,
            ChkTb1_13 = 1130,
            ChkTb1_14 = 1140,

            //title
            Tb1_Tani_X = 1210,
            /// <summary>
            /// Each tab has three title keys at its base plus 210, 220 and 230, for the X, Y and Y2
            /// titles.
            /// </summary>
            Tb1_Tani_Y = 1220,
            Tb1_Tani_Y2 = 1230,

            /// <summary>
            /// stateLbl1 sits in tab 1's block at 1240, after the title keys. No other tab block
            /// has a key at this offset.
            /// </summary>
            stateLbl1 = 1240,

            /// <summary>
            /// Tab 2 repeats tab 1's layout shifted by one thousand, so ChkTb2_03 is 2000 + 30 =
            /// 2030.
            /// </summary>
            tabPage2 = 2000,
            lblTb2 = 2001,

            //Chk　tabPage2
            ChkTb2_01 = 2010,
            ChkTb2_02 = 2020,
            ChkTb2_03 = 2030,
            ChkTb2_04 = 2040,
            ChkTb2_05 = 2050,
            ChkTb2_06 = 2060,
            ChkTb2_07 = 2070,
            ChkTb2_08 = 2080,
            ChkTb2_09 = 2090,
            ChkTb2_10 = 2100,
            ChkTb2_11 = 2110,
            ChkTb2_12 = 2120,
            ChkTb2_13 = 2130,
            ChkTb2_14 = 2140,

            //title
            Tb2_Tani_X = 2210,
            Tb2_Tani_Y = 2220,
            Tb2_Tani_Y2 = 2230,

            tabPage3 = 3000,
            lblTb3 = 3001,

            //Chk　tabPage3
            ChkTb3_01 = 3010,
            ChkTb3_02 = 3020,
            ChkTb3_03 = 3030,
            ChkTb3_04 = 3040,
            ChkTb3_05 = 3050,
            ChkTb3_06 = 3060,
            ChkTb3_07 = 3070,
            ChkTb3_08 = 3080,
            ChkTb3_09 = 3090,
            ChkTb3_10 = 3100,
            ChkTb3_11 = 3110,
            ChkTb3_12 = 3120,
            ChkTb3_13 = 3130,
            ChkTb3_14 = 3140,

            //title
            Tb3_Tani_X = 3210,
            Tb3_Tani_Y = 3220,
            Tb3_Tani_Y2 = 3230,

            tabPage4 = 4000,
            lblTb4 = 4001,

            //Chk　tabPage4
            ChkTb4_01 = 4010,
            ChkTb4_02 = 4020,
            ChkTb4_03 = 4030,
            ChkTb4_04 = 4040,
            ChkTb4_05 = 4050,
            ChkTb4_06 = 4060,
            ChkTb4_07 = 4070,
            ChkTb4_08 = 4080,
            ChkTb4_09 = 4090,
            ChkTb4_10 = 4100,
            ChkTb4_11 = 4110,
            ChkTb4_12 = 4120,
            ChkTb4_13 = 4130,
            ChkTb4_14 = 4140,

            //title
            Tb4_Tani_X = 4210,
            Tb4_Tani_Y = 4220,
            Tb4_Tani_Y2 = 4230,

            tabPage5 = 5000,
            lblTb5 = 5001,

            /// <summary>
            /// Tab 5's check keys have no heading comment but keep the same layout, running from
            /// 5010 to 5140.
            /// </summary>
            ChkTb5_01 = 5010,
            ChkTb5_02 = 5020,
            ChkTb5_03 = 5030,
            ChkTb5_04 = 5040,
            ChkTb5_05 = 5050,
            ChkTb5_06 = 5060,
            ChkTb5_07 = 5070,
            ChkTb5_08 = 5080,
            ChkTb5_09 = 5090,
            ChkTb5_10 = 5100,
            ChkTb5_11 = 5110,
            ChkTb5_12 = 5120,
            ChkTb5_13 = 5130,
            ChkTb5_14 = 5140,

            //title
            Tb5_Tani_X = 5210,
            Tb5_Tani_Y = 5220,
            Tb5_Tani_Y2 = 5230,

            tabPage6 = 6000,
            lblTb6 = 6001,

            //Chk　tabPage6
            ChkTb6_01 = 6010,
            ChkTb6_02 = 6020,
            ChkTb6_03 = 6030,
            ChkTb6_04 = 6040,
            ChkTb6_05 = 6050,
            ChkTb6_06 = 6060,
            ChkTb6_07 = 6070,
            ChkTb6_08 = 6080,
            ChkTb6_09 = 6090,
            ChkTb6_10 = 6100,
            ChkTb6_11 = 6110,
            ChkTb6_12 = 6120,
            ChkTb6_13 = 6130,
            ChkTb6_14 = 6140,

            //title
            Tb6_Tani_X = 6210,
            Tb6_Tani_Y = 6220,
            Tb6_Tani_Y2 = 6230,

            /// <summary>
            /// Tab 7 is the last block. The blocks cannot overlap, because each tab's highest key,
            /// its base plus 230, stays below the next tab's base.
            /// </summary>
            tabPage7 = 7000,
            lblTb7 = 7001,

            //Chk　tabPage7
            ChkTb7_01 = 7010,
            ChkTb7_02 = 7020,
            ChkTb7_03 = 7030,
            ChkTb7_04 = 7040,
            ChkTb7_05 = 7050,
            ChkTb7_06 = 7060,
            ChkTb7_07 = 7070,
            ChkTb7_08 = 7080,
            ChkTb7_09 = 7090,
            ChkTb7_10 = 7100,
            ChkTb7_11 = 7110,
            ChkTb7_12 = 7120,
            ChkTb7_13 = 7130,
            ChkTb7_14 = 7140,

            //title
            Tb7_Tani_X = 7210,
            Tb7_Tani_Y = 7220,
            Tb7_Tani_Y2 = 7230,
        }
        /// <summary>
        /// メッセージリソースキー
        /// </summary>
        private enum MessageId
        {
            /// <summary>
            /// 開始日を入力してください。
            /// </summary>
            Date_From = 10,

            /// <summary>
            /// 終了日を入力してください。
            /// </summary>
            Date_To = 20,

            /// <summary>
            /// 開始日には、終了日より前の日付を入力してください。
            /// </summary>
            Date_From_To = 30,

            /// <summary>
            /// inputファイルが1つ以上見つかりません。1つ以上選択してください。
            /// </summary>
            CsvOut_None = 95,

            //Load時

            /// <summary>
            /// 指定した期間の有効なログが存在しません。
            /// </summary>
            DispDataNotFound = 110,

            //コンボボックス選択時のエラーメッセージ

            /// <summary>
            /// inputログフォルダ(ak♯日付♯#)から
            /// 1つ以上️選択してください。
            /// </summary>
            FileNotSelected = 200,

            /// <summary>
            /// [...]に一致する処理の日付Fromのログファイルが3つ以上
            /// 存在します。Readフォルダーを確認してください。
            /// </summary>
            DateFromFileExists = 210,

            /// <summary>
            /// [...]に一致する処理の日付Toのログファイルが3つ以上
            /// 存在します。Readフォルダーを確認してください。
            /// </summary>
            DateToFileExists = 220,

            /// <summary>
            /// 1週間以上は選択できません。
            /// </summary>
            DateFromToOneWeek = 230
        }
        /// <summary>
        /// 縦軸名インデックス
        /// </summary>
        private enum TaniIndex
        {
            /// <summary>
            /// 左軸名
            /// </summary>
            Tidx1 = 0,
            /// <summary>
            /// 左軸名2
            /// </summary>
            Tidx2 = 1,
            /// <summary>
            /// 右軸名
            /// </summary>
            Tidx3 = 2
        }

        /// <summary>
        /// 開始終了の区分
        /// </summary>
        private enum Term
        {
            /// <summary>
            /// From is 0 and To is 1, so casting either one to int gives a zero-based position. A
            /// third member added here would take the value 2.
            /// </summary>
            From = 0,
            To = 1
        }

        /// <summary>
        /// OpenMode has no summary of its own. None is 0, so an OpenMode field that has not been
        /// assigned reads as None, since a C# enum defaults to zero.
        /// </summary>
        private enum OpenMode
        {
            None = 0,
            SD = 1,
            CSV = 2
        }
    }
}
