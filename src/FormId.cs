namespace LORVEVEX
{
    /// <summary>
    /// 画面ID(ItemSetting_{言語}.xls の FormId 列の値。0 は上の行と同じ画面を表すので使わない)
    /// </summary>
    public enum FormId
    {
        MainRC = 1,
        PriceSetting = 2,
        ScheduleSetting = 3,
        SelectCategory = 4,
        MainRCOption = 5,
        FLanguage = 6,
        DataAnalysis = 7,
        DataAnalysis2 = 8,
        DataAnalysis3 = 9,
    }
}
