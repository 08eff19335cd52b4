// Stands in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress WinForms): skin settings, kept but without effect.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public string ActiveSkinName => SkinName;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
        public void SetSkinStyle(string skinName, string paletteName) { SetSkinStyle(skinName); }
    }
}

namespace DevExpress.Skins
{
    public class SkinPaddingEdges
    {
        public SkinPaddingEdges() { }
        public SkinPaddingEdges(int all) { Left = Top = Right = Bottom = all; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Top = Right = Bottom = value; } }
    }
}
