/*
 * Builds the warehouse printouts of waste and of equipment, which differ only in title and in the
 * goods type handed to one shared builder. The builder turns the warehouse choice into warehouse
 * IDs and runs the stock engine Magazyniery twice, first for receipts and then for issues. It
 * merges the engine's positions into rows keyed by code, name and unit. It then adds a title
 * header, a column caption band and a detail band whose labels bind to the rows' property names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    // Stands in for the lost printouts of the warehouse report (RaportMagazynowyStd_Okno): the
    // waste and the equipment of the warehouses in the period, read by the stock engine Magazyniery.

    /// <summary>The printout of the waste: per code, name and unit the stock at the start, what was received and issued, and the stock.</summary>
    public class Raport_Magazynowy_Odpady : XtraReport
    {
        public Raport_Magazynowy_Odpady(DateTime DataOd, DateTime DataDo, string Magazyn, DaneProgramuMagazynu Dane)
        {
            WydrukMagazynowy.Zbuduj(this, "Raport magazynowy - odpady", DataOd, DataDo, Magazyn, Dane, 0);
        }
    }

    /// <summary>The printout of the equipment, the same way.</summary>
    public class RaportMagazynowySprzet_Drukuj : XtraReport
    {
        public enum TypSprzeu { sprzet }

        public RaportMagazynowySprzet_Drukuj(DateTime DataOd, DateTime DataDo, string Magazyn, TypSprzeu Typ, DaneProgramuMagazynu Dane)
        {
            WydrukMagazynowy.Zbuduj(this, "Raport magazynowy - sprzęt", DataOd, DataDo, Magazyn, Dane, 1);
        }
    }

    internal static class WydrukMagazynowy
    {
        public class Wiersz
        {
            public string KodOdpadu { get; set; }
            public string Nazwa { get; set; }
            public string Jednostka { get; set; }
            public decimal StanPoczatkowy { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
            /// <summary>
            /// Derived on read, never stored. For example, a start of 10 plus 5 received minus 3
            /// issued gives 12.
            /// </summary>
            public decimal Stan => StanPoczatkowy + Przyjeto - Wydano;
        }

        /// <summary>Magazyn: a warehouse's name, "Wszystkie magazyny", or null for the visible ones of the program.</summary>
        public static void Zbuduj(XtraReport Raport, string Tytul, DateTime DataOd, DateTime DataDo, string Magazyn, DaneProgramuMagazynu Dane, int TypTowaru)
        {
            // "Wszystkie magazyny" becomes the single ID -1 for the engine. Null takes the IDs of
            // the visible warehouses in Dane.mag. Any other name goes through StdMagazyn.
            List<int> Magazyny = Magazyn == "Wszystkie magazyny" ? new List<int> { -1 }
                : Magazyn == null ? Dane.mag.Where(m => m.CzyWidoczny).Select(m => m.Id).ToList()
                : StdMagazyn.PobierzTablicęDlaMagazynu(Magazyn);
            var Wiersze = new List<Wiersz>();
            // Only the receipts pass adds the start stock, so it is counted once. The issues pass
            // adds only to Wydano.
            foreach (bool Przyjecia in new[] { true, false })
                foreach (var p in new Magazyniery(Magazyny, DataOd, DataDo, Przyjecia, Magazyn).magazyniery.Where(p => p.Pozycja.TypTowaru == TypTowaru))
                {
                    // A position matching an existing row on all three keys joins it. One that
                    // differs only in unit gets a row of its own.
                    var w = Wiersze.Find(x => x.KodOdpadu == p.Pozycja.KodEwidencyjny_Odpadu && x.Nazwa == p.OpisPodstawowy && x.Jednostka == p.Pozycja.NazwaJednostki);
                    if (w == null)
                        Wiersze.Add(w = new Wiersz { KodOdpadu = p.Pozycja.KodEwidencyjny_Odpadu, Nazwa = p.OpisPodstawowy, Jednostka = p.Pozycja.NazwaJednostki });
                    if (Przyjecia) { w.StanPoczatkowy += p.StanPoczatkowy.Kwota; w.Przyjeto += p.Numer.Kwota; }
                    else w.Wydano += p.Numer.Kwota;
                }

            var Naglowek = new ReportHeaderBand { HeightF = 45 };
            Naglowek.Controls.Add(new XRLabel { Text = Tytul, LocationF = new PointF(0, 0), SizeF = new SizeF(600, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            // With a null warehouse, the subtitle shows only the period.
            Naglowek.Controls.Add(new XRLabel { Text = "Od " + DataOd.ToShortDateString() + " do " + DataDo.ToShortDateString() + (Magazyn == null ? "" : ", " + Magazyn), LocationF = new PointF(0, 25), SizeF = new SizeF(600, 20) });
            var Kolumny = new PageHeaderBand { HeightF = 20 };
            var Pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            // Each entry is "property:caption". The part before the colon must name a Wiersz
            // property, because the detail label binds "[property]" against the rows in
            // DataSource. Labels are 95 wide and placed every 100, so the seven columns span 0 to
            // 695.
            foreach (var k in new[] { "KodOdpadu:Kod odpadu", "Nazwa:Nazwa", "Jednostka:J.m.", "StanPoczatkowy:Stan początkowy", "Przyjeto:Przyjęto", "Wydano:Wydano", "Stan:Stan" })
            {
                string[] Pole = k.Split(':');
                Kolumny.Controls.Add(new XRLabel { Text = Pole[1], LocationF = new PointF(x, 0), SizeF = new SizeF(95, 20), Font = new Font("Arial", 8, FontStyle.Bold) });
                var Wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(95, 20) };
                Wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole[0] + "]"));
                Pozycje.Controls.Add(Wartosc);
                x += 100;
            }
            Raport.Bands.AddRange(new Band[] { Naglowek, Kolumny, Pozycje });
            // The row list is the data source, so the detail band prints one line per merged row.
            Raport.DataSource = Wiersze;
        }
    }
}
