using System.Drawing;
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
        }
    }
}
