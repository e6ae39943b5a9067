/*
 * Settings for the FTC6 graph screen, held as public read-write properties over private fields so
 * that XmlSerializer can round-trip them. The test CSV defaults to default.csv in the executable's
 * folder and the CSV output folder to the user's documents folder. The SD folder starts null, the
 * mark flag false and the mark time DateTime.MinValue.
 */
using System.Windows.Forms;
using System.IO;

namespace LORVEVEX
{

    #region FTC6グラフ表示設定

    public class GraphFTC6Config
    {
        /// <summary>
        /// Application.StartupPath is read as each instance is created, so the default follows the
        /// folder the executable runs from.
        /// </summary>
        private string _testCsvFilename = Path.Combine(Application.StartupPath, @"default.csv");

        /// <summary>
        /// SpecialFolder.Personal is the current user's documents folder.
        /// </summary>
        private string _csvoutfolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        private string _sdoploadfolder;

        private bool _markOnOff;

        private System.DateTime _marktime;

        /// <summary>
        /// TEST用CSVファイル(グラフ画面　グラフツールのみ各画面固有　config)
        /// </summary>
        public string TestCsvFilename
        {
            set { _testCsvFilename = value; }
            get { return _testCsvFilename; }
        }
        /// <summary>
        /// SDデータ保存フォルダー(FTC6独自対応)
        /// </summary>
        public string CsvOutFolder
        {
            set { _csvoutfolder = value; }
            get { return _csvoutfolder; }
        }

        /// <summary>
        /// SD運転日アクセスフォルダー(FTC6独自対応)
        /// </summary>
        public string SDOpeLoadFolder
        {
            set { _sdoploadfolder = value; }
            get { return _sdoploadfolder; }
        }

        /// <summary>
        /// 目印時刻ON/OFF(FTC6グラフ表示画面独自対応)
        /// </summary>
        public bool MarkONOFF
        {
            get { return _markOnOff; }
            set { _markOnOff = value; }
        }

        /// <summary>
        /// 目印時刻(FTC6グラフ表示画面独自対応)
        /// </summary>
        public System.DateTime MarkTime
        {
            get { return _marktime; }
            set { _marktime = value; }
        }
    }

    #endregion
}
