namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// Summaries shown in the invoice windows.
    /// </summary>
    public static class NowaFaktura
    {
        /// <summary>
        /// Works out the VAT summaries of the correction from its items and shows the correction's
        /// part, rate by rate, in the given grid.
        /// </summary>
        public static void PodsumujFakturęWE_Korekta(FakturaWE_Korekta Korekta, DevExpress.XtraGrid.GridControl Lista)
        {
            Korekta.GenerujPozycjeStawekVAT();
            Lista.DataSource = Korekta.PodsumowanieVAT_Korekta;
        }
    }

    /// <summary>
    /// Notices about documents written to the program's trace.
    /// </summary>
    public static class Komunikaty_Biezace
    {
        public static void Komunikat_FakturaWE_Korekta_Zmodyfikowana(FakturaWE_Korekta Korekta)
        {
            Allemex.Odpady.Model.Util.LogujKomunikat(Korekta.Session, "Faktury", "Zapisano korektę " + Korekta.Numer + " do faktury " + Korekta.NrKorygowany);
        }
    }
}
