namespace LORVEVEX
{
    /// <summary>
    /// 1バイトの上位(Up = High)・下位4ビット
    /// </summary>
    public enum Nibble
    {
        Low = 0,
        Up = 1,
        High = Up,
    }
}
