/*
 * Holds the operating schedule of one item: for each of seven patterns, up to five start/end time
 * bands and, for some item codes, up to four time/temperature set points, plus apply-from and
 * apply-to months. Bulk input arrives through SetTimes, which rebuilds every pattern from grid
 * rows and then recomputes validity. SetTime and setTemp change single slots without recomputing,
 * so CheckData must be called after them. Getters return an empty string or zero for a pattern
 * outside 1 to 7, and the 4SD variants pass results through CommonFunc formatting for printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORVEVEX {
	/// <summary>
	/// OperationData の概要の説明です。
	/// 運開データクラス
	/// </summary>
	public class OperationData {
		/// <summary>
		/// The item code decides, through isTempSetting, whether temperature bands are read and
		/// checked.
		/// </summary>
		private int _itemCode;
		public const int PATTERN_MIN = 1;
		public const int PATTERN_MAX = 7;
		public const int TIME_MIN = 1;
		public const int TIME_MAX = 5;
		public const int TEMP_MIN = 1;
		public const int TEMP_MAX = 4;
		private const decimal TEMP_DEFAULT = 0m;
		public const decimal TEMP_START = 10m;
		public const decimal TEMP_END = 30m;
		private const int MONTH_MIN = 1;
		private const int MONTH_MAX = 12;

		/// <summary>
		/// 運開データが有効かどうかのフラグ
		/// </summary>
		private bool _isValid;

		/// <summary>
		///  印刷設定時に、運開データに値が入っているかどうかのフラグ
		/// </summary>
		public bool IsSetting {
			get { return true; }
			set { }
		}
 
		/// <summary>
		/// 運開データが有効かどうかのフラグ
		/// </summary>
		public bool IsValid {
			get { return _isValid; }
			set { _isValid = value; }
		}

		private int _applyFrom;
		private int _applyTo;

		/// <summary>
		/// 適用月曜日から適用日曜日の運転時間の情報（２４時間制で時刻）
		/// </summary>
		private Dictionary<int,TimeData> _timeData;

		/// <summary>湿度・絶対圧・相対圧・HP温度の情報（設定温度値）</summary>
		private Dictionary<int,TempData> _tempData;

		public OperationData(int itemCode) {
			_itemCode = itemCode;
			initThis();
		}

		private void initThis() {
			_isValid = false;
			_applyFrom = 0;
			_applyTo = 0;
			_timeData = new Dictionary<int,TimeData>();
			_tempData = new Dictionary<int,TempData>();
			// Every pattern from 1 to 7 gets a fresh TimeData and TempData, so a lookup by a valid
			// pattern always finds its key; validity is then recomputed from these defaults.
			for(int pattern = PATTERN_MIN;pattern <= PATTERN_MAX;pattern++) {
				_timeData.Add(pattern,new TimeData());
				_tempData.Add(pattern,new TempData());
			}
			CheckData();
		}

		/// <summary>
		/// 運開データを初期化する
		/// </summary>
		public void Init() {
			initThis();
		}

		/// <summary>
		/// 適用月開始月と終了月をセットする
		/// </summary>
		public void SetApplyMonths(int from,int to) {
			_applyFrom = from;
			_applyTo = to;
		}

		/// <summary>
		/// 適用月開始月と終了月をセットする
		/// </summary>
		public void SetApplyMonths(string from,string to) {
			SetApplyMonths(CommonFunc.Cast<int>(from),CommonFunc.Cast<int>(to));
		}

		/// <summary>
		/// 運転時間帯をセットする
		/// </summary>
		public void SetTime(int pattern,int seq,string start,string end) {
			// Neither pattern nor seq is checked here, and validity is not recomputed.
			_timeData[pattern].SetTime(seq,start,end);
		}

		/// <summary>
		/// 運転時間帯をセットする
		/// </summary>
		public void SetTimes(ArrayList arySetData) {
			// With fewer than 35 rows (five bands times seven patterns), all data stays unchanged
			// and only validity is recomputed.
			if(arySetData.Count >= (TIME_MAX * PATTERN_MAX)) {
				foreach(WeekDay day in Enum.GetValues(typeof(WeekDay))) {
					// Each WeekDay value is used directly as the pattern number and dictionary
					// key.
					int pattern = (int)day;
					TimeData timeData = new TimeData();
					for(int seq = TIME_MIN;seq <= TIME_MAX;seq++) {
						// Time rows come first, five per pattern: pattern 3, seq 2 reads row
						// (3-1)*5+(2-1) = 11. Column 3 holds the start and column 4 the end.
						int index = ((pattern - 1) * TIME_MAX) + (seq - 1);
						string[] values = (string[])arySetData[index];
						// A band is taken only when both ends are filled or both are exactly empty
						// strings; otherwise the new TimeData default stays, which for seq 1 is
						// 00:00 to 24:00.
						if(string.IsNullOrEmpty(values[3]) == false && string.IsNullOrEmpty(values[4]) == false) {
							timeData.SetTime(seq,values[3],values[4]);
						} else if(values[3] == "" && values[4] == "") {
							timeData.SetTime(seq,values[3],values[4]);
						}
					}

					TempData tempData = new TempData();
					if(isTempSetting() == true) {
						for(int seq = TEMP_MIN;seq <= TEMP_MAX;seq++) {
							// Temperature rows follow the 35 time rows, four per pattern: pattern
							// 2, seq 1 reads row 35+4+0 = 39, with the time in column 3 and the
							// temperature in column 5.
							int index = ((TIME_MAX * PATTERN_MAX) + ((pattern - 1) * TEMP_MAX)) + (seq - 1);
							string[] values = (string[])arySetData[index];
							decimal decTemp = CommonFunc.Cast<decimal>(values[5]);
							// A temperature outside 10 to 30 inclusive leaves that slot with an
							// empty time and zero.
							if(TEMP_START <= decTemp && decTemp <= TEMP_END) {
								tempData.SetTemp(seq,values[3],decTemp);
							}
						}
					}
					// The whole pattern is replaced, so values set earlier through SetTime or
					// setTemp are lost.
					_timeData[pattern] = timeData;
					_tempData[pattern] = tempData;
				}
			}
			CheckData();
		}

		/// <summary>
		/// 温度設定有無を返す
		/// </summary>
		private bool isTempSetting() {
			// Temperature bands apply only to item codes 34 to 36 and 153 to 157, inclusive.
			if(34 <= _itemCode && _itemCode <= 36) {
				return true;
			}
			if(153 <= _itemCode && _itemCode <= 157) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// 値の比較のためMonth値を返す
		/// </summary>
		public int GetApplyFrom() {
			return _applyFrom;
		}
		public void SetApplyFrom(int month) {
			_applyFrom = month;
		}

		/// <summary>
		/// 値の比較のためMonth値を返す
		/// </summary>
		public int GetApplyTo() {
			return _applyTo;
		}
		public void SetApplyTo(int month) {
			_applyTo = month;
		}
		
		/// <summary>
		/// 指定された時間帯の開始時間文字列を返す
		/// </summary>
		public string GetTimeFrom(int pattern,int seq) {
			if(isValidPattern(pattern) == false) {
				return string.Empty;
			}
			// seq is not range-checked; a value outside 1 to 5 makes the list indexer throw.
			return _timeData[pattern].GetStartTime(seq);
		}

		private bool isValidPattern(int pattern) {
			if(pattern < PATTERN_MIN || pattern > PATTERN_MAX) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// 指定された時間帯の終了時間文字列を返す
		/// </summary>
		public string GetTimeTo(int pattern,int seq) {
			if(isValidPattern(pattern) == false) {
				return string.Empty;
			}
			return _timeData[pattern].GetEndTime(seq);
		}


		/// <summary>
		/// 指定された湿度設定等時間帯の文字列を返す
		/// </summary>
		public string GetTempTime(int pattern,int seq) {
			if(isValidPattern(pattern) == false) {
				return string.Empty;
			}
			return _tempData[pattern].GetTime(seq);
		}

		/// <summary>
		/// 指定された設定温度を返す
		/// </summary>
		public decimal GetTempTemp(int pattern,int seq) {
			if(isValidPattern(pattern) == false) {
				return decimal.Zero;
			}
			return _tempData[pattern].GetTemp(seq);
		}

		/// <summary>
		/// 指定された時間帯の開始の時間文字列をhh:mmに編集して返す
		/// </summary>
		public string GetTimeFrom4SD(int pattern,int seq) {
			return CommonFunc.GetTimeString4SD(GetTimeFrom(pattern,seq));
		}

		/// <summary>
		/// 指定された時間帯の終了時間文字列をhh:mmに編集して返す
		/// </summary>
		public string GetTimeTo4SD(int pattern,int seq) {
			return CommonFunc.GetTimeString4SD(GetTimeTo(pattern,seq));
		}


		/// <summary>
		/// 指定された湿度設定時間文字列をhh:mmに編集して返す
		/// </summary>
		public string GetTempTime4SD(int pattern,int seq) {
			return CommonFunc.GetTimeString4SD(GetTempTime(pattern,seq));
		}
		/// <summary>
		/// 指定された湿度設定値を返す。整数型
		/// </summary>
		public int GetTempTemp4SD(int pattern,int seq) {
			decimal dec = GetTempTemp(pattern,seq);
			// A zero temperature, which is also what an unset slot holds, maps straight to 0.
			if(dec == decimal.Zero) {
				return 0;
			}
			return CommonFunc.Cast<int>(dec);
		}
		/// <summary>
		/// 印刷用に編集して返す
		/// </summary>
		public int GetApplyFrom4SD() {
			return GetApplyFrom();
		}

		/// <summary>
		/// 印刷用に編集して返す
		/// </summary>
		public int GetApplyTo4SD() {
			return GetApplyTo();
		}

		/// <summary>
		/// 温度帯の時間と設定温度をセットします。
		/// </summary>
		public void setTemp(int pattern,int seq,string time,string temp) {
			// The temperature string goes through CommonFunc.Cast<decimal> with no range check and
			// no update of validity.
			_tempData[pattern].SetTemp(seq,time,CommonFunc.Cast<decimal>(temp));
		}

		/// <summary>
		/// 運開データの有効性を確認する
		/// </summary>
		public void CheckData() {
			IsSetting = true;

			//運開データが有効かどうかの確認
			checkDataValid();
		}

		/// <summary>
		/// 運開データが有効かどうかの確認
		/// </summary>
		private void checkDataValid() {
			// Starts false so that the first failing pattern can simply return; it becomes true
			// only when every pattern passes.
			_isValid = false;

			foreach(WeekDay pattern in Enum.GetValues(typeof(WeekDay))) {
				if(isValidPatternSetting((int)pattern) == false) {
					return;
				}
			}

			_isValid = true;
		}

		/// <summary>
		/// 指定された曜日に帯設定情報に問題があるならば、falseを返す
		/// </summary>
		private bool isValidPatternSetting(int pattern) {
			bool first;
			#region 運転帯情報のチェック
			// Scanning from the last band back, once a filled band is met every earlier band must
			// be filled and valid, so bands must run without gaps from band 1. E.g. with bands 1
			// and 3 filled, 5 and 4 are skipped, 3 passes and the empty band 2 fails. Trailing
			// empty bands and an all-empty pattern pass.
			first = false;
			// 最終行から、あきが無いかを確認する
			for(int seq = TIME_MAX;seq >= TIME_MIN;seq--) {
				if(first == false && isEmptyTime(pattern,seq) == false) {
					first = true;
				}
				if(first == true) {
					if(isEmptyTime(pattern,seq) == true) {
						return false;
					}
					if(isValidTime(pattern,seq) == false) {
						return false;
					}
				}
			}
			#endregion
			#region 湿度等帯情報のチェック
			// For temperature items the first slot is tested on its own, then the same gap-free
			// scan runs over slots 4 down to 1.
			if(isTempSetting() == true) {
				// 1行目がnullでないことを確認する
				if(isEmptyTemp(pattern,1) == true) {
					return false;
				}

				first = false;
				// 最終行から、あきが無いかを確認する
				for(int seq = TEMP_MAX;seq >= TEMP_MIN;seq--) {
					if(first == false && isEmptyTemp(pattern,seq) == false) {
						first = true;
					}
					if(first == true) {
						if(isEmptyTemp(pattern,seq) == true) {
							return false;
						}
						if(isValidTemp(pattern,seq) == false) {
							return false;
						}
					}
				}
			}
			#endregion
			return true;
		}

		/// <summary>
		/// 温度が設定可能範囲ならば、trueを返す
		/// </summary>
		private bool isValidTemp(int pattern,int seq) {
			// A slot with no time counts as valid whatever its temperature; otherwise the
			// temperature must lie within 10 to 30.
			if(string.IsNullOrEmpty(GetTempTime(pattern,seq)) == true) {
				return true;
			}
			decimal temp = GetTempTemp(pattern,seq);
			if(temp < TEMP_START || TEMP_END < temp) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// 指定された時間帯が設定可能範囲ならば、trueを返す
		/// </summary>
		private bool isValidTime(int pattern,int seq) {
			string timeFrom = GetTimeFrom(pattern,seq);
			string timeTo = GetTimeTo(pattern,seq);
			// Both ends must be present; whether the pair itself is acceptable is decided by
			// CommonFunc.IsValidTime.
			if(string.IsNullOrEmpty(timeFrom) || string.IsNullOrEmpty(timeTo)) {
				return false;
			}
			if(CommonFunc.IsValidTime(timeFrom,timeTo) == false) {
				return false;
			}
			return true;
		}

		private bool isEmptyTemp(int pattern,int seq) {
			if(string.IsNullOrEmpty(GetTempTime(pattern,seq
				))
				&& GetTempTemp(pattern,seq) < TEMP_START && TEMP_END < GetTempTemp(pattern,seq)) {
				return true;
			}
			return false;
		}

		private bool isEmptyTime(int pattern,int seq) {
			// A band is empty only when both its start and its end are null or empty; a band with
			// one end filled counts as non-empty, and isValidTime then rejects it.
			if(string.IsNullOrEmpty(GetTimeFrom(pattern,seq))
				&& string.IsNullOrEmpty(GetTimeTo(pattern,seq))) {
				return true;
			}
			return false;
		}


		/// <summary>
		/// Five bands per pattern, stored at index seq minus one; band 1 starts as the whole day,
		/// 00:00 to 24:00, and the other bands start empty.
		/// </summary>
		private class TimeData :IEquatable<TimeData> {
			private List<string> _startTimes = new List<string>();
			private List<string> _endTimes = new List<string>();
			public TimeData() {
				initThis();
			}
			private void initThis() {
				_startTimes = new List<string>();
				_endTimes = new List<string>();
				for(int seq = TIME_MIN;seq <= TIME_MAX;seq++) {
					_startTimes.Add(string.Empty);
					_endTimes.Add(string.Empty);
				}
				_startTimes[0] = "00:00";
				_endTimes[0] = "24:00";
			}

			/// <summary>
			/// Compares band by band, start then end, by string value.
			/// </summary>
			public bool Equals(TimeData other) {
				for(int i = 0;i < _startTimes.Count;i++) {
					if(_startTimes[i] != other._startTimes[i]) {
						return false;
					}
					if(_endTimes[i] != other._endTimes[i]) {
						return false;
					}
				}
				return true;
			}
			public void SetTime(int seq,string start,string end) {
				_startTimes[seq - 1] = start;
				_endTimes[seq - 1] = end;
			}
			public string GetStartTime(int seq) {
				return _startTimes[seq - 1];
			}
			public string GetEndTime(int seq) {
				return _endTimes[seq - 1];
			}
		}

		/// <summary>
		/// Four slots per pattern, each starting with an empty time and a zero temperature; Equals
		/// compares them slot by slot.
		/// </summary>
		private class TempData :IEquatable<TempData> {
			private List<string> _times = new List<string>();
			private List<decimal> _temps = new List<decimal>();
			public TempData() {
				initThis();
			}
			public void initThis() {
				_times = new List<string>();
				_temps = new List<decimal>();
				for(int index = TEMP_MIN;index <= TEMP_MAX;index++) {
					_times.Add(string.Empty);
					_temps.Add(decimal.Zero);
				}
			}
			public void SetTemp(int seq,string time,decimal temp) {
				_times[seq - 1] = time;
				_temps[seq - 1] = temp;
			}
			public string GetTime(int seq) {
				return _times[seq - 1];
			}
			public decimal GetTemp(int seq) {
				return _temps[seq - 1];
			}

			public bool Equals(TempData other) {
				for(int i = 0;i < _times.Count;i++) {
					if(_times[i] != other._times[i]) {
						return false;
					}
					if(_temps[i] != other._temps[i]) {
						return false;
					}
				}
				return true;
			}
		}
	}
}
