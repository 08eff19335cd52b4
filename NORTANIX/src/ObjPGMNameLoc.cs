namespace NORTANIX
{
    /// <summary>
    /// 程序行中对象名的位置(ObjPGM 高亮显示用)
    /// </summary>
    public class ObjPGMNameLoc
    {
        public ObjPGMNameLoc(int start, int length, string name, int line)
        {
            Start = start;
            Length = length;
            Name = name;
            Line = line;
        }
        /// <summary>起始列</summary>
        public int Start { get; set; }
        /// <summary>名称长度</summary>
        public int Length { get; set; }
        /// <summary>对象名</summary>
        public string Name { get; set; }
        /// <summary>行号</summary>
        public int Line { get; set; }
    }
}
