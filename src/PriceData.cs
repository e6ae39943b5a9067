using System;
using System.Collections;
using System.Collections.Generic;

namespace LORVEVEX {
	/// <summary>
	/// 料金データクラス(ScheduleData[127])
	/// 単価 P1～P10、シーズン2・3の適用月、3シーズン×7曜日×5時制の開始時刻と単価ID
	/// </summary>
	public class PriceData {
		public enum SeasonType {
			Season1 = 1,
			Season2 = 2,
			Season3 = 3,
		}

		public enum PriceId {
			P1 = 1, P2 = 2, P3 = 3, P4 = 4, P5 = 5, P6 = 6, P7 = 7, P8 = 8, P9 = 9, P10 = 10,
		}

		private const int DAY_MAX = 7;
		private const int SEQ_MAX = 5;
		private const string FIRST_TIME = "00:00";

		private Dictionary<PriceId,decimal?> _prices;
		private Dictionary<SeasonType,int> _monthFrom;
		private Dictionary<SeasonType,int> _monthTo;
		private Dictionary<SeasonType,string[,]> _times;
		private Dictionary<SeasonType,int[,]> _priceIds;

		/// <summary>
		/// 料金データが入力されているかどうかのフラグ
		/// </summary>
		public bool IsSetting { get; set; }

		/// <summary>
		/// 料金データが有効かどうかのフラグ
		/// </summary>
		public bool IsValid { get; set; }

		/// <summary>
		/// The constructor runs Init, so every season, day and period slot exists before any setter
		/// is called.
		/// </summary>
		public PriceData() {
			Init();
		}

		/// <summary>
		/// 料金データを初期化する
		/// </summary>
		public void Init() {
			IsSetting = false;
			IsValid = false;
			_prices = new Dictionary<PriceId,decimal?>();
			// A null price means the price has not been entered; CheckData treats that as not set.
			foreach(PriceId id in Enum.GetValues(typeof(PriceId))) {
				_prices[id] = null;
			}
			_monthFrom = new Dictionary<SeasonType,int>();
			_monthTo = new Dictionary<SeasonType,int>();
			_times = new Dictionary<SeasonType,string[,]>();
			_priceIds = new Dictionary<SeasonType,int[,]>();
			foreach(SeasonType season in Enum.GetValues(typeof(SeasonType))) {
				// Month 0 means the month has not been entered.
				_monthFrom[season] = 0;
				_monthTo[season] = 0;
				// Sized one larger than DAY_MAX and SEQ_MAX so days 1..7 and periods 1..5 are used
				// as indexes directly; row and column 0 are never filled.
				string[,] times = new string[DAY_MAX + 1,SEQ_MAX + 1];
				for(int day = 1;day <= DAY_MAX;day++) {
					// 1時制は 0:00 から始まる
					times[day,1] = FIRST_TIME;
					for(int seq = 2;seq <= SEQ_MAX;seq++) {
						times[day,seq] = string.Empty;
					}
				}
				_times[season] = times;
				_priceIds[season] = new int[DAY_MAX + 1,SEQ_MAX + 1];
			}
		}

		public PriceData Copy() {
			// The new object already holds its own arrays from Init; they are replaced by clones
			// so the copy and the source never share a slot array.
			PriceData copy = new PriceData();
			copy.IsSetting = IsSetting;
			copy.IsValid = IsValid;
			copy._prices = new Dictionary<PriceId,decimal?>(_prices);
			copy._monthFrom = new Dictionary<SeasonType,int>(_monthFrom);
			copy._monthTo = new Dictionary<SeasonType,int>(_monthTo);
			foreach(SeasonType season in Enum.GetValues(typeof(SeasonType))) {
				copy._times[season] = (string[,])_times[season].Clone();
				copy._priceIds[season] = (int[,])_priceIds[season].Clone();
			}
			return copy;
		}

		#region 単価
		public void SetPrice(PriceId id,decimal? price) {
			_prices[id] = price;
		}

		public decimal? GetPrice(PriceId id) {
			return _prices[id];
		}

		public double GetPrice4SD(PriceId id) {
			// A price that has not been entered is written out as 0.
			return Convert.ToDouble(_prices[id] ?? 0m);
		}
		#endregion

		#region 適用月
		public void SetMonth(SeasonType season,int from,int to) {
			_monthFrom[season] = from;
			_monthTo[season] = to;
		}

		public void SetMonthFrom(SeasonType season,int month) {
			_monthFrom[season] = month;
		}

		public void SetMonthTo(SeasonType season,int month) {
			_monthTo[season] = month;
		}

		public int GetMonthFrom(SeasonType season) {
			return _monthFrom[season];
		}

		public int GetMonthTo(SeasonType season) {
			return _monthTo[season];
		}

		public int GetMonthFrom4SD(SeasonType season) {
			return GetMonthFrom(season);
		}

		public int GetMonthTo4SD(SeasonType season) {
			return GetMonthTo(season);
		}
		#endregion

		#region 時制
		public void SetTime(SeasonType season,int day,int seq,string time,int priceId) {
			// Null is stored as empty so the emptiness checks treat both alike.
			_times[season][day,seq] = time ?? string.Empty;
			_priceIds[season][day,seq] = priceId;
		}

		/// <summary>
		/// SDカードから読んだ3シーズン×7曜日×5時制の行([0]シーズン 8～10,[1]曜日,[2]時制,[3]時刻,[6]単価ID)をセットする
		/// </summary>
		public void SetTimes(ArrayList arySetData) {
			foreach(string[] values in arySetData) {
				// Season codes 8..10 map to Season1..Season3, e.g. 9 - 7 = 2 gives Season2. Any
				// other code gives an undefined season, which the ContainsKey check below skips.
				SeasonType season = (SeasonType)(CommonFunc.Cast<int>(values[0]) - 7);
				int day = CommonFunc.Cast<int>(values[1]);
				int seq = CommonFunc.Cast<int>(values[2]);
				int priceId = CommonFunc.Cast<int>(values[6]);
				// 未設定の単価ID(0xFF)は 0
				if(priceId < (int)PriceId.P1 || (int)PriceId.P10 < priceId) {
					priceId = 0;
				}
				// Rows whose season, day or period is out of range are skipped instead of being
				// written.
				if(_times.ContainsKey(season) && 1 <= day && day <= DAY_MAX && 1 <= seq && seq <= SEQ_MAX) {
					SetTime(season,day,seq,values[3],priceId);
				}
			}
			// The flags are worked out again because the slots have changed.
			CheckData();
		}

		public string GetTime(SeasonType season,int day,int seq) {
			return _times[season][day,seq];
		}

		public int GetPriceId(SeasonType season,int day,int seq) {
			return _priceIds[season][day,seq];
		}

		public string GetTime4SD(SeasonType season,int day,int seq) {
			return GetTime(season,day,seq);
		}

		public int GetPriceId4SD(SeasonType season,int day,int seq) {
			return GetPriceId(season,day,seq);
		}
		#endregion

		#region チェック
		/// <summary>
		/// 時刻も単価IDも入っていない時制
		/// </summary>
		public bool IsEmptyTime(SeasonType season,int day,int seq) {
			return string.IsNullOrEmpty(_times[season][day,seq]) && _priceIds[season][day,seq] == 0;
		}

		/// <summary>
		/// 時刻と単価IDが揃っている時制
		/// </summary>
		public bool IsValidTime(SeasonType season,int day,int seq) {
			int priceId = _priceIds[season][day,seq];
			return !string.IsNullOrEmpty(_times[season][day,seq]) && (int)PriceId.P1 <= priceId && priceId <= (int)PriceId.P10;
		}

		/// <summary>
		/// 適用開始月・終了月が両方入っている
		/// </summary>
		public bool IsValidMonthInput(SeasonType season) {
			return _monthFrom[season] >= 1 && _monthTo[season] >= 1;
		}

		/// <summary>
		/// シーズン2とシーズン3の適用月が重ならない
		/// </summary>
		public bool IsValidSeasonMonth() {
			// Season1 is not part of this check; only Season2 and Season3 may not overlap.
			bool[] season2 = months(SeasonType.Season2);
			bool[] season3 = months(SeasonType.Season3);
			for(int month = 1;month <= 12;month++) {
				if(season2[month] && season3[month]) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 適用月(年をまたぐ範囲も可)
		/// </summary>
		private bool[] months(SeasonType season) {
			bool[] result = new bool[13];
			int from = _monthFrom[season];
			int to = _monthTo[season];
			if(IsValidMonthInput(season)) {
				// Counts forward and wraps from 12 to 1, e.g. from 11 to 2 marks 11, 12, 1 and 2.
				// When from equals to, only that one month is marked.
				for(int month = from;;month = month % 12 + 1) {
					result[month] = true;
					if(month == to) {
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 入力状態と有効性を求め直す(料金設定画面のチェックと同じ規則)
		/// </summary>
		public void CheckData() {
			bool isSetting = false;
			bool isValid = true;
			foreach(PriceId id in Enum.GetValues(typeof(PriceId))) {
				isSetting |= _prices[id].HasValue;
			}
			foreach(SeasonType season in Enum.GetValues(typeof(SeasonType))) {
				// Entering only one of the two months counts as set but makes the data invalid.
				if(_monthFrom[season] >= 1 || _monthTo[season] >= 1) {
					isSetting = true;
					isValid &= IsValidMonthInput(season);
				}
				for(int day = 1;day <= DAY_MAX;day++) {
					bool used = false;
					// Walks back from period 5. Empty periods at the end are allowed, but once a
					// used period is found, it and every earlier period must have a time, a price
					// id and an entered price. A fresh day is never valid, because period 1 holds
					// "00:00" with price id 0.
					for(int seq = SEQ_MAX;seq >= 1;seq--) {
						used |= !IsEmptyTime(season,day,seq);
						if(used) {
							isSetting |= _priceIds[season][day,seq] != 0;
							// IsValidTime must come first: it rejects price id 0, so the price
							// lookup below never uses an id that is not a key.
							isValid &= IsValidTime(season,day,seq) && _prices[(PriceId)_priceIds[season][day,seq]].HasValue;
						}
					}
					// Every day needs at least one used period.
					isValid &= used;
				}
			}
			IsSetting = isSetting;
			IsValid = isValid && IsValidSeasonMonth();
		}
		#endregion
	}
}
