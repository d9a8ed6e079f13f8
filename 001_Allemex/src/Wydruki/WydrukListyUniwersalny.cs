using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>Builds the title of a list printout when it is printed.</summary>
    public delegate string GenerujTytulHandler();

    /// <summary>
    /// The universal list printout: the title and the company image at the top of each page, the
    /// list as a table (header row of captions, then one row per line) and who printed it at the
    /// foot. The kinds of list fill Tabela from the control they print.
    /// </summary>
    public class WydrukListyUniwersalny : XtraReport
    {
        public XRLabel DrukujPrzegladTablicyNaglowek = new XRLabel() { Font = new Font("Tahoma", 12F, FontStyle.Bold) };
        public XRPictureBox LogoFirmy = new XRPictureBox();
        public XRLabel OsobaWydruk = new XRLabel();
        public XRTable Tabela = new XRTable();
        public XRPageInfo NumerStrony = new XRPageInfo() { TextFormatString = "Strona {0} z {1}" };
        protected PageHeaderBand Naglowek = new PageHeaderBand();
        protected DetailBand Szczegoly = new DetailBand();
        protected PageFooterBand Stopka = new PageFooterBand();

        public WydrukListyUniwersalny()
        {
            Naglowek.Controls.AddRange(new XRControl[] { LogoFirmy, DrukujPrzegladTablicyNaglowek });
            Szczegoly.Controls.Add(Tabela);
            Stopka.Controls.AddRange(new XRControl[] { OsobaWydruk, NumerStrony });
            Bands.AddRange(new Band[] { Naglowek, Szczegoly, Stopka });
        }

        /// <summary>Adds one row of the table with the texts given, one cell each.</summary>
        public void DodajWiersz(params string[] teksty)
        {
            XRTableRow wiersz = new XRTableRow();
            foreach (string tekst in teksty) wiersz.Cells.Add(new XRTableCell() { Text = tekst });
            Tabela.Rows.Add(wiersz);
        }

        /// <summary>
        /// The table from a list of report lines: a header row with the names of the lines'
        /// public properties, then each line's values (dates as days, amounts to two places).
        /// </summary>
        public void Wypelnij(System.Collections.IEnumerable pozycje)
        {
            System.Reflection.PropertyInfo[] pola = null;
            foreach (object pozycja in pozycje ?? new object[0])
            {
                if (pola == null)
                {
                    pola = pozycja.GetType().GetProperties();
                    DodajWiersz(System.Array.ConvertAll(pola, p => p.Name));
                }
                DodajWiersz(System.Array.ConvertAll(pola, p => Tekst(p.GetValue(pozycja, null))));
            }
        }

        private static string Tekst(object wartosc)
        {
            if (wartosc is System.DateTime) return ((System.DateTime)wartosc).ToString("dd.MM.yyyy");
            if (wartosc is decimal) return ((decimal)wartosc).ToString("N2");
            return wartosc == null ? "" : wartosc.ToString();
        }
    }

    /// <summary>The universal list printout on a landscape page.</summary>
    public class WydrukListyUniwersalnyPoziomy : WydrukListyUniwersalny
    {
        public WydrukListyUniwersalnyPoziomy()
        {
            Landscape = true;
            Stopki2 = new StopkaDodatkowa(Stopka);
        }

        /// <summary>A sheet the printout's table is taken from (a pivot table exported to it).</summary>
        public TablicaArkusza tablicaOD = new TablicaArkusza();

        /// <summary>The second footer: the company's town and phone, the page and the printing time.</summary>
        public StopkaDodatkowa Stopki2;

        /// <summary>The printout's table from the sheet: one row per used row of the sheet, its cells' texts in order.</summary>
        public void ObliczTabeleOD()
        {
            var Arkusz = tablicaOD.Worksheet;
            var Zakres = Arkusz.GetUsedRange();
            for (int w = 0; w < Zakres.RowCount; w++)
                DodajWiersz(Enumerable.Range(0, Zakres.ColumnCount).Select(k => Arkusz.Cells[w, k].Value.ToString()).ToArray());
        }

        /// <summary>The sheet of a printout.</summary>
        public class TablicaArkusza
        {
            public DevExpress.Spreadsheet.Worksheet Worksheet { get; } = new DevExpress.Spreadsheet.Workbook().Worksheets[0];
        }

        /// <summary>Five labels across the page footer; the third one numbers the pages (a {0} in its text is the page's number).</summary>
        public class StopkaDodatkowa
        {
            public XRLabel Xrdodatkowy1 = new XRLabel();
            public XRLabel Xrdodatkowy2 = new XRLabel();
            public XRPageInfo Xrdodatkowy3 = new XRPageInfo() { PageInfo = DevExpress.XtraPrinting.PageInfo.Number };
            public XRLabel Xrdodatkowy4 = new XRLabel();
            public XRLabel Xrdodatkowy5 = new XRLabel();

            public StopkaDodatkowa(PageFooterBand Stopka)
            {
                Stopka.Controls.AddRange(new XRControl[] { Xrdodatkowy1, Xrdodatkowy2, Xrdodatkowy3, Xrdodatkowy4, Xrdodatkowy5 });
            }
        }
    }

    /// <summary>Printing of the report printouts.</summary>
    public static class PTwydruki
    {
        /// <summary>Sends the printout to the printer.</summary>
        public static void DrukujRaport(XtraReport Wydruk)
        {
            new ReportPrintTool(Wydruk).Print();
        }
    }
}
