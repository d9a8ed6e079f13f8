using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki.OdpadyWydruki
{
    /// <summary>
    /// Prints a waste pick-up order found by its number: a header with the number and the dates,
    /// then the client, the pick-up place and the waste, previewed or sent to the printer.
    /// </summary>
    public static class OdpadyWydruki_Dokumenty
    {
        public static XtraReport PrintReport(string Numer, bool Podglad, string UUID)
        {
            var zlecenie = XpoDefault.Session.FindObject<Allemex.Odpady.ZlecenieOdbioru>(new BinaryOperator("Numer", Numer));
            var wydruk = new XtraReport { DisplayName = "Zlecenie odbioru " + Numer };
            var naglowek = new ReportHeaderBand { HeightF = 30 };
            naglowek.Controls.Add(new XRLabel { Text = wydruk.DisplayName, WidthF = 650, HeightF = 25 });
            var szczegoly = new DetailBand { HeightF = 25 };
            string[] pola = { "Numer", "DataOdbioru", "Kontrahent", "MiejsceOdbioru_Adres", "RodzajOdpadow", "Ilosc" };
            for (int i = 0; i < pola.Length; i++)
            {
                var pole = new XRLabel { LeftF = i * 110, WidthF = 110, HeightF = 25 };
                pole.ExpressionBindings.Add(new ExpressionBinding("Text", "[" + pola[i] + "]"));
                szczegoly.Controls.Add(pole);
            }
            wydruk.Bands.Add(naglowek);
            wydruk.Bands.Add(szczegoly);
            wydruk.DataSource = zlecenie == null ? new Allemex.Odpady.ZlecenieOdbioru[0] : new[] { zlecenie };
            if (Podglad) wydruk.ShowPreview(); else wydruk.Print();
            return wydruk;
        }
    }
}
