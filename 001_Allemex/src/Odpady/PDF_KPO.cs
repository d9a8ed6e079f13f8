using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// Prints production-integration reports (ZPR): one printout for a list of reports, a line for
    /// each waste position (code, kind, received and processed mass, process), previewed or sent
    /// to the printer.
    /// </summary>
    public static class PDF_KPO
    {
        public static XtraReport Generuj(int Typ, int Odbiorca, bool podglad, List<ZPR> dokumenty)
        {
            var wydruk = new XtraReport { DisplayName = "ZPR " + string.Join(", ", dokumenty.Select(d => d.Numer)) };
            var naglowek = new ReportHeaderBand { HeightF = 60 };
            naglowek.Controls.Add(new XRLabel { Text = wydruk.DisplayName + " (typ " + Typ + ", odbiorca " + Odbiorca + ")", WidthF = 650, HeightF = 25 });
            var szczegoly = new DetailBand { HeightF = 25 };
            string[] pola = { "KodOdpadu", "RodzajOdpadu", "MasaPrzyjetych", "MasaPrzetworzonych", "OznaczenieProcesu" };
            for (int i = 0; i < pola.Length; i++)
            {
                var pole = new XRLabel { LeftF = i * 130, WidthF = 130, HeightF = 25 };
                pole.ExpressionBindings.Add(new ExpressionBinding("Text", "[" + pola[i] + "]"));
                szczegoly.Controls.Add(pole);
            }
            wydruk.Bands.Add(naglowek);
            wydruk.Bands.Add(szczegoly);
            wydruk.DataSource = dokumenty.SelectMany(d => d.Pozycje.Cast<ZPR_Pozycja>()).ToList();
            if (podglad) wydruk.ShowPreview(); else wydruk.Print();
            return wydruk;
        }
    }
}
