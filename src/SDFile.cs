/*
 * Finds and reads fixed-size binary log records kept under a "LOG" folder, laid out as year, month
 * and day subfolders that hold files named by a six-digit time. GetSDFolders scans that tree and
 * reports the timestamp that comes first when files are sorted descending and the one that comes
 * first when sorted ascending. GetDirectory lets the user pick a folder and rewrites the shared
 * FrmGraph._Date_From and _Date_To from the year, month or day that folder names. Ope_Load then
 * walks each day of that range, reads each in-range file through LoadFile, which checks a trailing
 * checksum byte, and turns every record into 312 strings with Ope_Log_Chg before adding it to the
 * shared Graph.aryLog list. The two shared dates must therefore be set before Ope_Load runs,
 * because they bound both the folders visited and the file times accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace LORVEVEX
{
	/// <summary>
	/// Holds no instance fields. Its only state is outside it: FrmGraph._Date_From and _Date_To,
	/// which are read and written here, and Graph.aryLog, which is cleared and filled. Ope_Load and
	/// Ope_Log_Chg are instance methods; everything else is static.
	/// </summary>
	class SDFile
	{
		#region 定数
		/// <summary>
		/// This is the size of a record including its final checksum byte. LoadFile rejects shorter
		/// files, and Ope_Log_Chg indexes bytes up to offset 297 directly, so any new length must
		/// stay above that.
		/// </summary>
		private const int	OPE_LOG_LENGTH		= 512;											// Logファイルの長さ
		#endregion

		/// <summary>
		/// getCaption looks up this value to get the text shown as the folder dialog's description.
		/// </summary>
		private enum ItemId : int
		{
			Description = 200,
		}

		/// <summary>
		/// These message numbers go to MsgBox.Show. Check_sum_Err is used when LoadFile's checksum
		/// test fails, and OpeDataNotFound when a load finds no record in range.
		/// </summary>
		private enum MessageId : int
		{
			Check_sum_Err = 60,
			OpeDataNotFound = 70,
		}

        #region フォルダ選択処理
        /// <summary>
        /// Returns true with two timestamps built from the folder date and the file-name time of
        /// the log files under the LOG root. It returns false with both outs set to
        /// default(DateTime) when the root is missing or no file name parses.
        /// </summary>
        public static bool GetSDFolders(string initPath, out DateTime fromDate, out DateTime toDate)
        {
            string filepath = string.Empty;
            // Matches the first "LOG" anywhere in the path, even inside a longer folder name, and
            // cuts just after it. With no match, filepath stays empty, Directory.Exists returns
            // false and the method falls through to the false result.
            int i = initPath.IndexOf("LOG");
            if (i >= 0)
            {
                filepath = initPath.Substring(0, i + 3);
            }
            if (Directory.Exists(filepath))
            {
                string[] dirs = Directory.GetDirectories(filepath, "*", SearchOption.AllDirectories);
                // The +1 skips the separator after the root. A relative length of exactly 10 keeps
                // only day-level folders such as yyyy\MM\dd (4+1+2+1+2). Year folders (4
                // characters) and month folders (7 characters) drop out.
                int offset = filepath.Length + 1;
                var dateDirs = (from dir in dirs where dir.Length - offset == 10 select dir);

                // The LINQ queries capture these shared locals, and both where clauses write them.
                // The outer where parses again from each file's own folder, so the DateTime built
                // next uses that file's date rather than whatever the inner filter last left
                // behind.
                int year = 0;
                int month = 0;
                int day = 0;
                int hour = 0;
                int min = 0;
                int sec = 0;

                // Sorts every matching file path in descending order. Folder and file names are
                // fixed-width digits, so the latest timestamp comes first. Only file names of ten
                // characters with a valid hour below 24 produce a DateTime.
                var dateTop = (from dateFiles in
                                   (from dateDir in (from dateDir in dateDirs orderby dateDir descending select dateDir)
                                    where TryParseDirPath(dateDir, out year, out month, out day)
                                    from logFile in Directory.GetFiles(dateDir, "??????.LOG")
                                    orderby logFile descending
                                    select logFile)
                               where TryParseDirPath(Path.GetDirectoryName(dateFiles), out year, out month, out day) &&
                                     TryParseLogPath(dateFiles, out hour, out min, out sec)
                               select new DateTime(year, month, day, hour, min, sec)
                   );
                // This is the same query in ascending order, so the earliest timestamp comes
                // first.
                var dateEnd = (from dateFiles in
                                   (from dateDir in (from dateDir in dateDirs orderby dateDir select dateDir)
                                    where TryParseDirPath(dateDir, out year, out month, out day)
                                    from logFile in Directory.GetFiles(dateDir, "??????.LOG")
                                    orderby logFile
                                    select logFile)
                               where TryParseDirPath(Path.GetDirectoryName(dateFiles), out year, out month, out day) &&
                                     TryParseLogPath(dateFiles, out hour, out min, out sec)
                               select new DateTime(year, month, day, hour, min, sec)
                    );
                // Both queries are deferred, so Any and First each run the directory and file
                // scans again. A tree with day folders but no well-formed file names gives an
                // empty sequence and the false result.
                if (dateTop.Any() && dateEnd.Any())
                {
                    // fromDate receives the head of the descending sequence and toDate the head of
                    // the ascending one.
                    fromDate = dateTop.First();
                    toDate = dateEnd.First();
                    return true;
                }
            }
            fromDate = default(DateTime);
            toDate = default(DateTime);
            return false;
        }
        /// <summary>
        /// Requires dir to be at least 10 characters long, because Substring takes the last 10.
        /// Callers pass only paths already filtered to that depth. The numbers are not
        /// range-checked here, so calendar validity rests on the caller.
        /// </summary>
        private static bool TryParseDirPath(string dir, out int year, out int month, out int day)
        {
            // The separator is a backslash or the platform's own.
            string[] dirNames = dir.Substring(dir.Length - 10, 10).Split(new char[] { '\\', Path.DirectorySeparatorChar });
            // The split must give exactly three pieces of 4, 2 and 2 characters that all parse as
            // integers. A tail like "yyyy\MM\dd" passes, while "x\yyyy\MMd" fails on the piece
            // count.
            if (dirNames.Length == 3 &&
                (dirNames[0].Length == 4 && int.TryParse(dirNames[0], out year)) &&
                (dirNames[1].Length == 2 && int.TryParse(dirNames[1], out month)) &&
                (dirNames[2].Length == 2 && int.TryParse(dirNames[2], out day)))
            {
                return true;
            }
            else
            {
                // Failure zeroes all three outs so callers never see a partial parse.
                year = month = day = 0;
                return false;
            }
        }
        /// <summary>
        /// Expects a ten-character file name, six digits plus ".LOG". For example, "093015.LOG"
        /// gives hour 9, minute 30 and second 15. The extension itself is not compared; callers
        /// filter with the "??????.LOG" pattern.
        /// </summary>
        public static bool TryParseLogPath(string filePath, out int hour, out int minute, out int second)
        {
            string fileName = Path.GetFileName(filePath);
            if (fileName.Length == 10 &&
                (int.TryParse(fileName.Substring(0, 2), out hour)) &&
                (int.TryParse(fileName.Substring(2, 2), out minute)) &&
                int.TryParse(fileName.Substring(4, 2), out second))
            {
                // An hour of 24 or more returns false, but the parsed hour, minute and second are
                // left in the outs.
                if (hour >= 24) return false;
                return true;
            }
            else
            {
                hour = minute = second = 0;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Cuts the path back to its "LOG" root and loads the current FrmGraph date range. A path
        /// without "LOG" leaves an empty root, so no folder is found, the no-data warning appears
        /// and the result is still true.
        /// </summary>
        public bool Ope_Load(string initPath)
		{
			string filepath = string.Empty;
            int i = initPath.IndexOf("LOG");
            if (i >= 0)
            {
                filepath = initPath.Substring(0, i + 3);
            }
            return Ope_Load_File_Select(filepath);
        }

        #region File選択読込
        /// <summary>
        /// Returns false only when a file fails LoadFile. Finding no folder or no record in range
        /// still returns true after the warning.
        /// </summary>
        private bool Ope_Load_File_Select(string initPath)
		{
            // Clearing first means the list holds only this run's records. When a file fails
            // partway, the records added before it stay in the list.
            Graph.aryLog.Clear();
            int _lgCount = 0;
            //対象ディレクトリ存在チェック
            if (Directory.Exists(initPath))
			{
                // Steps one day at a time and compares Dates, so the last day is visited even when
                // _Date_To's time of day is earlier than _Date_From's. For example, from 10:00 on
                // day 1 to 09:00 on day 3 still reaches day 3's folder, because its loop value
                // (10:00) has the same Date.
                for (DateTime dttm = FrmGraph._Date_From; dttm.Date <= FrmGraph._Date_To.Date; dttm = dttm.AddDays(1))
                {
                    //年
                    string directory = System.IO.Path.Combine(initPath, dttm.Year.ToString("0000"));
                    //月
                    directory = System.IO.Path.Combine(directory, dttm.Month.ToString("00"));
                    //日
                    directory = System.IO.Path.Combine(directory, dttm.Day.ToString("00"));
                    // A day without a folder is skipped silently.
                    if (Directory.Exists(directory))
                    {
                        //対象ﾌｧｲﾙ存在チェック
                        foreach (string filename in System.IO.Directory.GetFiles(directory, "??????.LOG").OrderBy(name => name, StringComparer.Ordinal))
                        {
                            int hh, mm, ss;
                            // File names that fail the time parse, such as an hour of 24 or more,
                            // are skipped without any message.
                            if(TryParseLogPath(filename, out hh, out mm, out ss))
                            {
                                // The date comes from the loop day, not from parsing the folder
                                // name, and the time comes from the file name.
                                DateTime fileDate = new DateTime(dttm.Year, dttm.Month, dttm.Day, hh, mm, ss);
                                // Both bounds are inclusive and use the full time, so only the
                                // first and last days actually drop files by time of day.
                                if (fileDate >= FrmGraph._Date_From && fileDate <= FrmGraph._Date_To)
                                {
                                    // LoadFile replaces this buffer with its own array on success,
                                    // so this allocation is only a placeholder for the ref
                                    // argument.
                                    byte[] aryBinary = new byte[OPE_LOG_LENGTH];
                                    // The first unreadable, short or checksum-failing file stops
                                    // the whole load. In the checksum case, LoadFile has already
                                    // shown its message.
                                    if (!LoadFile(filename, OPE_LOG_LENGTH, ref aryBinary))
                                    {
                                        return false;
                                    }
                                    // The 312 slots match the highest index, Log[311], that
                                    // Ope_Log_Chg writes.
                                    string[] _sDataLg = new string[312];
                                    Ope_Log_Chg(aryBinary, fileDate, ref _sDataLg); //log取得
                                    // ToArray adds a separate copy of the strings to the shared
                                    // list.
                                    Graph.aryLog.Add(_sDataLg.ToArray());
                                    _lgCount++;
                                }
                            }
                        }
                    }
                }
            }
            // The warning appears only when not one file in range was loaded.
            if (_lgCount == 0)
            {
                MsgBox.Show(FormId.DataAnalysis, (int)MessageId.OpeDataNotFound, MsgIconId.Warning);
            }
            return true;
        }
		#endregion

		#region File読込
		/// <summary>
		/// Reads the first length bytes of the file and accepts them only if the last of them
		/// matches the checksum of the rest. It returns false on any open or read exception, on a
		/// file shorter than length, or on a mismatch. length must be at least 1, because
		/// bin[length - 1] is always indexed once the size check passes.
		/// </summary>
		public static bool LoadFile ( string path, int length, ref byte[] aryBinary )
		{
			List<byte>			bin			= new List<byte>();
			FileStream			fs			= null;

			try
			{
				using ( fs = new FileStream ( path, FileMode.Open, FileAccess.Read ) )
				using ( BinaryReader br = new BinaryReader ( fs ) )
				{
					// ReadBytes stops at end of file and never returns more than length bytes, so
					// bin.Count is at most length.
					bin.AddRange ( br.ReadBytes ( length ) );
				}
			}
			catch
			{
				return ( false );
			}
			finally
			{
				if ( fs != null )
				{
					fs.Close();
				}
			}
			// Rejecting short data here guarantees that index length - 1 exists for the checksum
			// test.
			if ( bin.Count < length )
			{
				return ( false );
			}
			ushort	sum		= 0;
			// Adds every byte except the last into a 16-bit sum that wraps modulo 65536. For
			// example, 511 bytes of 0xFF give 130305, which wraps to 64769.
			for	( int s = 0; s < length - 1; s++ )
			{
				sum		= unchecked ( (ushort)( sum + bin[s] ) );
			}
			// Only element 0 of the converted sum is compared against the stored byte.
			byte[]	checksum	= CommonFunc.ConvUInt16ToByte ( sum );
			// The stored byte must be the two's complement of checksum[0], so the two add to zero
			// modulo 256. For example, 0x34 expects 0xCC (~0x34 is 0xCB, plus 1), and 0x00 expects
			// 0x00 because 0xFF + 1 wraps.
			if ( bin[length - 1] != unchecked ( (byte)( ~checksum[0] + 1) ) )
			{
				// The message shows the stored and computed bytes as two-digit hexadecimal.
				string _msg		= "Data=" + bin[length - 1].ToString ( "X2" );
				byte num = unchecked ( (byte)( ~checksum[0] + 1 ) );
				_msg			+= ", Calc=" + num.ToString ( "X2" );
				MsgBox.Show ( FormId.DataAnalysis, (int)MessageId.Check_sum_Err, MsgIconId.Warning, _msg );
				return ( false );
			}

			// Replaces the caller's array with a new one of exactly length bytes. On every failure
			// path, the caller's array is left untouched.
			aryBinary		= bin.ToArray();
			return ( true );
		}
		#endregion

		#region Ope_Log_Chg
		/// <summary>
		/// Turns one checked record into strings by slot number: raw bytes, single bits, multi-byte
		/// integers and scaled decimals. It writes Log[0] to Log[311] and indexes record bytes up
		/// to offset 297 directly. Numbers are formatted with ToString and the current culture, so
		/// decimal values may use a comma as the separator.
		/// </summary>
		private void Ope_Log_Chg ( byte[] aryBinary, DateTime day  , ref string[] Log )
		{
            //経過時刻
            Log[0] = day.ToString("yyyy/MM/dd HH:mm:ss");
            //世紀:注意:地気圧
            double gap = CommonFunc.Conv_HL_Byte(aryBinary[05], Nibble.High) * 10;
            // Builds a decimal from four nibble values: byte 5's high part times 10, its low part,
            // byte 6's high part over 10 and its low part over 100. For example, parts 1, 2, 3 and
            // 4 give 12.34.
            gap = CommonFunc.Conv_HL_Byte(aryBinary[05], Nibble.Low) + gap;
            gap = CommonFunc.Conv_HL_Byte(aryBinary[06], Nibble.High) / 10.0 + gap;
            gap = CommonFunc.Conv_HL_Byte(aryBinary[06], Nibble.Low) / 100.0 + gap;
            // A double's ToString drops trailing zeros, so 12.30 is stored as "12.3".
            Log[1] = gap.ToString();
            //世紀:外気温
            gap = CommonFunc.Conv_HL_Byte(aryBinary[07], Nibble.High) * 10;
            gap = CommonFunc.Conv_HL_Byte(aryBinary[07], Nibble.Low) + gap;
            gap = CommonFunc.Conv_HL_Byte(aryBinary[08], Nibble.High) / 10.0 + gap;
            gap = CommonFunc.Conv_HL_Byte(aryBinary[08], Nibble.Low) / 100.0 + gap;
            Log[2] = gap.ToString();
            //ﾘﾓｺﾝ風向
            Log[3] = aryBinary[09].ToString();
            //ﾘﾓｺﾝ風速
            Log[4] = aryBinary[10].ToString();
            //ｽﾃｰﾀｽ_0
            Log[5] = aryBinary[11].ToString();
            //ｽﾃｰﾀｽ_1
            Log[6] = aryBinary[12].ToString();
            //ｽﾃｰﾀｽ_2
            Log[7] = aryBinary[13].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_0
            Log[8] = aryBinary[14].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_1
            Log[9] = aryBinary[15].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_2
            Log[10] = aryBinary[16].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_3
            Log[11] = aryBinary[17].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_4
            Log[12] = aryBinary[18].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_5
            Log[13] = aryBinary[19].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_6
            Log[14] = aryBinary[20].ToString();
            //風向ｶｳﾝﾀﾃﾞｰﾀ_7
            Log[15] = aryBinary[21].ToString();
            //ﾊﾞｯﾁ処理ｽﾃｰﾀｽ_0
            Log[16] = aryBinary[22].ToString();
            //ﾊﾞｯﾁ処理ｽﾃｰﾀｽ_1
            Log[17] = aryBinary[23].ToString();
            //警報
            Log[18] = aryBinary[24].ToString();
            //故障
            Log[19] = aryBinary[25].ToString();
            //補助故障
            Log[20] = aryBinary[26].ToString();
            //ﾀｲﾏ接点
            Log[21] = aryBinary[27].ToString();
            //船体ﾛｰﾙ角
            Log[22] = aryBinary[28].ToString();
            //船体ﾋﾟｯﾁﾝｸﾞ度
            Log[23] = aryBinary[29].ToString();
            //一斉記録ﾌﾗｸﾞ
            Log[24] = aryBinary[213].ToString();
            //船首揺角
            Log[25] = aryBinary[30].ToString();
            //ｽﾃｰﾀｽ出力_0
            Log[26] = aryBinary[31].ToString();
            //ｽﾃｰﾀｽ出力_1
            Log[27] = aryBinary[32].ToString();
            // Slots 28 to 32 copy bytes 33 to 37 unchanged.
            Log[28] = aryBinary[33].ToString();
            Log[29] = aryBinary[34].ToString();
            Log[30] = aryBinary[35].ToString();
            Log[31] = aryBinary[36].ToString();
            Log[32] = aryBinary[37].ToString();
            // Slots 33 to 44 take bit positions 0 to 5 of bytes 38 and 39 in order. Positions 6
            // and 7 of those bytes are not read.
            Log[33] = CommonFunc.Bit_OnOff(aryBinary[38], 0).ToString();
            Log[34] = CommonFunc.Bit_OnOff(aryBinary[38], 1).ToString();
            Log[35] = CommonFunc.Bit_OnOff(aryBinary[38], 2).ToString();
            Log[36] = CommonFunc.Bit_OnOff(aryBinary[38], 3).ToString();
            Log[37] = CommonFunc.Bit_OnOff(aryBinary[38], 4).ToString();
            Log[38] = CommonFunc.Bit_OnOff(aryBinary[38], 5).ToString();
            Log[39] = CommonFunc.Bit_OnOff(aryBinary[39], 0).ToString();
            Log[40] = CommonFunc.Bit_OnOff(aryBinary[39], 1).ToString();
            Log[41] = CommonFunc.Bit_OnOff(aryBinary[39], 2).ToString();
            Log[42] = CommonFunc.Bit_OnOff(aryBinary[39], 3).ToString();
            Log[43] = CommonFunc.Bit_OnOff(aryBinary[39], 4).ToString();
            Log[44] = CommonFunc.Bit_OnOff(aryBinary[39], 5).ToString();
            //機器断線　　　　　　_2
            Log[45] = aryBinary[40].ToString();
            //機器断線　　　　　　_3
            Log[46] = aryBinary[41].ToString();
            //機器断線　　　　　　_4
            Log[47] = aryBinary[42].ToString();
            //機器断線　　　　　　_5
            Log[48] = aryBinary[43].ToString();
            //機器断線　　　　　　_6
            Log[49] = aryBinary[44].ToString();
            //ﾌｧﾝｸﾙ密着度
            Log[50] = aryBinary[45].ToString();
            //ﾌﾗｯｼｭ密着度
            Log[51] = aryBinary[46].ToString();
            //機器状態　　　　　　_0
            Log[52] = aryBinary[47].ToString();
            //機器状態　　　　　　_1
            Log[53] = aryBinary[48].ToString();
            //機器状態　　　　　　_2
            Log[54] = aryBinary[49].ToString();
            //機器状態　　　　　　_3
            Log[55] = aryBinary[50].ToString();
            //機器状態　　　　　　_4
            Log[56] = aryBinary[51].ToString();
            //機器状態　　　　　　_5
            Log[57] = aryBinary[52].ToString();
            //機器状態　　　　　　_6
            Log[58] = aryBinary[53].ToString();
            //機器状態　　　　　　_7
            Log[59] = aryBinary[54].ToString();
            //機器状態　　　　　　_8
            Log[60] = aryBinary[55].ToString();
            //機器状態　　　　　　_9
            Log[61] = aryBinary[56].ToString();
            //機器状態　　　　　　_10
            Log[62] = aryBinary[57].ToString();
            //機器状態　　　　　　_11
            Log[63] = aryBinary[58].ToString();
            //機器状態　　　　　　_12
            Log[64] = aryBinary[59].ToString();
            //機器状態　　　　　　_13
            Log[65] = aryBinary[60].ToString();
            //機器状態　　　　　　_14
            Log[66] = aryBinary[61].ToString();
            //機器状態　　　　　　_15
            Log[67] = aryBinary[62].ToString();
            // Each 32-bit read is divided by 1000 with integer division, which truncates. For
            // example, 12345 becomes "12". The start offsets step by 3: 63, 66, 69, 72 and 75.
            uint datetime = CommonFunc.ConvByteToUInt32(aryBinary, 63);
            Log[68] = (datetime / 1000u).ToString();
            datetime = CommonFunc.ConvByteToUInt32(aryBinary, 66);
            Log[69] = (datetime / 1000u).ToString();
            datetime = CommonFunc.ConvByteToUInt32(aryBinary, 69);
            Log[70] = (datetime / 1000u).ToString();
            datetime = CommonFunc.ConvByteToUInt32(aryBinary, 72);
            Log[71] = (datetime / 1000u).ToString();
            datetime = CommonFunc.ConvByteToUInt32(aryBinary, 75);
            Log[72] = (datetime / 1000u).ToString();
            //ｳｫｰﾑﾁｪｯｸ_ｽﾃｰﾀｽ
            Log[73] = ((uint)CommonFunc.ConvByteRevToUInt16(aryBinary, 214)).ToString();
            //汚損状態_0
            Log[74] = 0.ToString();
            //ｳｫｰﾑﾁｪｯｸ_ｽﾃｰﾀｽ_1
            Log[75] = ((uint)(CommonFunc.ConvByteRevToUInt16(aryBinary, 216))).ToString();
            //汚損状態_1
            Log[76] = 0.ToString();
            //機器内蔵ﾃﾞｰﾀ更新情報
            Log[77] = aryBinary[218].ToString();
            //一次ｵﾌｾｯﾄ_全回演算ｶﾞｽ停止タイマー
            Log[78] = aryBinary[219].ToString();
            //一次ｵﾌｾｯﾄ_全回演算ｶﾞｽ停止再開設定時間
            Log[79] = aryBinary[220].ToString();
            //補正用風速計適用号機
            Log[80] = aryBinary[221].ToString();
            //ｳｫｰﾑﾁｪｯｸ号機
            Log[81] = aryBinary[222].ToString();
            //校正年
            Log[82] = aryBinary[229].ToString();
            //校正月
            Log[83] = aryBinary[230].ToString();
            //校正日
            Log[84] = aryBinary[231].ToString();
            //設定器操作情報（履歴を20件記録）
            Log[85] = aryBinary[232].ToString();
            //設定器操作情報（履歴を20件記録）
            Log[86] = aryBinary[233].ToString();
            //設定器操作情報（履歴を20件記録）
            Log[87] = aryBinary[234].ToString();
            //設定器操作情報（履歴を20件記録）
            Log[88] = aryBinary[235].ToString();
            //機構別時間集計情報　累積演算稼働時間
            Log[89] = CommonFunc.ConvByteToUInt32for(aryBinary, 240).ToString();
            //機構別時間集計情報　累積ガス供給時間
            Log[90] = CommonFunc.ConvByteToUInt32for(aryBinary, 244).ToString();
            //故障_発生状態_2
            Log[91] = aryBinary[253].ToString();
            //補助故障_発生状態_0
            Log[92] = aryBinary[254].ToString();
            //補助故障_発生状態_1
            Log[93] = aryBinary[255].ToString();
            //機器状態変化_発生状態_0
            Log[94] = aryBinary[262].ToString();
            //機器状態変化_発生状態_1
            Log[95] = aryBinary[263].ToString();
            //機器状態変化_発生状態_2
            Log[96] = aryBinary[264].ToString();
            //機器状態変化_発生状態_3
            Log[97] = aryBinary[265].ToString();
            //機器状態変化_発生状態_4
            Log[98] = aryBinary[266].ToString();
            //機器状態変化_発生状態_5
            Log[99] = aryBinary[267].ToString();
            //風洞内温度
            gap = aryBinary[272] / 2.0;
            // Byte 272 is halved as a double, so a raw 51 gives 25.5 and odd values keep a .5.
            Log[100] = gap.ToString();
            //風量制御ﾊﾟﾙｽ最新値
            Log[101] = CommonFunc.ConvByteToUInt16(aryBinary, 273).ToString();
            //風洞起動時間
            Log[102] = aryBinary[275].ToString();
            //ﾂﾏﾐ中立_ﾊﾟﾙｽ最新値
            Log[103] = CommonFunc.ConvByteToUInt16(aryBinary, 276).ToString();
            //ﾂﾏﾐ起動時間
            Log[104] = CommonFunc.ConvByteToUInt16(aryBinary, 278).ToString();
            //ｵｲﾙ終了_ﾊﾟﾙｽ最新値
            Log[105] = CommonFunc.ConvByteToUInt16(aryBinary, 280).ToString();
            //ｵｲﾙ起動時間
            Log[106] = aryBinary[282].ToString();
            //風向風速演算周期
            Log[107] = aryBinary[291].ToString();
            //ｾﾝｻﾁｪｯｸ周期
            Log[108] = aryBinary[292].ToString();
            //風路外温度
            double gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 78) / 100.0);
            // Each of these fields is a signed 16-bit read scaled by 1/100, so a raw -250 gives
            // -2.5. The same pattern repeats for the speed and angle values down to slot 144.
            Log[109] = gap2.ToString();
            //風路外温度　生値
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 80) / 100.0);
            Log[110] = gap2.ToString();
            //ﾊﾟｲﾛｯﾄ製品温度
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 82) / 100.0);
            Log[111] = gap2.ToString();
            //ﾊﾟｲﾛｯﾄ製品温度　生値
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 84) / 100.0);
            Log[112] = gap2.ToString();
            //風洞内温度
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 86) / 100.0);
            Log[113] = gap2.ToString();
            //風量制御風速計
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 88) / 100.0);
            Log[114] = gap2.ToString();
            //風量制御風速計　生値
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 90) / 100.0);
            Log[115] = gap2.ToString();
            //校正用風速計
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 92) / 100.0);
            Log[116] = gap2.ToString();
            //校正用風速計　生値
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 94) / 100.0);
            Log[117] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_0
            Log[118] = aryBinary[96].ToString();
            //風速_0
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 97)) / 100.0);
            Log[119] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_1
            Log[120] = aryBinary[99].ToString();
            //真方位_0
            gap2 = (aryBinary[100] * 50 - 4000) / 100.0;
            // Byte 100 is mapped linearly in integer arithmetic before the division: 0 gives -40,
            // 100 gives 10 ((5000 - 4000) / 100) and 255 gives 87.5.
            Log[121] = gap2.ToString();
            //初段平均風速_0
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 101)) / 100.0);
            Log[122] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_2
            Log[123] = aryBinary[103].ToString();
            //風速_1
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 104)) / 100.0);
            Log[124] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_3
            Log[125] = aryBinary[106].ToString();
            //真方位_1
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 107)) / 100.0);
            Log[126] = gap2.ToString();
            // Slot 127 is the raw byte 109 that sits between the two 16-bit fields.
            Log[127] = aryBinary[109].ToString();
            //初段平均風速_1
            gap2 = (CommonFunc.ConvByteToInt16(aryBinary, 110) / 100.0);
            Log[128] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_4
            Log[129] = aryBinary[112].ToString();
            //風速_2
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 113)) / 100.0);
            Log[130] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_5
            Log[131] = aryBinary[115].ToString();
            //真方位_2
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 116)) / 100.0);
            Log[132] = gap2.ToString();
            // Slots 133 to 136 follow the raw-byte then signed-value pattern at offsets 118 and
            // 121.
            Log[133] = aryBinary[118].ToString();
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 119)) / 100.0);
            Log[134] = gap2.ToString();
            Log[135] = aryBinary[121].ToString();
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 122)) / 100.0);
            Log[136] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_6
            Log[137] = aryBinary[124].ToString();
            //風速_3
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 125)) / 100.0);
            Log[138] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_7
            Log[139] = aryBinary[127].ToString();
            //真方位_3
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 236)) / 100.0);
            Log[140] = gap2.ToString();
            // Slot 141 is raw byte 238, placed after the signed value read at 236.
            Log[141] = aryBinary[238].ToString();
            //補正前風向_0
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 248)) / 100.0);
            Log[142] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_8
            Log[143] = aryBinary[250].ToString();
            //補正前風向_1
            gap2 = ((CommonFunc.ConvByteToInt16(aryBinary, 256)) / 100.0);
            Log[144] = gap2.ToString();
            //風解析値_ｶｳﾝﾀﾃﾞｰﾀ_9
            Log[145] = aryBinary[258].ToString();
            //ﾀｲﾏ
            Log[146] = aryBinary[283].ToString();
            // Each of these bytes is halved and then lowered by 39, so a raw 100 gives 11 and a
            // raw 0 gives -39.
            gap2 = ((aryBinary[284] / 2.0) - 39);
            Log[147] = gap2.ToString();
            gap2 = ((aryBinary[285] / 2.0) - 39);
            Log[148] = gap2.ToString();
            gap2 = ((aryBinary[286] / 2.0) - 39);
            Log[149] = gap2.ToString();
            // These two are whole-number offsets without halving, so a raw 0 gives -40 and 255
            // gives 215.
            gap2 = ((aryBinary[287] - 40));
            Log[150] = gap2.ToString();
            gap2 = ((aryBinary[288] - 40));
            Log[151] = gap2.ToString();
            Log[152] = aryBinary[289].ToString();
            gap2 = ((aryBinary[290] / 2.0) - 39);
            Log[153] = gap2.ToString();
            //校正年 (BCD)
            Log[154] = aryBinary[128].ToString();
            //校正月 (BCD)
            Log[155] = aryBinary[129].ToString();
            //校正日 (BCD)
            Log[156] = aryBinary[130].ToString();
            //ｺﾝﾊﾟｲﾙ時刻_時
            Log[157] = aryBinary[131].ToString();
            //ｺﾝﾊﾟｲﾙ時刻_分
            Log[158] = aryBinary[132].ToString();
            //ｺﾝﾊﾟｲﾙ時刻_秒
            Log[159] = aryBinary[133].ToString();
            //ROMﾊﾞｰｼﾞｮﾝ
            Log[160] = aryBinary[134].ToString();
            //演算・設定該当暦日
            Log[161] = CommonFunc.Bit_OnOff(aryBinary[135], 0).ToString();
            //一次オフセット処理可否
            Log[162] = CommonFunc.Bit_OnOff(aryBinary[135], 1).ToString();
            //演算・設定_長期停止領域
            Log[163] = CommonFunc.Bit_OnOff(aryBinary[135], 2).ToString();
            //演算・設定_長期停止データ領域
            Log[164] = CommonFunc.Bit_OnOff(aryBinary[135], 3).ToString();
            //演算・設定長期_再生時刻設定
            Log[165] = CommonFunc.Bit_OnOff(aryBinary[135], 4).ToString();
            //長期実施判断
            Log[166] = CommonFunc.Bit_OnOff(aryBinary[135], 5).ToString();
            //演算・設定長期_ﾕｰｻﾞIDﾁｪｯｸ
            Log[167] = CommonFunc.Bit_OnOff(aryBinary[135], 6).ToString();
            //風量指令値オーバ
            Log[168] = CommonFunc.Bit_OnOff(aryBinary[135], 7).ToString();
            //入力値型式整合性その他設定値
            Log[169] = CommonFunc.Bit_OnOff(aryBinary[136], 0).ToString();
            //入力値型式整合性　指示器型式コード
            Log[170] = CommonFunc.Bit_OnOff(aryBinary[136], 1).ToString();
            //風向補正　同一値エラー
            Log[171] = CommonFunc.Bit_OnOff(aryBinary[136], 2).ToString();
            //風向補正　外れ値　風速有効
            Log[172] = CommonFunc.Bit_OnOff(aryBinary[136], 3).ToString();
            //入力値　外れ値　風速
            Log[173] = CommonFunc.Bit_OnOff(aryBinary[136], 4).ToString();
            //入力値　外れ値　風向
            Log[174] = CommonFunc.Bit_OnOff(aryBinary[136], 5).ToString();
            //入力値　外れ値　外気温
            Log[175] = CommonFunc.Bit_OnOff(aryBinary[136], 6).ToString();
            //指令・監視異常
            Log[176] = CommonFunc.Bit_OnOff(aryBinary[136], 7).ToString();
            //風向指数計型式属性エラー
            Log[177] = CommonFunc.Bit_OnOff(aryBinary[137], 0).ToString();
            //指令値　～　起動停止制御
            Log[178] = CommonFunc.Bit_OnOff(aryBinary[137], 1).ToString();
            //指令値　～　風量制御
            Log[179] = CommonFunc.Bit_OnOff(aryBinary[137], 2).ToString();
            //指令値　～　ﾂﾏﾐ制御
            Log[180] = CommonFunc.Bit_OnOff(aryBinary[137], 3).ToString();
            //指令値　～　起動停止制御
            Log[181] = CommonFunc.Bit_OnOff(aryBinary[137], 4).ToString();
            //指令値　～　起動停止制御
            Log[182] = CommonFunc.Bit_OnOff(aryBinary[137], 5).ToString();
            //指令値　～　風量制御
            Log[183] = CommonFunc.Bit_OnOff(aryBinary[137], 6).ToString();
            //指令値　～　風量制御
            Log[184] = CommonFunc.Bit_OnOff(aryBinary[137], 7).ToString();
            //指令値　～　ﾂﾏﾐ制御
            Log[185] = CommonFunc.Bit_OnOff(aryBinary[138], 0).ToString();
            //指令値　～　ﾂﾏﾐ制御
            Log[186] = CommonFunc.Bit_OnOff(aryBinary[138], 1).ToString();
            //監視値判断　～　ガス供給処理
            Log[187] = CommonFunc.Bit_OnOff(aryBinary[138], 2).ToString();
            //監視値判断　～　起動停止制御
            Log[188] = CommonFunc.Bit_OnOff(aryBinary[138], 3).ToString();
            //機器動作状態なし
            Log[189] = CommonFunc.Bit_OnOff(aryBinary[138], 4).ToString();
            //機器動作状態なし
            Log[190] = CommonFunc.Bit_OnOff(aryBinary[138], 5).ToString();
            //指令・監視異常_ﾌｧﾝ回転数
            Log[191] = CommonFunc.Bit_OnOff(aryBinary[139], 0).ToString();
            //指令・監視異常_ﾌｧﾝ回転数
            Log[192] = CommonFunc.Bit_OnOff(aryBinary[139], 1).ToString();
            //指令・監視異常_出口角
            Log[193] = CommonFunc.Bit_OnOff(aryBinary[139], 2).ToString();
            //指令・監視異常_ﾐｽﾄ遮断弁
            Log[194] = CommonFunc.Bit_OnOff(aryBinary[139], 3).ToString();
            //指令・監視異常_防虫網ﾋｰﾀ
            Log[195] = CommonFunc.Bit_OnOff(aryBinary[139], 4).ToString();
            //指令・監視異常_ﾄﾗｯﾌﾟｽﾃｰﾀｽ
            Log[196] = CommonFunc.Bit_OnOff(aryBinary[139], 5).ToString();
            //指令・監視異常_直管角度
            Log[197] = CommonFunc.Bit_OnOff(aryBinary[139], 6).ToString();
            //指令・監視異常_直管角度
            Log[198] = CommonFunc.Bit_OnOff(aryBinary[139], 7).ToString();
            //機器動作状態確認
            Log[199] = CommonFunc.Bit_OnOff(aryBinary[252], 0).ToString();
            //機器動作状態確認
            Log[200] = CommonFunc.Bit_OnOff(aryBinary[252], 1).ToString();
            //機器動作状態確認
            Log[201] = CommonFunc.Bit_OnOff(aryBinary[252], 2).ToString();
            //機器動作状態確認
            Log[202] = CommonFunc.Bit_OnOff(aryBinary[252], 3).ToString();
            //機器動作状態確認
            Log[203] = CommonFunc.Bit_OnOff(aryBinary[252], 4).ToString();
            //機器動作状態確認
            Log[204] = CommonFunc.Bit_OnOff(aryBinary[252], 5).ToString();
            //機器動作状態確認
            Log[205] = CommonFunc.Bit_OnOff(aryBinary[252], 6).ToString();
            //機器動作状態確認
            Log[206] = CommonFunc.Bit_OnOff(aryBinary[252], 7).ToString();
            //機器状態取得検索
            Log[207] = aryBinary[223].ToString();
            // Slots 208 to 215 take bit positions 0 to 7 of byte 293 in order.
            Log[208] = CommonFunc.Bit_OnOff(aryBinary[293], 0).ToString();
            Log[209] = CommonFunc.Bit_OnOff(aryBinary[293], 1).ToString();
            Log[210] = CommonFunc.Bit_OnOff(aryBinary[293], 2).ToString();
            Log[211] = CommonFunc.Bit_OnOff(aryBinary[293], 3).ToString();
            Log[212] = CommonFunc.Bit_OnOff(aryBinary[293], 4).ToString();
            Log[213] = CommonFunc.Bit_OnOff(aryBinary[293], 5).ToString();
            Log[214] = CommonFunc.Bit_OnOff(aryBinary[293], 6).ToString();
            Log[215] = CommonFunc.Bit_OnOff(aryBinary[293], 7).ToString();
            // Slots 216 to 219 copy bytes 294 to 297, the highest offsets this method indexes
            // directly. Slot 220 then returns to byte 140.
            Log[216] = aryBinary[294].ToString();
            Log[217] = aryBinary[295].ToString();
            Log[218] = aryBinary[296].ToString();
            Log[219] = aryBinary[297].ToString();
            Log[220] = aryBinary[140].ToString();
            //遠制種別
            Log[221] = CommonFunc.Bit_OnOff(aryBinary[141], 0).ToString();
            //機器異常発生直前_機器動作情報
            Log[222] = CommonFunc.Bit_OnOff(aryBinary[141], 1).ToString();
            //機器異常発生直前_機器動作情報
            Log[223] = CommonFunc.Bit_OnOff(aryBinary[141], 2).ToString();
            //機器異常発生直前_機器動作情報
            Log[224] = CommonFunc.Bit_OnOff(aryBinary[141], 3).ToString();
            //機器異常発生直前_機器動作情報
            Log[225] = CommonFunc.Bit_OnOff(aryBinary[141], 4).ToString();
            //機器異常発生直前_機器動作情報
            Log[226] = CommonFunc.Bit_OnOff(aryBinary[141], 5).ToString();
            //機器異常発生直前_ｽﾃｯﾌﾟ番号
            Log[227] = aryBinary[142].ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[228] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 143) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[229] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 145) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[230] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 147) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[231] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 149) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[232] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 151) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[233] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 153) * 100)).ToString();
            //機器異常発生直前_事象ﾌﾚｰﾑ番号
            Log[234] = unchecked((uint)(CommonFunc.ConvByteToUInt16(aryBinary, 155) * 100)).ToString();
            //機器異常発生直前_処理時間
            Log[235] = aryBinary[157].ToString();
            //機器異常発生直前_処理時間
            Log[236] = aryBinary[158].ToString();
            //機器異常発生直前_処理時間
            Log[237] = aryBinary[159].ToString();
            //機器異常発生直前_処理時間
            Log[238] = aryBinary[160].ToString();
            //機器異常発生直前_処理時間
            Log[239] = aryBinary[161].ToString();
            //機器異常発生直前_処理時間
            Log[240] = aryBinary[162].ToString();
            //機器異常発生直前_処理時間
            Log[241] = aryBinary[163].ToString();
            //機器異常発生直前_処理時間
            Log[242] = aryBinary[164].ToString();
            //機器異常発生直前_処理時間
            Log[243] = aryBinary[165].ToString();
            //機器異常発生直前_処理時間
            Log[244] = aryBinary[166].ToString();
            //機器異常発生直前_処理時間
            Log[245] = aryBinary[167].ToString();
            //機器異常発生直前_処理時間
            Log[246] = aryBinary[168].ToString();
            //機器異常発生直前_処理時間
            Log[247] = aryBinary[169].ToString();
            //機器異常発生直前_処理時間
            Log[248] = aryBinary[170].ToString();
            //機器異常発生直前_処理時間
            Log[249] = aryBinary[171].ToString();
            //機器異常発生直前_処理時間
            Log[250] = aryBinary[172].ToString();
            // Slots 251 to 253 copy bytes 224 to 226 unchanged.
            Log[251] = aryBinary[224].ToString();
            Log[252] = aryBinary[225].ToString();
            Log[253] = aryBinary[226].ToString();
            //風洞起動時間 変換値
            Log[254] = aryBinary[268].ToString();
            //ﾂﾏﾐ起動時間 変換値
            Log[255] = aryBinary[269].ToString();
            //ｵｲﾙ起動時間 変換値
            Log[256] = aryBinary[270].ToString();
            //演算部停止時間 変換値
            Log[257] = aryBinary[271].ToString();
            // Slots 258 to 262 copy bytes 173 to 177 unchanged.
            Log[258] = aryBinary[173].ToString();
            Log[259] = aryBinary[174].ToString();
            Log[260] = aryBinary[175].ToString();
            Log[261] = aryBinary[176].ToString();
            Log[262] = aryBinary[177].ToString();
            //内部演算情報
            Log[263] = aryBinary[178].ToString();
            //内部演算情報
            Log[264] = aryBinary[179].ToString();
            //内部演算情報
            Log[265] = aryBinary[180].ToString();
            //内部演算情報
            Log[266] = aryBinary[181].ToString();
            //内部演算情報
            Log[267] = aryBinary[182].ToString();
            //内部演算情報
            Log[268] = aryBinary[183].ToString();
            //内部演算情報
            Log[269] = aryBinary[184].ToString();
            //内部演算情報
            Log[270] = aryBinary[185].ToString();
            //内部演算情報
            Log[271] = aryBinary[186].ToString();
            //内部演算情報
            Log[272] = aryBinary[187].ToString();
            //内部演算情報
            Log[273] = aryBinary[188].ToString();
            //内部演算情報
            Log[274] = aryBinary[189].ToString();
            //内部演算情報
            Log[275] = aryBinary[190].ToString();
            //内部演算情報
            Log[276] = aryBinary[191].ToString();
            //内部演算情報
            Log[277] = aryBinary[192].ToString();
            //内部演算情報
            Log[278] = aryBinary[193].ToString();
            //内部演算情報
            Log[279] = aryBinary[194].ToString();
            //内部演算情報
            Log[280] = aryBinary[195].ToString();
            //内部演算情報
            Log[281] = aryBinary[196].ToString();
            //内部演算情報
            Log[282] = aryBinary[197].ToString();
            //内部演算情報
            Log[283] = aryBinary[198].ToString();
            // Slots 284 to 291 take bit positions 0 to 7 of byte 199 in order.
            Log[284] = CommonFunc.Bit_OnOff(aryBinary[199], 0).ToString();
            Log[285] = CommonFunc.Bit_OnOff(aryBinary[199], 1).ToString();
            Log[286] = CommonFunc.Bit_OnOff(aryBinary[199], 2).ToString();
            Log[287] = CommonFunc.Bit_OnOff(aryBinary[199], 3).ToString();
            Log[288] = CommonFunc.Bit_OnOff(aryBinary[199], 4).ToString();
            Log[289] = CommonFunc.Bit_OnOff(aryBinary[199], 5).ToString();
            Log[290] = CommonFunc.Bit_OnOff(aryBinary[199], 6).ToString();
            Log[291] = CommonFunc.Bit_OnOff(aryBinary[199], 7).ToString();
            //機器動作情報
            Log[292] = aryBinary[200].ToString();
            //機器動作情報
            Log[293] = aryBinary[201].ToString();
            //機器動作情報
            Log[294] = aryBinary[202].ToString();
            //機器動作情報
            Log[295] = aryBinary[203].ToString();
            //機器動作情報
            Log[296] = aryBinary[204].ToString();
            //機器動作情報
            Log[297] = aryBinary[205].ToString();
            //機器動作情報
            Log[298] = aryBinary[206].ToString();
            //機器動作情報
            Log[299] = aryBinary[207].ToString();
            //機器動作情報
            Log[300] = aryBinary[208].ToString();
            //機器動作情報
            Log[301] = aryBinary[209].ToString();
            //機器動作情報
            Log[302] = aryBinary[210].ToString();
            //機器動作情報
            Log[303] = aryBinary[211].ToString();
            //機器動作情報
            Log[304] = aryBinary[212].ToString();
            //ﾊﾟｲﾛｯﾄ最新設定値 制御ﾊﾟﾙｽ
            Log[305] = aryBinary[227].ToString();
            //風洞内ｵｲﾙ出力 生値
            Log[306] = aryBinary[228].ToString();
            //リモコン風向
            Log[307] = aryBinary[239].ToString();
            //風向指示器ｽﾃｰﾀｽ指示値
            Log[308] = aryBinary[251].ToString();
            //設定器操作履歴最新位置
            Log[309] = aryBinary[259].ToString();
            //設定器操作履歴最終入力位置
            Log[310] = aryBinary[260].ToString();
            //設定器操作履歴最終処理位置
            Log[311] = aryBinary[261].ToString();

		}
		#endregion

		/// <summary>
		/// Returns the text stored for this form and item number in CommonSetting.MultiLangInfo.
		/// </summary>
		private static String getCaption(ItemId itemId)
		{
			return CommonSetting.MultiLangInfo.GetCaption(FormId.DataAnalysis, (int)itemId);
		}

		/// <summary>
		/// Shows a folder picker and returns the chosen path, or an empty string when the dialog is
		/// not confirmed with OK. When the chosen path names a year, month or day below "LOG", the
		/// method also rewrites the shared FrmGraph date range.
		/// </summary>
		public static string GetDirectory (string initPath)
		{
			string directory = string.Empty;
            string filepath = string.Empty;

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = getCaption(ItemId.Description);
            //ルートフォルダを指定。デフォルトはデスクトップ
            dlg.RootFolder = Environment.SpecialFolder.Desktop;
            // A null or empty initPath, or one without "LOG", leaves SelectedPath unset, so the
            // dialog opens at its desktop root.
            if (!string.IsNullOrEmpty(initPath))
            {
                int i = initPath.IndexOf("LOG");
                if (i >= 0)
                {
                    filepath = initPath.Substring(0, i + 3);
                    // Preselects the deepest existing level of LOG\year\month\day built from
                    // _Date_From, falling back one level at a time to the "LOG" root itself.
                    string filepath2 = System.IO.Path.Combine(filepath, FrmGraph._Date_From.Year.ToString("0000"));
                    if (Directory.Exists(filepath2))
                    {
                        string filepath3 = System.IO.Path.Combine(filepath2, FrmGraph._Date_From.Month.ToString("00"));
                        if (Directory.Exists(filepath3))
                        {
                            string filepath4 = System.IO.Path.Combine(filepath3, FrmGraph._Date_From.Day.ToString("00"));
                            if (Directory.Exists(filepath4))
                            {
                                dlg.SelectedPath = filepath4;
                            }
                            else
                            {
                                dlg.SelectedPath = filepath3;
                            }
                        }
                        else
                        {
                            dlg.SelectedPath = filepath2;
                        }
                    }
                    else
                    {
                        dlg.SelectedPath = filepath;
                    }
                }
            }
            //新しいフォルダを作成するボタンを表示するか
            dlg.ShowNewFolderButton = false;
            //ダイアログを表示する
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog skips all of this, so the dates stay unchanged and the empty
                // string is returned.
                directory = dlg.SelectedPath;

                initPath = directory;
                int i = initPath.IndexOf("LOG");
                // Requires at least one character after "LOG". i + 4 skips that character, which
                // is taken to be the separator.
                if (i >= 0 && initPath.Length >= i + 4)
                {
                    // Only backslashes split the tail, so "yyyy\MM" gives two pieces and a day
                    // folder gives three.
                    string[] dates = initPath.Substring(i + 4).Split(new char[] { '\\' });
                    int count = dates.Count();
                    // The piece count chooses how much of each date the folder replaces: the year,
                    // the year and month, or the whole date. Hour and minute are kept in every
                    // case, and seconds become zero.
                    switch (count)
                    {
                        case 1:
                            // Only the year changes. When the composed text does not parse, for
                            // example a leap day carried into a non-leap year, TryParse still
                            // writes DateTime.MinValue into the shared field.
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                FrmGraph._Date_From.Month.ToString("00") + "/" +
                                                FrmGraph._Date_From.Day.ToString("00") + " " +
                                                FrmGraph._Date_From.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_From.Minute.ToString("00"), out FrmGraph._Date_From);
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                FrmGraph._Date_To.Month.ToString("00") + "/" +
                                                FrmGraph._Date_To.Day.ToString("00") + " " +
                                                FrmGraph._Date_To.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_To.Minute.ToString("00"), out FrmGraph._Date_To);
                            break;
                        // A month folder replaces the year and month, and keeps each date's day,
                        // hour and minute, with the day limited to the last day of that month.
                        case 2:
                            int selYear, selMonth;
                            int dayFrom = FrmGraph._Date_From.Day;
                            int dayTo = FrmGraph._Date_To.Day;
                            // The range check keeps DaysInMonth from throwing on an unparsable or
                            // out-of-range year or month. When it fails, the days stay unclamped.
                            if (int.TryParse(dates[0], out selYear) && int.TryParse(dates[1], out selMonth) &&
                                selYear >= 1 && selYear <= 9999 && selMonth >= 1 && selMonth <= 12)
                            {
                                // A day of 31 in a selected 30-day month becomes 30, and a day of
                                // 29 or more in a non-leap February becomes 28.
                                dayFrom = Math.Min(dayFrom, DateTime.DaysInMonth(selYear, selMonth));
                                dayTo = Math.Min(dayTo, DateTime.DaysInMonth(selYear, selMonth));
                            }
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                dates[1].ToString() + "/" +
                                                dayFrom.ToString("00") + " " +
                                                FrmGraph._Date_From.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_From.Minute.ToString("00"), out FrmGraph._Date_From);
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                dates[1].ToString() + "/" +
                                                dayTo.ToString("00") + " " +
                                                FrmGraph._Date_To.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_To.Minute.ToString("00"), out FrmGraph._Date_To);
                            break;
                        case 3:
                            // A day folder sets both dates to that day, so the range covers it
                            // from _Date_From's time to _Date_To's time.
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                dates[1].ToString() + "/" +
                                                dates[2].ToString() + " " +
                                                FrmGraph._Date_From.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_From.Minute.ToString("00"), out FrmGraph._Date_From);
                            DateTime.TryParse(dates[0].ToString() + "/" +
                                                dates[1].ToString() + "/" +
                                                dates[2].ToString() + " " +
                                                FrmGraph._Date_To.Hour.ToString("00") + ":" +
                                                FrmGraph._Date_To.Minute.ToString("00"), out FrmGraph._Date_To);
                            break;
                        // Four or more pieces, from a deeper folder, leave both dates as they
                        // were.
                        default:
                            break;
                    }
                    // When an edit leaves the start after the end, the range collapses to the
                    // single instant _Date_From. This also covers a start pushed past the end by a
                    // failed parse of _Date_To.
                    if (FrmGraph._Date_From > FrmGraph._Date_To)
                    {
                        FrmGraph._Date_To = FrmGraph._Date_From;
                    }
                }
            }
			// This returns the chosen folder's path, not the "LOG" root that Ope_Load later cuts
			// it back to.
			return ( directory );
		}
		
	}
}
