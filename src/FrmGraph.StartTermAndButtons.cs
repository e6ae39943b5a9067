/*
 * Sets up and drives a form that charts data across 21 tabs. Each tab has 14 checkboxes. On load,
 * the form reads saved checkbox settings and chart configuration, loads the graph definition for
 * the level given to the constructor, and sizes the checkboxes, error labels and tab pages to
 * match. It then restores check states and fills the FROM/TO date and time controls with today's
 * full day. The load and view buttons call gFnc.Data_Calc over the chosen period, and a file load
 * is handed to backgroundWorker instead. Results are passed through the static Graph members
 * (aryData, the per-tab button lists, error flags and tab counts), which TabGraph_View reads
 * whenever a tab is redrawn. Closing the form writes the marker state back to the config file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        private string _OpenFile = "";
        /// <summary>
        /// Its Data_Calc fills the static Graph.aryData, which both button handlers check for
        /// emptiness right after calling it.
        /// </summary>
        private Graph gFnc = new Graph();
        private bool _initializeDate = true;
        private int _current_page = 1;

        /// <summary>
        /// The level is stored before initThis runs. FrmGraph_Load later passes it to the
        /// definition file reader, and a level of 1 hides pnlTabControl.
        /// </summary>
        public FrmGraph(int level)
        {
            InitializeComponent();

            _level = level;
            initThis();
        }

        private void FrmGraph_Load(object sender, EventArgs e)
        {
            // Fills _Setting from the Teigi file under the startup folder. Its Tabs collection is
            // used further down to restore each checkbox's Checked state, position by position.
            Config.Load(Application.StartupPath + @"\Teigi", out _Setting);

            // ログクリヤ
            Graph.aryLog.Clear();

            #region チェックボックスのたくさん定義

            // Each tabArrayN holds the 14 checkboxes of tab N in element order. Index 0 of
            // tabArray1 is paired with element 0 of saved tab 0, so this order must match the
            // saved settings and the Graph.Tn_Btn_No lists.
            var tabArray1 = new[]
            {
                ChkTb1_01, ChkTb1_02, ChkTb1_03, ChkTb1_04, ChkTb1_05, ChkTb1_06, ChkTb1_07,
                ChkTb1_08, ChkTb1_09, ChkTb1_10, ChkTb1_11, ChkTb1_12, ChkTb1_13, ChkTb1_14
            };

            var tabArray2 = new[]
            {
                ChkTb2_01, ChkTb2_02, ChkTb2_03, ChkTb2_04, ChkTb2_05, ChkTb2_06, ChkTb2_07,
                ChkTb2_08, ChkTb2_09, ChkTb2_10, ChkTb2_11, ChkTb2_12, ChkTb2_13, ChkTb2_14
            };

            var tabArray3 = new[]
            {
                ChkTb3_01, ChkTb3_02, ChkTb3_03, ChkTb3_04, ChkTb3_05, ChkTb3_06, ChkTb3_07,
                ChkTb3_08, ChkTb3_09, ChkTb3_10, ChkTb3_11, ChkTb3_12, ChkTb3_13, ChkTb3_14
            };

            var tabArray4 = new[]
            {
                ChkTb4_01, ChkTb4_02, ChkTb4_03, ChkTb4_04, ChkTb4_05, ChkTb4_06, ChkTb4_07,
                ChkTb4_08, ChkTb4_09, ChkTb4_10, ChkTb4_11, ChkTb4_12, ChkTb4_13, ChkTb4_14
            };

            var tabArray5 = new[]
            {
                ChkTb5_01, ChkTb5_02, ChkTb5_03, ChkTb5_04, ChkTb5_05, ChkTb5_06, ChkTb5_07,
                ChkTb5_08, ChkTb5_09, ChkTb5_10, ChkTb5_11, ChkTb5_12, ChkTb5_13, ChkTb5_14
            };

            var tabArray6 = new[]
            {
                ChkTb6_01, ChkTb6_02, ChkTb6_03, ChkTb6_04, ChkTb6_05, ChkTb6_06, ChkTb6_07,
                ChkTb6_08, ChkTb6_09, ChkTb6_10, ChkTb6_11, ChkTb6_12, ChkTb6_13, ChkTb6_14
            };

            var tabArray7 = new[]
            {
                ChkTb7_01, ChkTb7_02, ChkTb7_03, ChkTb7_04, ChkTb7_05, ChkTb7_06, ChkTb7_07,
                ChkTb7_08, ChkTb7_09, ChkTb7_10, ChkTb7_11, ChkTb7_12, ChkTb7_13, ChkTb7_14
            };

            var tabArray8 = new[]
            {
                ChkTb8_01, ChkTb8_02, ChkTb8_03, ChkTb8_04, ChkTb8_05, ChkTb8_06, ChkTb8_07,
                ChkTb8_08, ChkTb8_09, ChkTb8_10, ChkTb8_11, ChkTb8_12, ChkTb8_13, ChkTb8_14
            };

            var tabArray9 = new[]
            {
                ChkTb9_01, ChkTb9_02, ChkTb9_03, ChkTb9_04, ChkTb9_05, ChkTb9_06, ChkTb9_07,
                ChkTb9_08, ChkTb9_09, ChkTb9_10, ChkTb9_11, ChkTb9_12, ChkTb9_13, ChkTb9_14
            };

            var tabArray10 = new[]
            {
                ChkTb10_01, ChkTb10_02, ChkTb10_03, ChkTb10_04, ChkTb10_05, ChkTb10_06,
                ChkTb10_07, ChkTb10_08, ChkTb10_09, ChkTb10_10, ChkTb10_11, ChkTb10_12, ChkTb10_13, ChkTb10_14
            };

            var tabArray11 = new[]
            {
                ChkTb11_01, ChkTb11_02, ChkTb11_03, ChkTb11_04, ChkTb11_05, ChkTb11_06,
                ChkTb11_07, ChkTb11_08, ChkTb11_09, ChkTb11_10, ChkTb11_11, ChkTb11_12, ChkTb11_13, ChkTb11_14
            };

            var tabArray12 = new[]
            {
                ChkTb12_01, ChkTb12_02, ChkTb12_03, ChkTb12_04, ChkTb12_05, ChkTb12_06,
                ChkTb12_07, ChkTb12_08, ChkTb12_09, ChkTb12_10, ChkTb12_11, ChkTb12_12, ChkTb12_13, ChkTb12_14
            };

            var tabArray13 = new[]
            {
                ChkTb13_01, ChkTb13_02, ChkTb13_03, ChkTb13_04, ChkTb13_05, ChkTb13_06,
                ChkTb13_07, ChkTb13_08, ChkTb13_09, ChkTb13_10, ChkTb13_11, ChkTb13_12, ChkTb13_13, ChkTb13_14
            };

            var tabArray14 = new[]
            {
                ChkTb14_01, ChkTb14_02, ChkTb14_03, ChkTb14_04, ChkTb14_05, ChkTb14_06,
                ChkTb14_07, ChkTb14_08, ChkTb14_09, ChkTb14_10, ChkTb14_11, ChkTb14_12, ChkTb14_13, ChkTb14_14
            };

            var tabArray15 = new[]
            {
                ChkTb15_01, ChkTb15_02, ChkTb15_03, ChkTb15_04, ChkTb15_05, ChkTb15_06,
                ChkTb15_07, ChkTb15_08, ChkTb15_09, ChkTb15_10, ChkTb15_11, ChkTb15_12, ChkTb15_13, ChkTb15_14
            };

            var tabArray16 = new[]
            {
                ChkTb16_01, ChkTb16_02, ChkTb16_03, ChkTb16_04, ChkTb16_05, ChkTb16_06,
                ChkTb16_07, ChkTb16_08, ChkTb16_09, ChkTb16_10, ChkTb16_11, ChkTb16_12, ChkTb16_13, ChkTb16_14
            };

            var tabArray17 = new[]
            {
                ChkTb17_01, ChkTb17_02, ChkTb17_03, ChkTb17_04, ChkTb17_05, ChkTb17_06,
                ChkTb17_07, ChkTb17_08, ChkTb17_09, ChkTb17_10, ChkTb17_11, ChkTb17_12, ChkTb17_13, ChkTb17_14
            };

            var tabArray18 = new[]
            {
                ChkTb18_01, ChkTb18_02, ChkTb18_03, ChkTb18_04, ChkTb18_05, ChkTb18_06,
                ChkTb18_07, ChkTb18_08, ChkTb18_09, ChkTb18_10, ChkTb18_11, ChkTb18_12, ChkTb18_13, ChkTb18_14
            };

            var tabArray19 = new[]
            {
                ChkTb19_01, ChkTb19_02, ChkTb19_03, ChkTb19_04, ChkTb19_05, ChkTb19_06,
                ChkTb19_07, ChkTb19_08, ChkTb19_09, ChkTb19_10, ChkTb19_11, ChkTb19_12, ChkTb19_13, ChkTb19_14
            };

            var tabArray20 = new[]
            {
                ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06,
                ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14
            };

            var tabArray21 = new[]
            {
                ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06,
                ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14
            };

            // Outer index 0–20 is the tab, inner index 0–13 is the checkbox. The restore loop
            // below walks this jagged array against _Setting.Tabs.
            var allChecks = new[]
            {
                tabArray1, tabArray2, tabArray3, tabArray4,
                tabArray5, tabArray6, tabArray7, tabArray8, tabArray9, tabArray10,
                tabArray11, tabArray12, tabArray13, tabArray14, tabArray15, tabArray16,
                tabArray17, tabArray18, tabArray19, tabArray20, tabArray21
            };
            #endregion

            //チャート色・条件値テキスト読込み
            Config.Load(out _Config);

            allClearValueLbl();

            // The saved marker flag is copied into the menu item, and then the click handler is
            // called directly so that the loaded state takes effect at once. Because e is passed
            // as null, that handler must not read its EventArgs.
            mnuMarkerOnOff.Checked = _Config.MarkONOFF;
            mnuMarkerOnOff_Click(mnuMarkerOnOff, null);

            //時間軸：分
            _Time_Axis = Tim_INDEX.TIDX_Minute;
            // Defaults for a fresh form: count aggregation on an XY plot, with the minute time
            // axis set just above.
            _Ope = Ope_INDEX.OIDX_Count;
            _GraphSyu = Graph.GraphSyu.XYPlot;

            //定義ファイル読み込み
            TeigiFile TeigiReader = new TeigiFile();
            // When the definition for this level cannot be read, everything after this line is
            // skipped. In that case checkbox visibility, error labels, tab removal, date combos
            // and the waitPanel are all left as the designer set them.
            if (TeigiReader.GetGraphInfo(_level) == false)
            {
                return;
            }
            // Runs only after GetGraphInfo has filled the Graph members that the Chk_Box_Vissible
            // calls below read.
            Create_Ary();

            //表示・非表示設定
            Chk_Box_Vissible(tabArray1, Graph.T1_Btn_No.Count());
            // The number of buttons defined for each tab is passed along with that tab's 14
            // checkboxes. Tab 1 uses T1_Btn_No, and so on through tab 21.
            Chk_Box_Vissible(tabArray2, Graph.T2_Btn_No.Count());
            Chk_Box_Vissible(tabArray3, Graph.T3_Btn_No.Count());
            Chk_Box_Vissible(tabArray4, Graph.T4_Btn_No.Count());
            Chk_Box_Vissible(tabArray5, Graph.T5_Btn_No.Count());
            Chk_Box_Vissible(tabArray6, Graph.T6_Btn_No.Count());
            Chk_Box_Vissible(tabArray7, Graph.T7_Btn_No.Count());
            Chk_Box_Vissible(tabArray8, Graph.T8_Btn_No.Count());
            Chk_Box_Vissible(tabArray9, Graph.T9_Btn_No.Count());
            Chk_Box_Vissible(tabArray10, Graph.T10_Btn_No.Count());
            Chk_Box_Vissible(tabArray11, Graph.T11_Btn_No.Count());
            Chk_Box_Vissible(tabArray12, Graph.T12_Btn_No.Count());
            Chk_Box_Vissible(tabArray13, Graph.T13_Btn_No.Count());
            Chk_Box_Vissible(tabArray14, Graph.T14_Btn_No.Count());
            Chk_Box_Vissible(tabArray15, Graph.T15_Btn_No.Count());
            Chk_Box_Vissible(tabArray16, Graph.T16_Btn_No.Count());
            Chk_Box_Vissible(tabArray17, Graph.T17_Btn_No.Count());
            Chk_Box_Vissible(tabArray18, Graph.T18_Btn_No.Count());
            Chk_Box_Vissible(tabArray19, Graph.T19_Btn_No.Count());
            Chk_Box_Vissible(tabArray20, Graph.T20_Btn_No.Count());
            Chk_Box_Vissible(tabArray21, Graph.T21_Btn_No.Count());

            //各タブのエラー表示
            errorVisible();

            // This runs after visibility is set, so hidden checkboxes still get their saved
            // Checked value. Saved tabs or elements beyond the stored counts are skipped. For
            // example, with 3 saved tabs of 10 elements each, tabs 4–21 and checkboxes 11–14 of
            // tabs 1–3 keep their designer state.
            GraphSetting.TabCollection tabs = _Setting.Tabs;
            for (int tabIndex = 0; tabIndex < allChecks.Length; tabIndex++)
            {
                // Using continue instead of break gives the same result, because every later index
                // is also out of range.
                if (tabIndex >= tabs.Count)
                {
                    continue;
                }

                GraphSetting.Tab tab = tabs[tabIndex];
                CheckBox[] tabChecks = allChecks[tabIndex];
                for (int elementIndex = 0; elementIndex < tabChecks.Length; elementIndex++)
                {
                    // Guards against a saved tab holding fewer than 14 elements. Indexing past the
                    // count would throw.
                    if (elementIndex >= tab.Elements.Count)
                    {
                        continue;
                    }

                    tabChecks[elementIndex].Checked = tab.Elements[elementIndex].Checked;
                }
            }

            #region TAB表示・非表示制御
            //タブ１が非表示の場合
            switch (Graph.Tab1_Cnt)
            {
                // The first group is tabPage1–7. A count of n keeps pages 1 to n and removes the
                // rest of the group, so a count of 3 removes tabPage4–7. Any other value, such as
                // 0 or 7, removes nothing, and tabPage1 is never removed.
                case 1:
                    this.TabGraph.TabPages.Remove(this.tabPage2);
                    this.TabGraph.TabPages.Remove(this.tabPage3);
                    this.TabGraph.TabPages.Remove(this.tabPage4);
                    this.TabGraph.TabPages.Remove(this.tabPage5);
                    this.TabGraph.TabPages.Remove(this.tabPage6);
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
                case 2:
                    this.TabGraph.TabPages.Remove(this.tabPage3);
                    this.TabGraph.TabPages.Remove(this.tabPage4);
                    this.TabGraph.TabPages.Remove(this.tabPage5);
                    this.TabGraph.TabPages.Remove(this.tabPage6);
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
                case 3:
                    this.TabGraph.TabPages.Remove(this.tabPage4);
                    this.TabGraph.TabPages.Remove(this.tabPage5);
                    this.TabGraph.TabPages.Remove(this.tabPage6);
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
                case 4:
                    this.TabGraph.TabPages.Remove(this.tabPage5);
                    this.TabGraph.TabPages.Remove(this.tabPage6);
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
                case 5:
                    this.TabGraph.TabPages.Remove(this.tabPage6);
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
                case 6:
                    this.TabGraph.TabPages.Remove(this.tabPage7);
                    break;
            }

            //タブ２が非表示の場合
            switch (Graph.Tab2_Cnt)
            {
                // The second group is tabPage8–14, with tabPage8 always kept. For example,
                // Tab2_Cnt of 2 keeps tabPage8 and tabPage9 and removes tabPage10–14.
                case 1:
                    this.TabGraph.TabPages.Remove(this.tabPage9);
                    this.TabGraph.TabPages.Remove(this.tabPage10);
                    this.TabGraph.TabPages.Remove(this.tabPage11);
                    this.TabGraph.TabPages.Remove(this.tabPage12);
                    this.TabGraph.TabPages.Remove(this.tabPage13);
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
                case 2:
                    this.TabGraph.TabPages.Remove(this.tabPage10);
                    this.TabGraph.TabPages.Remove(this.tabPage11);
                    this.TabGraph.TabPages.Remove(this.tabPage12);
                    this.TabGraph.TabPages.Remove(this.tabPage13);
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
                case 3:
                    this.TabGraph.TabPages.Remove(this.tabPage11);
                    this.TabGraph.TabPages.Remove(this.tabPage12);
                    this.TabGraph.TabPages.Remove(this.tabPage13);
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
                case 4:
                    this.TabGraph.TabPages.Remove(this.tabPage12);
                    this.TabGraph.TabPages.Remove(this.tabPage13);
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
                case 5:
                    this.TabGraph.TabPages.Remove(this.tabPage13);
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
                case 6:
                    this.TabGraph.TabPages.Remove(this.tabPage14);
                    break;
            }

            //タブ３が非表示の場合
            switch (Graph.Tab3_Cnt)
            {
                // The third group is tabPage15–21, with tabPage15 always kept. For example,
                // Tab3_Cnt of 5 keeps tabPage15–19 and removes tabPage20 and tabPage21.
                case 1:
                    this.TabGraph.TabPages.Remove(this.tabPage16);
                    this.TabGraph.TabPages.Remove(this.tabPage17);
                    this.TabGraph.TabPages.Remove(this.tabPage18);
                    this.TabGraph.TabPages.Remove(this.tabPage19);
                    this.TabGraph.TabPages.Remove(this.tabPage20);
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
                case 2:
                    this.TabGraph.TabPages.Remove(this.tabPage17);
                    this.TabGraph.TabPages.Remove(this.tabPage18);
                    this.TabGraph.TabPages.Remove(this.tabPage19);
                    this.TabGraph.TabPages.Remove(this.tabPage20);
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
                case 3:
                    this.TabGraph.TabPages.Remove(this.tabPage18);
                    this.TabGraph.TabPages.Remove(this.tabPage19);
                    this.TabGraph.TabPages.Remove(this.tabPage20);
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
                case 4:
                    this.TabGraph.TabPages.Remove(this.tabPage19);
                    this.TabGraph.TabPages.Remove(this.tabPage20);
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
                case 5:
                    this.TabGraph.TabPages.Remove(this.tabPage20);
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
                case 6:
                    this.TabGraph.TabPages.Remove(this.tabPage21);
                    break;
            }

            #endregion

            // The manager is built only after the unused pages are removed, so it receives
            // TabGraph with the trimmed page set.
            _tabPageManeger = new TabPageManager(TabGraph);

            //コンボボックスを初期化する
            InitializeDate();

            //初期化完了
            waitPanel.Visible = false;

            // パス表示は、CSVファイルのみなので、空にしておく
            fileInfoLabel.Text = string.Empty;

            // 本体処理なら、３２種ボタンは表示しない
            if (_level == 1)
            { pnlTabControl.Visible = false; }

            // パネル表示時、項目１ページから始める
            showTabPages(1);

            // 開始値セット
            setControlEnableInit(false);

        }

        /// <summary>
        /// 各タブのエラー表示
        /// </summary>
        private void errorVisible()
        {
            //タブ1
            if (Graph.T1_error)
            {
                // An error on a tab shows its label and also hides its chart. The else branch only
                // hides the label and never sets the chart back to visible, so a chart hidden
                // earlier stays hidden.
                error1.Visible = true;
                Chart1.Visible = false;
            }
            else
            {
                // Clearing the label here means a tab without an error flag never shows error1,
                // whatever the designer default is.
                error1.Visible = false;
            }

            //タブ2
            if (Graph.T2_error)
            {
                error2.Visible = true;
                Chart2.Visible = false;
            }
            else
            {
                error2.Visible = false;
            }

            //タブ3
            if (Graph.T3_error)
            {
                error3.Visible = true;
                Chart3.Visible = false;
            }
            else
            {
                error3.Visible = false;
            }

            //タブ4
            if (Graph.T4_error)
            {
                error4.Visible = true;
                Chart4.Visible = false;
            }
            else
            {
                error4.Visible = false;
            }

            //タブ5
            if (Graph.T5_error)
            {
                error5.Visible = true;
                Chart5.Visible = false;
            }
            else
            {
                error5.Visible = false;
            }

            //タブ6
            if (Graph.T6_error)
            {
                error6.Visible = true;
                Chart6.Visible = false;
            }
            else
            {
                error6.Visible = false;
            }

            //タブ7
            if (Graph.T7_error)
            {
                error7.Visible = true;
                Chart7.Visible = false;
            }
            else
            {
                error7.Visible = false;
            }

            //タブ8
            if (Graph.T8_error)
            {
                error8.Visible = true;
                Chart8.Visible = false;
            }
            else
            {
                error8.Visible = false;
            }

            //タブ9
            if (Graph.T9_error)
            {
                error9.Visible = true;
                Chart9.Visible = false;
            }
            else
            {
                error9.Visible = false;
            }

            //タブ10
            if (Graph.T10_error)
            {
                error10.Visible = true;
                Chart10.Visible = false;
            }
            else
            {
                error10.Visible = false;
            }

            //タブ11
            if (Graph.T11_error)
            {
                error11.Visible = true;
                Chart11.Visible = false;
            }
            else
            {
                error11.Visible = false;
            }

            //タブ12
            if (Graph.T12_error)
            {
                error12.Visible = true;
                Chart12.Visible = false;
            }
            else
            {
                error12.Visible = false;
            }

            //タブ13
            if (Graph.T13_error)
            {
                error13.Visible = true;
                Chart13.Visible = false;
            }
            else
            {
                error13.Visible = false;
            }

            //タブ14
            if (Graph.T14_error)
            {
                error14.Visible = true;
                Chart14.Visible = false;
            }
            else
            {
                error14.Visible = false;
            }

            //タブ15
            if (Graph.T15_error)
            {
                error15.Visible = true;
                Chart15.Visible = false;
            }
            else
            {
                error15.Visible = false;
            }

            //タブ16
            if (Graph.T16_error)
            {
                error16.Visible = true;
                Chart16.Visible = false;
            }
            else
            {
                error16.Visible = false;
            }

            //タブ17
            if (Graph.T17_error)
            {
                error17.Visible = true;
                Chart17.Visible = false;
            }
            else
            {
                error17.Visible = false;
            }

            //タブ18
            if (Graph.T18_error)
            {
                error18.Visible = true;
                Chart18.Visible = false;
            }
            else
            {
                error18.Visible = false;
            }

            //タブ19
            if (Graph.T19_error)
            {
                error19.Visible = true;
                Chart19.Visible = false;
            }
            else
            {
                error19.Visible = false;
            }

            //タブ20
            if (Graph.T20_error)
            {
                error20.Visible = true;
                Chart20.Visible = false;
            }
            else
            {
                error20.Visible = false;
            }

            //タブ21
            if (Graph.T21_error)
            {
                // The same pattern repeats for every tab from 1 to 21. errorN and ChartN belong to
                // tab N, matching tabArrayN and Graph.TN_error.
                error21.Visible = true;
                Chart21.Visible = false;
            }
            else
            {
                error21.Visible = false;
            }
        }

        #region 日付関係

        /// <summary>
        /// 「期間（FROM/TO）」の日付と時刻に関するコントロールを初期化します。
        /// </summary>
        /// <remarks>
        /// 初期化に使用する日付は、本日の日付です。
        /// </remarks>
        private void InitializeDate()
        {
            // Both FROM and TO combos are bound before SetDate runs, because SetDate selects hours
            // and minutes by SelectedValue and that needs a bound DataSource.
            InitializeDateControls(Term.From);
            InitializeDateControls(Term.To);

            // The default period covers today from 00:00 to 23:59.
            DateTime today = DateTime.Today;
            SetDate(Term.From, today, 0, 0);
            SetDate(Term.To, today, 23, 59);
        }

        /// <summary>
        /// 期間の日付と時刻に関するコントロールを初期化します。
        /// </summary>
        /// <param name="term">初期化するコントロールの「期間」を表す単語です。</param>
        /// <remarks>
        /// 「期間」が<c>Term.From</c>なら「期間（FROM）」を、<c>Term.To</c>なら「期間（TO）」を
        /// 初期化します。
        /// このメソッドでは、以下の範囲で、日付と時刻の入力値を制限します。
        /// <list type="table">
        /// <item>
        /// <term>時刻</term>
        /// <description>0時0分から23時59分</description>
        /// </item>
        /// </list>
        /// </remarks>
        private void InitializeDateControls(Term term)
        {
            DateTimePicker date;
            ComboBox hour;
            ComboBox minute;
            GetControls(term, out date, out hour, out minute);

            // Each item pairs a two-digit display text with its int value. Hour 7 shows "07" but
            // has the value 7, and GetDate unboxes that value with an int cast.
            var hours = new List<object>();
            for (int hourNumber = 0; hourNumber < 24; hourNumber++)
            {
                var item = new { DisplayMember = hourNumber.ToString("00"), ValueMember = hourNumber };
                hours.Add(item);
            }
            // DisplayMember and ValueMember name the anonymous type's properties. The binding
            // resolves them by name, so those names and these strings must stay in step.
            hour.DataSource = hours;
            hour.DisplayMember = "DisplayMember";
            hour.ValueMember = "ValueMember";

            // Minutes run from 0 to 59 with the same display and value scheme, so minute 5 shows
            // "05" and has the value 5.
            var minutes = new List<object>();
            for (int minuteNumber = 0; minuteNumber < 60; minuteNumber++)
            {
                var item = new { DisplayMember = minuteNumber.ToString("00"), ValueMember = minuteNumber };
                minutes.Add(item);
            }
            minute.DataSource = minutes;
            minute.DisplayMember = "DisplayMember";
            minute.ValueMember = "ValueMember";
        }

        /// <summary>
        /// 期間の日付と時刻をセットします。
        /// </summary>
        /// <param name="term">セットする「期間」を表す単語です。</param>
        /// <param name="year">年に設定する整数値です。</param>
        /// <param name="month">月に設定する整数値です。</param>
        /// <param name="day">日に設定する整数値です。</param>
        /// <param name="hour">時刻の「時」に設定する整数値です。</param>
        /// <param name="minute">時刻の「分」に設定する整数値です。</param>
        /// <remarks>
        /// 「期間」が<c>Term.From</c>なら「期間（FROM）」を、<c>Term.To</c>なら「期間（TO）」を
        /// セットします。
        /// このメソッドでは、年が1753より小さい場合、指定された日付と時刻ではなく変更しません。
        /// </remarks>
        private void SetDate(Term term, int year, int month, int day, int hour, int minute)
        {
            DateTimePicker date;
            ComboBox hourCombo;
            ComboBox minuteCombo;
            GetControls(term, out date, out hourCombo, out minuteCombo);

            // DateTimePicker cannot go below the year 1753. A smaller year, such as the year 1 of
            // DateTime.MinValue, leaves the date and both combos unchanged instead of failing.
            if (year >= 1753)
            {
                // Only the calendar day goes to the picker, and time comes from the combos. An
                // impossible day, such as a 30th of February, makes this constructor throw.
                DateTime setValue = new DateTime(year, month, day);
                // The picker's bounds are widened to include the new day before Value is assigned.
                // Assigning a Value outside MinDate and MaxDate throws, so this order matters
                // after LimitTerm has narrowed the range.
                if (setValue < date.MinDate) { date.MinDate = setValue; }
                if (setValue > date.MaxDate) { date.MaxDate = setValue; }
                date.Value = setValue;
                // Selection is by value, so hour should be in 0–23 and minute in 0–59 to match an
                // item in the bound lists.
                hourCombo.SelectedValue = hour;
                minuteCombo.SelectedValue = minute;
            }
        }

        /// <summary>
        /// 期間の日付と時刻をセットします。
        /// </summary>
        /// <param name="term">セットする「期間」を表す単語です。</param>
        /// <param name="date">年、月、日をセットする<c>DateTime</c>値です。</param>
        /// <param name="hour">時刻の「時」に設定する整数値です。</param>
        /// <param name="minute">時刻の「分」に設定する整数値です。</param>
        /// <remarks>
        /// 「期間」が<c>Term.From</c>なら「期間（FROM）」を、<c>Term.To</c>なら「期間（TO）」を
        /// セットします。
        /// </remarks>
        private void SetDate(Term term, DateTime date, int hour, int minute)
        {
            // The time of day inside date is ignored. Only hour and minute decide the combo
            // selections.
            SetDate(term, date.Year, date.Month, date.Day, hour, minute);
        }

        /// <summary>
        /// 期間の日付と時刻をセットします。
        /// </summary>
        /// <param name="term">セットする「期間」を表す単語です。</param>
        /// <param name="dateTime">
        /// セットする日付と時刻を表す<c>DateTime</c>値です。
        /// </param>
        /// <remarks>
        /// 「期間」が<c>Term.From</c>なら「期間（FROM）」を、<c>Term.To</c>なら「期間（TO）」を
        /// セットします。
        /// </remarks>
        private void SetDate(Term term, DateTime dateTime)
        {
            // Seconds and smaller parts of dateTime are dropped, because the combos only hold
            // hours and minutes.
            SetDate(term, dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute);
        }

        /// <summary>
        /// 期間の日付と時刻を取得します。
        /// </summary>
        /// <param name="term">
        /// 「期間」を<c>Term.From</c>にすると「期間（FROM）」の日付と時刻を取得し、<c>Term.To</c>に
        /// すると「期間（TO）」の日付と時刻を取得します。
        /// </param>
        /// <returns>
        /// 秒を0とした日付/時刻を返します。
        /// </returns>
        private DateTime GetDate(Term term)
        {
            // The result takes the picker's day and the two combo values, with seconds set to 0.
            // For example, a picker day with hour 13 and minute 5 gives that day at 13:05:00. The
            // combos must be bound and have a selection, or the int casts fail.
            DateTimePicker date;
            ComboBox hourCombo;
            ComboBox minuteCombo;
            GetControls(term, out date, out hourCombo, out minuteCombo);

            DateTime dt = date.Value;
            var hour = (int)hourCombo.SelectedValue;
            var minute = (int)minuteCombo.SelectedValue;
            return new DateTime(dt.Year, dt.Month, dt.Day, hour, minute, 0);
        }

        /// <summary>
        /// 期間に対応する日付/時刻コントロールを取得します。
        /// </summary>
        /// <param name="term">取得対象の「期間」を表す単語です。</param>
        /// <param name="date">期間に対応する日付コントロールを取得します。</param>
        /// <param name="hour">期間に対応する時刻の「時」のコントロールを取得します。</param>
        /// <param name="minute">期間に対応する時刻の「分」のコントロールを取得します。</param>
        /// <remarks>
        /// 期間が<c>Term.From</c>なら「期間（FROM）」を、<c>Term.To</c>なら「期間（TO）」を
        /// 取得対象とします。
        /// </remarks>
        private void GetControls(Term term,
            out DateTimePicker date, out ComboBox hour, out ComboBox minute)
        {
            // Any value other than Term.From selects the TO controls.
            if (term == Term.From)
            {
                date = dateFrom;
                hour = hourFrom;
                minute = minuteFrom;
                return;
            }
            date = dateTo;
            hour = hourTo;
            minute = minuteTo;
        }

        /// <summary>
        /// 期間（FROMとTO）に入力可能な最大日と最小日の範囲を制限します。
        /// </summary>
        /// <param name="from">入力可能な最小の日付を表す値です。</param>
        /// <param name="to">入力可能な最大の日付を表す値です。</param>
        /// <remarks>
        /// このメソッドは以下の用に制限を設けます。
        /// <list type="number">
        /// <item>
        /// <term>最大日</term>
        /// <description>引数<c>to</c>で指定した日付</description>
        /// </item>
        /// <item>
        /// <term>最小日</term>
        /// <description>引数<c>from</c>で指定した日付<para/>ただし引数<c>from</c>の
        /// 年が1753より小さい場合は、制限を設けない</description>
        /// </item>
        /// </list>
        /// また、条件（最大日と最小日）による値の補正は行わないため、<c>to</c>日付より<c>from</c>
        /// 日付が大きい場合は不正値となります。
        /// </remarks>
        private void LimitTerm(DateTime from, DateTime to)
        {
            // All four bounds are first reset to the picker's full range. That way the new MinDate
            // is never checked against an older, narrower MaxDate, which the picker would reject.
            dateFrom.MinDate = DateTimePicker.MinimumDateTime;
            dateTo.MinDate = DateTimePicker.MinimumDateTime;
            dateFrom.MaxDate = DateTimePicker.MaximumDateTime;
            dateTo.MaxDate = DateTimePicker.MaximumDateTime;
            // When the year of from is below 1753, both pickers keep the full range and to is
            // ignored. Otherwise both pickers get the same from–to window, with times cut to whole
            // days.
            if (from.Year >= 1753)
            {
                dateFrom.MinDate = from.Date;
                dateTo.MinDate = from.Date;
                dateFrom.MaxDate = to.Date;
                dateTo.MaxDate = to.Date;
            }
        }

        /// <summary>
        /// 期間（FROMまたはTO）の日付入力欄へフォーカスします。
        /// </summary>
        /// <param name="term">
        /// <c>Term.From</c>にすると「期間（FROM）」へ、<c>Term.To</c>にすると「期間（TO）」へ
        /// フォーカスします。
        /// </param>
        private void SetFocus(Term term)
        {
            // Any value other than Term.From focuses the TO date picker.
            if (term == Term.From)
            {
                dateFrom.Focus();
                return;
            }
            dateTo.Focus();
        }

        #endregion

        #region ボタンクリック

        /// <summary>フォーム終了時の処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void FrmGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            //前回のマーカー状態を設定ファイルに書き出し
            _Config.MarkTime = _Mark_Time;
            // Mirrors FrmGraph_Load, which reads MarkONOFF back into the menu on the next start.
            // Both values are set before Save, so they are written together.
            _Config.MarkONOFF = mnuMarkerOnOff.Checked;
            Config.Save(_Config);
        }

        /// <summary>「ファイル（CSV）」ボタンの処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            // With no open mode chosen, message 200 is shown and nothing else happens. Date_Check
            // and resetChartStatus are not run.
            if (_OpenMode == Graph.OpenMode.NONE)
            {
                MsgBox.Show(FormId.DataAnalysis, 200, MsgIconId.Warning);
                return;
            }
            // A failed date check returns before resetChartStatus, so the charts already shown
            // stay in place.
            if (!Date_Check())
            {
                // チェックエラーの場合
                return;
            }

            // Chart state is reset here for both the CHK branch and the background file branch
            // that follow.
            resetChartStatus();

            // CHK mode computes synchronously, as BtnView_Click does. TabGraph_View still runs
            // when aryData is empty, so the tabs redraw after message 110.
            if (_OpenMode == Graph.OpenMode.CHK)
            {
                // 長時間値を読み込む場合
                gFnc.Data_Calc(_Date_From, _Date_To, _Time_Axis, _Ope);
                if (Graph.aryData.Count == 0)
                {
                    MsgBox.Show(FormId.DataAnalysis, 110, MsgIconId.Warning);
                }
                TabGraph_View();
                return;
            }

            // ファイルを読む場合（バックグラウンドで処理する）
            setControlEnable(false);
            // SDOpeLoadFolder is passed as the worker argument. RunWorkerAsync throws if the
            // worker is already busy.
            backgroundWorker.RunWorkerAsync(_Config.SDOpeLoadFolder);

        }

        /// <summary>
        /// ファイルを開くダイアログを表示し、選択されたファイル名を取得します。
        /// </summary>
        /// <param name="filename">
        /// 初期表示するディレクトリを取得するために使用するファイル名（絶対パス）です。
        /// </param>
        /// <returns>
        /// ユーザーが選択したファイル名です。
        /// ユーザーが[キャンセル]ボタンで終了した場合は、空文字列です。
        /// </returns>
        private string getOpenFileName(string filename)
        {
            // 開いた（保存された）フォルダを使う
            string directory = Path.GetDirectoryName(filename);
            // A missing folder falls back to the user's Personal folder. The same happens when
            // GetDirectoryName returns null, because Directory.Exists(null) is false.
            if (!Directory.Exists(directory))
            {
                // 無効なパスをダイアログへ渡すとエラーになるので、有効な値を取得する
                directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // Stays empty unless the user confirms with OK, so callers treat an empty string as a
            // cancel.
            string getFilename = string.Empty;
            using (var dialog = new OpenFileDialog())
            {
                // Only .csv files are offered in the dialog.
                dialog.Filter = "SD Test File(*.csv)|*.csv";
                dialog.InitialDirectory = directory;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    getFilename = dialog.FileName;
                }
            }
            return getFilename;
        }

        /// <summary>「▲　表示　▲」ボタンの処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void BtnView_Click(object sender, EventArgs e)
        {
            // Unlike BtnLoad_Click, this handler does not check _OpenMode or call
            // resetChartStatus. It recomputes with the current time axis and operation.
            if (Date_Check() == false)
            {
                //チェックエラーの場合
                return;
            }

            //計算
            gFnc.Data_Calc(_Date_From, _Date_To, _Time_Axis, _Ope);
            // An empty result only raises message 110. TabGraph_View still runs, so the tabs show
            // the empty result.
            if (Graph.aryData.Count == 0)
            {
                //該当データが無い場合
                MsgBox.Show(FormId.DataAnalysis, 110, MsgIconId.Warning);
            }
            TabGraph_View();
        }

        /// <summary>「終　了」ボタンの処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void BtnReturn_Click(object sender, EventArgs e)
        {
            // Closing raises FrmGraph_FormClosing, which saves the marker state to the config.
            Close();
        }

        #endregion

        /// <summary>フォームの[Enter]キーが押下された時の処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void FrmGraph_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキー押下
            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus forward as Tab would, passing through the date and time
                // fields in tab order.
                this.ProcessTabKey(true);
            }
        }

        /// <summary>タブページが変更されたときの処理です。</summary>
        /// <param name="sender">イベントを発生させたオブジェクトです。</param>
        /// <param name="e">イベントのデータです。</param>
        private void TabGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs redraws from the Graph data already computed. Data_Calc is not called
            // again.
            TabGraph_View();
        }

    }
}
