namespace Allemex.Odpady
{
    /// <summary>
    /// Origin of an equipment line (PNS, PDS, KPO of equipment), stored as an int: 1 to 3 are the
    /// named sources, 0 means none.
    /// </summary>
    public enum PDS_Pozycja_ZrodloPochodzenia_ViewModel
    {
        Brak = 0,
        AutoStrefa = 1,
        MagazynSprzetu = 2,
        AwarieWConti = 3
    }

    public static class PDS_Pozycja_ZrodloPochodzenia_ViewModelConvert
    {
        /// <summary>
        /// The labels the equipment documents show (as UKS_Sprzet.ZrodloPochodzenia_Opis); any
        /// other value, the default 0 included, gives an empty string.
        /// </summary>
        public static string ToStr(PDS_Pozycja_ZrodloPochodzenia_ViewModel Wartosc)
        {
            switch (Wartosc)
            {
                case PDS_Pozycja_ZrodloPochodzenia_ViewModel.AutoStrefa: return "AUTO STREFA";
                case PDS_Pozycja_ZrodloPochodzenia_ViewModel.MagazynSprzetu: return "Magazyn sprzętu (PUNKT)";
                case PDS_Pozycja_ZrodloPochodzenia_ViewModel.AwarieWConti: return "Awarie w Conti";
                default: return "";
            }
        }
    }

    /// <summary>Shared equipment-origin text of the waste documents.</summary>
    public static class Odpady_1
    {
        public static string ZrodloPochodzenia(int ZrodloPochodzenia)
        {
            return PDS_Pozycja_ZrodloPochodzenia_ViewModelConvert.ToStr((PDS_Pozycja_ZrodloPochodzenia_ViewModel)ZrodloPochodzenia);
        }
    }

    /// <summary>Formatting helpers of the waste documents (other parts may add theirs: partial).</summary>
    public static partial class Helper
    {
        /// <summary>A value as text in a .NET number pattern, e.g. "#.###" (0 gives "").</summary>
        public static string FormatWartosci(decimal Wartosc, string Format)
        {
            return Wartosc.ToString(Format);
        }
    }
}
