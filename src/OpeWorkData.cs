/*
 * Holds four 7-by-5 grids of time strings that start empty; the get and set methods take a
 * one-based pattern (1 to 7) and sequence (1 to 5) and subtract one from each before indexing.
 */
namespace LORVEVEX {
	/// <summary>
	/// Summary description for OperationWorkData.
	/// </summary>
	//運転スケジュール専用運開データ
	public class OpeWorkData {
		public string[,] time_allow_from;	//BTの稼動可能開始時間
		public string[,] time_allow_to;
		public string[,] time_proh_from;	//HPの稼動禁止開始時間
		public string[,] time_proh_to;

		public OpeWorkData() {
			//はじめはからのデータ
			time_allow_from = new string[7,5];
			time_allow_to = new string[7,5];
			time_proh_from = new string[7,5];
			time_proh_to = new string[7,5];
		}


		//運開時間を取得
		public string GetTimeFrom(int p,int s) {
			return time_proh_from[p - 1,s - 1];
		}
		public string GetTimeTo(int p,int s) {
			return time_proh_to[p - 1,s - 1];
		}

		//スケジュール時間を設定
		public void SetTimeFrom(int p,int s,string value) {
			time_allow_from[p - 1,s - 1] = value;
		}
		public void SetTimeTo(int p,int s,string value) {
			time_allow_to[p - 1,s - 1] = value;
		}
	}
}
