namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>Where an item of a PPS_2 document comes from (PPS_2_Sprzet.ZrodloPochodzenia); 0 is none.</summary>
    public enum ZrodloPochodzeniaOdpadu
    {
        OdDostawcy = 1,
        Inwentaryzacja = 2,
        Inwentaryzacja_Nadwyzki = 3,
        NiezbilansowanePolecenieRozchodu = 4
    }
}
