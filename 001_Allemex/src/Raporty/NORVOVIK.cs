namespace Allemex.Raporty
{
    /// <summary>Descriptions of the company the report windows show (NORVOVIK.Opisy).</summary>
    public static class NORVOVIK
    {
        public static class Opisy
        {
            public static class NazwaDlugaFirmy
            {
                /// <summary>The company's full name from its stamp; empty when no stamp is set up.</summary>
                public static string Podstawowa
                {
                    get { return Allemex.Ustawienia.xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open())?.Nazwa ?? ""; }
                }
            }
        }
    }
}
