/*
 * Appends log entries to one text file per day under the user's application data folder, encoded
 * as Shift_JIS. Both public writers get the path from GetFileName, which creates the folder if
 * needed, then open the file in append mode, write and close it in one call, and swallow any
 * exception thrown while writing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace LORVEVEX
{
    /// <summary>
    /// Log出力ヘルパークラス
    /// </summary>
    public static class LogFile
    {

        /// <summary>
        /// ログの保存先 ApplicationData\[LOG_FOLDER]
        /// </summary>
        private const string LOG_FOLDER = "LORVEVEX\\Log";

        /// <summary>
        /// プロセス開始の際に呼び出してください。Logが記録されます
        /// </summary>
        /// <param name="msg">INFORMATION</param>
        public static void WriteInfo(string msg)
        {
            // The path is resolved outside the try block, so an exception from building the path
            // or creating the folder reaches the caller.
            var logfilefullpath = GetFileName();

            try
            {
                // ログファイルに書き出す
                using (var writer = new System.IO.StreamWriter(logfilefullpath, true, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    // Each call reopens the file, appends a single line such as "[INFO] started"
                    // and closes it again.
                    writer.WriteLine("[INFO] {0}", msg);
                }
            }
            catch (Exception)
            {
                // 例外が発生しても、何もしない
            }
        }

        /// <summary>
        /// エラーの発生の際に呼び出してください。Logが記録されます
        /// </summary>
        /// <param name="ex">例外オブジェクト</param>
        public static void WriteException(Exception ex)
        {
            var logfilefullpath = GetFileName();

            try
            {
                // ログファイルに書き出す
                using (var writer = new System.IO.StreamWriter(logfilefullpath, true, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    writer.WriteLine("--------------------------------------------------------------------------------");

                    writer.WriteLine("AssemblyProduct:{0}", Assembly.GetExecutingAssembly().GetName().Name);
                    var asmver = Assembly.GetExecutingAssembly().GetName().Version;
                    var filever = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    writer.WriteLine("AssemblyVersion:{0}.{1:d2}.{2:d2}.{3:d2} ({4}.{5:d2}.{6:d2}.{7:d2})", asmver.Major, asmver.Minor, asmver.Build, asmver.Revision, filever.FileMajorPart, filever.FileMinorPart, filever.FileBuildPart, filever.FilePrivatePart);
                    // Local time is written to the millisecond.
                    writer.WriteLine("Date/Time      :{0}", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"));
                    writer.WriteLine("Process ID     :{0}", Process.GetCurrentProcess().Id);

                    writer.WriteLine("--------------------------------------------------------------------------------");

                    // Writes the exception type's namespace and name, then its message, joined by
                    // a full-width colon.
                    writer.WriteLine("{0}.{1}：{2}", ex.GetType().Namespace, ex.GetType().Name, ex.Message);
                    writer.WriteLine();
                    // StackTrace is null for an exception that was never thrown, and in that case
                    // this writes an empty line.
                    writer.WriteLine(ex.StackTrace);
                    writer.WriteLine();
                }
            }
            catch (Exception)
            {
                // 例外が発生しても、何もしない
            }
        }

        /// <summary>
        /// ログのフルパスを返し、フォルダが存在しなければ作成
        /// </summary>
        private static string GetFileName()
        {

            var logDirectory = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), LOG_FOLDER);

            if (!Directory.Exists(logDirectory))
            {
                // The Exists check only skips this call. CreateDirectory also creates any missing
                // parent folders.
                System.IO.Directory.CreateDirectory(logDirectory);
            }

            // The name joins the assembly name and the local date in yyyyMMdd form. A new file
            // therefore starts each calendar day, and every entry from the same day goes into one
            // file.
            var logFile = string.Format("{0}_{1}.log", Assembly.GetExecutingAssembly().GetName().Name, DateTime.Now.ToString("yyyyMMdd"));

            return Path.Combine(logDirectory, logFile);
        }

    }
}
