using DevExpress.LookAndFeel;

namespace Allemex.Raporty
{
    /// <summary>
    /// The look shared by the report windows: the skin the signed-in user chose.
    /// </summary>
    public static class GlobalSkins
    {
        /// <summary>
        /// Gives the window the signed-in user's skin; without a user or a chosen skin the window
        /// keeps the default look.
        /// </summary>
        public static void Skin(UserLookAndFeel WygladOkna)
        {
            string skora = Program.Uzytkownik?.NazwaSkory;
            if (string.IsNullOrEmpty(skora))
                return;

            WygladOkna.UseDefaultLookAndFeel = false;
            WygladOkna.SkinName = skora;
        }
    }
}
