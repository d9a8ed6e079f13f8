namespace Allemex.Wydruki
{
    using System.Linq;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The printout of a payment demand (WezwanieDoZaplaty.Drukuj): the demand letter. Its head
    /// holds the number, date and the contractor called to pay, a line for each unpaid invoice
    /// follows, and the foot holds the totals and the account to pay into.
    /// </summary>
    public class WezwanieDoZaplaty_Wydruk : XtraReport
    {
        public WezwanieDoZaplaty_Wydruk(Allemex.Odpady.WezwanieDoZaplaty Wezwanie)
        {
            var Kontrahent = Wezwanie.Kontrahent;
            DisplayName = "Wezwanie do zapłaty " + Wezwanie.Numer;
            var naglowek = new ReportHeaderBand();
            Dodaj(naglowek, "Wezwanie do zapłaty nr " + Wezwanie.Numer,
                "z dnia " + Wezwanie.DataWystawienia.ToString("d"),
                Kontrahent == null ? "" : Kontrahent.Nazwa,
                Kontrahent == null ? "" : Kontrahent.PelnaUlica,
                Kontrahent == null ? "" : ((Kontrahent.KodPocztowy ?? "") + " " + (Kontrahent.Miasto ?? "")).Trim(),
                Kontrahent == null || string.IsNullOrEmpty(Kontrahent.NIP) ? "" : "NIP: " + Kontrahent.NIP,
                "Wzywamy do zapłaty należności z tytułu faktur:");
            var szczegoly = new DetailBand { HeightF = 25 };
            string[] pola = { "NumerFaktury", "DataWystawieniaFaktury", "DataPlatnosci", "KwotaBrutto", "PozostaloDoZaplaty", "Odsetki" };
            string[] formaty = { null, "{0:d}", "{0:d}", "{0:n2}", "{0:n2}", "{0:n2}" };
            for (int i = 0; i < pola.Length; i++)
            {
                var pole = new XRLabel { LeftF = i * 110, WidthF = 110, HeightF = 25, TextFormatString = formaty[i] };
                pole.ExpressionBindings.Add(new ExpressionBinding("Text", "[" + pola[i] + "]"));
                szczegoly.Controls.Add(pole);
            }
            var stopka = new ReportFooterBand();
            Dodaj(stopka, "Razem do zapłaty: " + Wezwanie.RazemPozostalo.ToString("n2"),
                Wezwanie.OdsetkiRazem == 0 ? "" : "Odsetki: " + Wezwanie.OdsetkiRazem.ToString("n2"),
                string.IsNullOrEmpty(Wezwanie.NumerKonta) ? "" : "Na rachunek: " + Wezwanie.NumerKonta + " " + Wezwanie.NazwaBanku);
            Bands.Add(naglowek);
            Bands.Add(szczegoly);
            Bands.Add(stopka);
            DataSource = Wezwanie.Pozycje.ToList();
        }

        /// <summary>Puts the non-empty texts into the band, one under another.</summary>
        internal static void Dodaj(Band Pasek, params string[] Teksty)
        {
            float Gora = 0;
            foreach (string Tekst in Teksty.Where(t => !string.IsNullOrEmpty(t)))
            {
                Pasek.Controls.Add(new XRLabel { Text = Tekst, TopF = Gora, WidthF = 650, HeightF = 25 });
                Gora += 25;
            }
            Pasek.HeightF = Gora;
        }
    }
}
