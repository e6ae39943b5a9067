using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LORVEVEX
{
    public partial class FrmGraph : Form
    {
        /// <summary>タブ1ページの枚数</summary>
        private const int PAGE_TABS = 7;

        /// <summary>
        /// 全タブの値ラベル(lblTBN_ValMM)を空にする
        /// </summary>
        private void allClearValueLbl()
        {
            // 21 tabs make three pages of PAGE_TABS. Every tab is cleared, even when only one page
            // is in use.
            for (int tab = 0; tab < 21; tab++)
            {
                foreach (Label label in getValueLabel(tab))
                {
                    label.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 指定ページ(1: タブ1～7, 2: 8～14, 3: 15～21)のタブだけを表示する
        /// </summary>
        private void showTabPages(int page)
        {
            _current_page = page;
            for (int index = 0; index < _tabPageManeger.Count; index++)
            {
                // The tab number comes from the control name, so "tabPage9" gives 9. A name with
                // anything but digits after "tabPage" makes int.Parse throw.
                int tabNo = int.Parse(_tabPageManeger.GetTabPage(index).Name.Replace("tabPage", ""));
                // The page is (tabNo - 1) / 7 + 1: tab 7 is on page 1, tab 8 on page 2, and tab 21
                // on page 3.
                _tabPageManeger.ChangeTabPageVisible(index, (tabNo - 1) / PAGE_TABS + 1 == page);
            }
            lblPageNum.Text = string.Format("{0} / {1}", page, pageCount());
        }

        private int pageCount()
        {
            // Only level 2 has three pages. Every other level shows page 1 alone.
            return _level == 2 ? 3 : 1;
        }

        /// <summary>
        /// ファイルを開く前の状態: グラフのメニューと読込ボタンは使えない
        /// </summary>
        private void setControlEnableInit(bool enable)
        {
            MnuAxisTop.Enabled = enable;
            // On the minute axis the operation menu stays off, even when enable is true.
            MnuOpe.Enabled = enable && _Time_Axis != Tim_INDEX.TIDX_Minute;
            MnuGraph.Enabled = enable;
            MnuSave.Enabled = enable;
            MnuSaveAs.Enabled = enable;
            BtnLoad.Enabled = enable;
        }

        /// <summary>
        /// 読込中は操作できないようにして、待ち表示を出す
        /// </summary>
        private void setControlEnable(bool enable)
        {
            MnuTop.Enabled = enable;
            BtnLoad.Enabled = enable;
            BtnReturn.Enabled = enable;
            TabGraph.Enabled = enable;
            waitPanel.Visible = !enable;
            // Brought to the front so the panel covers the tab control while loading.
            waitPanel.BringToFront();
            progressBar.Style = enable ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// 前回のグラフ・値ラベル・マーカーを消す
        /// </summary>
        private void resetChartStatus()
        {
            for (int tab = 0; tab < 21; tab++)
            {
                C1.Win.C1Chart.C1Chart chart = getActiveChart(tab);
                // Both chart groups 0 and 1 are emptied, so every chart must have at least two
                // groups.
                chart.ChartGroups[0].ChartData.SeriesList.Clear();
                chart.ChartGroups[1].ChartData.SeriesList.Clear();
                chart.Marker.Visible = false;
                chart.Invalidate();
            }
            allClearValueLbl();
        }

        /// <summary>
        /// マーカーの表示切替(Checked は押された後の状態)。オフなら値ラベルを消す
        /// </summary>
        private void mnuMarkerOnOff_Click(object sender, EventArgs e)
        {
            // By the time Click fires, Checked already holds the new state.
            _Config.MarkONOFF = mnuMarkerOnOff.Checked;
            MarkTimeLabel.Visible = lblSelMark.Visible = mnuMarkerOnOff.Checked;
            if (!mnuMarkerOnOff.Checked)
            {
                allClearValueLbl();
                lblSelMark.Text = string.Empty;
            }
            // The graph is redrawn only when calculated data exists.
            if (Graph.aryData.Count > 0)
            {
                TabGraph_View();
            }
        }

        /// <summary>
        /// SDカードの LOG フォルダを選び、ファイルの日付範囲を期間にする
        /// </summary>
        private void MnuSDOpen_Click(object sender, EventArgs e)
        {
            string folder = SDFile.GetDirectory(_Config.SDOpeLoadFolder);
            DateTime from, to;
            // GetSDFolders gives "to" before "from", so swapping the out arguments would invert
            // the period.
            if (string.IsNullOrEmpty(folder) || !SDFile.GetSDFolders(folder, out to, out from))
            {
                return;
            }
            _Config.SDOpeLoadFolder = folder;
            _OpenMode = Graph.OpenMode.SD;
            // The end moves to the last second of its day, so any time on that day becomes
            // 23:59:59.
            setFileTerm(from, to.Date.AddDays(1).AddSeconds(-1), folder);
        }

        /// <summary>開いたデータの日付範囲を期間の選択範囲と初期値にする</summary>
        private void setFileTerm(DateTime from, DateTime to, string name)
        {
            _File_Date_From = from;
            _File_Date_To = to;
            LimitTerm(from, to);
            // The period starts at midnight on the first day.
            SetDate(Term.From, from.Date);
            // To is the earlier of the end and 23:59 on its day. 10:30 stays 10:30, and 23:59:59
            // becomes 23:59:00.
            SetDate(Term.To, to.Date.AddHours(23).AddMinutes(59) > to ? to : to.Date.AddHours(23).AddMinutes(59));
            fileInfoLabel.Text = name;
            resetChartStatus();
            setControlEnableInit(true);
        }

        /// <summary>
        /// Save で書いた CSV を読み込み、メモリ上のデータとして開く
        /// </summary>
        private void MnuCSVOpen_Click(object sender, EventArgs e)
        {
            string filename = getOpenFileName(_Config.TestCsvFilename);
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            Graph.aryLog.Clear();
            // Skip(1) drops the header row that saveCsv writes. Empty lines are ignored.
            foreach (string line in File.ReadAllLines(filename, Encoding.UTF8).Skip(1))
            {
                if (line.Length > 0)
                {
                    // Fields are split on tabs, the same separator saveCsv uses.
                    Graph.aryLog.Add(line.Split('\t'));
                }
            }
            // The file name and mode are kept even when the file has no rows.
            _Config.TestCsvFilename = filename;
            _OpenMode = Graph.OpenMode.CHK;
            if (Graph.aryLog.Count == 0)
            {
                MsgBox.Show(FormId.DataAnalysis, (int)MessageId.DispDataNotFound, MsgIconId.Warning);
                return;
            }
            // Every first field must match this format, or ParseExact throws. '/' and ':' stand
            // for the current culture's separators.
            DateTime[] times = Graph.aryLog.Select(row => DateTime.ParseExact(row[0], "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture)).ToArray();
            // The period runs from the earliest row time to the latest, so rows do not need to be
            // in order.
            setFileTerm(times.Min(), times.Max(), filename);
        }

        /// <summary>読み込んだログを出力フォルダへ CSV で保存する</summary>
        private void MnuSave_Click(object sender, EventArgs e)
        {
            // The name is built from the time to the second, so two saves in the same second write
            // to the same file.
            saveCsv(Path.Combine(_Config.CsvOutFolder, string.Format("SD_{0:yyyyMMdd_HHmmss}.csv", DateTime.Now)));
        }

        /// <summary>名前を付けて CSV で保存する</summary>
        private void MnuSaveAs_Click(object sender, EventArgs e)
        {
            if (Graph.aryLog.Count == 0)
            {
                MsgBox.Show(FormId.DataAnalysis, (int)MessageId.CsvOut_None, MsgIconId.Warning);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "SD Test File(*.csv)|*.csv";
                // If the output folder no longer exists, the dialog opens in Documents.
                dialog.InitialDirectory = Directory.Exists(_Config.CsvOutFolder) ? _Config.CsvOutFolder : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.FileName = string.Format("SD_{0:yyyyMMdd_HHmmss}.csv", DateTime.Now);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The folder picked here becomes the default for later saves.
                    _Config.CsvOutFolder = Path.GetDirectoryName(dialog.FileName);
                    saveCsv(dialog.FileName);
                }
            }
        }

        /// <summary>1行目は項目名(日時と SD 項目)、以降はログ1件ずつ(タブ区切り)</summary>
        private void saveCsv(string filename)
        {
            if (Graph.aryLog.Count == 0)
            {
                MsgBox.Show(FormId.DataAnalysis, (int)MessageId.CsvOut_None, MsgIconId.Warning);
                return;
            }
            StringBuilder text = new StringBuilder();
            // The header takes the SD names after the first, one per data column of the first row.
            // A row with 5 fields gets 4 names.
            text.AppendLine("Time\t" + string.Join("\t", Enum.GetNames(typeof(SD)).Skip(1).Take(Graph.aryLog[0].Length - 1)));
            foreach (string[] row in Graph.aryLog)
            {
                text.AppendLine(string.Join("\t", row));
            }
            File.WriteAllText(filename, text.ToString(), Encoding.UTF8);
            fileInfoLabel.Text = filename;
        }

        /// <summary>次のタブのページへ(最後のページの次は最初)</summary>
        private void btnPanelChange_Click(object sender, EventArgs e)
        {
            // With three pages this goes 1, 2, 3, 1. With one page it stays on 1.
            showTabPages(_current_page % pageCount() + 1);
            // The tab now shown is drawn with the current data and settings.
            TabGraph_View();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The completed handler casts Result to bool, so Ope_Load's result must be a bool.
            e.Result = new SDFile().Ope_Load((string)e.Argument);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are re-enabled before the result is checked, so a failed load still leaves
            // the form usable.
            setControlEnable(true);
            // A load that failed has shown its message; the rows read before it are not drawn.
            if (!(bool)e.Result)
            {
                Graph.aryLog.Clear();
                Graph.aryData.Clear();
                return;
            }
            // The graph data is recalculated from the loaded rows using the current period, axis
            // and operation.
            gFnc.Data_Calc(_Date_From, _Date_To, _Time_Axis, _Ope);
            if (Graph.aryData.Count == 0)
            {
                MsgBox.Show(FormId.DataAnalysis, (int)MessageId.DispDataNotFound, MsgIconId.Warning);
            }
            TabGraph_View();
        }
    }
}
