using System.Drawing;

namespace Allemex.Odpady
{
    /// <summary>Settings the waste part's windows share.</summary>
    public class GlobalSettings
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

        static GlobalSettings fInstancja;

        /// <summary>The program's one set of editor settings.</summary>
        public static GlobalSettings GetInstance() => fInstancja ?? (fInstancja = new GlobalSettings());

        /// <summary>The decimals the number editors show without being clicked: 8 two, 4 six for quantities; anything else leaves them as they are.</summary>
        public int EdytorGridViewBand_Formatuj_Cyfry_Takze_Bez_Klikniecia { get; set; }

        /// <summary>The settings the server gives the program.</summary>
        public static GlobalSettings Server => GetInstance();

        /// <summary>PZ documents are made for the KEZSEiE equipment handed over in transfer protocols.</summary>
        public bool ZudostepnijDokumentyPrzyjecZwWz_WgKP { get; set; }
    }
}
