using Allemex.Ustawienia;

namespace Allemex
{
    /// <summary>
    /// The company the program runs for, as the API reports ask for it: the company stamp
    /// (xPieczatka) stands for the company and its main branch.
    /// </summary>
    public static class _App
    {
        /// <summary>Id of the company stamp; 0 when no stamp is set up.</summary>
        public static int Id_Firma => PobierzOddzialGlowny()?.Id ?? 0;

        /// <summary>The company's main branch: its stamp, or null when none is set up.</summary>
        public static xPieczatka PobierzOddzialGlowny()
        {
            return xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open());
        }
    }
}
