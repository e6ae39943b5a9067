/*
 * Sets the display text of a graph form at run time by looking up every caption through
 * getCaption, getCaptionTab2 or getCaptionTab3 with an ItemId key. The single method initThis
 * works through the form in order: window title, menus, buttons and labels, then twenty-one groups
 * of controls each headed by a tabPage control, then the two column headers of twenty-one error
 * controls. Groups 8 to 14 and 15 to 21 reuse the ItemId keys of groups 1 to 7 and differ only in
 * which lookup method is called. Besides control texts, the method fills per-group string arrays
 * held by Graph, so the same captions also end up in state outside the form's controls.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;

namespace LORVEVEX
{
    /// <summary>
    /// グラフ画面
    /// </summary>
    public partial class FrmGraph : System.Windows.Forms.Form
    {
        /// <summary>
        /// No assignment here reads a value written by an earlier one, so the order only groups
        /// related controls. Every control and every Graph array touched here must already exist
        /// when this runs: a null field throws NullReferenceException at the first member access,
        /// and every caption after that point is left unset. A second call repeats every lookup and
        /// overwrites all texts and array entries with whatever the lookups return at that time.
        /// </summary>
        private void initThis()
        {
            // The window title uses the same lookup as the controls, keyed by ItemId.FrmGraph. If
            // any lookup call throws, the exception leaves initThis at that line and nothing below
            // it is assigned, so a single bad key can leave most of the form with its previous
            // texts.
            this.Text = getCaption(ItemId.FrmGraph);

            // MnuAxisTop is the parent, followed by three children keyed Minute, Hour and Day. In
            // this block each control name matches its ItemId member name exactly, which makes a
            // wrong key easy to spot when a new axis item is added.
            MnuAxisTop.Text = getCaption(ItemId.MnuAxisTop);
            MnuAxisMinute.Text = getCaption(ItemId.MnuAxisMinute);
            MnuAxisHour.Text = getCaption(ItemId.MnuAxisHour);
            MnuAxisDay.Text = getCaption(ItemId.MnuAxisDay);

            // MnuOpe and its four children, then MnuGraph and its four children; keys and control
            // names correspond one to one here. Adding another item means adding a matching ItemId
            // key and a line in this block, or its text is never set by this method.
            MnuOpe.Text = getCaption(ItemId.MnuOpe);
            MnuOpeCount.Text = getCaption(ItemId.MnuOpeCount);
            MnuOpeAverage.Text = getCaption(ItemId.MnuOpeAverage);
            MnuOpeMin.Text = getCaption(ItemId.MnuOpeMin);
            MnuOpeMax.Text = getCaption(ItemId.MnuOpeMax);
            // The parent caption is set independently of its children, so a changed or missing
            // child key has no effect on the parent text.
            MnuGraph.Text = getCaption(ItemId.MnuGraph);
            MnuGraphXYPlot.Text = getCaption(ItemId.MnuGraphXYPlot);
            MnuGraphBar.Text = getCaption(ItemId.MnuGraphBar);
            MnuGraphArea.Text = getCaption(ItemId.MnuGraphArea);
            MnuGraphPie.Text = getCaption(ItemId.MnuGraphPie);
            // MnuOpen with two open variants, then the two save items. Each reads its own key, so
            // the open and save entries can be renamed independently of one another.
            MnuOpen.Text = getCaption(ItemId.MnuOpen);
            MnuSDOpen.Text = getCaption(ItemId.MnuSDOpen);
            MnuCSVOpen.Text = getCaption(ItemId.MnuCSVOpen);
            MnuSave.Text = getCaption(ItemId.MnuSave);
            MnuSaveAs.Text = getCaption(ItemId.MnuSaveAs);

            MnuOption.Text = getCaption(ItemId.MnuOption);
            // This is the one menu item whose field name and key differ: the field mnuMarkerOnOff
            // reads ItemId.MnuGraphMarker, so searching ItemId for the field name will not find
            // the key that feeds it.
            mnuMarkerOnOff.Text = getCaption(ItemId.MnuGraphMarker);

            // BtnLoad and BtnReturn are keyed by their own names, in the same way as the menu
            // items above.
            BtnLoad.Text = getCaption(ItemId.BtnLoad);

            BtnReturn.Text = getCaption(ItemId.BtnReturn);

            // btnPanelChange takes the caption stored under ItemId.BtnNext, another place where
            // the control name and the key do not match.
            btnPanelChange.Text = getCaption(ItemId.BtnNext);

            // MarkTimeLabel reads ItemId.LblMarkTime; the key uses the same words as the field
            // name, but in a different order and with a different prefix.
            MarkTimeLabel.Text = getCaption(ItemId.LblMarkTime);

            // stateLabel starts with the caption under ItemId.stateLbl1; the numeral is part of
            // the key name, and no other stateLbl key is read in this method.
            stateLabel.Text = getCaption(ItemId.stateLbl1);
            // lblPanels is keyed LblPage, and on the next line lblFile is keyed by the bare name
            // File, two more cases where the key does not follow the field name.
            lblPanels.Text = getCaption(ItemId.LblPage);
            lblFile.Text = getCaption(ItemId.File);

            // First group and the template for all twenty-one. It sets the tabPage text and its
            // label, fourteen ChkTb1 controls numbered _01 to _14, then the same fourteen keys
            // into Graph.T1_Y_lbl, and three keys into Graph.T1_Tani. Groups 2 to 7 follow this
            // layout with only the group numeral changed.
            tabPage1.Text = getCaption(ItemId.tabPage1);
            lblTb1.Text = getCaption(ItemId.lblTb1);
            // The two-digit suffix on the control and on its key run in step: for example,
            // ChkTb1_05 reads ChkTb1_05. A control added to this group without a line here keeps
            // whatever text it had, because this method never touches it.
            ChkTb1_01.Text = getCaption(ItemId.ChkTb1_01);
            ChkTb1_02.Text = getCaption(ItemId.ChkTb1_02);
            ChkTb1_03.Text = getCaption(ItemId.ChkTb1_03);
            ChkTb1_04.Text = getCaption(ItemId.ChkTb1_04);
            ChkTb1_05.Text = getCaption(ItemId.ChkTb1_05);
            ChkTb1_06.Text = getCaption(ItemId.ChkTb1_06);
            ChkTb1_07.Text = getCaption(ItemId.ChkTb1_07);
            ChkTb1_08.Text = getCaption(ItemId.ChkTb1_08);
            ChkTb1_09.Text = getCaption(ItemId.ChkTb1_09);
            ChkTb1_10.Text = getCaption(ItemId.ChkTb1_10);
            ChkTb1_11.Text = getCaption(ItemId.ChkTb1_11);
            ChkTb1_12.Text = getCaption(ItemId.ChkTb1_12);
            ChkTb1_13.Text = getCaption(ItemId.ChkTb1_13);
            ChkTb1_14.Text = getCaption(ItemId.ChkTb1_14);
            // Graph.T1_Y_lbl is filled from the same fourteen keys as the ChkTb1 controls, shifted
            // to zero-based indexes: suffix k goes to element k-1, so ChkTb1_01 lands in [0] and
            // ChkTb1_14 in [13]. The array must hold at least fourteen elements, or the write to
            // [13] throws IndexOutOfRangeException. Each caption is looked up a second time rather
            // than copied from the control's Text.
            Graph.T1_Y_lbl[0] = getCaption(ItemId.ChkTb1_01);
            Graph.T1_Y_lbl[1] = getCaption(ItemId.ChkTb1_02);
            Graph.T1_Y_lbl[2] = getCaption(ItemId.ChkTb1_03);
            Graph.T1_Y_lbl[3] = getCaption(ItemId.ChkTb1_04);
            Graph.T1_Y_lbl[4] = getCaption(ItemId.ChkTb1_05);
            Graph.T1_Y_lbl[5] = getCaption(ItemId.ChkTb1_06);
            Graph.T1_Y_lbl[6] = getCaption(ItemId.ChkTb1_07);
            Graph.T1_Y_lbl[7] = getCaption(ItemId.ChkTb1_08);
            Graph.T1_Y_lbl[8] = getCaption(ItemId.ChkTb1_09);
            Graph.T1_Y_lbl[9] = getCaption(ItemId.ChkTb1_10);
            Graph.T1_Y_lbl[10] = getCaption(ItemId.ChkTb1_11);
            Graph.T1_Y_lbl[11] = getCaption(ItemId.ChkTb1_12);
            Graph.T1_Y_lbl[12] = getCaption(ItemId.ChkTb1_13);
            Graph.T1_Y_lbl[13] = getCaption(ItemId.ChkTb1_14);
            // Graph.T1_Tani gets three entries in fixed positions: [0] from the _X key, [1] from
            // _Y and [2] from _Y2. Only the index records which entry is which, so swapping two
            // index numbers silently swaps the captions, and an array shorter than three throws at
            // [2].
            Graph.T1_Tani[0] = getCaption(ItemId.Tb1_Tani_X);
            Graph.T1_Tani[1] = getCaption(ItemId.Tb1_Tani_Y);
            Graph.T1_Tani[2] = getCaption(ItemId.Tb1_Tani_Y2);

            // Second group, with the same layout as the first: keys tabPage2, lblTb2, ChkTb2_01 to
            // _14 and the three Tb2_Tani keys, all through getCaption.
            tabPage2.Text = getCaption(ItemId.tabPage2);
            lblTb2.Text = getCaption(ItemId.lblTb2);
            ChkTb2_01.Text = getCaption(ItemId.ChkTb2_01);
            ChkTb2_02.Text = getCaption(ItemId.ChkTb2_02);
            ChkTb2_03.Text = getCaption(ItemId.ChkTb2_03);
            ChkTb2_04.Text = getCaption(ItemId.ChkTb2_04);
            ChkTb2_05.Text = getCaption(ItemId.ChkTb2_05);
            ChkTb2_06.Text = getCaption(ItemId.ChkTb2_06);
            ChkTb2_07.Text = getCaption(ItemId.ChkTb2_07);
            ChkTb2_08.Text = getCaption(ItemId.ChkTb2_08);
            ChkTb2_09.Text = getCaption(ItemId.ChkTb2_09);
            ChkTb2_10.Text = getCaption(ItemId.ChkTb2_10);
            ChkTb2_11.Text = getCaption(ItemId.ChkTb2_11);
            ChkTb2_12.Text = getCaption(ItemId.ChkTb2_12);
            ChkTb2_13.Text = getCaption(ItemId.ChkTb2_13);
            ChkTb2_14.Text = getCaption(ItemId.ChkTb2_14);
            // Index is suffix minus one here as well; for example, the key ChkTb2_09 feeds both
            // ChkTb2_09.Text and Graph.T2_Y_lbl[8].
            Graph.T2_Y_lbl[0] = getCaption(ItemId.ChkTb2_01);
            Graph.T2_Y_lbl[1] = getCaption(ItemId.ChkTb2_02);
            Graph.T2_Y_lbl[2] = getCaption(ItemId.ChkTb2_03);
            Graph.T2_Y_lbl[3] = getCaption(ItemId.ChkTb2_04);
            Graph.T2_Y_lbl[4] = getCaption(ItemId.ChkTb2_05);
            Graph.T2_Y_lbl[5] = getCaption(ItemId.ChkTb2_06);
            Graph.T2_Y_lbl[6] = getCaption(ItemId.ChkTb2_07);
            Graph.T2_Y_lbl[7] = getCaption(ItemId.ChkTb2_08);
            Graph.T2_Y_lbl[8] = getCaption(ItemId.ChkTb2_09);
            Graph.T2_Y_lbl[9] = getCaption(ItemId.ChkTb2_10);
            Graph.T2_Y_lbl[10] = getCaption(ItemId.ChkTb2_11);
            Graph.T2_Y_lbl[11] = getCaption(ItemId.ChkTb2_12);
            Graph.T2_Y_lbl[12] = getCaption(ItemId.ChkTb2_13);
            Graph.T2_Y_lbl[13] = getCaption(ItemId.ChkTb2_14);
            // As in every group, X, Y and Y2 go to [0], [1] and [2] of this group's own Tani
            // array, T2_Tani.
            Graph.T2_Tani[0] = getCaption(ItemId.Tb2_Tani_X);
            Graph.T2_Tani[1] = getCaption(ItemId.Tb2_Tani_Y);
            Graph.T2_Tani[2] = getCaption(ItemId.Tb2_Tani_Y2);

            // Third group: every key carries the digit 3, and its arrays are Graph.T3_Y_lbl and
            // Graph.T3_Tani.
            tabPage3.Text = getCaption(ItemId.tabPage3);
            lblTb3.Text = getCaption(ItemId.lblTb3);
            ChkTb3_01.Text = getCaption(ItemId.ChkTb3_01);
            ChkTb3_02.Text = getCaption(ItemId.ChkTb3_02);
            ChkTb3_03.Text = getCaption(ItemId.ChkTb3_03);
            ChkTb3_04.Text = getCaption(ItemId.ChkTb3_04);
            ChkTb3_05.Text = getCaption(ItemId.ChkTb3_05);
            ChkTb3_06.Text = getCaption(ItemId.ChkTb3_06);
            ChkTb3_07.Text = getCaption(ItemId.ChkTb3_07);
            ChkTb3_08.Text = getCaption(ItemId.ChkTb3_08);
            ChkTb3_09.Text = getCaption(ItemId.ChkTb3_09);
            ChkTb3_10.Text = getCaption(ItemId.ChkTb3_10);
            ChkTb3_11.Text = getCaption(ItemId.ChkTb3_11);
            ChkTb3_12.Text = getCaption(ItemId.ChkTb3_12);
            ChkTb3_13.Text = getCaption(ItemId.ChkTb3_13);
            ChkTb3_14.Text = getCaption(ItemId.ChkTb3_14);
            // Trace: T3_Y_lbl[12] takes ChkTb3_13, because 13 - 1 = 12; the last entry, [13],
            // takes ChkTb3_14.
            Graph.T3_Y_lbl[0] = getCaption(ItemId.ChkTb3_01);
            Graph.T3_Y_lbl[1] = getCaption(ItemId.ChkTb3_02);
            Graph.T3_Y_lbl[2] = getCaption(ItemId.ChkTb3_03);
            Graph.T3_Y_lbl[3] = getCaption(ItemId.ChkTb3_04);
            Graph.T3_Y_lbl[4] = getCaption(ItemId.ChkTb3_05);
            Graph.T3_Y_lbl[5] = getCaption(ItemId.ChkTb3_06);
            Graph.T3_Y_lbl[6] = getCaption(ItemId.ChkTb3_07);
            Graph.T3_Y_lbl[7] = getCaption(ItemId.ChkTb3_08);
            Graph.T3_Y_lbl[8] = getCaption(ItemId.ChkTb3_09);
            Graph.T3_Y_lbl[9] = getCaption(ItemId.ChkTb3_10);
            Graph.T3_Y_lbl[10] = getCaption(ItemId.ChkTb3_11);
            Graph.T3_Y_lbl[11] = getCaption(ItemId.ChkTb3_12);
            Graph.T3_Y_lbl[12] = getCaption(ItemId.ChkTb3_13);
            Graph.T3_Y_lbl[13] = getCaption(ItemId.ChkTb3_14);
            // T3_Tani needs room for three entries, just as T1_Tani does.
            Graph.T3_Tani[0] = getCaption(ItemId.Tb3_Tani_X);
            Graph.T3_Tani[1] = getCaption(ItemId.Tb3_Tani_Y);
            Graph.T3_Tani[2] = getCaption(ItemId.Tb3_Tani_Y2);

            // Fourth group, keys tabPage4, lblTb4, ChkTb4_01 to _14 and the Tb4_Tani keys.
            tabPage4.Text = getCaption(ItemId.tabPage4);
            lblTb4.Text = getCaption(ItemId.lblTb4);
            ChkTb4_01.Text = getCaption(ItemId.ChkTb4_01);
            ChkTb4_02.Text = getCaption(ItemId.ChkTb4_02);
            ChkTb4_03.Text = getCaption(ItemId.ChkTb4_03);
            ChkTb4_04.Text = getCaption(ItemId.ChkTb4_04);
            ChkTb4_05.Text = getCaption(ItemId.ChkTb4_05);
            ChkTb4_06.Text = getCaption(ItemId.ChkTb4_06);
            ChkTb4_07.Text = getCaption(ItemId.ChkTb4_07);
            ChkTb4_08.Text = getCaption(ItemId.ChkTb4_08);
            ChkTb4_09.Text = getCaption(ItemId.ChkTb4_09);
            ChkTb4_10.Text = getCaption(ItemId.ChkTb4_10);
            ChkTb4_11.Text = getCaption(ItemId.ChkTb4_11);
            ChkTb4_12.Text = getCaption(ItemId.ChkTb4_12);
            ChkTb4_13.Text = getCaption(ItemId.ChkTb4_13);
            ChkTb4_14.Text = getCaption(ItemId.ChkTb4_14);
            // T4_Y_lbl must hold at least fourteen elements for the write to [13] to succeed.
            Graph.T4_Y_lbl[0] = getCaption(ItemId.ChkTb4_01);
            Graph.T4_Y_lbl[1] = getCaption(ItemId.ChkTb4_02);
            Graph.T4_Y_lbl[2] = getCaption(ItemId.ChkTb4_03);
            Graph.T4_Y_lbl[3] = getCaption(ItemId.ChkTb4_04);
            Graph.T4_Y_lbl[4] = getCaption(ItemId.ChkTb4_05);
            Graph.T4_Y_lbl[5] = getCaption(ItemId.ChkTb4_06);
            Graph.T4_Y_lbl[6] = getCaption(ItemId.ChkTb4_07);
            Graph.T4_Y_lbl[7] = getCaption(ItemId.ChkTb4_08);
            Graph.T4_Y_lbl[8] = getCaption(ItemId.ChkTb4_09);
            Graph.T4_Y_lbl[9] = getCaption(ItemId.ChkTb4_10);
            Graph.T4_Y_lbl[10] = getCaption(ItemId.ChkTb4_11);
            Graph.T4_Y_lbl[11] = getCaption(ItemId.ChkTb4_12);
            Graph.T4_Y_lbl[12] = getCaption(ItemId.ChkTb4_13);
            Graph.T4_Y_lbl[13] = getCaption(ItemId.ChkTb4_14);
            // X, Y and Y2 from the Tb4_Tani keys go to indexes 0, 1 and 2.
            Graph.T4_Tani[0] = getCaption(ItemId.Tb4_Tani_X);
            Graph.T4_Tani[1] = getCaption(ItemId.Tb4_Tani_Y);
            Graph.T4_Tani[2] = getCaption(ItemId.Tb4_Tani_Y2);

            // Fifth group, with the same shape and the digit 5 in every key.
            tabPage5.Text = getCaption(ItemId.tabPage5);
            lblTb5.Text = getCaption(ItemId.lblTb5);
            ChkTb5_01.Text = getCaption(ItemId.ChkTb5_01);
            ChkTb5_02.Text = getCaption(ItemId.ChkTb5_02);
            ChkTb5_03.Text = getCaption(ItemId.ChkTb5_03);
            ChkTb5_04.Text = getCaption(ItemId.ChkTb5_04);
            ChkTb5_05.Text = getCaption(ItemId.ChkTb5_05);
            ChkTb5_06.Text = getCaption(ItemId.ChkTb5_06);
            ChkTb5_07.Text = getCaption(ItemId.ChkTb5_07);
            ChkTb5_08.Text = getCaption(ItemId.ChkTb5_08);
            ChkTb5_09.Text = getCaption(ItemId.ChkTb5_09);
            ChkTb5_10.Text = getCaption(ItemId.ChkTb5_10);
            ChkTb5_11.Text = getCaption(ItemId.ChkTb5_11);
            ChkTb5_12.Text = getCaption(ItemId.ChkTb5_12);
            ChkTb5_13.Text = getCaption(ItemId.ChkTb5_13);
            ChkTb5_14.Text = getCaption(ItemId.ChkTb5_14);
            // For example, T5_Y_lbl[6] takes the key ChkTb5_07, the same key as ChkTb5_07.Text
            // above.
            Graph.T5_Y_lbl[0] = getCaption(ItemId.ChkTb5_01);
            Graph.T5_Y_lbl[1] = getCaption(ItemId.ChkTb5_02);
            Graph.T5_Y_lbl[2] = getCaption(ItemId.ChkTb5_03);
            Graph.T5_Y_lbl[3] = getCaption(ItemId.ChkTb5_04);
            Graph.T5_Y_lbl[4] = getCaption(ItemId.ChkTb5_05);
            Graph.T5_Y_lbl[5] = getCaption(ItemId.ChkTb5_06);
            Graph.T5_Y_lbl[6] = getCaption(ItemId.ChkTb5_07);
            Graph.T5_Y_lbl[7] = getCaption(ItemId.ChkTb5_08);
            Graph.T5_Y_lbl[8] = getCaption(ItemId.ChkTb5_09);
            Graph.T5_Y_lbl[9] = getCaption(ItemId.ChkTb5_10);
            Graph.T5_Y_lbl[10] = getCaption(ItemId.ChkTb5_11);
            Graph.T5_Y_lbl[11] = getCaption(ItemId.ChkTb5_12);
            Graph.T5_Y_lbl[12] = getCaption(ItemId.ChkTb5_13);
            Graph.T5_Y_lbl[13] = getCaption(ItemId.ChkTb5_14);
            // Three fixed positions again, from the Tb5_Tani_X, _Y and _Y2 keys.
            Graph.T5_Tani[0] = getCaption(ItemId.Tb5_Tani_X);
            Graph.T5_Tani[1] = getCaption(ItemId.Tb5_Tani_Y);
            Graph.T5_Tani[2] = getCaption(ItemId.Tb5_Tani_Y2);

            // Sixth group, using the tabPage6, lblTb6, ChkTb6 and Tb6_Tani keys.
            tabPage6.Text = getCaption(ItemId.tabPage6);
            lblTb6.Text = getCaption(ItemId.lblTb6);
            ChkTb6_01.Text = getCaption(ItemId.ChkTb6_01);
            ChkTb6_02.Text = getCaption(ItemId.ChkTb6_02);
            ChkTb6_03.Text = getCaption(ItemId.ChkTb6_03);
            ChkTb6_04.Text = getCaption(ItemId.ChkTb6_04);
            ChkTb6_05.Text = getCaption(ItemId.ChkTb6_05);
            ChkTb6_06.Text = getCaption(ItemId.ChkTb6_06);
            ChkTb6_07.Text = getCaption(ItemId.ChkTb6_07);
            ChkTb6_08.Text = getCaption(ItemId.ChkTb6_08);
            ChkTb6_09.Text = getCaption(ItemId.ChkTb6_09);
            ChkTb6_10.Text = getCaption(ItemId.ChkTb6_10);
            ChkTb6_11.Text = getCaption(ItemId.ChkTb6_11);
            ChkTb6_12.Text = getCaption(ItemId.ChkTb6_12);
            ChkTb6_13.Text = getCaption(ItemId.ChkTb6_13);
            ChkTb6_14.Text = getCaption(ItemId.ChkTb6_14);
            // T6_Y_lbl[0] to [13] come from ChkTb6_01 to ChkTb6_14.
            Graph.T6_Y_lbl[0] = getCaption(ItemId.ChkTb6_01);
            Graph.T6_Y_lbl[1] = getCaption(ItemId.ChkTb6_02);
            Graph.T6_Y_lbl[2] = getCaption(ItemId.ChkTb6_03);
            Graph.T6_Y_lbl[3] = getCaption(ItemId.ChkTb6_04);
            Graph.T6_Y_lbl[4] = getCaption(ItemId.ChkTb6_05);
            Graph.T6_Y_lbl[5] = getCaption(ItemId.ChkTb6_06);
            Graph.T6_Y_lbl[6] = getCaption(ItemId.ChkTb6_07);
            Graph.T6_Y_lbl[7] = getCaption(ItemId.ChkTb6_08);
            Graph.T6_Y_lbl[8] = getCaption(ItemId.ChkTb6_09);
            Graph.T6_Y_lbl[9] = getCaption(ItemId.ChkTb6_10);
            Graph.T6_Y_lbl[10] = getCaption(ItemId.ChkTb6_11);
            Graph.T6_Y_lbl[11] = getCaption(ItemId.ChkTb6_12);
            Graph.T6_Y_lbl[12] = getCaption(ItemId.ChkTb6_13);
            Graph.T6_Y_lbl[13] = getCaption(ItemId.ChkTb6_14);
            // T6_Tani is filled from the Tb6_Tani keys in the order X, Y, Y2.
            Graph.T6_Tani[0] = getCaption(ItemId.Tb6_Tani_X);
            Graph.T6_Tani[1] = getCaption(ItemId.Tb6_Tani_Y);
            Graph.T6_Tani[2] = getCaption(ItemId.Tb6_Tani_Y2);

            // Seventh group and the last to use getCaption. Its keys are the last new ones in this
            // method: every later group reuses the keys of groups 1 to 7.
            tabPage7.Text = getCaption(ItemId.tabPage7);
            lblTb7.Text = getCaption(ItemId.lblTb7);
            ChkTb7_01.Text = getCaption(ItemId.ChkTb7_01);
            ChkTb7_02.Text = getCaption(ItemId.ChkTb7_02);
            ChkTb7_03.Text = getCaption(ItemId.ChkTb7_03);
            ChkTb7_04.Text = getCaption(ItemId.ChkTb7_04);
            ChkTb7_05.Text = getCaption(ItemId.ChkTb7_05);
            ChkTb7_06.Text = getCaption(ItemId.ChkTb7_06);
            ChkTb7_07.Text = getCaption(ItemId.ChkTb7_07);
            ChkTb7_08.Text = getCaption(ItemId.ChkTb7_08);
            ChkTb7_09.Text = getCaption(ItemId.ChkTb7_09);
            ChkTb7_10.Text = getCaption(ItemId.ChkTb7_10);
            ChkTb7_11.Text = getCaption(ItemId.ChkTb7_11);
            ChkTb7_12.Text = getCaption(ItemId.ChkTb7_12);
            ChkTb7_13.Text = getCaption(ItemId.ChkTb7_13);
            ChkTb7_14.Text = getCaption(ItemId.ChkTb7_14);
            // Index is suffix minus one: T7_Y_lbl[13] takes ChkTb7_14.
            Graph.T7_Y_lbl[0] = getCaption(ItemId.ChkTb7_01);
            Graph.T7_Y_lbl[1] = getCaption(ItemId.ChkTb7_02);
            Graph.T7_Y_lbl[2] = getCaption(ItemId.ChkTb7_03);
            Graph.T7_Y_lbl[3] = getCaption(ItemId.ChkTb7_04);
            Graph.T7_Y_lbl[4] = getCaption(ItemId.ChkTb7_05);
            Graph.T7_Y_lbl[5] = getCaption(ItemId.ChkTb7_06);
            Graph.T7_Y_lbl[6] = getCaption(ItemId.ChkTb7_07);
            Graph.T7_Y_lbl[7] = getCaption(ItemId.ChkTb7_08);
            Graph.T7_Y_lbl[8] = getCaption(ItemId.ChkTb7_09);
            Graph.T7_Y_lbl[9] = getCaption(ItemId.ChkTb7_10);
            Graph.T7_Y_lbl[10] = getCaption(ItemId.ChkTb7_11);
            Graph.T7_Y_lbl[11] = getCaption(ItemId.ChkTb7_12);
            Graph.T7_Y_lbl[12] = getCaption(ItemId.ChkTb7_13);
            Graph.T7_Y_lbl[13] = getCaption(ItemId.ChkTb7_14);
            // These Tb7_Tani keys are read again later for groups 14 and 21, through the other two
            // lookup methods.
            Graph.T7_Tani[0] = getCaption(ItemId.Tb7_Tani_X);
            Graph.T7_Tani[1] = getCaption(ItemId.Tb7_Tani_Y);
            Graph.T7_Tani[2] = getCaption(ItemId.Tb7_Tani_Y2);

            // From group 8 on, the method switches to getCaptionTab2 but passes group 1 keys:
            // group n, for n from 8 to 14, uses the keys of group n - 7. Here n = 8 gives 8 - 7 =
            // 1, so tabPage8 reads ItemId.tabPage1 through the second lookup. Only the choice of
            // lookup method sets these captions apart from group 1's, so calling getCaption on one
            // of these lines would give that control a group 1 caption with no error.
            tabPage8.Text = getCaptionTab2(ItemId.tabPage1);
            lblTb8.Text = getCaptionTab2(ItemId.lblTb1);
            // ChkTb8_01 to ChkTb8_14 read ChkTb1_01 to ChkTb1_14: the suffix stays the same, and
            // the group digit in the key is seven lower than in the control name.
            ChkTb8_01.Text = getCaptionTab2(ItemId.ChkTb1_01);
            ChkTb8_02.Text = getCaptionTab2(ItemId.ChkTb1_02);
            ChkTb8_03.Text = getCaptionTab2(ItemId.ChkTb1_03);
            ChkTb8_04.Text = getCaptionTab2(ItemId.ChkTb1_04);
            ChkTb8_05.Text = getCaptionTab2(ItemId.ChkTb1_05);
            ChkTb8_06.Text = getCaptionTab2(ItemId.ChkTb1_06);
            ChkTb8_07.Text = getCaptionTab2(ItemId.ChkTb1_07);
            ChkTb8_08.Text = getCaptionTab2(ItemId.ChkTb1_08);
            ChkTb8_09.Text = getCaptionTab2(ItemId.ChkTb1_09);
            ChkTb8_10.Text = getCaptionTab2(ItemId.ChkTb1_10);
            ChkTb8_11.Text = getCaptionTab2(ItemId.ChkTb1_11);
            ChkTb8_12.Text = getCaptionTab2(ItemId.ChkTb1_12);
            ChkTb8_13.Text = getCaptionTab2(ItemId.ChkTb1_13);
            ChkTb8_14.Text = getCaptionTab2(ItemId.ChkTb1_14);
            // Graph.T8_Y_lbl follows the same index = suffix - 1 rule and the same getCaptionTab2
            // lookup as the ChkTb8 controls above it.
            Graph.T8_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb1_01);
            Graph.T8_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb1_02);
            Graph.T8_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb1_03);
            Graph.T8_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb1_04);
            Graph.T8_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb1_05);
            Graph.T8_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb1_06);
            Graph.T8_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb1_07);
            Graph.T8_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb1_08);
            Graph.T8_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb1_09);
            Graph.T8_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb1_10);
            Graph.T8_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb1_11);
            Graph.T8_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb1_12);
            Graph.T8_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb1_13);
            Graph.T8_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb1_14);
            // T8_Tani reads the Tb1_Tani keys, also through getCaptionTab2.
            Graph.T8_Tani[0] = getCaptionTab2(ItemId.Tb1_Tani_X);
            Graph.T8_Tani[1] = getCaptionTab2(ItemId.Tb1_Tani_Y);
            Graph.T8_Tani[2] = getCaptionTab2(ItemId.Tb1_Tani_Y2);

            // Group 9: 9 - 7 = 2, so every key in this block comes from the group 2 set.
            tabPage9.Text = getCaptionTab2(ItemId.tabPage2);
            lblTb9.Text = getCaptionTab2(ItemId.lblTb2);
            ChkTb9_01.Text = getCaptionTab2(ItemId.ChkTb2_01);
            ChkTb9_02.Text = getCaptionTab2(ItemId.ChkTb2_02);
            ChkTb9_03.Text = getCaptionTab2(ItemId.ChkTb2_03);
            ChkTb9_04.Text = getCaptionTab2(ItemId.ChkTb2_04);
            ChkTb9_05.Text = getCaptionTab2(ItemId.ChkTb2_05);
            ChkTb9_06.Text = getCaptionTab2(ItemId.ChkTb2_06);
            ChkTb9_07.Text = getCaptionTab2(ItemId.ChkTb2_07);
            ChkTb9_08.Text = getCaptionTab2(ItemId.ChkTb2_08);
            ChkTb9_09.Text = getCaptionTab2(ItemId.ChkTb2_09);
            ChkTb9_10.Text = getCaptionTab2(ItemId.ChkTb2_10);
            ChkTb9_11.Text = getCaptionTab2(ItemId.ChkTb2_11);
            ChkTb9_12.Text = getCaptionTab2(ItemId.ChkTb2_12);
            ChkTb9_13.Text = getCaptionTab2(ItemId.ChkTb2_13);
            ChkTb9_14.Text = getCaptionTab2(ItemId.ChkTb2_14);
            // For example, T9_Y_lbl[4] takes ChkTb2_05 through getCaptionTab2, the same key and
            // lookup as ChkTb9_05.Text.
            Graph.T9_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb2_01);
            Graph.T9_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb2_02);
            Graph.T9_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb2_03);
            Graph.T9_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb2_04);
            Graph.T9_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb2_05);
            Graph.T9_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb2_06);
            Graph.T9_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb2_07);
            Graph.T9_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb2_08);
            Graph.T9_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb2_09);
            Graph.T9_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb2_10);
            Graph.T9_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb2_11);
            Graph.T9_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb2_12);
            Graph.T9_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb2_13);
            Graph.T9_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb2_14);
            // Tb2_Tani keys, in the order X, Y, Y2, go to indexes 0, 1 and 2 of T9_Tani.
            Graph.T9_Tani[0] = getCaptionTab2(ItemId.Tb2_Tani_X);
            Graph.T9_Tani[1] = getCaptionTab2(ItemId.Tb2_Tani_Y);
            Graph.T9_Tani[2] = getCaptionTab2(ItemId.Tb2_Tani_Y2);

            // Group 10: 10 - 7 = 3, so the keys are tabPage3, lblTb3 and ChkTb3.
            tabPage10.Text = getCaptionTab2(ItemId.tabPage3);
            lblTb10.Text = getCaptionTab2(ItemId.lblTb3);
            ChkTb10_01.Text = getCaptionTab2(ItemId.ChkTb3_01);
            ChkTb10_02.Text = getCaptionTab2(ItemId.ChkTb3_02);
            ChkTb10_03.Text = getCaptionTab2(ItemId.ChkTb3_03);
            ChkTb10_04.Text = getCaptionTab2(ItemId.ChkTb3_04);
            ChkTb10_05.Text = getCaptionTab2(ItemId.ChkTb3_05);
            ChkTb10_06.Text = getCaptionTab2(ItemId.ChkTb3_06);
            ChkTb10_07.Text = getCaptionTab2(ItemId.ChkTb3_07);
            ChkTb10_08.Text = getCaptionTab2(ItemId.ChkTb3_08);
            ChkTb10_09.Text = getCaptionTab2(ItemId.ChkTb3_09);
            ChkTb10_10.Text = getCaptionTab2(ItemId.ChkTb3_10);
            ChkTb10_11.Text = getCaptionTab2(ItemId.ChkTb3_11);
            ChkTb10_12.Text = getCaptionTab2(ItemId.ChkTb3_12);
            ChkTb10_13.Text = getCaptionTab2(ItemId.ChkTb3_13);
            ChkTb10_14.Text = getCaptionTab2(ItemId.ChkTb3_14);
            // T10_Y_lbl[0] to [13] come from ChkTb3_01 to ChkTb3_14 through the second lookup.
            Graph.T10_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb3_01);
            Graph.T10_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb3_02);
            Graph.T10_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb3_03);
            Graph.T10_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb3_04);
            Graph.T10_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb3_05);
            Graph.T10_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb3_06);
            Graph.T10_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb3_07);
            Graph.T10_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb3_08);
            Graph.T10_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb3_09);
            Graph.T10_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb3_10);
            Graph.T10_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb3_11);
            Graph.T10_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb3_12);
            Graph.T10_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb3_13);
            Graph.T10_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb3_14);
            // T10_Tani uses the Tb3_Tani keys.
            Graph.T10_Tani[0] = getCaptionTab2(ItemId.Tb3_Tani_X);
            Graph.T10_Tani[1] = getCaptionTab2(ItemId.Tb3_Tani_Y);
            Graph.T10_Tani[2] = getCaptionTab2(ItemId.Tb3_Tani_Y2);

            // Group 11: 11 - 7 = 4, so the keys come from the group 4 set.
            tabPage11.Text = getCaptionTab2(ItemId.tabPage4);
            lblTb11.Text = getCaptionTab2(ItemId.lblTb4);
            ChkTb11_01.Text = getCaptionTab2(ItemId.ChkTb4_01);
            ChkTb11_02.Text = getCaptionTab2(ItemId.ChkTb4_02);
            ChkTb11_03.Text = getCaptionTab2(ItemId.ChkTb4_03);
            ChkTb11_04.Text = getCaptionTab2(ItemId.ChkTb4_04);
            ChkTb11_05.Text = getCaptionTab2(ItemId.ChkTb4_05);
            ChkTb11_06.Text = getCaptionTab2(ItemId.ChkTb4_06);
            ChkTb11_07.Text = getCaptionTab2(ItemId.ChkTb4_07);
            ChkTb11_08.Text = getCaptionTab2(ItemId.ChkTb4_08);
            ChkTb11_09.Text = getCaptionTab2(ItemId.ChkTb4_09);
            ChkTb11_10.Text = getCaptionTab2(ItemId.ChkTb4_10);
            ChkTb11_11.Text = getCaptionTab2(ItemId.ChkTb4_11);
            ChkTb11_12.Text = getCaptionTab2(ItemId.ChkTb4_12);
            ChkTb11_13.Text = getCaptionTab2(ItemId.ChkTb4_13);
            ChkTb11_14.Text = getCaptionTab2(ItemId.ChkTb4_14);
            // T11_Y_lbl needs at least fourteen elements, just like the getCaption arrays.
            Graph.T11_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb4_01);
            Graph.T11_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb4_02);
            Graph.T11_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb4_03);
            Graph.T11_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb4_04);
            Graph.T11_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb4_05);
            Graph.T11_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb4_06);
            Graph.T11_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb4_07);
            Graph.T11_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb4_08);
            Graph.T11_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb4_09);
            Graph.T11_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb4_10);
            Graph.T11_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb4_11);
            Graph.T11_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb4_12);
            Graph.T11_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb4_13);
            Graph.T11_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb4_14);
            // T11_Tani is filled from the Tb4_Tani keys.
            Graph.T11_Tani[0] = getCaptionTab2(ItemId.Tb4_Tani_X);
            Graph.T11_Tani[1] = getCaptionTab2(ItemId.Tb4_Tani_Y);
            Graph.T11_Tani[2] = getCaptionTab2(ItemId.Tb4_Tani_Y2);

            // Group 12: 12 - 7 = 5. For example, ChkTb12_07 reads ChkTb5_07 on the line for suffix
            // 07 below.
            tabPage12.Text = getCaptionTab2(ItemId.tabPage5);
            lblTb12.Text = getCaptionTab2(ItemId.lblTb5);
            ChkTb12_01.Text = getCaptionTab2(ItemId.ChkTb5_01);
            ChkTb12_02.Text = getCaptionTab2(ItemId.ChkTb5_02);
            ChkTb12_03.Text = getCaptionTab2(ItemId.ChkTb5_03);
            ChkTb12_04.Text = getCaptionTab2(ItemId.ChkTb5_04);
            ChkTb12_05.Text = getCaptionTab2(ItemId.ChkTb5_05);
            ChkTb12_06.Text = getCaptionTab2(ItemId.ChkTb5_06);
            ChkTb12_07.Text = getCaptionTab2(ItemId.ChkTb5_07);
            ChkTb12_08.Text = getCaptionTab2(ItemId.ChkTb5_08);
            ChkTb12_09.Text = getCaptionTab2(ItemId.ChkTb5_09);
            ChkTb12_10.Text = getCaptionTab2(ItemId.ChkTb5_10);
            ChkTb12_11.Text = getCaptionTab2(ItemId.ChkTb5_11);
            ChkTb12_12.Text = getCaptionTab2(ItemId.ChkTb5_12);
            ChkTb12_13.Text = getCaptionTab2(ItemId.ChkTb5_13);
            ChkTb12_14.Text = getCaptionTab2(ItemId.ChkTb5_14);
            // That key, ChkTb5_07, also lands in T12_Y_lbl[6].
            Graph.T12_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb5_01);
            Graph.T12_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb5_02);
            Graph.T12_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb5_03);
            Graph.T12_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb5_04);
            Graph.T12_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb5_05);
            Graph.T12_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb5_06);
            Graph.T12_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb5_07);
            Graph.T12_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb5_08);
            Graph.T12_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb5_09);
            Graph.T12_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb5_10);
            Graph.T12_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb5_11);
            Graph.T12_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb5_12);
            Graph.T12_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb5_13);
            Graph.T12_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb5_14);
            // T12_Tani is filled from the Tb5_Tani keys.
            Graph.T12_Tani[0] = getCaptionTab2(ItemId.Tb5_Tani_X);
            Graph.T12_Tani[1] = getCaptionTab2(ItemId.Tb5_Tani_Y);
            Graph.T12_Tani[2] = getCaptionTab2(ItemId.Tb5_Tani_Y2);

            // Group 13: 13 - 7 = 6, so every key here is a group 6 key.
            tabPage13.Text = getCaptionTab2(ItemId.tabPage6);
            lblTb13.Text = getCaptionTab2(ItemId.lblTb6);
            ChkTb13_01.Text = getCaptionTab2(ItemId.ChkTb6_01);
            ChkTb13_02.Text = getCaptionTab2(ItemId.ChkTb6_02);
            ChkTb13_03.Text = getCaptionTab2(ItemId.ChkTb6_03);
            ChkTb13_04.Text = getCaptionTab2(ItemId.ChkTb6_04);
            ChkTb13_05.Text = getCaptionTab2(ItemId.ChkTb6_05);
            ChkTb13_06.Text = getCaptionTab2(ItemId.ChkTb6_06);
            ChkTb13_07.Text = getCaptionTab2(ItemId.ChkTb6_07);
            ChkTb13_08.Text = getCaptionTab2(ItemId.ChkTb6_08);
            ChkTb13_09.Text = getCaptionTab2(ItemId.ChkTb6_09);
            ChkTb13_10.Text = getCaptionTab2(ItemId.ChkTb6_10);
            ChkTb13_11.Text = getCaptionTab2(ItemId.ChkTb6_11);
            ChkTb13_12.Text = getCaptionTab2(ItemId.ChkTb6_12);
            ChkTb13_13.Text = getCaptionTab2(ItemId.ChkTb6_13);
            ChkTb13_14.Text = getCaptionTab2(ItemId.ChkTb6_14);
            // T13_Y_lbl is filled from ChkTb6_01 to _14 through getCaptionTab2.
            Graph.T13_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb6_01);
            Graph.T13_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb6_02);
            Graph.T13_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb6_03);
            Graph.T13_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb6_04);
            Graph.T13_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb6_05);
            Graph.T13_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb6_06);
            Graph.T13_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb6_07);
            Graph.T13_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb6_08);
            Graph.T13_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb6_09);
            Graph.T13_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb6_10);
            Graph.T13_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb6_11);
            Graph.T13_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb6_12);
            Graph.T13_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb6_13);
            Graph.T13_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb6_14);
            // T13_Tani is filled from the Tb6_Tani keys in the order X, Y, Y2.
            Graph.T13_Tani[0] = getCaptionTab2(ItemId.Tb6_Tani_X);
            Graph.T13_Tani[1] = getCaptionTab2(ItemId.Tb6_Tani_Y);
            Graph.T13_Tani[2] = getCaptionTab2(ItemId.Tb6_Tani_Y2);

            // Group 14: 14 - 7 = 7, the last group handled by getCaptionTab2.
            tabPage14.Text = getCaptionTab2(ItemId.tabPage7);
            lblTb14.Text = getCaptionTab2(ItemId.lblTb7);
            ChkTb14_01.Text = getCaptionTab2(ItemId.ChkTb7_01);
            ChkTb14_02.Text = getCaptionTab2(ItemId.ChkTb7_02);
            ChkTb14_03.Text = getCaptionTab2(ItemId.ChkTb7_03);
            ChkTb14_04.Text = getCaptionTab2(ItemId.ChkTb7_04);
            ChkTb14_05.Text = getCaptionTab2(ItemId.ChkTb7_05);
            ChkTb14_06.Text = getCaptionTab2(ItemId.ChkTb7_06);
            ChkTb14_07.Text = getCaptionTab2(ItemId.ChkTb7_07);
            ChkTb14_08.Text = getCaptionTab2(ItemId.ChkTb7_08);
            ChkTb14_09.Text = getCaptionTab2(ItemId.ChkTb7_09);
            ChkTb14_10.Text = getCaptionTab2(ItemId.ChkTb7_10);
            ChkTb14_11.Text = getCaptionTab2(ItemId.ChkTb7_11);
            ChkTb14_12.Text = getCaptionTab2(ItemId.ChkTb7_12);
            ChkTb14_13.Text = getCaptionTab2(ItemId.ChkTb7_13);
            ChkTb14_14.Text = getCaptionTab2(ItemId.ChkTb7_14);
            // T14_Y_lbl[13] takes ChkTb7_14 through the second lookup.
            Graph.T14_Y_lbl[0] = getCaptionTab2(ItemId.ChkTb7_01);
            Graph.T14_Y_lbl[1] = getCaptionTab2(ItemId.ChkTb7_02);
            Graph.T14_Y_lbl[2] = getCaptionTab2(ItemId.ChkTb7_03);
            Graph.T14_Y_lbl[3] = getCaptionTab2(ItemId.ChkTb7_04);
            Graph.T14_Y_lbl[4] = getCaptionTab2(ItemId.ChkTb7_05);
            Graph.T14_Y_lbl[5] = getCaptionTab2(ItemId.ChkTb7_06);
            Graph.T14_Y_lbl[6] = getCaptionTab2(ItemId.ChkTb7_07);
            Graph.T14_Y_lbl[7] = getCaptionTab2(ItemId.ChkTb7_08);
            Graph.T14_Y_lbl[8] = getCaptionTab2(ItemId.ChkTb7_09);
            Graph.T14_Y_lbl[9] = getCaptionTab2(ItemId.ChkTb7_10);
            Graph.T14_Y_lbl[10] = getCaptionTab2(ItemId.ChkTb7_11);
            Graph.T14_Y_lbl[11] = getCaptionTab2(ItemId.ChkTb7_12);
            Graph.T14_Y_lbl[12] = getCaptionTab2(ItemId.ChkTb7_13);
            Graph.T14_Y_lbl[13] = getCaptionTab2(ItemId.ChkTb7_14);
            // T14_Tani is filled from the Tb7_Tani keys, the same keys as T7_Tani, but through a
            // different lookup method.
            Graph.T14_Tani[0] = getCaptionTab2(ItemId.Tb7_Tani_X);
            Graph.T14_Tani[1] = getCaptionTab2(ItemId.Tb7_Tani_Y);
            Graph.T14_Tani[2] = getCaptionTab2(ItemId.Tb7_Tani_Y2);

            // From group 15 on, getCaptionTab3 is called with the same group 1 to 7 keys: group n,
            // for n from 15 to 21, uses the keys of group n - 14. Here n = 15 gives 1, so
            // tabPage15 reads ItemId.tabPage1, the third lookup of that key in this method.
            tabPage15.Text = getCaptionTab3(ItemId.tabPage1);
            lblTb15.Text = getCaptionTab3(ItemId.lblTb1);
            // ChkTb15_01 to ChkTb15_14 read ChkTb1_01 to ChkTb1_14; the digit in the key is
            // fourteen lower than in the control name.
            ChkTb15_01.Text = getCaptionTab3(ItemId.ChkTb1_01);
            ChkTb15_02.Text = getCaptionTab3(ItemId.ChkTb1_02);
            ChkTb15_03.Text = getCaptionTab3(ItemId.ChkTb1_03);
            ChkTb15_04.Text = getCaptionTab3(ItemId.ChkTb1_04);
            ChkTb15_05.Text = getCaptionTab3(ItemId.ChkTb1_05);
            ChkTb15_06.Text = getCaptionTab3(ItemId.ChkTb1_06);
            ChkTb15_07.Text = getCaptionTab3(ItemId.ChkTb1_07);
            ChkTb15_08.Text = getCaptionTab3(ItemId.ChkTb1_08);
            ChkTb15_09.Text = getCaptionTab3(ItemId.ChkTb1_09);
            ChkTb15_10.Text = getCaptionTab3(ItemId.ChkTb1_10);
            ChkTb15_11.Text = getCaptionTab3(ItemId.ChkTb1_11);
            ChkTb15_12.Text = getCaptionTab3(ItemId.ChkTb1_12);
            ChkTb15_13.Text = getCaptionTab3(ItemId.ChkTb1_13);
            ChkTb15_14.Text = getCaptionTab3(ItemId.ChkTb1_14);
            // T15_Y_lbl follows index = suffix - 1 and uses getCaptionTab3, like the controls
            // above it.
            Graph.T15_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb1_01);
            Graph.T15_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb1_02);
            Graph.T15_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb1_03);
            Graph.T15_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb1_04);
            Graph.T15_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb1_05);
            Graph.T15_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb1_06);
            Graph.T15_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb1_07);
            Graph.T15_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb1_08);
            Graph.T15_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb1_09);
            Graph.T15_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb1_10);
            Graph.T15_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb1_11);
            Graph.T15_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb1_12);
            Graph.T15_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb1_13);
            Graph.T15_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb1_14);
            // T15_Tani is filled from the Tb1_Tani keys through the third lookup.
            Graph.T15_Tani[0] = getCaptionTab3(ItemId.Tb1_Tani_X);
            Graph.T15_Tani[1] = getCaptionTab3(ItemId.Tb1_Tani_Y);
            Graph.T15_Tani[2] = getCaptionTab3(ItemId.Tb1_Tani_Y2);

            // Group 16: 16 - 14 = 2, so this block uses the group 2 keys.
            tabPage16.Text = getCaptionTab3(ItemId.tabPage2);
            lblTb16.Text = getCaptionTab3(ItemId.lblTb2);
            ChkTb16_01.Text = getCaptionTab3(ItemId.ChkTb2_01);
            ChkTb16_02.Text = getCaptionTab3(ItemId.ChkTb2_02);
            ChkTb16_03.Text = getCaptionTab3(ItemId.ChkTb2_03);
            ChkTb16_04.Text = getCaptionTab3(ItemId.ChkTb2_04);
            ChkTb16_05.Text = getCaptionTab3(ItemId.ChkTb2_05);
            ChkTb16_06.Text = getCaptionTab3(ItemId.ChkTb2_06);
            ChkTb16_07.Text = getCaptionTab3(ItemId.ChkTb2_07);
            ChkTb16_08.Text = getCaptionTab3(ItemId.ChkTb2_08);
            ChkTb16_09.Text = getCaptionTab3(ItemId.ChkTb2_09);
            ChkTb16_10.Text = getCaptionTab3(ItemId.ChkTb2_10);
            ChkTb16_11.Text = getCaptionTab3(ItemId.ChkTb2_11);
            ChkTb16_12.Text = getCaptionTab3(ItemId.ChkTb2_12);
            ChkTb16_13.Text = getCaptionTab3(ItemId.ChkTb2_13);
            ChkTb16_14.Text = getCaptionTab3(ItemId.ChkTb2_14);
            // For example, T16_Y_lbl[9] takes ChkTb2_10.
            Graph.T16_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb2_01);
            Graph.T16_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb2_02);
            Graph.T16_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb2_03);
            Graph.T16_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb2_04);
            Graph.T16_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb2_05);
            Graph.T16_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb2_06);
            Graph.T16_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb2_07);
            Graph.T16_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb2_08);
            Graph.T16_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb2_09);
            Graph.T16_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb2_10);
            Graph.T16_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb2_11);
            Graph.T16_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb2_12);
            Graph.T16_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb2_13);
            Graph.T16_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb2_14);
            // T16_Tani is filled from the Tb2_Tani keys.
            Graph.T16_Tani[0] = getCaptionTab3(ItemId.Tb2_Tani_X);
            Graph.T16_Tani[1] = getCaptionTab3(ItemId.Tb2_Tani_Y);
            Graph.T16_Tani[2] = getCaptionTab3(ItemId.Tb2_Tani_Y2);

            // Group 17: 17 - 14 = 3.
            tabPage17.Text = getCaptionTab3(ItemId.tabPage3);
            lblTb17.Text = getCaptionTab3(ItemId.lblTb3);
            ChkTb17_01.Text = getCaptionTab3(ItemId.ChkTb3_01);
            ChkTb17_02.Text = getCaptionTab3(ItemId.ChkTb3_02);
            ChkTb17_03.Text = getCaptionTab3(ItemId.ChkTb3_03);
            ChkTb17_04.Text = getCaptionTab3(ItemId.ChkTb3_04);
            ChkTb17_05.Text = getCaptionTab3(ItemId.ChkTb3_05);
            ChkTb17_06.Text = getCaptionTab3(ItemId.ChkTb3_06);
            ChkTb17_07.Text = getCaptionTab3(ItemId.ChkTb3_07);
            ChkTb17_08.Text = getCaptionTab3(ItemId.ChkTb3_08);
            ChkTb17_09.Text = getCaptionTab3(ItemId.ChkTb3_09);
            ChkTb17_10.Text = getCaptionTab3(ItemId.ChkTb3_10);
            ChkTb17_11.Text = getCaptionTab3(ItemId.ChkTb3_11);
            ChkTb17_12.Text = getCaptionTab3(ItemId.ChkTb3_12);
            ChkTb17_13.Text = getCaptionTab3(ItemId.ChkTb3_13);
            ChkTb17_14.Text = getCaptionTab3(ItemId.ChkTb3_14);
            // T17_Y_lbl[0] to [13] come from ChkTb3_01 to ChkTb3_14.
            Graph.T17_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb3_01);
            Graph.T17_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb3_02);
            Graph.T17_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb3_03);
            Graph.T17_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb3_04);
            Graph.T17_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb3_05);
            Graph.T17_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb3_06);
            Graph.T17_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb3_07);
            Graph.T17_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb3_08);
            Graph.T17_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb3_09);
            Graph.T17_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb3_10);
            Graph.T17_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb3_11);
            Graph.T17_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb3_12);
            Graph.T17_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb3_13);
            Graph.T17_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb3_14);
            // T17_Tani is filled from the Tb3_Tani keys.
            Graph.T17_Tani[0] = getCaptionTab3(ItemId.Tb3_Tani_X);
            Graph.T17_Tani[1] = getCaptionTab3(ItemId.Tb3_Tani_Y);
            Graph.T17_Tani[2] = getCaptionTab3(ItemId.Tb3_Tani_Y2);

            // Group 18: 18 - 14 = 4.
            tabPage18.Text = getCaptionTab3(ItemId.tabPage4);
            lblTb18.Text = getCaptionTab3(ItemId.lblTb4);
            ChkTb18_01.Text = getCaptionTab3(ItemId.ChkTb4_01);
            ChkTb18_02.Text = getCaptionTab3(ItemId.ChkTb4_02);
            ChkTb18_03.Text = getCaptionTab3(ItemId.ChkTb4_03);
            ChkTb18_04.Text = getCaptionTab3(ItemId.ChkTb4_04);
            ChkTb18_05.Text = getCaptionTab3(ItemId.ChkTb4_05);
            ChkTb18_06.Text = getCaptionTab3(ItemId.ChkTb4_06);
            ChkTb18_07.Text = getCaptionTab3(ItemId.ChkTb4_07);
            ChkTb18_08.Text = getCaptionTab3(ItemId.ChkTb4_08);
            ChkTb18_09.Text = getCaptionTab3(ItemId.ChkTb4_09);
            ChkTb18_10.Text = getCaptionTab3(ItemId.ChkTb4_10);
            ChkTb18_11.Text = getCaptionTab3(ItemId.ChkTb4_11);
            ChkTb18_12.Text = getCaptionTab3(ItemId.ChkTb4_12);
            ChkTb18_13.Text = getCaptionTab3(ItemId.ChkTb4_13);
            ChkTb18_14.Text = getCaptionTab3(ItemId.ChkTb4_14);
            // T18_Y_lbl must hold at least fourteen elements.
            Graph.T18_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb4_01);
            Graph.T18_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb4_02);
            Graph.T18_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb4_03);
            Graph.T18_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb4_04);
            Graph.T18_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb4_05);
            Graph.T18_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb4_06);
            Graph.T18_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb4_07);
            Graph.T18_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb4_08);
            Graph.T18_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb4_09);
            Graph.T18_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb4_10);
            Graph.T18_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb4_11);
            Graph.T18_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb4_12);
            Graph.T18_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb4_13);
            Graph.T18_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb4_14);
            // T18_Tani is filled from the Tb4_Tani keys, in X, Y, Y2 order.
            Graph.T18_Tani[0] = getCaptionTab3(ItemId.Tb4_Tani_X);
            Graph.T18_Tani[1] = getCaptionTab3(ItemId.Tb4_Tani_Y);
            Graph.T18_Tani[2] = getCaptionTab3(ItemId.Tb4_Tani_Y2);

            // Group 19: 19 - 14 = 5.
            tabPage19.Text = getCaptionTab3(ItemId.tabPage5);
            lblTb19.Text = getCaptionTab3(ItemId.lblTb5);
            ChkTb19_01.Text = getCaptionTab3(ItemId.ChkTb5_01);
            ChkTb19_02.Text = getCaptionTab3(ItemId.ChkTb5_02);
            ChkTb19_03.Text = getCaptionTab3(ItemId.ChkTb5_03);
            ChkTb19_04.Text = getCaptionTab3(ItemId.ChkTb5_04);
            ChkTb19_05.Text = getCaptionTab3(ItemId.ChkTb5_05);
            ChkTb19_06.Text = getCaptionTab3(ItemId.ChkTb5_06);
            ChkTb19_07.Text = getCaptionTab3(ItemId.ChkTb5_07);
            ChkTb19_08.Text = getCaptionTab3(ItemId.ChkTb5_08);
            ChkTb19_09.Text = getCaptionTab3(ItemId.ChkTb5_09);
            ChkTb19_10.Text = getCaptionTab3(ItemId.ChkTb5_10);
            ChkTb19_11.Text = getCaptionTab3(ItemId.ChkTb5_11);
            ChkTb19_12.Text = getCaptionTab3(ItemId.ChkTb5_12);
            ChkTb19_13.Text = getCaptionTab3(ItemId.ChkTb5_13);
            ChkTb19_14.Text = getCaptionTab3(ItemId.ChkTb5_14);
            // For example, T19_Y_lbl[2] takes ChkTb5_03.
            Graph.T19_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb5_01);
            Graph.T19_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb5_02);
            Graph.T19_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb5_03);
            Graph.T19_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb5_04);
            Graph.T19_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb5_05);
            Graph.T19_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb5_06);
            Graph.T19_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb5_07);
            Graph.T19_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb5_08);
            Graph.T19_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb5_09);
            Graph.T19_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb5_10);
            Graph.T19_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb5_11);
            Graph.T19_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb5_12);
            Graph.T19_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb5_13);
            Graph.T19_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb5_14);
            // T19_Tani is filled from the Tb5_Tani keys.
            Graph.T19_Tani[0] = getCaptionTab3(ItemId.Tb5_Tani_X);
            Graph.T19_Tani[1] = getCaptionTab3(ItemId.Tb5_Tani_Y);
            Graph.T19_Tani[2] = getCaptionTab3(ItemId.Tb5_Tani_Y2);

            // Group 20: 20 - 14 = 6.
            tabPage20.Text = getCaptionTab3(ItemId.tabPage6);
            lblTb20.Text = getCaptionTab3(ItemId.lblTb6);
            ChkTb20_01.Text = getCaptionTab3(ItemId.ChkTb6_01);
            ChkTb20_02.Text = getCaptionTab3(ItemId.ChkTb6_02);
            ChkTb20_03.Text = getCaptionTab3(ItemId.ChkTb6_03);
            ChkTb20_04.Text = getCaptionTab3(ItemId.ChkTb6_04);
            ChkTb20_05.Text = getCaptionTab3(ItemId.ChkTb6_05);
            ChkTb20_06.Text = getCaptionTab3(ItemId.ChkTb6_06);
            ChkTb20_07.Text = getCaptionTab3(ItemId.ChkTb6_07);
            ChkTb20_08.Text = getCaptionTab3(ItemId.ChkTb6_08);
            ChkTb20_09.Text = getCaptionTab3(ItemId.ChkTb6_09);
            ChkTb20_10.Text = getCaptionTab3(ItemId.ChkTb6_10);
            ChkTb20_11.Text = getCaptionTab3(ItemId.ChkTb6_11);
            ChkTb20_12.Text = getCaptionTab3(ItemId.ChkTb6_12);
            ChkTb20_13.Text = getCaptionTab3(ItemId.ChkTb6_13);
            ChkTb20_14.Text = getCaptionTab3(ItemId.ChkTb6_14);
            // T20_Y_lbl is filled from ChkTb6_01 to _14 through getCaptionTab3.
            Graph.T20_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb6_01);
            Graph.T20_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb6_02);
            Graph.T20_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb6_03);
            Graph.T20_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb6_04);
            Graph.T20_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb6_05);
            Graph.T20_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb6_06);
            Graph.T20_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb6_07);
            Graph.T20_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb6_08);
            Graph.T20_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb6_09);
            Graph.T20_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb6_10);
            Graph.T20_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb6_11);
            Graph.T20_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb6_12);
            Graph.T20_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb6_13);
            Graph.T20_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb6_14);
            // T20_Tani is filled from the Tb6_Tani keys.
            Graph.T20_Tani[0] = getCaptionTab3(ItemId.Tb6_Tani_X);
            Graph.T20_Tani[1] = getCaptionTab3(ItemId.Tb6_Tani_Y);
            Graph.T20_Tani[2] = getCaptionTab3(ItemId.Tb6_Tani_Y2);

            // Group 21: 21 - 14 = 7, the last group. This is the third use of the group 7 keys,
            // after groups 7 and 14.
            tabPage21.Text = getCaptionTab3(ItemId.tabPage7);
            lblTb21.Text = getCaptionTab3(ItemId.lblTb7);
            ChkTb21_01.Text = getCaptionTab3(ItemId.ChkTb7_01);
            ChkTb21_02.Text = getCaptionTab3(ItemId.ChkTb7_02);
            ChkTb21_03.Text = getCaptionTab3(ItemId.ChkTb7_03);
            ChkTb21_04.Text = getCaptionTab3(ItemId.ChkTb7_04);
            ChkTb21_05.Text = getCaptionTab3(ItemId.ChkTb7_05);
            ChkTb21_06.Text = getCaptionTab3(ItemId.ChkTb7_06);
            ChkTb21_07.Text = getCaptionTab3(ItemId.ChkTb7_07);
            ChkTb21_08.Text = getCaptionTab3(ItemId.ChkTb7_08);
            ChkTb21_09.Text = getCaptionTab3(ItemId.ChkTb7_09);
            ChkTb21_10.Text = getCaptionTab3(ItemId.ChkTb7_10);
            ChkTb21_11.Text = getCaptionTab3(ItemId.ChkTb7_11);
            ChkTb21_12.Text = getCaptionTab3(ItemId.ChkTb7_12);
            ChkTb21_13.Text = getCaptionTab3(ItemId.ChkTb7_13);
            ChkTb21_14.Text = getCaptionTab3(ItemId.ChkTb7_14);
            // T21_Y_lbl[13] takes ChkTb7_14, the last Y_lbl entry written by this method.
            Graph.T21_Y_lbl[0] = getCaptionTab3(ItemId.ChkTb7_01);
            Graph.T21_Y_lbl[1] = getCaptionTab3(ItemId.ChkTb7_02);
            Graph.T21_Y_lbl[2] = getCaptionTab3(ItemId.ChkTb7_03);
            Graph.T21_Y_lbl[3] = getCaptionTab3(ItemId.ChkTb7_04);
            Graph.T21_Y_lbl[4] = getCaptionTab3(ItemId.ChkTb7_05);
            Graph.T21_Y_lbl[5] = getCaptionTab3(ItemId.ChkTb7_06);
            Graph.T21_Y_lbl[6] = getCaptionTab3(ItemId.ChkTb7_07);
            Graph.T21_Y_lbl[7] = getCaptionTab3(ItemId.ChkTb7_08);
            Graph.T21_Y_lbl[8] = getCaptionTab3(ItemId.ChkTb7_09);
            Graph.T21_Y_lbl[9] = getCaptionTab3(ItemId.ChkTb7_10);
            Graph.T21_Y_lbl[10] = getCaptionTab3(ItemId.ChkTb7_11);
            Graph.T21_Y_lbl[11] = getCaptionTab3(ItemId.ChkTb7_12);
            Graph.T21_Y_lbl[12] = getCaptionTab3(ItemId.ChkTb7_13);
            Graph.T21_Y_lbl[13] = getCaptionTab3(ItemId.ChkTb7_14);            
            // T21_Tani is filled from the Tb7_Tani keys; after this, only the error column headers
            // remain.
            Graph.T21_Tani[0] = getCaptionTab3(ItemId.Tb7_Tani_X);
            Graph.T21_Tani[1] = getCaptionTab3(ItemId.Tb7_Tani_Y);
            Graph.T21_Tani[2] = getCaptionTab3(ItemId.Tb7_Tani_Y2);

            //エラーリストの表タイトル
            error1.Columns[0].Text = getCaption(ItemId.ChkTb1_01);
            // Each error control gets two header captions, taken from the _01 and _02 keys of the
            // matching group. Columns 0 and 1 therefore share keys and lookup with
            // Graph.Tn_Y_lbl[0] and [1]. Every error control must already have at least two
            // columns; with fewer, the index 1 is out of range, and that header and all later ones
            // stay unset.
            error1.Columns[1].Text = getCaption(ItemId.ChkTb1_02);
            // error1 to error7 follow the group numbering 1 to 7 and use getCaption: errorN reads
            // ChkTbN_01 and ChkTbN_02.
            error2.Columns[0].Text = getCaption(ItemId.ChkTb2_01);
            error2.Columns[1].Text = getCaption(ItemId.ChkTb2_02);
            error3.Columns[0].Text = getCaption(ItemId.ChkTb3_01);
            error3.Columns[1].Text = getCaption(ItemId.ChkTb3_02);
            error4.Columns[0].Text = getCaption(ItemId.ChkTb4_01);
            error4.Columns[1].Text = getCaption(ItemId.ChkTb4_02);
            // error5 reads ChkTb5_01 and ChkTb5_02, the same keys as ChkTb5_01 and ChkTb5_02 and
            // as T5_Y_lbl[0] and [1].
            error5.Columns[0].Text = getCaption(ItemId.ChkTb5_01);
            error5.Columns[1].Text = getCaption(ItemId.ChkTb5_02);
            error6.Columns[0].Text = getCaption(ItemId.ChkTb6_01);
            error6.Columns[1].Text = getCaption(ItemId.ChkTb6_02);
            error7.Columns[0].Text = getCaption(ItemId.ChkTb7_01);
            error7.Columns[1].Text = getCaption(ItemId.ChkTb7_02);

            // error8 to error14 use getCaptionTab2 with the n - 7 mapping, as the groups do:
            // error8 reads ChkTb1 keys, and error14 reads ChkTb7 keys.
            error8.Columns[0].Text = getCaptionTab2(ItemId.ChkTb1_01);
            error8.Columns[1].Text = getCaptionTab2(ItemId.ChkTb1_02);
            error9.Columns[0].Text = getCaptionTab2(ItemId.ChkTb2_01);
            error9.Columns[1].Text = getCaptionTab2(ItemId.ChkTb2_02);
            error10.Columns[0].Text = getCaptionTab2(ItemId.ChkTb3_01);
            error10.Columns[1].Text = getCaptionTab2(ItemId.ChkTb3_02);
            error11.Columns[0].Text = getCaptionTab2(ItemId.ChkTb4_01);
            error11.Columns[1].Text = getCaptionTab2(ItemId.ChkTb4_02);
            // For example, error12: 12 - 7 = 5, so its columns read ChkTb5_01 and ChkTb5_02
            // through the second lookup.
            error12.Columns[0].Text = getCaptionTab2(ItemId.ChkTb5_01);
            error12.Columns[1].Text = getCaptionTab2(ItemId.ChkTb5_02);
            error13.Columns[0].Text = getCaptionTab2(ItemId.ChkTb6_01);
            error13.Columns[1].Text = getCaptionTab2(ItemId.ChkTb6_02);
            error14.Columns[0].Text = getCaptionTab2(ItemId.ChkTb7_01);
            error14.Columns[1].Text = getCaptionTab2(ItemId.ChkTb7_02);

            // error15 to error21 use getCaptionTab3 with the n - 14 mapping: error15 reads ChkTb1
            // keys, and error21 reads ChkTb7 keys.
            error15.Columns[0].Text = getCaptionTab3(ItemId.ChkTb1_01);
            error15.Columns[1].Text = getCaptionTab3(ItemId.ChkTb1_02);
            error16.Columns[0].Text = getCaptionTab3(ItemId.ChkTb2_01);
            error16.Columns[1].Text = getCaptionTab3(ItemId.ChkTb2_02);
            error17.Columns[0].Text = getCaptionTab3(ItemId.ChkTb3_01);
            error17.Columns[1].Text = getCaptionTab3(ItemId.ChkTb3_02);
            error18.Columns[0].Text = getCaptionTab3(ItemId.ChkTb4_01);
            error18.Columns[1].Text = getCaptionTab3(ItemId.ChkTb4_02);
            // For example, error19: 19 - 14 = 5, so ChkTb5_01 and ChkTb5_02 are read through the
            // third lookup.
            error19.Columns[0].Text = getCaptionTab3(ItemId.ChkTb5_01);
            error19.Columns[1].Text = getCaptionTab3(ItemId.ChkTb5_02);
            error20.Columns[0].Text = getCaptionTab3(ItemId.ChkTb6_01);
            error20.Columns[1].Text = getCaptionTab3(ItemId.ChkTb6_02);
            error21.Columns[0].Text = getCaptionTab3(ItemId.ChkTb7_01);
            // Final assignment: column 1 of error21 reads ChkTb7_02 through getCaptionTab3, the
            // same key and lookup as ChkTb21_02 and Graph.T21_Y_lbl[1].
            error21.Columns[1].Text = getCaptionTab3(ItemId.ChkTb7_02);

        }
    }
}
