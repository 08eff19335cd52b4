// Stands in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress WinForms): skin settings, kept but without effect.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum SkinStyle { DevExpress, Office2019Colorful, Basic, Bezier }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSkinName => SkinName;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName, string paletteName) { SetSkinStyle(skinName); }
        public void SetDefaultStyle() { SkinName = ""; StyleChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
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

    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static bool AllowFormSkins => false;
    }
}
