namespace LORVEVEX
{
    /// <summary>
    /// 設定画面(FrmMainRC)の保存設定(Config で XML に保存)
    /// </summary>
    public class MainRCFTC6Config
    {
        #region カテゴリ選択
        /// <summary>給湯の項目を編集可</summary>
        public bool IsEditDhw { get; set; }
        /// <summary>ボイラー・料金の項目を編集可</summary>
        public bool IsEditBoiler { get; set; }
        /// <summary>2ゾーンの項目を編集可</summary>
        public bool IsEdit2Zone { get; set; }
        /// <summary>冷房の項目を編集可</summary>
        public bool IsEditCooling { get; set; }
        /// <summary>2ゾーン弁(ゾーン2はゾーン1と同じ)</summary>
        public bool IsEdit2ZoneValve { get; set; }
        #endregion

        #region 列の表示
        public bool IsVisibleParameter { get; set; } = true;
        public bool IsVisibleDefault { get; set; } = true;
        public bool IsVisibleUnit { get; set; } = true;
        public bool IsVisibleStep { get; set; } = true;
        #endregion

        /// <summary>最後に保存したファイル名</summary>
        public string LastSaveFilename { get; set; } = "";

        /// <summary>設定ファイル・Excel出力のフォルダ</summary>
        public string SaveDirectory { get; set; } = "";

        /// <summary>SDカード読込・書込のフォルダ</summary>
        public string ComDirectory { get; set; } = "";

        /// <summary>スプレッドの列幅</summary>
        public float[] SpreadColumnWidths { get; set; } = new float[0];
    }
}
