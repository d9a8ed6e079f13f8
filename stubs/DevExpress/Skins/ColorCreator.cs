// Stand-in for the DevExpress type DevExpress.Skins.ColorCreator (with CommonColors): named skin colours; without skins each name gives its fallback colour.
using System;
using System.Drawing;

namespace DevExpress.Skins
{
    public static class ColorCreator
    {
        // A name starting with "@" is a skin colour name; no skin is loaded, so the given default stands.
        public static Color Create(string name, Color defaultColor) => defaultColor;
    }
    public static class CommonColors
    {
        public static Color GetCriticalColor(ISkinProvider provider) => Color.FromArgb(228, 59, 61);
        public static Color GetInformationColor(ISkinProvider provider) => Color.FromArgb(30, 136, 229);
        public static Color GetQuestionColor(ISkinProvider provider) => Color.FromArgb(30, 136, 229);
        public static Color GetWarningColor(ISkinProvider provider) => Color.FromArgb(255, 152, 0);
    }
}
