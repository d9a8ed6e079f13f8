namespace Allemex.Baza
{
    /// <summary>
    /// Kinds of cash report entry, as the entries show them (the numbers of DokumentKasowyTypWpisuEnum).
    /// </summary>
    public static class TypyWpisuRaportuKasowego
    {
        public static string TypWpisu_Opis(int TypWpisu)
        {
            switch (TypWpisu)
            {
                case (int)Allemex.Kasa.DokumentKasowyTypWpisuEnum.dktwWplata: return "Wpłata";
                case (int)Allemex.Kasa.DokumentKasowyTypWpisuEnum.dktwWyplata: return "Wypłata";
                default: return "";
            }
        }
    }

    /// <summary>
    /// Ways a cash report entry is settled, as the entries show them.
    /// </summary>
    public static class SposobyRozrachunkuRaportowKasowych
    {
        public static string SposobRozrachunkuRaportKasowy_Opis(int Sposob)
        {
            switch (Sposob)
            {
                case 0: return "Gotówka";
                case 1: return "Przelew";
                case 2: return "Karta płatnicza";
                case 3: return "Kompensata";
                default: return "";
            }
        }
    }
}
