// Stand-in for the DevExpress type DevExpress.LookAndFeel.UserLookAndFeel: the look of one control (skin, style), held as set.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public System.Drawing.Color SkinMaskColor { get; set; }
        public UserLookAndFeel LookAndFeelHandle => this;
        /// <summary>
        /// This only stores the name here; the real method also sets Style to Skin.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; UseDefaultLookAndFeel = false; }
        public void SetSkinStyle(SkinStyle skin) => SetSkinStyle((string)skin);
        public void SetSkinStyle(string skinName, string paletteName) { SetSkinStyle(skinName); PaletteName = paletteName; }
        public string PaletteName { get; set; } = "";
    }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin, Office2010 }
}
