/*
 * For each of the twenty-one graph sets T1 to T21, this code builds four parallel Int32 arrays on
 * Graph that describe one button per plotted entry. Create_Ary sizes each set of four arrays to
 * the combined length of that set's Y and Y2 arrays. It then has Create_Ary_sub fill them, with
 * the Y entries first and the Y2 entries after. Every call replaces the arrays already held, so
 * any values written into them since the last call are lost. The three caption helpers look up
 * multilingual text for an ItemId under one of three DataAnalysis form ids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1Chart;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using System.Drawing.Drawing2D;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        /// <summary>
        /// Rebuilds the button arrays for all twenty-one sets in a fixed order. Each T*_Y and T*_Y2
        /// array must already be assigned, because Enumerable.Count throws ArgumentNullException on
        /// a null source.
        /// </summary>
        private void Create_Ary()
        {
            // These are reused for every set and hold only that set's Y and Y2 lengths while its
            // arrays are allocated.
            Int32 Sts_Y, Sts_Y2;

            // On an Int32[] this is Enumerable.Count from System.Linq, which gives the array
            // length.
            Sts_Y = Graph.T1_Y.Count();
            Sts_Y2 = Graph.T1_Y2.Count();
            // All four arrays get the same length, Y count plus Y2 count. For example, 3 Y entries
            // and 2 Y2 entries give arrays of length 5. If both counts are 0, the arrays are empty
            // and the fill loops do nothing.
            Graph.T1_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T1_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T1_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T1_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            // The counts are read again here. They must still equal the lengths used for
            // allocation, or the fill would index past the end of the new arrays.
            Create_Ary_sub(Graph.T1_Y.Count(), Graph.T1_Y, Graph.T1_Btn_No, Graph.T1_Btn_Chk, Graph.T1_Btn_Y_Y2, Graph.T1_Btn_Y2_Idx, Graph.T1_Y2.Count(), Graph.T1_Y2);

            // Set T2 repeats the T1 steps using its own fields. Each later set does the same, so a
            // change to the layout has to be made in every block.
            Sts_Y = Graph.T2_Y.Count();
            Sts_Y2 = Graph.T2_Y2.Count();
            Graph.T2_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T2_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T2_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T2_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T2_Y.Count(), Graph.T2_Y, Graph.T2_Btn_No, Graph.T2_Btn_Chk, Graph.T2_Btn_Y_Y2, Graph.T2_Btn_Y2_Idx, Graph.T2_Y2.Count(), Graph.T2_Y2);

            Sts_Y = Graph.T3_Y.Count();
            Sts_Y2 = Graph.T3_Y2.Count();
            Graph.T3_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T3_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T3_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T3_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T3_Y.Count(), Graph.T3_Y, Graph.T3_Btn_No, Graph.T3_Btn_Chk, Graph.T3_Btn_Y_Y2, Graph.T3_Btn_Y2_Idx, Graph.T3_Y2.Count(), Graph.T3_Y2);

            Sts_Y = Graph.T4_Y.Count();
            Sts_Y2 = Graph.T4_Y2.Count();
            Graph.T4_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T4_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T4_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T4_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T4_Y.Count(), Graph.T4_Y, Graph.T4_Btn_No, Graph.T4_Btn_Chk, Graph.T4_Btn_Y_Y2, Graph.T4_Btn_Y2_Idx, Graph.T4_Y2.Count(), Graph.T4_Y2);

            Sts_Y = Graph.T5_Y.Count();
            Sts_Y2 = Graph.T5_Y2.Count();
            Graph.T5_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T5_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T5_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T5_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T5_Y.Count(), Graph.T5_Y, Graph.T5_Btn_No, Graph.T5_Btn_Chk, Graph.T5_Btn_Y_Y2, Graph.T5_Btn_Y2_Idx, Graph.T5_Y2.Count(), Graph.T5_Y2);

            Sts_Y = Graph.T6_Y.Count();
            Sts_Y2 = Graph.T6_Y2.Count();
            Graph.T6_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T6_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T6_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T6_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T6_Y.Count(), Graph.T6_Y, Graph.T6_Btn_No, Graph.T6_Btn_Chk, Graph.T6_Btn_Y_Y2, Graph.T6_Btn_Y2_Idx, Graph.T6_Y2.Count(), Graph.T6_Y2);

            Sts_Y = Graph.T7_Y.Count();
            Sts_Y2 = Graph.T7_Y2.Count();
            Graph.T7_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T7_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T7_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T7_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T7_Y.Count(), Graph.T7_Y, Graph.T7_Btn_No, Graph.T7_Btn_Chk, Graph.T7_Btn_Y_Y2, Graph.T7_Btn_Y2_Idx, Graph.T7_Y2.Count(), Graph.T7_Y2);

            Sts_Y = Graph.T8_Y.Count();
            Sts_Y2 = Graph.T8_Y2.Count();
            Graph.T8_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T8_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T8_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T8_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T8_Y.Count(), Graph.T8_Y, Graph.T8_Btn_No, Graph.T8_Btn_Chk, Graph.T8_Btn_Y_Y2, Graph.T8_Btn_Y2_Idx, Graph.T8_Y2.Count(), Graph.T8_Y2);

            Sts_Y = Graph.T9_Y.Count();
            Sts_Y2 = Graph.T9_Y2.Count();
            Graph.T9_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T9_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T9_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T9_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T9_Y.Count(), Graph.T9_Y, Graph.T9_Btn_No, Graph.T9_Btn_Chk, Graph.T9_Btn_Y_Y2, Graph.T9_Btn_Y2_Idx, Graph.T9_Y2.Count(), Graph.T9_Y2);

            Sts_Y = Graph.T10_Y.Count();
            Sts_Y2 = Graph.T10_Y2.Count();
            Graph.T10_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T10_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T10_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T10_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T10_Y.Count(), Graph.T10_Y, Graph.T10_Btn_No, Graph.T10_Btn_Chk, Graph.T10_Btn_Y_Y2, Graph.T10_Btn_Y2_Idx, Graph.T10_Y2.Count(), Graph.T10_Y2);

            Sts_Y = Graph.T11_Y.Count();
            Sts_Y2 = Graph.T11_Y2.Count();
            Graph.T11_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T11_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T11_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T11_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T11_Y.Count(), Graph.T11_Y, Graph.T11_Btn_No, Graph.T11_Btn_Chk, Graph.T11_Btn_Y_Y2, Graph.T11_Btn_Y2_Idx, Graph.T11_Y2.Count(), Graph.T11_Y2);

            Sts_Y = Graph.T12_Y.Count();
            Sts_Y2 = Graph.T12_Y2.Count();
            Graph.T12_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T12_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T12_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T12_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
             // Set T12 gets the same allocation and fill as the other sets, with only the field
             // prefix changed.
             Create_Ary_sub(Graph.T12_Y.Count(), Graph.T12_Y, Graph.T12_Btn_No, Graph.T12_Btn_Chk, Graph.T12_Btn_Y_Y2, Graph.T12_Btn_Y2_Idx, Graph.T12_Y2.Count(), Graph.T12_Y2);

            Sts_Y = Graph.T13_Y.Count();
            Sts_Y2 = Graph.T13_Y2.Count();
            Graph.T13_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T13_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T13_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
             Graph.T13_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
             Create_Ary_sub(Graph.T13_Y.Count(), Graph.T13_Y, Graph.T13_Btn_No, Graph.T13_Btn_Chk, Graph.T13_Btn_Y_Y2, Graph.T13_Btn_Y2_Idx, Graph.T13_Y2.Count(), Graph.T13_Y2);

            Sts_Y = Graph.T14_Y.Count();
            Sts_Y2 = Graph.T14_Y2.Count();
            Graph.T14_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T14_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T14_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T14_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
             Create_Ary_sub(Graph.T14_Y.Count(), Graph.T14_Y, Graph.T14_Btn_No, Graph.T14_Btn_Chk, Graph.T14_Btn_Y_Y2, Graph.T14_Btn_Y2_Idx, Graph.T14_Y2.Count(), Graph.T14_Y2);

            Sts_Y = Graph.T15_Y.Count();
            Sts_Y2 = Graph.T15_Y2.Count();
            Graph.T15_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T15_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T15_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
             Graph.T15_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
             Create_Ary_sub(Graph.T15_Y.Count(), Graph.T15_Y, Graph.T15_Btn_No, Graph.T15_Btn_Chk, Graph.T15_Btn_Y_Y2, Graph.T15_Btn_Y2_Idx, Graph.T15_Y2.Count(), Graph.T15_Y2);

            Sts_Y = Graph.T16_Y.Count();
            Sts_Y2 = Graph.T16_Y2.Count();
            Graph.T16_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T16_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T16_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T16_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T16_Y.Count(), Graph.T16_Y, Graph.T16_Btn_No, Graph.T16_Btn_Chk, Graph.T16_Btn_Y_Y2, Graph.T16_Btn_Y2_Idx, Graph.T16_Y2.Count(), Graph.T16_Y2);

            Sts_Y = Graph.T17_Y.Count();
            Sts_Y2 = Graph.T17_Y2.Count();
            Graph.T17_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T17_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T17_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T17_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T17_Y.Count(), Graph.T17_Y, Graph.T17_Btn_No, Graph.T17_Btn_Chk, Graph.T17_Btn_Y_Y2, Graph.T17_Btn_Y2_Idx, Graph.T17_Y2.Count(), Graph.T17_Y2);

            Sts_Y = Graph.T18_Y.Count();
            Sts_Y2 = Graph.T18_Y2.Count();
            Graph.T18_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T18_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T18_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T18_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            Create_Ary_sub(Graph.T18_Y.Count(), Graph.T18_Y, Graph.T18_Btn_No, Graph.T18_Btn_Chk, Graph.T18_Btn_Y_Y2, Graph.T18_Btn_Y2_Idx, Graph.T18_Y2.Count(), Graph.T18_Y2);

            Sts_Y = Graph.T19_Y.Count();
            Sts_Y2 = Graph.T19_Y2.Count();
            Graph.T19_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T19_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T19_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T19_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
             Create_Ary_sub(Graph.T19_Y.Count(), Graph.T19_Y, Graph.T19_Btn_No, Graph.T19_Btn_Chk, Graph.T19_Btn_Y_Y2, Graph.T19_Btn_Y2_Idx, Graph.T19_Y2.Count(), Graph.T19_Y2);

            Sts_Y = Graph.T20_Y.Count();
            Sts_Y2 = Graph.T20_Y2.Count();
            Graph.T20_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T20_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T20_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T20_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            // Set T20 follows the same pattern, sized from T20_Y and T20_Y2.
            Create_Ary_sub(Graph.T20_Y.Count(), Graph.T20_Y, Graph.T20_Btn_No, Graph.T20_Btn_Chk, Graph.T20_Btn_Y_Y2, Graph.T20_Btn_Y2_Idx, Graph.T20_Y2.Count(), Graph.T20_Y2);

            Sts_Y = Graph.T21_Y.Count();
            Sts_Y2 = Graph.T21_Y2.Count();
            Graph.T21_Btn_No = new Int32[Sts_Y + Sts_Y2];
            Graph.T21_Btn_Chk = new Int32[Sts_Y + Sts_Y2];
            Graph.T21_Btn_Y_Y2 = new Int32[Sts_Y + Sts_Y2];
            Graph.T21_Btn_Y2_Idx = new Int32[Sts_Y + Sts_Y2];
            // The last set, T21, is filled from T21_Y and then T21_Y2, like every other set.
            Create_Ary_sub(Graph.T21_Y.Count(), Graph.T21_Y, Graph.T21_Btn_No, Graph.T21_Btn_Chk, Graph.T21_Btn_Y_Y2, Graph.T21_Btn_Y2_Idx, Graph.T21_Y2.Count(), Graph.T21_Y2);
        }

        /// <summary>
        /// Fills one set of four parallel arrays. Y_idx and Y2_idx are the number of entries copied
        /// from T1_Y and T1_Y2. Whatever the parameter names say, each set passes its own arrays
        /// here. The destination arrays must hold at least Y_idx + Y2_idx elements.
        /// </summary>
        private void Create_Ary_sub(Int32 Y_idx, Int32[] T1_Y, Int32[] Btn_No, Int32[] Btn_Chk, Int32[] Btn_Y_Y2, Int32[] Btn_Y2_Idx, Int32 Y2_idx, Int32[] T1_Y2)
        {
            Int32 L;
            // i is a single write cursor shared by both loops, so the Y2 entries start right after
            // the last Y entry, at offset Y_idx.
            Int32 i = 0;
            for (L = 0; L < Y_idx; L++)
            {

                // Each Y entry is copied in its original order. Its three companion slots are set
                // to 0: the Chk value, the side marker (0 for Y), and the Y2 position.
                Btn_No[i] = T1_Y[L];
                Btn_Chk[i] = 0;
                Btn_Y_Y2[i] = 0;
                Btn_Y2_Idx[i] = 0;
                i = i + 1;
            }

            // Y2 entries follow. Example: Y = {10,11,12} and Y2 = {20,21} give Btn_No
            // {10,11,12,20,21}, Btn_Y_Y2 {0,0,0,1,1} and Btn_Y2_Idx {0,0,0,0,1}.
            for (Int32 l = 0; l < Y2_idx; l++)
            {

                Btn_No[i] = T1_Y2[l];
                Btn_Chk[i] = 0;
                // A 1 marks the entry as coming from the Y2 array. This is the only field that
                // tells a Y entry apart from the first Y2 entry, because both carry Btn_Y2_Idx 0.
                Btn_Y_Y2[i] = 1;
                // This stores the zero-based position within the Y2 array, not within the combined
                // arrays. Subtracting Y_idx from i gives the same value.
                Btn_Y2_Idx[i] = l;
                i = i + 1;
            }
        }

        /// <summary>
        /// Gets the caption for itemId under FormId.DataAnalysis. The enum is cast to int, so the
        /// lookup key is the numeric value of the ItemId member.
        /// </summary>
        private string getCaption(ItemId itemId)
        {
            return CommonSetting.MultiLangInfo.GetCaption(FormId.DataAnalysis, (int)itemId);
        }


        /// <summary>
        /// Uses the same ItemId numbering as getCaption but reads under FormId.DataAnalysis2. One
        /// ItemId value can therefore give different text depending on the helper used.
        /// </summary>
        private string getCaptionTab2(ItemId itemId)
        {
            return CommonSetting.MultiLangInfo.GetCaption(FormId.DataAnalysis2, (int)itemId);
        }

        /// <summary>
        /// This is the third variant and reads captions for the same ItemId values under
        /// FormId.DataAnalysis3.
        /// </summary>
        private string getCaptionTab3(ItemId itemId)
        {
            return CommonSetting.MultiLangInfo.GetCaption(FormId.DataAnalysis3, (int)itemId);
        }
    }
}
