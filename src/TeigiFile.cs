/*
 * Loads graph definitions from up to three comma-separated text files and a display setting file
 * in the directory `Program._dirTeigi`, and stores everything in static fields: the `Graph`
 * arrays, error flags, tab counts and `Label_Dis`, plus this class's `Graph_Data` and `Level`.
 * `GetGraphInfo` always reads the first definition file. It reads the second and third only when
 * its argument is 2, and otherwise fills the tab-2 and tab-3 arrays with empty arrays.
 * `readGraphInfo` and `GetGraphData` each check that their file exists, call a parser, and show a
 * warning dialog whose message ID tells a missing file apart from a file that failed to parse.
 * Both parsers treat any exception as failure and return false, and the reader is closed in every
 * case. Because all results are static, later reads overwrite or add to what earlier reads left
 * behind.
 */
namespace LORVEVEX
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;

    /// <summary>グラフ描画のための定義情報取得クラスです。</summary>
    public class TeigiFile
    {
        /// <summary>グラフ描画データ作成のための定義ファイル名を表します。</summary>
        private const string GRAPH_INFO_FILENAME1 = "Graph_Info1.txt";

        /// <summary>グラフ描画データ作成のための定義ファイル名を表します。</summary>
        private const string GRAPH_INFO_FILENAME2 = "Graph_Info2.txt";

        /// <summary>グラフ描画データ作成のための定義ファイル名を表します。</summary>
        private const string GRAPH_INFO_FILENAME3 = "Graph_Info3.txt";

        /// <summary>グラフ表示データ取得のための定義ファイル名を表します。</summary>
        private const string GRAPH_DATA_FILENAME = "GraphData.ini";

        /// <summary>メッセージIDです。</summary>
        private enum MessageId : int
        {
            /// <summary>定義ファイルが見つかりません。</summary>
            File_NotFound = 40,

            /// <summary>定義ファイルが正しくありません。</summary>
            File_Raad_Err = 50,
        }

        /// <summary>グラフ表示データです。</summary>
        public static int Graph_Data;

        /// <summary>レベル</summary>
        public static int Level;

        /// <summary>グラフ描画データのファイルを読み込みます。</summary>
        /// <param name="level">レベル判定</param>
        /// <returns>処理結果を表します。true:成功、false:失敗</returns>
        public Boolean GetGraphInfo(Int32 level)
        {
            // ファイルから取得する
            if (this.readGraphInfo(GRAPH_INFO_FILENAME1) == false)
            {
                // If the first file fails, the method stops here. Files 2 and 3 are not read, and
                // the `else` branch below never runs, so the T8–T21 arrays keep whatever they held
                // before. `readGraphInfo` has already shown the dialog, so the caller only sees
                // false.
                return false;
            }
            // ３レベルの場合だけ
            if (level == 2)
            {
                // Only the exact value 2 takes this branch. Files 2 and 3 are parsed by the same
                // `LoadGraphFile` into the same `Graph` statics, so a key repeated across files is
                // overwritten by the later file.
                if (this.readGraphInfo(GRAPH_INFO_FILENAME2) == false)
                {
                    // A failure in file 2 skips file 3. Any arrays that file 2 assigned before the
                    // failing line keep their new values.
                    return false;
                }

                // File 3 is read last. Its T15–T21 keys are the ones that set `Tab3_Cnt` when
                // present.
                if (this.readGraphInfo(GRAPH_INFO_FILENAME3) == false)
                {
                    return false;
                }
            }
            else
            {
                // ２レベルの場合は領域作っておかないと、プログラム中でエラーになるため
                Graph.T8_Y = new Int32[0];
                // This branch runs for every level other than 2, including 0, 1, 3 and negative
                // values. It gives each T8–T21 `Y`/`Y2` field a zero-length array, so later reads
                // find something with `Length` 0 whatever was there before. Error flags,
                // `Tab2_Cnt`, `Tab3_Cnt` and `Label_Dis` are not touched here.
                Graph.T8_Y2 = new Int32[0];
                Graph.T9_Y = new Int32[0];
                Graph.T9_Y2 = new Int32[0];
                Graph.T10_Y = new Int32[0];
                Graph.T10_Y2 = new Int32[0];
                Graph.T11_Y = new Int32[0];
                Graph.T11_Y2 = new Int32[0];
                Graph.T12_Y = new Int32[0];
                Graph.T12_Y2 = new Int32[0];
                Graph.T13_Y = new Int32[0];
                Graph.T13_Y2 = new Int32[0];
                Graph.T14_Y = new Int32[0];
                Graph.T14_Y2 = new Int32[0];

                // The T15–T21 pairs get the same empty arrays as T8–T14, so every series outside
                // the first file's range is reset on this path.
                Graph.T15_Y = new Int32[0];
                Graph.T15_Y2 = new Int32[0];
                Graph.T16_Y = new Int32[0];
                Graph.T16_Y2 = new Int32[0];
                Graph.T17_Y = new Int32[0];
                Graph.T17_Y2 = new Int32[0];
                Graph.T18_Y = new Int32[0];
                Graph.T18_Y2 = new Int32[0];
                Graph.T19_Y = new Int32[0];
                Graph.T19_Y2 = new Int32[0];
                Graph.T20_Y = new Int32[0];
                Graph.T20_Y2 = new Int32[0];
                Graph.T21_Y = new Int32[0];
                Graph.T21_Y2 = new Int32[0];
            }

            // True means file 1 parsed, and, for level 2, files 2 and 3 as well.
            return true;
        }

        /// <summary>指定したファイルを読み込みます。</summary>
        /// <param name="fileName">読み込むファイル名</param>
        /// <returns>処理結果を表します。true:成功、false:失敗</returns>
        private Boolean readGraphInfo(string fileName)
        {
            String path;
            // `fileName` is a bare name joined to the definition directory. The dialogs below show
            // only this bare name, not the full path.
            path = Path.Combine(Program._dirTeigi, fileName);

            // ファイルが存在するか
            if (File.Exists(path) == false)
            {
                // 存在しなければダイアログ表示して終了する
                MsgBox.Show(FormId.DataAnalysis, (Int32)MessageId.File_NotFound, MsgIconId.Warning, fileName);
                // Existence is checked before opening, so a missing file gets `File_NotFound`
                // rather than `File_Raad_Err`. A file that disappears between this check and the
                // open makes `LoadGraphFile` throw internally and is reported as the read error
                // instead.
                return false;
            }

            // グラフ定義ファイルの取得
            if (this.LoadGraphFile(path) == false)
            {
                // 取得できなければダイアログ表示して終了する
                MsgBox.Show(FormId.DataAnalysis, (Int32)MessageId.File_Raad_Err, MsgIconId.Warning, fileName);
                // Any failure inside `LoadGraphFile` lands here, whether from a non-numeric value,
                // an empty field or an over-long label line. The user sees a single read-error
                // message for all of them.
                return false;
            }

            // Success means the file existed and every line was parsed without an exception.
            return true;
        }

        /// <summary>
        /// Because of `Conditional("DEBUG")`, calls to this method and the evaluation of their
        /// arguments are left out of builds that do not define `DEBUG`.
        /// </summary>
        [Conditional("DEBUG")]
        private void debugPrintTabMembers(string[] elements)
        {
            // `Length` is checked first, so a key with no values is skipped before `elements[0]`
            // is trimmed. Label lines ending in "_Dis" are skipped in any letter case, so only
            // series lines are printed.
            if (elements.Length < 2 || elements[0].Trim().EndsWith("_Dis", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // Prints the key on its own line, then one line for each value that parses.
            Console.WriteLine(elements[0]);
            for (int i = 1; i < elements.Length; i++)
            {
                // Each field is trimmed before parsing, because `Enum.Parse` with this overload is
                // case-sensitive for names.
                string trimmed = elements[i].Trim();
                try
                {
                    // `Enum.Parse` accepts either a member name or a numeric string. A field that
                    // is neither throws, and the empty catch drops it, so that value is simply not
                    // printed.
                    SD typedId = (SD)Enum.Parse(typeof(SD), trimmed);
                    // The raw text is right-aligned to three characters, then shown next to the
                    // parsed value. For example, "5" prints as "  5 : " followed by `typedId`'s
                    // text.
                    Console.WriteLine("{0} : {1}", trimmed.PadLeft(3), typedId);
                }
                catch
                {
                }
            }
            // An empty line separates the groups printed for successive keys.
            Console.WriteLine(string.Empty);
        }

        /// <summary>グラフ描画データのファイルを取得します。</summary>
        /// <param name="path">取得するファイルのパス名</param>
        /// <returns>処理結果を表します。true:成功、false:失敗</returns>
        private Boolean LoadGraphFile(String path)
        {
            // Stays null until the constructor succeeds, so `finally` can tell whether there is
            // anything to close.
            StreamReader sr1 = null;

            // The whole parse is inside this `try`. An exception from opening, reading,
            // `Int32.Parse` or an array index ends the method with false.
            try
            {
                // タブごとのメンバー数
                Int32 tab1cnt = 0;
                // These counters count the `Yn` lines seen in this one file for each tab. "error"
                // lines are included. Lines with only a key, and all `Y2` lines, are not. The
                // counters start at zero on every call.
                Int32 tab2cnt = 0;
                Int32 tab3cnt = 0;
                // Each flag becomes true as soon as any `Yn` key of its tab appears, even with no
                // values. The flags decide whether the matching `TabN_Cnt` is written after the
                // loop.
                Boolean en1 = false;
                Boolean en2 = false;
                Boolean en3 = false;
                string line1;

                // The constructor that takes only a path decodes as UTF-8, or by a byte order mark
                // if the file has one.
                sr1 = new StreamReader(path);

                // １行ずつ読み込む
                while ((line1 = sr1.ReadLine()) != null)
                {
                    // This is a plain comma split with no quoting. For example, "T1_Y,3,5,7" gives
                    // four elements, so `Count() - 1` is 3, the number of values after the key.
                    String[] ele1 = line1.Split(',');

                    // Only the key is trimmed. It is then matched exactly and case-sensitively,
                    // and blank lines or unknown keys fall to `default`.
                    switch (ele1[0].Trim())
                    {
                        // Each `Yn` case has three outcomes. "T1_Y" alone gives an empty array and
                        // no count. "T1_Y,error" gives an empty array, one count and the error
                        // flag. "T1_Y,3,5,7" gives `{3,5,7}` and one count.
                        case "T1_Y":
                            en1 = true;
                            // With no values after the key, the array is emptied but `tab1cnt` is
                            // not incremented, although `en1` is already true.
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T1_Y = new Int32[0];
                                continue;
                            }
                            // Only the first value is tested, for the exact lowercase word "error"
                            // after trimming. "T1_Y,error,9" is still the error case, and "Error"
                            // is instead passed to `Int32.Parse` and fails. The flag is only ever
                            // set to true here, never cleared.
                            if (ele1[1].Trim().Equals("error"))
                            {
                                // A line marked "error" still counts as a member of the tab, even
                                // though its array is empty.
                                tab1cnt++;
                                Graph.T1_Y = new Int32[0];
                                Graph.T1_error = true;
                                continue;
                            }
                            tab1cnt++;
                            // The array is sized to exactly the number of values. `Int32.Parse` is
                            // called on the untrimmed fields; surrounding spaces are accepted, but
                            // an empty field (e.g. a trailing comma) throws and fails the whole
                            // file.
                            Graph.T1_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T1_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            // Inside the `switch`, `continue` applies to the `while`, so parsing
                            // moves straight on to the next line.
                            continue;

                        // `Y2` lines never touch the tab flags or counters, and have no "error"
                        // case. A `Y2` value of "error" reaches `Int32.Parse` and makes the file
                        // fail.
                        case "T1_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T1_Y2 = new Int32[0];
                                continue;
                            }

                            // The `Y2` array is sized to its own value count, which need not match
                            // the length of the `Y` array with the same number.
                            Graph.T1_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T1_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // T2 through T7 repeat the T1 pattern, each with its own array and error
                        // flag. All of them feed `en1` and `tab1cnt`, so one file can report up to
                        // seven tab-1 members.
                        case "T2_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T2_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T2_Y = new Int32[0];
                                Graph.T2_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T2_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T2_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // Like `T1_Y2`, this only replaces the array. Counts and flags are
                        // unaffected.
                        case "T2_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T2_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T2_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T2_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T3_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T3_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T3_Y = new Int32[0];
                                Graph.T3_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T3_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T3_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T3_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T3_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T3_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T3_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T4_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T4_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T4_Y = new Int32[0];
                                Graph.T4_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T4_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T4_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T4_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T4_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T4_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T4_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T5_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T5_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T5_Y = new Int32[0];
                                Graph.T5_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T5_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T5_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T5_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T5_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T5_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T5_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T6_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T6_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T6_Y = new Int32[0];
                                Graph.T6_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T6_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T6_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T6_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T6_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T6_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T6_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T7_Y":
                            en1 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T7_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab1cnt++;
                                Graph.T7_Y = new Int32[0];
                                Graph.T7_error = true;
                                continue;
                            }
                            tab1cnt++;
                            Graph.T7_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T7_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T7_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T7_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T7_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T7_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // The label line writes into the existing `Graph.Label_Dis` from index 0
                        // and does not reallocate it, so that array must already exist. Positions
                        // without a value keep their old contents, and an index past its end
                        // throws, making the file fail.
                        case "T1_T7_Label_Dis":
                            if (ele1.Count() - 1 == 0)
                            {
                                continue;
                            }
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                // For example, "T1_T7_Label_Dis,1,0,1" sets `Label_Dis[0]=1`,
                                // `[1]=0` and `[2]=1`.
                                Graph.Label_Dis[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // From T8 on, the keys belong to the second tab. They set `en2` and count
                        // into `tab2cnt`, with the same three outcomes as T1.
                        case "T8_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T8_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T8_Y = new Int32[0];
                                Graph.T8_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T8_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T8_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // This follows the same `Y2` pattern as T1: it replaces the array only.
                        case "T8_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T8_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T8_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T8_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T9_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T9_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T9_Y = new Int32[0];
                                Graph.T9_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T9_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T9_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T9_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T9_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T9_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T9_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T10_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T10_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T10_Y = new Int32[0];
                                Graph.T10_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T10_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T10_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T10_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T10_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T10_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T10_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T11_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T11_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T11_Y = new Int32[0];
                                Graph.T11_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T11_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T11_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T11_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T11_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T11_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T11_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T12_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T12_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T12_Y = new Int32[0];
                                Graph.T12_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T12_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T12_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T12_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T12_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T12_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T12_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T13_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T13_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T13_Y = new Int32[0];
                                Graph.T13_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T13_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T13_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T13_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T13_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T13_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T13_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T14_Y":
                            en2 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T14_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab2cnt++;
                                Graph.T14_Y = new Int32[0];
                                Graph.T14_error = true;
                                continue;
                            }
                            tab2cnt++;
                            Graph.T14_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T14_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T14_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T14_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T14_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T14_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // The second tab's labels start at offset 7 in the shared `Label_Dis`
                        // array, after the seven tab-1 slots.
                        case "T8_T14_Label_Dis":
                            if (ele1.Count() - 1 == 0)
                            {
                                continue;
                            }
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                // For example, "T8_T14_Label_Dis,1,1" sets `Label_Dis[7]` and
                                // `Label_Dis[8]` to 1. A value for index 0 here would land in slot
                                // 7.
                                Graph.Label_Dis[i + 7] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // T15 through T21 form the third tab, using `en3` and `tab3cnt`.
                        case "T15_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T15_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T15_Y = new Int32[0];
                                Graph.T15_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T15_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T15_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T15_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T15_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T15_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T15_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T16_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T16_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T16_Y = new Int32[0];
                                Graph.T16_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T16_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T16_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T16_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T16_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T16_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T16_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T17_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T17_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T17_Y = new Int32[0];
                                Graph.T17_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T17_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T17_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T17_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T17_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T17_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T17_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T18_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T18_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T18_Y = new Int32[0];
                                Graph.T18_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T18_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T18_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T18_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T18_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T18_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T18_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T19_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T19_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T19_Y = new Int32[0];
                                Graph.T19_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T19_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T19_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T19_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T19_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T19_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T19_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T20_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T20_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T20_Y = new Int32[0];
                                Graph.T20_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T20_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T20_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T20_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T20_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T20_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T20_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T21_Y":
                            en3 = true;
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T21_Y = new Int32[0];
                                continue;
                            }
                            if (ele1[1].Trim().Equals("error"))
                            {
                                tab3cnt++;
                                Graph.T21_Y = new Int32[0];
                                Graph.T21_error = true;
                                continue;
                            }
                            tab3cnt++;
                            Graph.T21_Y = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T21_Y[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        case "T21_Y2":
                            if (ele1.Count() - 1 == 0)
                            {
                                Graph.T21_Y2 = new Int32[0];
                                continue;
                            }

                            Graph.T21_Y2 = new Int32[ele1.Count() - 1];
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                Graph.T21_Y2[i] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        // The third tab's labels start at offset 14 (7 + 7).
                        case "T15_T21_Label_Dis":
                            if (ele1.Count() - 1 == 0)
                            {
                                continue;
                            }
                            for (Int32 i = 0; i < ele1.Count() - 1; i++)
                            {
                                // For example, "T15_T21_Label_Dis,0,1" sets `Label_Dis[14]=0` and
                                // `Label_Dis[15]=1`.
                                Graph.Label_Dis[i + 7 + 7] = Int32.Parse(ele1[i + 1]);
                            }

                            continue;

                        default:
                            // Blank lines, comments and unrecognised keys are skipped without
                            // error.
                            continue;
                    }
                }

                // TAB数を検査する
                if (en1 == true)
                {
                    // The counts are written only for tabs whose keys appeared, so parsing file 2
                    // does not reset `Tab1_Cnt` from file 1. For example, T1_Y–T7_Y with "T3_Y"
                    // empty gives `Tab1_Cnt` = 6. A key repeated in one file is counted twice.
                    Graph.Tab1_Cnt = tab1cnt;
                }
                if (en2 == true)
                {
                    // This is set only by a file containing some T8–T14 `Y` key. If no such file
                    // is read, `Tab2_Cnt` keeps its earlier value.
                    Graph.Tab2_Cnt = tab2cnt;
                }
                if (en3 == true)
                {
                    // This is likewise set only when some T15–T21 `Y` key appeared in this file.
                    Graph.Tab3_Cnt = tab3cnt;
                }
            }
            catch
            {
                // Arrays and flags assigned before the exception keep their new values. The tab
                // counts are not written, because that step follows the loop.
                return false;
            }
            finally
            {
                // ファイルが開かれていれば閉じる
                if (sr1 != null)
                {
                    // `finally` runs on both the `return false` and the normal path, so the file
                    // is closed either way.
                    sr1.Close();
                }
            }

            // This is reached only when every line parsed and the counts have been stored.
            return true;
        }

        /// <summary>グラフ表示データを取得します。</summary>
        /// <returns>処理結果を表します。true:成功、false:失敗</returns>
        public Boolean GetGraphData()
        {
            String path;
            // This uses the same directory as the graph definition files. The dialogs show the
            // bare file name only.
            path = Path.Combine(Program._dirTeigi, GRAPH_DATA_FILENAME);

            // ファイルが存在するか
            if (File.Exists(path) == false)
            {
                // 存在しなければダイアログ表示して終了する
                MsgBox.Show(FormId.DataAnalysis, (Int32)MessageId.File_NotFound, MsgIconId.Warning, GRAPH_DATA_FILENAME);
                // A missing file returns before any parsing, so `Graph_Data` and `Level` keep
                // their previous values.
                return false;
            }

            // グラフ表示データのファイルを取得
            if (this.LoadGraphDataFile(path) == false)
            {
                // 取得できなければダイアログ表示して終了する
                MsgBox.Show(FormId.DataAnalysis, (Int32)MessageId.File_Raad_Err, MsgIconId.Warning, GRAPH_DATA_FILENAME);
                // A parse failure shows the read-error message with the same message ID used for
                // the definition files.
                return false;
            }

            // True means the file was read without exceptions. It does not mean `MODE` or `LEVEL`
            // were present.
            return true;
        }

        /// <summary>グラフ表示データのファイルを取得します。</summary>
        /// <param name="path">取得するファイルのパス名</param>
        /// <returns>処理結果を表します。true:成功、false:失敗</returns>
        private Boolean LoadGraphDataFile(String path)
        {
            // Null until opened, for the same reason as in `LoadGraphFile`.
            StreamReader sr1 = null;

            try
            {
                string line1;

                sr1 = new StreamReader(path);

                // １行ずつ読み込む
                while ((line1 = sr1.ReadLine()) != null)
                {
                    // Despite the .ini extension, the lines are "KEY,value" pairs split on commas,
                    // e.g. "MODE,1" or "LEVEL,2".
                    String[] ele1 = line1.Split(',');

                    // Key matching is trimmed and case-sensitive, so "mode,1" is ignored.
                    switch (ele1[0].Trim())
                    {
                        case "MODE":
                            // A line that is just "MODE" has no `ele1[1]` and throws, so the load
                            // fails. Fields after the second one are ignored, and spaces around
                            // the number are accepted.
                            Graph_Data = Int32.Parse(ele1[1]);
                            break;

                        case "LEVEL":
                            // This stores into the public static `Level`, shared by all instances.
                            // If `LEVEL` appears more than once, the last line wins.
                            Level = Int32.Parse(ele1[1]);
                            break;

                        default:
                            // Any other line is ignored. If a key is absent, its static field
                            // keeps whatever it held before.
                            break;
                    }
                }
            }
            catch
            {
                // Any exception, such as a non-numeric value, gives false. A key parsed on an
                // earlier line has already been stored and keeps its new value.
                return false;
            }
            finally
            {
                // ファイルが開かれていれば閉じる
                if (sr1 != null)
                {
                    // The reader is closed on both the failure and the success path.
                    sr1.Close();
                }
            }

            // Success only means no line threw. Missing keys do not cause failure.
            return true;
        }
    }
}
