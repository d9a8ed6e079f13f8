/*
 * Builds a three-band report in code: a header with the title, series, number, issue date and
 * column titles; a detail row for each data row; and a footer of totals. The detail cells bind to
 * the columns of Table1 through the BindingSource, and the date binds to the hidden parameter. The
 * series, number and total labels are public and unbound, so the caller must fill them before
 * printing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printout of an internal transfer of equipment (xPMMSprzet.Drukuj): series, number and
    /// date at the top, a line per waste kind (Lp., name, unit, mass, net, VAT, gross) from the
    /// rows bound through dataBindDocIn, then the totals and the amount in words.
    /// </summary>
    public class XtraReportMM : XtraReport
    {
        public XRLabel lSeria, lNumer, lSpKwotaNetto, lSpKwotaVat, lPodsumGolSuma, lPodsumGolIlosc, lKwotaSlownie, lBrutto0Suma, BRuto1Suma, lBrutto2suma;
        public Parameter PDataWystawienia = new Parameter { Name = "PDataWystawienia", Visible = false };
        public BindingSource dataBindDocIn = new BindingSource { DataMember = "Table1" };

        /// <summary>
        /// Every label is 20 units high in 8-point Tahoma. The text stays null for labels filled
        /// later by a binding or by the caller.
        /// </summary>
        static XRLabel Pole(float x, float y, float szerokosc, string tekst = null, bool pogrubiony = false) =>
            new XRLabel { Text = tekst, LocationF = new PointF(x, y), SizeF = new SizeF(szerokosc, 20f), Font = new Font("Tahoma", 8f, pogrubiony ? FontStyle.Bold : FontStyle.Regular) };

        public XtraReportMM()
        {
            Parameters.Add(PDataWystawienia);
            var naglowek = new ReportHeaderBand { HeightF = 75f };
            var data = Pole(420f, 0f, 230f);
            data.TextFormatString = "Data wystawienia: {0:yyyy-MM-dd}";
            // The parameter's value passes through the format string set above, so 2026-03-05
            // prints as "Data wystawienia: 2026-03-05".
            data.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "?PDataWystawienia"));
            naglowek.Controls.AddRange(new XRControl[] {
                Pole(0f, 0f, 200f, "MM - przesunięcie międzymagazynowe", true),
                Pole(0f, 25f, 60f, "Seria:"), lSeria = Pole(60f, 25f, 140f), Pole(210f, 25f, 60f, "Numer:"), lNumer = Pole(270f, 25f, 140f), data });
            // Each tuple holds the column bound in the detail row, its header title and its width.
            // The widths sum to 595.
            var kolumny = new[] { ("Lp.", "Lp.", 35f), ("Nazwa", "Nazwa", 230f), ("Jednostka", "J.m.", 45f), ("WP", "Masa", 80f), ("WN", "Netto", 80f), ("Vat", "VAT %", 45f), ("WB", "Brutto", 80f) };
            var szczegoly = new DetailBand { HeightF = 20f };
            float x = 0f;
            foreach (var (pole, tytul, szerokosc) in kolumny)
            {
                naglowek.Controls.Add(Pole(x, 55f, szerokosc, tytul, true));
                var komorka = Pole(x, 0f, szerokosc);
                komorka.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole + "]"));
                szczegoly.Controls.Add(komorka);
                // The running x gives a column's header title and its detail cell the same left
                // edge. For example, "Nazwa" starts at 35 and "Jednostka" at 265.
                x += szerokosc;
            }
            var stopka = new ReportFooterBand { HeightF = 90f };
            stopka.Controls.AddRange(new XRControl[] {
                Pole(310f, 0f, 80f, "Razem:", true), lBrutto0Suma = Pole(390f, 0f, 80f), BRuto1Suma = Pole(470f, 0f, 80f), lBrutto2suma = Pole(550f, 0f, 80f),
                Pole(0f, 25f, 110f, "Netto:"), lSpKwotaNetto = Pole(110f, 25f, 120f), Pole(240f, 25f, 60f, "VAT:"), lSpKwotaVat = Pole(300f, 25f, 120f),
                Pole(0f, 45f, 110f, "Brutto:"), lPodsumGolSuma = Pole(110f, 45f, 120f), Pole(240f, 45f, 60f, "Sztuk:"), lPodsumGolIlosc = Pole(300f, 45f, 120f),
                Pole(0f, 65f, 110f, "Słownie:"), lKwotaSlownie = Pole(110f, 65f, 520f) });
            Bands.AddRange(new Band[] { naglowek, szczegoly, stopka });
            // Rows print only after the caller gives the BindingSource a source that has a Table1
            // member.
            DataSource = dataBindDocIn;
        }
    }
}
