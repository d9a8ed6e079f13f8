using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    /// <summary>The running program as the document lists see it: its company and its settings file.</summary>
    public static class uProgram
    {
        /// <summary>The company stamp the documents are issued under.</summary>
        public static Allemex.Ustawienia.xPieczatka Firma => Allemex.Odpady.ZSEiE.DaneGlobalne.Firma;

        public static class Program
        {
            /// <summary>The stored filter text as criteria; none when it is empty.</summary>
            public static CriteriaOperator FormatujFl(string Filtr)
            {
                return string.IsNullOrWhiteSpace(Filtr) ? null : CriteriaOperator.Parse(Filtr);
            }

            /// <summary>Writes the lists' chosen views (Dana) to section UKS of the settings file.</summary>
            public static void ZapiszPlikINI()
            {
                Allemex.Program.plikIni.WriteValue("UKS", "WyswietlWszystkie", Dana.WyswietlWszystkieDokumentyUKS ? "1" : "0");
                Allemex.Program.plikIni.WriteValue("UKS", "WyswietlFiltrowane", Dana.WyswietlFiltrowaneDokumentyUKS ? "1" : "0");
                Allemex.Program.plikIni.WriteValue("UKS", "KryteriumFiltrowanych", Dana.KryteriumFiltrowanychDokumentow ?? "");
            }
        }
    }
}
