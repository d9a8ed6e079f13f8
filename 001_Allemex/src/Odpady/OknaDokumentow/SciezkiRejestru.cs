namespace Allemex.Odpady.OknaDokumentow.SciezkiRejestru
{
    /// <summary>Registry keys the document windows keep their grid layout under.</summary>
    public static class SciezkiRejestru
    {
        public const string AdresRejestru = "HKEY_CURRENT_USER\\Software\\AlleMex\\Omega\\Layout\\WidokListyPozycjiWKPOSprzet";
    }
}
