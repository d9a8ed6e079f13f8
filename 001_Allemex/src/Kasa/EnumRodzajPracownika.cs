namespace Allemex.Kasa
{
    /// <summary>
    /// Whom a cash document is tied to (DokumentKasowy.Typ_PowiazaniaOperModulu).
    /// </summary>
    public enum EnumRodzajPracownika
    {
        Kontrahent = 1
    }
}
