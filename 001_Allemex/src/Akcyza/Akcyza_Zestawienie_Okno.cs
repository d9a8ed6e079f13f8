/*
 * Builds the excise statements for the date range in Od and Do. Dokumenty reads the delivery
 * documents of that range through the window's own XPO session, and Wiersze flattens them into one
 * Wiersz per document line. Odśwież then uses the Rodzaj fixed at construction to choose which
 * rows the grid binds. The declaration kind also builds Deklaracja and fills the summary label.
 * The grid has no source until Odśwież is pressed, and its columns are rebuilt from each new
 * source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Akcyza.Dokumenty;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Akcyza
{
    /// <summary>
    /// The excise statements of a period (a month by default), read from the delivery documents
    /// issued in it: the monthly report (every delivery line), the report of the exempt lines, the
    /// AKC-WW declaration's goods (Dokument_AKC_WW: the lines summed by product, CN code and
    /// calorific value) and the list of documents. Drukuj previews the list.
    /// </summary>
    public class Akcyza_Zestawienie_Okno : XtraForm
    {
        /// <summary>
        /// The order matters: InitializeComponent indexes its title array by this enum's integer
        /// value, so a new kind needs a title at the same position.
        /// </summary>
        public enum Rodzaj { RaportMiesieczny, RaportZwolnionych, DeklaracjaAKCWW, ZestawienieDokumentow }

        /// <summary>One delivery line with its document, as the reports list it.</summary>
        public class Wiersz
        {
            public string Numer { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string Odbiorca { get; set; }
            public string NazwaWyrobu { get; set; }
            public string KodCN { get; set; }
            public string Jednostka { get; set; }
            public decimal Ilosc { get; set; }
            public decimal WartoscZAkcyza { get; set; }
            public decimal WartoscOpalowa { get; set; }
            public bool Zwolnienie { get; set; }
        }

        private readonly Rodzaj rodzaj;
        /// <summary>
        /// Every Odśwież reads through this one session on the default data layer, kept for the
        /// window's lifetime.
        /// </summary>
        private readonly Session Sesja = new Session(XpoDefault.DataLayer);

        /// <summary>The declaration of the period's lines (DeklaracjaAKCWW), made by Odśwież.</summary>
        public Dokument_AKC_WW Deklaracja { get; private set; }

        /// <summary>
        /// rodzaj is set before InitializeComponent because the title is chosen from it. The range
        /// starts as the current month: Od is its 1st, and Do is the 1st of the next month minus
        /// one day, e.g. the 30th in a 30-day month.
        /// </summary>
        public Akcyza_Zestawienie_Okno(Rodzaj Rodzaj)
        {
            rodzaj = Rodzaj;
            InitializeComponent();
            DateTime Poczatek = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Od.DateTime = Poczatek;
            Do.DateTime = Poczatek.AddMonths(1).AddDays(-1);
        }

        /// <summary>The documents issued from Od to Do (whole days).</summary>
        private List<DokumentDostawy> Dokumenty()
        {
            // The upper bound is midnight of the day after Do and is exclusive, so a document
            // issued at any time on Do's day is included. Sorting by date, then number, happens in
            // memory after the collection loads.
            return new XPCollection<DokumentDostawy>(Sesja, CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", Od.DateTime.Date, Do.DateTime.Date.AddDays(1)))
                .OrderBy(d => d.DataWystawienia).ThenBy(d => d.Numer).ToList();
        }

        private List<Wiersz> Wiersze()
        {
            // Lines come in document order and, within a document, by LP. Trim drops the joining
            // space when the postcode or the town is empty.
            return Dokumenty().SelectMany(d => d.Pozycje.Cast<DokumentDostawy_Pozycja>().OrderBy(p => p.LP).Select(p => new Wiersz
            {
                Numer = d.Numer, DataWystawienia = d.DataWystawienia, Odbiorca = (d.Odbior_KodPocztowy + " " + d.Odbior_Miasto).Trim(),
                NazwaWyrobu = p.NazwaWyrobu, KodCN = p.KodCN, Jednostka = p.Jednostka, Ilosc = p.Ilosc, WartoscZAkcyza = p.WartoscZAkcyza, WartoscOpalowa = p.WartoscOpalowa, Zwolnienie = p.Zwolnienie
            })).ToList();
        }

        private void PrzyciskOdswiez_Click(object sender, EventArgs e)
        {
            switch (rodzaj)
            {
                case Rodzaj.RaportMiesieczny:
                    Lista.DataSource = Wiersze();
                    break;
                case Rodzaj.RaportZwolnionych:
                    // The same rows as the monthly report, kept only where the line is exempt.
                    Lista.DataSource = Wiersze().Where(w => w.Zwolnienie).ToList();
                    break;
                case Rodzaj.DeklaracjaAKCWW:
                    List<Wiersz> Linie = Wiersze();
                    // One declaration item per distinct name, CN code, unit and calorific value,
                    // with quantities and values summed. For example, two lines of one product
                    // with 10 and 5 units become one item with Masa 15, while a different
                    // calorific value keeps them apart. Zwolnienia totals the quantity of exempt
                    // lines across all groups. Year and month come from Od only.
                    Deklaracja = new Dokument_AKC_WW
                    {
                        Cel_Zlozenie = true, RodzajOkresu = 1, Rok = Od.DateTime.Year.ToString(), Okres = Od.DateTime.Month.ToString("00"), DataCzynnosci = DateTime.Today,
                        Pozycje = Linie.GroupBy(w => new { w.NazwaWyrobu, w.KodCN, w.Jednostka, w.WartoscOpalowa }).Select(g => new Dokument_AKC_WW.Tow
                        {
                            Nazwa = g.Key.NazwaWyrobu, KodCN = g.Key.KodCN, Jednostka = g.Key.Jednostka, Masa = g.Sum(w => w.Ilosc), Wartosc = g.Sum(w => w.WartoscZAkcyza), WartoscOpalowa = g.Key.WartoscOpalowa
                        }).ToList(),
                        Zwolnienia = Linie.Where(w => w.Zwolnienie).Sum(w => w.Ilosc)
                    };
                    Lista.DataSource = Deklaracja.Pozycje;
                    Podsumowanie.Text = "AKC-WW za " + Deklaracja.Okres + "/" + Deklaracja.Rok + ": ilość zwolniona " + Deklaracja.Zwolnienia;
                    break;
                default:
                    // One anonymous row per document, showing its line count instead of its lines.
                    Lista.DataSource = Dokumenty().Select(d => new { d.Numer, d.DataWystawienia, d.DataWysylki, d.DataOdbioru, Odbiorca = (d.Odbior_KodPocztowy + " " + d.Odbior_Miasto).Trim(), d.NumerFaktury, Pozycje = d.Pozycje.Count }).ToList();
                    break;
            }
            // PopulateColumns rebuilds the columns from the new source's properties, since the
            // four kinds bind rows of different shapes.
            WidokListy.PopulateColumns();
            WidokListy.RefreshData();
        }

        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            // Previews whatever the last Odśwież bound.
            WidokListy.ShowPrintPreview();
        }

        private DateEdit Od;
        private DateEdit Do;
        private SimpleButton PrzyciskOdswiez;
        private SimpleButton PrzyciskDrukuj;
        private LabelControl Podsumowanie;
        private GridControl Lista;
        private GridView WidokListy;

        /// <summary>
        /// The filling grid is added before the top bar, the order that lets the docked bar keep
        /// its strip above the grid.
        /// </summary>
        private void InitializeComponent()
        {
            var Pasek = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Od = new DateEdit { Width = 120 };
            Do = new DateEdit { Width = 120 };
            PrzyciskOdswiez = new SimpleButton { Text = "Odśwież", Width = 90 };
            PrzyciskOdswiez.Click += PrzyciskOdswiez_Click;
            PrzyciskDrukuj = new SimpleButton { Text = "Drukuj", Width = 90 };
            PrzyciskDrukuj.Click += PrzyciskDrukuj_Click;
            Podsumowanie = new LabelControl { AutoSize = true };
            Pasek.Controls.AddRange(new Control[] { new LabelControl { Text = "Od:", AutoSize = true }, Od, new LabelControl { Text = "Do:", AutoSize = true }, Do, PrzyciskOdswiez, PrzyciskDrukuj, Podsumowanie });
            Lista = new GridControl { Dock = DockStyle.Fill };
            WidokListy = new GridView { GridControl = Lista };
            WidokListy.OptionsBehavior.Editable = false;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Controls.Add(Lista);
            Controls.Add(Pasek);
            ClientSize = new System.Drawing.Size(1000, 600);
            Text = new[] { "Raport miesięczny", "Raport miesięczny zwolnionych", "Deklaracja AKC-WW", "Zestawienie dokumentów" }[(int)rodzaj];
        }
    }
}
