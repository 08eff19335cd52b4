namespace SYLETIX
{
    /// <summary>
    /// 界面语言, 名称与设置中保存的语言代码(ZH/EN/RU)一致
    /// </summary>
    public enum Language
    {
        ZH,
        EN,
        RU
    }
}
