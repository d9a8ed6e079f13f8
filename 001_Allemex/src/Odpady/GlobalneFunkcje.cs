namespace Allemex.Odpady
{
    /// <summary>
    /// The codes the equipment purchase documents (UKS_Sprzet) are sorted by when their lines are
    /// assigned to the register: the KEZSEiE equipment group codes (KEZSEiE_GrupaSprzetu.Kod; the
    /// RTV ones start with "RTV-", the transformed group is "U") and the document kinds (UKS_Sprzet.Typ).
    /// </summary>
    public static class GlobalneFunkcje
    {
        public const string KodGrupySprzetuRtvBezZamianySt = "RTV-BZ";
        public const string KodGrupySprzetuZPodzespolamiRtv = "RTV-P";
        public const string KodGrupySprzetuPodlegajacePRzetwarzaniu = "PP";
        public const string KodGrupySprzetuSakat = "S";
        public const string KodGrupySprzetuOBNPublicznej = "OBN";
        public const string KodGrupySprzetuPrzekazaneParkowania = "PK";
        public const string KodGrupySprzetuPrzyjeteDoGO = "GO";
        public const string KodGrupySprzetuPrzyjeteDoGO_Urzad = "GO-U";
        public const string KodGrupySprzetuPrzygotowanePMOKreditUrzad = "PMO-K";
        public const string KodGrupySprzetuPrzygotowanePMOFiltri = "PMO-F";

        /// <summary>The document kind of equipment depreciated outside the company.</summary>
        public const int UKS_Typ_AmortyzacjaZewnetrzna = 2;
    }
}
