using System;
using System.IO;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// グラフ画面(FrmGraph)の起動
    /// </summary>
    public static class GraphProgram
    {
        [STAThread]
        static void Main()
        {
            // Visual styles are enabled before any form or control is created, as WinForms
            // requires for them to apply.
            Application.EnableVisualStyles();
            Program._dirTeigi = Path.Combine(Application.StartupPath, "Teigi");
            CommonSetting.UseLanguage = CommonSetting.DefaultLanguage;
            // MultiLanguages is built from UseLanguage, so that value must be set on the line
            // above first.
            CommonSetting.MultiLangInfo = new MultiLanguages((LanguageType)CommonSetting.UseLanguage);
            new TeigiFile().GetGraphData();
            // Both date bounds are set before FrmGraph is constructed below.
            FrmGraph._File_Date_From = new DateTime(1990, 1, 1, 0, 0, 0);
            FrmGraph._File_Date_To = new DateTime(2036, 12, 31, 23, 59, 59);
            Application.Run(new FrmGraph(TeigiFile.Level));
        }
    }
}
