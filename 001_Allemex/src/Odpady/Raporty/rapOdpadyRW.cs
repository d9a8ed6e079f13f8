/*
 * Builds a waste RW document's printout in code. The header holds the top, left and right
 * captions, the document's number and date (marked when booked), the warehouse, the receiver and
 * UUID. One detail line per item follows, and the footer holds the bottom caption. The caption
 * properties read and write their labels, so captions set after construction still print.
 */
using System.Drawing;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty.xRWOdpady
{
    /// <summary>
    /// The printout of a waste RW document: its number, date, warehouse and receiver, the four
    /// captions the document sets (top, bottom, left, right) and one line per item.
    /// </summary>
    public class rapOdpadyRW : XtraReport
    {
        /// <summary>
        /// Kept as fields so the Title properties can reach them: gora spans the top row, lewy and
        /// prawy split the second row at 350, and dol opens the footer.
        /// </summary>
        readonly XRLabel gora = Etykieta(0, 0, 700), lewy = Etykieta(0, 20, 350), prawy = Etykieta(350, 20, 350), dol = new XRLabel { LocationF = new PointF(0, 0), SizeF = new SizeF(700, 20) };

        static XRLabel Etykieta(float x, float y, float szerokosc) => new XRLabel { LocationF = new PointF(x, y), SizeF = new SizeF(szerokosc, 20) };

        public string TitleTop { get => gora.Text; set => gora.Text = value; }
        public string TitleBottom { get => dol.Text; set => dol.Text = value; }
        public string TitleLeft { get => lewy.Text; set => lewy.Text = value; }
        public string TitleRight { get => prawy.Text; set => prawy.Text = value; }

        /// <summary>
        /// The rounding and layout switches come from the program's settings and are kept as
        /// given; UUID names the copy printed for a transfer.
        /// </summary>
        public rapOdpadyRW(Allemex.Odpady.xRWOdpady Dokument, int IdFirmy, Magazyn Magazyn, string Odbiorca, object ZaokraglajDoPLN, object ZaokraglajKursNBP, object DwaWydrukiNaJednejStronie, object MarginesTabulacji, bool Kopia, string UUID, bool Zaksiegowano)
        {
            var naglowek = new ReportHeaderBand { HeightF = 85 };
            // The heading and its detail line sit at y 40 and 65, below the two caption rows at 0
            // and 20.
            naglowek.Controls.AddRange(new XRControl[] { gora, lewy, prawy,
                new XRLabel { Text = "RW " + Dokument.Numer + "  " + Dokument.DataWystawienia.ToShortDateString() + (Zaksiegowano ? "  (zaksięgowano)" : ""), LocationF = new PointF(0, 40), SizeF = new SizeF(700, 25), Font = new Font("Arial", 12, FontStyle.Bold) },
                new XRLabel { Text = (Magazyn == null ? "" : Magazyn.NazwaMagazynu) + (string.IsNullOrEmpty(Odbiorca) ? "" : "  Odbiorca: " + Odbiorca) + (string.IsNullOrEmpty(UUID) ? "" : "  " + UUID), LocationF = new PointF(0, 65), SizeF = new SizeF(700, 20) } });
            var pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            // Columns run left to right with a 5 gap, NazwaTowaru 220 wide and the rest 80: Lp at
            // 0, KodOdpadu at 85, NazwaTowaru at 170, IloscTowaru at 395.
            foreach (string Pole in new[] { "Lp", "KodOdpadu", "NazwaTowaru", "IloscTowaru", "Jednostka", "CenaNetto", "WartoscNetto" })
            {
                var etykieta = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(Pole == "NazwaTowaru" ? 220 : 80, 20) };
                // Evaluated per row at print time, so each name must match an item property.
                etykieta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + Pole + "]"));
                pozycje.Controls.Add(etykieta);
                x += etykieta.SizeF.Width + 5;
            }
            var stopka = new ReportFooterBand { HeightF = 20 };
            stopka.Controls.Add(dol);
            Bands.AddRange(new Band[] { naglowek, pozycje, stopka });
            // Sorted by Lp so lines print in their numbering, not the collection's order.
            DataSource = Dokument.Pozycje.OrderBy(p => p.Lp).ToList();
        }
    }
}
