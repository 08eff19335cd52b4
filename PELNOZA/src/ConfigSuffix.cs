namespace PELNOZA
{
    /// <summary>
    /// Project file formats, the fmt argument of SysInfo.GetProSuffix: 0 the text project file
    /// (.pro), 1 the SQLite one (.pcf).
    /// </summary>
    public enum ConfigSuffix
    {
        TXT = 0,
        SQLITE = 1,
    }
}
