// Stand-ins, written from their callers in WidokMagazynu_Okno, for the warehouse stock printouts it shows.
using System;
using System.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// The printouts of a warehouse's stock (WidokMagazynu_Okno): a heading with the warehouse
    /// (parametr_magazyn) and the day of the stock (parametr_data_stanu), then a line per row of
    /// the table it is given, one cell per column named.
    /// </summary>
    public class StanMagazynu_Wydruk : XtraReport
    {
        protected StanMagazynu_Wydruk(string Tytul, params string[] Kolumny)
        {
            Parameters.Add(new Parameter { Name = "parametr_magazyn", Type = typeof(string), Visible = false });
            Parameters.Add(new Parameter { Name = "parametr_data_stanu", Type = typeof(string), Visible = false });
            RequestParameters = false;
            var naglowek = new ReportHeaderBand { HeightF = 50 };
            naglowek.Controls.Add(new XRLabel { Text = Tytul, LocationF = new PointF(0, 0), SizeF = new SizeF(700, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            var opis = new XRLabel { LocationF = new PointF(0, 25), SizeF = new SizeF(700, 20) };
            opis.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "'Magazyn: ' + ?parametr_magazyn + '   Stan na dzień: ' + ?parametr_data_stanu"));
            naglowek.Controls.Add(opis);
            var pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string Pole in Kolumny)
            {
                var etykieta = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(Pole == "NazwaOdpadu" ? 220 : 70, 20) };
                etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole + "]"));
                pozycje.Controls.Add(etykieta);
                x += etykieta.SizeF.Width + 5;
            }
            Bands.AddRange(new Band[] { naglowek, pozycje });
        }
    }

    public class StanMagazynuOdpady : StanMagazynu_Wydruk
    {
        public StanMagazynuOdpady() : base("Stan magazynu odpadów", "TowarUID", "NazwaOdpadu", "Jednostka", "NumerGrupy", "CenaNetto", "BiezacyStan", "Wartosc") { }
    }

    /// <summary>The stock-count (remanent) sheet: the stock without its prices.</summary>
    public class StanMagazynuOdpadyRemanent : StanMagazynu_Wydruk
    {
        public StanMagazynuOdpadyRemanent() : base("Remanent magazynu odpadów", "TowarUID", "NazwaOdpadu", "Jednostka", "NumerGrupy", "BiezacyStan", "Wartosc") { }
    }

    /// <summary>The equipment's stock; localizacja is the locale its caller sets for it (xRap.localizacja).</summary>
    public class StanMagazynuSprzet : StanMagazynu_Wydruk
    {
        public System.Globalization.CultureInfo localizacja;

        public StanMagazynuSprzet() : base("Stan magazynu sprzętu", "KodOdpadu", "NazwaOdpadu", "Jednostka", "NumerGrupy", "NumerRodzaju", "CenaNettoKg", "BiezacyStan", "Wartosc") { }
    }
}
