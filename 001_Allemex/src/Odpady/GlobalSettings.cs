using System.Drawing;

namespace Allemex.Odpady
{
    /// <summary>Settings the waste part's windows share.</summary>
    public static class GlobalSettings
    {
        private static Icon fPopup_Icon;

        /// <summary>
        /// The icon of the report and dialog windows. The program ships no such image, so this is a
        /// blank placeholder.
        /// </summary>
        public static Icon Popup_Icon
        {
            get
            {
                if (fPopup_Icon == null)
                    fPopup_Icon = Icon.FromHandle(new Bitmap(16, 16).GetHicon());
                return fPopup_Icon;
            }
        }
    }
}
