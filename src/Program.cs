/*
 * Starts the Windows Forms app: sets the definition folder beside the executable, picks the
 * default language, builds the language table from it, then runs the main form until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LORVEVEX
{
    public static class Program
    {
        /// <summary>
        /// 定義ファイルのフォルダ(実行ファイルと同じ場所の Teigi)
        /// </summary>
        public static string _dirTeigi;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            _dirTeigi = Path.Combine(Application.StartupPath, "Teigi");
            CommonSetting.UseLanguage = CommonSetting.DefaultLanguage;
            CommonSetting.MultiLangInfo = new MultiLanguages((LanguageType)CommonSetting.UseLanguage);
            Application.Run(new FrmMainRC());
        }
    }
}
