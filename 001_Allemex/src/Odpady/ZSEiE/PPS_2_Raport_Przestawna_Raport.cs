/*
 * Builds a landscape table report in code: a single column table drives both the bold page-header
 * captions and the bound detail labels, so captions and values line up. Initialize then only sets
 * the data source, and each source row prints as one detail line.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// The printout of the PPS-2 settlement (PPS_2_Raport_Przestawna): one line per loaded row with
    /// the protocol, its dates, the transferring party, the goods and the quantities and costs.
    /// </summary>
    public class PPS_2_Raport_Przestawna_Raport : XtraReport
    {
        /// <summary>
        /// Each entry is the bound field, its caption and its width in report units. Order sets
        /// left-to-right placement, and the widths sum to 765.
        /// </summary>
        static readonly (string Pole, string Naglowek, float Szerokosc)[] Kolumny =
        {
            ("Numer", "Numer", 80f), ("DataWystawienia", "Data", 70f), ("Przekazujacy", "Przekazujący", 130f),
            ("Spedytor", "Spedytor", 100f), ("NazwaTowaru", "Towar", 150f), ("KodOdpadu", "Kod", 55f),
            ("IloscTowaru", "Ilość", 55f), ("IloscKM", "Ilość KM", 55f), ("KosztTransportu", "Koszt transportu", 70f)
        };

        public PPS_2_Raport_Przestawna_Raport()
        {
            var naglowek = new PageHeaderBand { HeightF = 25f };
            var szczegoly = new DetailBand { HeightF = 20f };
            float x = 0f;
            foreach (var k in Kolumny)
            {
                naglowek.Controls.Add(new XRLabel { Text = k.Naglowek, LocationF = new PointF(x, 0f), SizeF = new SizeF(k.Szerokosc, 25f), Font = new Font("Tahoma", 8f, FontStyle.Bold) });
                var pole = new XRLabel { LocationF = new PointF(x, 0f), SizeF = new SizeF(k.Szerokosc, 20f), Font = new Font("Tahoma", 8f) };
                // At print time the expression reads the field of the current row, so each Pole
                // must match a property name of the data source.
                pole.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + k.Pole + "]"));
                szczegoly.Controls.Add(pole);
                // Running offset: the third column starts at 80 + 70 = 150.
                x += k.Szerokosc;
            }
            Bands.Add(naglowek);
            Bands.Add(szczegoly);
            Landscape = true;
        }

        /// <summary>The rows the printout lists.</summary>
        public void Initialize(object Dane)
        {
            DataSource = Dane;
        }
    }
}
