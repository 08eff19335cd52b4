namespace SYLETIX
{
    /// <summary>
    /// 界面语言, 名称与设置中保存的语言代码(ZH/EN/RU)一致; the values are the ones the main
    /// window's language items carry in their Tag (EN 0, RU 1, ZH 2).
    /// </summary>
    public enum Language
    {
        ZH = 2,
        EN = 0,
        RU = 1
    }
}
