using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>Settings of the waste module's lists.</summary>
    public static class GlownyModul
    {
        /// <summary>
        /// The base criterion of the UKS purchase list (KryteriumListy of section UKS in
        /// Konfiguracja\program.ini); empty when every document may be listed.
        /// </summary>
        public static string KryteriumListyUKS => Program.plikIni.ReadValue("UKS", "KryteriumListy");

        /// <summary>
        /// The contractor's fields that descriptions of a contractor list, separated by ';'
        /// (OpisWybranychDanych of section Kontrahent in Konfiguracja\program.ini); for lines of
        /// documents OpisWybranychDanychPozycje.
        /// </summary>
        public static string Parametr_Kontrahent => Program.plikIni.ReadValue("Kontrahent", "OpisWybranychDanych");
        public static string Parametr_KontrahentPozycje => Program.plikIni.ReadValue("Kontrahent", "OpisWybranychDanychPozycje");

        static readonly string[] DomyslneDaneKontrahenta = { "Nazwa", "PelnaUlica", "KodPocztowy", "Miasto", "NIP" };

        static System.Collections.Generic.IEnumerable<string> WybranePola(string Parametr)
        {
            string[] Pola = (Parametr ?? "").Split(new[] { ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
            return Pola.Length == 0 ? DomyslneDaneKontrahenta : Pola;
        }

        /// <summary>The values of the chosen fields of the contractor, one a line; empty without a contractor.</summary>
        public static string PobierzOpisWybranychDanych(string Parametr, Allemex.Kontrahenci.xKontrahent _Kontrahent = null)
        {
            if (_Kontrahent == null)
                return "";
            return string.Join(System.Environment.NewLine, WybranePola(Parametr)
                .Select(p => typeof(Allemex.Kontrahenci.xKontrahent).GetProperty(p)?.GetValue(_Kontrahent)?.ToString())
                .Where(w => !string.IsNullOrEmpty(w)));
        }

        /// <summary>
        /// From a stored description (lines "Pole: wartość") the lines of the chosen fields and of
        /// the fields NazwaPola and NazwaPolaInfo, each a line; with ZNazwa the lines keep the
        /// field's name, else only the value. Empty without a description.
        /// </summary>
        public static string PobierzOpisWybranychDanychZNazwa(string Parametr, string Dane, string NazwaPola, string NazwaPolaInfo = null, bool ZNazwa = true)
        {
            if (string.IsNullOrEmpty(Dane))
                return "";
            var Pola = WybranePola(Parametr).Concat(new[] { NazwaPola, NazwaPolaInfo }).Where(p => p != null).ToList();
            var Wiersze = Dane.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries)
                .Select(w => w.Split(new[] { ':' }, 2))
                .Where(w => w.Length == 2 && Pola.Contains(w[0].Trim()))
                .Select(w => ZNazwa ? w[0].Trim() + ": " + w[1].Trim() : w[1].Trim());
            return string.Join(System.Environment.NewLine, Wiersze);
        }

        /// <summary>Keeps the window's place and size (section Okna of program.ini) when it closes in its normal state.</summary>
        public static void SaveFormVisualProperties(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (sender is System.Windows.Forms.Form Okno && Okno.WindowState == System.Windows.Forms.FormWindowState.Normal)
                Program.plikIni.WriteValue("Okna", Okno.Name, Okno.Left + ";" + Okno.Top + ";" + Okno.Width + ";" + Okno.Height);
        }

        /// <summary>Keeps the widths of the view's columns (section Kolumny of program.ini).</summary>
        public static void Rozmiar_Kolumny(DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn Kolumna in Widok.Columns)
                Program.plikIni.WriteValue("Kolumny", Widok.Name + "." + Kolumna.Name, Kolumna.Width.ToString());
        }

        /// <summary>Makes the contractor the attachment's payer, keeps its data on the attachment and stores it.</summary>
        public static void Uaktualnianie_Platnika(Allemex.Kontrahenci.xKontrahent Platnik, ZSEiE.PPS_2_Zalacznik Dokument)
        {
            if (Dokument == null)
                return;
            Dokument.Fakturujacy = Dokument.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Platnik.Id) ?? Platnik;
            Dokument.Fakturujacy_ZapiszDane();
            Dokument.Save();
            (Dokument.Session as DevExpress.Xpo.UnitOfWork)?.CommitChanges();
        }

        /// <summary>The accounting period a document of the transaction type issued on the date belongs to: the type's period.</summary>
        public static ZSEiE.OkresyKsiegowe ModulDokumenty_OkresKsiegowy(ZSEiE.RodzajeTransakcjiXPO RodzajTransakcji, System.DateTime DataWystawienia)
        {
            return RodzajTransakcji.OkresKsiegowy;
        }
    }
}
