namespace LORVEVEX
{
    /// <summary>
    /// 表示言語(CommonSetting.UseLanguage の値)
    /// </summary>
    public enum LanguageType
    {
        Japanese = 0,
        English = 1,
        ChineseTraditional = 2,
        ChineseSimple = 3,
        Korean = 4,
    }

    /// <summary>
    /// 言語と定義ファイル名の記号(Teigi\ItemSetting_{記号}.xls)の対応
    /// </summary>
    public static class LangFunc
    {
        private static readonly string[] _signs = { "ja", "en", "tw", "cn", "ko" };

        public static string GetLanguageSign(LanguageType lang)
        {
            return _signs[(int)lang];
        }

        /// <summary>
        /// カルチャの2文字コード(大文字)から言語を返す。不明なコードは日本語
        /// </summary>
        public static LanguageType GetLanguageType(string twoLetterCode)
        {
            switch (twoLetterCode)
            {
                case "EN": return LanguageType.English;
                case "ZH": return LanguageType.ChineseSimple;
                case "KO": return LanguageType.Korean;
                default: return LanguageType.Japanese;
            }
        }
    }
}
