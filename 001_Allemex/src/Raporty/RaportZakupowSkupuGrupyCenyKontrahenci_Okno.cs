/*
 * Builds a purchase report for one day or a period and an optional warehouse, and shows it on four
 * tabs: all purchases, purchases from firms, purchases from natural persons, and the cash
 * registers. On Load, the warehouse list is filled, the start date is set to today and the daily
 * mode is switched on. The generate button runs GenerujRaport. It checks the date range, reads the
 * FPOM lines through the static Zakupy, sums them per goods, code, unit and price into the three
 * purchase lists, binds them, and then fills the cash tab through GenerujStanKasy. The lists are
 * kept in fields, so Drukuj works only after a generation, when it passes the all-purchases list
 * and the cash list to RaportR10_Zakupow. The daily check item is read by GenerujRaport,
 * data_od_TextChanged and Drukuj.
 */
namespace Allemex.Raporty
{
    // Raport zakupów Skupu grupy towarów z podziałem na firmy (ceny)::

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    /// <summary>
    /// Okno z podlgądem raportu zakupów skupu surowców wtórnych.
    /// </summary>
    public class RaportZakupowSkupuGrupyCenyKontrahenci_Okno : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Reprezentuje raport Kasy.
        /// </summary>
        private List<PozycjaKasy> Kasy;

        /// <summary>
        /// Reprezentuje raport Zakupow.
        /// </summary>
        private List<PozycjaZakupow> Odpady;

        /// <summary>
        /// Reprezentuje raport Zakupow Firmy.
        /// </summary>
        private List<PozycjaZakupow> Odpady_Firmy;

        /// <summary>
        /// Reprezentuje raport Zakupow Fizyczne.
        /// </summary>
        private List<PozycjaZakupow> Odpady_Fizyczne;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Grid on the cash tab, bound to Kasy.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ListaKasy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKasy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaStan;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaZaliczki;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaWydania;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Kasa_KolumnaPoprzedniStan;
        private DevExpress.XtraGrid.GridControl ListaOdpadyFirmy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyFirmy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Firmy_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Firmy_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Firmy_Cena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Firmy_Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Firmy_Wartosc;
        private DevExpress.XtraGrid.GridControl ListaOdpadyFizyczne;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyFizyczne;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Fizyczne_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Fizyczne_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Fizyczne_Cena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Fizyczne_Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Fizyczne_Wartosc;
        /// <summary>
        /// Grid on the all-purchases tab, bound to Odpady; unlike the firm and natural-person
        /// grids, it also has a Stan column.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_Cena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_Wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR12_Wszystkie_Stan;
        /// <summary>
        /// Start date; the cash tab is always built for this date alone, whatever the period.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_od;
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Created with components, so it is disposed together with that container.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// The daily and periodic check items are kept mutually exclusive by their click handlers,
        /// which set both items every time.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuDzienny;
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuOkresowy;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Warehouse choice; GenerujRaport converts its EditValue to an int, and 0 means every
        /// warehouse.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary>
        /// Pozycja raportu stanu kasy.
        /// </summary>
        private class PozycjaKasy
        {
            /// <summary>
            /// Pole przechowuje Nazwę pozycji raportu.
            /// </summary>
            public string Nazwa { get; set; }

            /// <summary>
            /// Pole przechowuje opis pozycji raportu.
            /// </summary>
            public string Opis { get; set; }

            /// <summary>
            /// Pole przechowuje stan kasy z poprzedniego dnia.
            /// </summary>
            public decimal StanZPoprzedniegoDnia { get; set; }

            /// <summary>
            /// Pole przechowuje adnotację o przyjęciu kasy.
            /// </summary>
            public decimal Przyjeto { get; set; }

            /// <summary>
            /// Pole przechowuje adnotację o wydaniu kasy.
            /// </summary>
            public decimal Wydano { get; set; }

            /// <summary>
            /// Pole przechowuje Stan kasy.
            /// </summary>
            public decimal StanKasy { get; set; }
        }

        /// <summary>
        /// Pozycja raportu zakupów ze skupu.
        /// </summary>
        private class PozycjaZakupow
        {
            /// <summary>
            /// Pole przechowuje kod odpadu.
            /// </summary>
            public string KodOdpadu { get; set; }

            /// <summary>
            /// Pole przechowuje grupe towarów do której należy pozycja raportu.
            /// </summary>
            public string GrupaTowaru { get; set; }

            /// <summary>
            /// Pole przechowuje nazwę towaru.
            /// </summary>
            public string NazwaTowaru { get; set; }

            /// <summary>
            /// Pole przechowuje kod jednostki miary towaru który został wprowadzony do raportu.
            /// </summary>
            public string Jednostka { get; set; }

            /// <summary>
            /// Pole przechowuje stan odpadu przyjętego do magazynu.
            /// </summary>
            public decimal Przyjeto { get; set; }

            /// <summary>
            /// Pole przechowuje wartosc przyjętego odpadu.
            /// </summary>
            public decimal WartoscPrzyjecia { get; set; }

            /// <summary>
            /// Pole przechowuje cenę odpadu.
            /// </summary>
            public decimal Cena { get; set; }

            /// <summary>
            /// Pole przechowuje stan odpadu wydanego z magazynu.
            /// </summary>
            public decimal Stan { get; set; }
        }

        /// <summary>
        /// Inicjalizacja wewnetrznych struktur dla raportu zakupów skupu surowców wtórnych.
        /// </summary>
        public RaportZakupowSkupuGrupyCenyKontrahenci_Okno()
        {
            // The daily mode and today's date are set in the Load handler, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do zmiany typu raportu na dzienny.
        /// </summary>
        private void PrzyciskTypRaportuDzienny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A daily report covers one day: the end date follows the start date and is hidden.
            PrzyciskTypRaportuDzienny.Checked = true;
            // Both items are set explicitly, so exactly one of them is checked after the click,
            // whatever the item did to its own state.
            PrzyciskTypRaportuOkresowy.Checked = false;
            // Copying now means that switching to periodic mode later starts from a one-day range.
            data_do.EditValue = data_od.EditValue;
            // Hidden while in daily mode; GenerujRaport ignores it then and uses the start date
            // for both ends.
            data_do.Visible = false;
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do zmiany typu raportu na okresowy.
        /// </summary>
        private void PrzyciskTypRaportuOkresowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unchecking daily also stops data_od_TextChanged from overwriting the end date.
            PrzyciskTypRaportuDzienny.Checked = false;
            PrzyciskTypRaportuOkresowy.Checked = true;
            // The end date keeps its last value, which equals the start date when the previous
            // mode was daily.
            data_do.Visible = true;
        }

        /// <summary>
        /// Metoda końcowa wyszukuje wpis w kolekcji zawierajacej odpady
        /// </summary>
        /// <param name="Dane">Kolekcja danych do wyszukania.</param>
        /// <param name="NazwaTowaru">Nazwa szukanego towaru.</param>
        /// <param name="KodOdpadu">Kod odpadu do wyszukania.</param>
        /// <param name="Jednostka">Jednostka szukanego towaru.</param>
        /// <param name="CenaNetto">Cena towaru szukanego w kolekcji.</param>
        /// <returns>Pozycja znaleziona w kolekcji</returns>
        private PozycjaZakupow ZnajdzPozycje(List<PozycjaZakupow> Dane, string NazwaTowaru, string KodOdpadu, string Jednostka, decimal CenaNetto)
        {
            // List.Find scans the list and returns the first row whose four keys all match, or
            // null. Strings compare exactly (case-sensitive, and null equals null). Prices compare
            // by decimal value, so 2.5 and 2.50 match. The same goods bought at 1.20 and at 1.25
            // therefore become two rows.
            return Dane.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka && p.Cena == CenaNetto);
        }

        /// <summary>
        /// Metoda generuje raporty Zakupow i Kasy.
        /// </summary>
        private void GenerujRaport()
        {
            // The purchases (FPOM lines) of the day or period and warehouse (none: all), summed per
            // goods, code, unit and price: all of them, and apart those from firms and from natural
            // persons (a seller with a PESEL or an ID card number, as the FPOM natural persons'
            // report takes them); then the cash registers. A period ending before it starts is refused.
            DateTime Od = data_od.DateTime.Date, Do = PrzyciskTypRaportuDzienny.Checked ? Od : data_do.DateTime.Date;
            // Can only be true in periodic mode; in daily mode Do is set equal to Od.
            if (Do < Od)
            {
                // Returning here leaves the earlier lists and grids as they were, so a later print
                // still shows the last good generation.
                ToastDialogBox.ShowWarning("Data początkowa nie może być późniejsza niż data końcowa.\nPopraw wpisaną w filtrze zawartość pola daty lub wprowadź datę ręcznie.", "Niepoprawny zakres dat");
                return;
            }
            // Fresh lists on every generation, so totals never carry over from an earlier click.
            Odpady = new List<PozycjaZakupow>();
            Odpady_Firmy = new List<PozycjaZakupow>();
            Odpady_Fizyczne = new List<PozycjaZakupow>();
            // When no warehouse is chosen, EditValue is null and Convert.ToInt32 gives 0, which
            // Zakupy reads as any warehouse.
            foreach (Allemex.Odpady.xFPOMPozycja p in Zakupy(Od, Do, Convert.ToInt32(cmbMagazyn.EditValue)))
            {
                // A document without a contractor gives null from both ?. accesses, so it is
                // counted under firms.
                bool Fizyczna = !string.IsNullOrEmpty(p.Dokument.Kontrahent?.Pesel) || !string.IsNullOrEmpty(p.Dokument.Kontrahent?.DowodOsobisty);
                // Each line is added twice: once to Odpady and once to either the firm list or the
                // natural-person list. So every Odpady row equals the sum of its matching rows in
                // the other two. For example, 100 kg from a firm plus 50 kg from a person, with
                // the same goods, code, unit and price 1.00, give Odpady 150 kg worth 150 and
                // Firmy 100, Fizyczne 50.
                foreach (List<PozycjaZakupow> Dane in new[] { Odpady, Fizyczna ? Odpady_Fizyczne : Odpady_Firmy })
                {
                    PozycjaZakupow Pozycja = ZnajdzPozycje(Dane, p.NazwaTowaru, p.KodOdpadu, p.Jednostka, p.CenaNetto);
                    // A new row starts with zero totals and takes its group from the first
                    // matching line's goods, or null if that line has none.
                    if (Pozycja == null)
                        Dane.Add(Pozycja = new PozycjaZakupow { NazwaTowaru = p.NazwaTowaru, GrupaTowaru = p.Towar?.Grupa, KodOdpadu = p.KodOdpadu, Jednostka = p.Jednostka, Cena = p.CenaNetto });
                    // Quantity and net value are added up; the price stays the one used as the
                    // key.
                    Pozycja.Przyjeto += p.MasaOdpadow;
                    Pozycja.WartoscPrzyjecia += p.WartoscNetto;
                }
            }
            // Binding the new lists replaces whatever the three purchase grids showed before.
            ListaOdpady.DataSource = Odpady;
            ListaOdpadyFirmy.DataSource = Odpady_Firmy;
            ListaOdpadyFizyczne.DataSource = Odpady_Fizyczne;
            // Runs only after the purchase lists have been built, so Kasy is refreshed on every
            // successful generation.
            GenerujStanKasy();
        }

        /// <summary>The purchase lines (FPOM) dated from Od to Do inclusive, of the warehouse numbered Magazyn (0: any).</summary>
        internal static List<Allemex.Odpady.xFPOMPozycja> Zakupy(DateTime Od, DateTime Do, int Magazyn)
        {
            // Exclusive end at midnight after the end date, so lines at any time on that day are
            // included. Od is used as given, so callers pass a date without a time, as
            // GenerujRaport does.
            DateTime Koniec = Do.Date.AddDays(1);
            // The date filter runs in the query, then ToList loads the lines, and the warehouse
            // filter runs in memory. A document without a warehouse has a null Id there, so it is
            // kept only when Magazyn is 0.
            return new DevExpress.Xpo.XPQuery<Allemex.Odpady.xFPOMPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Koniec).ToList()
                .Where(p => Magazyn == 0 || p.Dokument.Magazyn?.Id == Magazyn).ToList();
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do generowania raportu skupu.
        /// </summary>
        private void PrzyciskGenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click recomputes every tab from the current dates and warehouse.
            GenerujRaport();
        }

        /// <summary>
        /// Metoda wykonuje się po zmianie daty na formularzu.
        /// </summary>
        private void data_od_TextChanged(object sender, EventArgs e)
        {
            // In a daily report the hidden end date follows the start date.
            if (PrzyciskTypRaportuDzienny.Checked)
                data_do.EditValue = data_od.EditValue;
        }

        /// <summary>
        /// Metoda generująca raport stanu kasy.
        /// </summary>
        private void GenerujStanKasy()
        {
            // The cash registers of the start date, read as the purchase reports r10 read them.
            Kasy = RaportyWydruki.SpecKasoweWydruki(data_od.DateTime, false).Select(kasa => new PozycjaKasy
                { Nazwa = kasa.Nazwa, Opis = kasa.Opis, StanKasy = kasa.StanKasy, StanZPoprzedniegoDnia = kasa.StanDzienPoprzedni, Przyjeto = kasa.Przychody, Wydano = kasa.Rozchody }).ToList();
            // Rebinding replaces the cash rows from any earlier generation.
            ListaKasy.DataSource = Kasy;
        }

        /// <summary>
        /// Drukuje raport STANU KASY
        /// </summary>
        public void Drukuj(bool podglad)
        {
            // All the purchases and the cash registers, under the day or period (as the r10 reports print them).
            if (Odpady == null)
            {
                // Odpady stays null until the first generation that passes the date check.
                ToastDialogBox.ShowWarning("Nie wygenerowano danych do wydruku.\nWciśnij przycisk \"Generuj\"", "Wydruk raportu");
                // Nothing is printed; the user is asked to generate first.
                return;
            }
            // Only the all-purchases list and the cash list are printed; the firm and
            // natural-person tabs are not. In daily mode data_do holds the start date, kept in
            // step by the handlers.
            RaportR10_Zakupow wydruk = new RaportR10_Zakupow(Odpady, Kasy, data_od.DateTime, data_do.DateTime, PrzyciskTypRaportuDzienny.Checked);
            // Pokaz shows the printout and Drukuj sends it to the printer.
            if (podglad)
                wydruk.Pokaz();
            else
                wydruk.Drukuj();
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do drukowania raportu skupu.
        /// </summary>
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints without a preview.
            Drukuj(false);
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do podglądu raportu skupu.
        /// </summary>
        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the printout instead of printing it.
            Drukuj(true);
        }

        /// <summary>
        /// Metoda wykonuje się po zamykaniu okna.
        /// </summary>
        private void RaportZakupowSkupuGrupyCenyKontrahenci_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Metoda wykonuje się przy ładowaniu okna.
        /// </summary>
        private void RaportZakupowSkupuGrupyCenyKontrahenci_Okno_Load(object sender, EventArgs e)
        {
            // The warehouses to choose from; a daily report of today.
            cmbMagazyn.Properties.Items.AddRange(MagazynHelper.ListaMagazynow());
            // Set before switching to daily mode, so the handler copies today into the end date.
            data_od.EditValue = DateTime.Today;
            // The handler reads neither argument, so passing null for the event arguments does no
            // harm.
            PrzyciskTypRaportuDzienny_ItemClick(sender, null);
        }

        /// <summary>
        /// Metoda wykonuje się gdy formularz jest zamykany.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the dispose pattern: owned components, including the bar manager, are
            // released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Trace messages mark each step of disposal in the debug output.
            Trace.WriteLine("Dispose - Odpady Firmy");
            // Each grid and its data source are checked for null before the type test.
            if (ListaOdpadyFirmy != null)
            {
                if (ListaOdpadyFirmy.DataSource != null)
                {
                    // Only an XPCollection source is disposed; any other kind of data source is
                    // left as it is.
                    if (ListaOdpadyFirmy.DataSource is DevExpress.Xpo.XPCollection Kolekcja_OdpadyFirmy)
                    {
                        Kolekcja_OdpadyFirmy.Dispose();
                    }
                }
            }

            // Same steps for the natural-person grid.
            Trace.WriteLine("Dispose - Odpady Fizyczne");
            if (ListaOdpadyFizyczne != null)
            {
                if (ListaOdpadyFizyczne.DataSource != null)
                {
                    if (ListaOdpadyFizyczne.DataSource is DevExpress.Xpo.XPCollection Kolekcja_OdpadyFizyczne)
                    {
                        Kolekcja_OdpadyFizyczne.Dispose();
                    }
                }
            }

            // Same steps for the all-purchases grid.
            Trace.WriteLine("Dispose - Odpady ");
            if (ListaOdpady != null)
            {
                if (ListaOdpady.DataSource != null)
                {
                    if (ListaOdpady.DataSource is DevExpress.Xpo.XPCollection Kolekcja_Odpady)
                    {
                        Kolekcja_Odpady.Dispose();
                    }
                }
            }

            // Called after the grids' sources are handled, so the controls still exist while they
            // are checked.
            base.Dispose(disposing);

            // Reached only if nothing above threw.
            Trace.WriteLine("Dispose - zakończony pomyślnie");
        }

        /// <summary>
        /// Tworzy kontrolki formularza.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ListaKasy = new DevExpress.XtraGrid.GridControl();
            this.WidokListyKasy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR12_Kasa_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Kasa_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Kasa_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Kasa_KolumnaZaliczki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Kasa_KolumnaWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Kasa_KolumnaPoprzedniStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaOdpadyFirmy = new DevExpress.XtraGrid.GridControl();
            this.WidokListyFirmy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR12_Firmy_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Firmy_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Firmy_Cena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Firmy_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Firmy_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaOdpadyFizyczne = new DevExpress.XtraGrid.GridControl();
            this.WidokListyFizyczne = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR12_Fizyczne_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Fizyczne_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Fizyczne_Cena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Fizyczne_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Fizyczne_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR12_Wszystkie_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Wszystkie_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Wszystkie_Cena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Wszystkie_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Wszystkie_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR12_Wszystkie_Stan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskTypRaportuDzienny = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskTypRaportuOkresowy = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.ListaKasy);
            this.layoutControl1.Controls.Add(this.ListaOdpadyFirmy);
            this.layoutControl1.Controls.Add(this.ListaOdpadyFizyczne);
            this.layoutControl1.Controls.Add(this.ListaOdpady);
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // ListaKasy
            this.ListaKasy.MainView = this.WidokListyKasy;
            this.ListaKasy.Name = "ListaKasy";
            this.ListaKasy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyKasy });
            this.WidokListyKasy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportyR12_Kasa_KolumnaNazwa, this.RaportyR12_Kasa_KolumnaOpis, this.RaportyR12_Kasa_KolumnaPoprzedniStan, this.RaportyR12_Kasa_KolumnaZaliczki, this.RaportyR12_Kasa_KolumnaWydania, this.RaportyR12_Kasa_KolumnaStan });
            this.WidokListyKasy.GridControl = this.ListaKasy;
            this.WidokListyKasy.Name = "WidokListyKasy";
            this.RaportyR12_Kasa_KolumnaNazwa.FieldName = "Nazwa";
            this.RaportyR12_Kasa_KolumnaNazwa.Name = "RaportyR12_Kasa_KolumnaNazwa";
            this.RaportyR12_Kasa_KolumnaNazwa.Visible = true;
            this.RaportyR12_Kasa_KolumnaOpis.FieldName = "Opis";
            this.RaportyR12_Kasa_KolumnaOpis.Name = "RaportyR12_Kasa_KolumnaOpis";
            this.RaportyR12_Kasa_KolumnaOpis.Visible = true;
            this.RaportyR12_Kasa_KolumnaPoprzedniStan.FieldName = "StanZPoprzedniegoDnia";
            this.RaportyR12_Kasa_KolumnaPoprzedniStan.Name = "RaportyR12_Kasa_KolumnaPoprzedniStan";
            this.RaportyR12_Kasa_KolumnaPoprzedniStan.Visible = true;
            this.RaportyR12_Kasa_KolumnaZaliczki.FieldName = "Przyjeto";
            this.RaportyR12_Kasa_KolumnaZaliczki.Name = "RaportyR12_Kasa_KolumnaZaliczki";
            this.RaportyR12_Kasa_KolumnaZaliczki.Visible = true;
            this.RaportyR12_Kasa_KolumnaWydania.FieldName = "Wydano";
            this.RaportyR12_Kasa_KolumnaWydania.Name = "RaportyR12_Kasa_KolumnaWydania";
            this.RaportyR12_Kasa_KolumnaWydania.Visible = true;
            this.RaportyR12_Kasa_KolumnaStan.FieldName = "StanKasy";
            this.RaportyR12_Kasa_KolumnaStan.Name = "RaportyR12_Kasa_KolumnaStan";
            this.RaportyR12_Kasa_KolumnaStan.Visible = true;

            // ListaOdpadyFirmy
            this.ListaOdpadyFirmy.MainView = this.WidokListyFirmy;
            this.ListaOdpadyFirmy.Name = "ListaOdpadyFirmy";
            this.ListaOdpadyFirmy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyFirmy });
            this.WidokListyFirmy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportyR12_Firmy_Nazwa, this.gridColumn10, this.RaportyR12_Firmy_KodOdpadu, this.gridColumn1, this.RaportyR12_Firmy_Cena, this.RaportyR12_Firmy_Przyjeto, this.RaportyR12_Firmy_Wartosc });
            this.WidokListyFirmy.GridControl = this.ListaOdpadyFirmy;
            this.WidokListyFirmy.Name = "WidokListyFirmy";
            this.RaportyR12_Firmy_Nazwa.FieldName = "NazwaTowaru";
            this.RaportyR12_Firmy_Nazwa.Name = "RaportyR12_Firmy_Nazwa";
            this.RaportyR12_Firmy_Nazwa.Visible = true;
            this.gridColumn10.FieldName = "GrupaTowaru";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.RaportyR12_Firmy_KodOdpadu.FieldName = "KodOdpadu";
            this.RaportyR12_Firmy_KodOdpadu.Name = "RaportyR12_Firmy_KodOdpadu";
            this.RaportyR12_Firmy_KodOdpadu.Visible = true;
            this.gridColumn1.FieldName = "Jednostka";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.RaportyR12_Firmy_Cena.FieldName = "Cena";
            this.RaportyR12_Firmy_Cena.Name = "RaportyR12_Firmy_Cena";
            this.RaportyR12_Firmy_Cena.Visible = true;
            this.RaportyR12_Firmy_Przyjeto.FieldName = "Przyjeto";
            this.RaportyR12_Firmy_Przyjeto.Name = "RaportyR12_Firmy_Przyjeto";
            this.RaportyR12_Firmy_Przyjeto.Visible = true;
            this.RaportyR12_Firmy_Wartosc.FieldName = "WartoscPrzyjecia";
            this.RaportyR12_Firmy_Wartosc.Name = "RaportyR12_Firmy_Wartosc";
            this.RaportyR12_Firmy_Wartosc.Visible = true;

            // ListaOdpadyFizyczne
            this.ListaOdpadyFizyczne.MainView = this.WidokListyFizyczne;
            this.ListaOdpadyFizyczne.Name = "ListaOdpadyFizyczne";
            this.ListaOdpadyFizyczne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyFizyczne });
            this.WidokListyFizyczne.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportyR12_Fizyczne_Nazwa, this.gridColumn3, this.RaportyR12_Fizyczne_KodOdpadu, this.gridColumn2, this.RaportyR12_Fizyczne_Cena, this.RaportyR12_Fizyczne_Przyjeto, this.RaportyR12_Fizyczne_Wartosc });
            this.WidokListyFizyczne.GridControl = this.ListaOdpadyFizyczne;
            this.WidokListyFizyczne.Name = "WidokListyFizyczne";
            this.RaportyR12_Fizyczne_Nazwa.FieldName = "NazwaTowaru";
            this.RaportyR12_Fizyczne_Nazwa.Name = "RaportyR12_Fizyczne_Nazwa";
            this.RaportyR12_Fizyczne_Nazwa.Visible = true;
            this.gridColumn3.FieldName = "GrupaTowaru";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.RaportyR12_Fizyczne_KodOdpadu.FieldName = "KodOdpadu";
            this.RaportyR12_Fizyczne_KodOdpadu.Name = "RaportyR12_Fizyczne_KodOdpadu";
            this.RaportyR12_Fizyczne_KodOdpadu.Visible = true;
            this.gridColumn2.FieldName = "Jednostka";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.RaportyR12_Fizyczne_Cena.FieldName = "Cena";
            this.RaportyR12_Fizyczne_Cena.Name = "RaportyR12_Fizyczne_Cena";
            this.RaportyR12_Fizyczne_Cena.Visible = true;
            this.RaportyR12_Fizyczne_Przyjeto.FieldName = "Przyjeto";
            this.RaportyR12_Fizyczne_Przyjeto.Name = "RaportyR12_Fizyczne_Przyjeto";
            this.RaportyR12_Fizyczne_Przyjeto.Visible = true;
            this.RaportyR12_Fizyczne_Wartosc.FieldName = "WartoscPrzyjecia";
            this.RaportyR12_Fizyczne_Wartosc.Name = "RaportyR12_Fizyczne_Wartosc";
            this.RaportyR12_Fizyczne_Wartosc.Visible = true;

            // ListaOdpady
            this.ListaOdpady.MainView = this.WidokListyOdpady;
            this.ListaOdpady.Name = "ListaOdpady";
            this.ListaOdpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyOdpady });
            this.WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportyR12_Wszystkie_Nazwa, this.KolumnaGrupa, this.RaportyR12_Wszystkie_KodOdpadu, this.gridColumn4, this.RaportyR12_Wszystkie_Cena, this.RaportyR12_Wszystkie_Przyjeto, this.RaportyR12_Wszystkie_Wartosc, this.RaportyR12_Wszystkie_Stan });
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Name = "WidokListyOdpady";
            this.RaportyR12_Wszystkie_Nazwa.FieldName = "NazwaTowaru";
            this.RaportyR12_Wszystkie_Nazwa.Name = "RaportyR12_Wszystkie_Nazwa";
            this.RaportyR12_Wszystkie_Nazwa.Visible = true;
            this.KolumnaGrupa.FieldName = "GrupaTowaru";
            this.KolumnaGrupa.Name = "KolumnaGrupa";
            this.KolumnaGrupa.Visible = true;
            this.RaportyR12_Wszystkie_KodOdpadu.FieldName = "KodOdpadu";
            this.RaportyR12_Wszystkie_KodOdpadu.Name = "RaportyR12_Wszystkie_KodOdpadu";
            this.RaportyR12_Wszystkie_KodOdpadu.Visible = true;
            this.gridColumn4.FieldName = "Jednostka";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.RaportyR12_Wszystkie_Cena.FieldName = "Cena";
            this.RaportyR12_Wszystkie_Cena.Name = "RaportyR12_Wszystkie_Cena";
            this.RaportyR12_Wszystkie_Cena.Visible = true;
            this.RaportyR12_Wszystkie_Przyjeto.FieldName = "Przyjeto";
            this.RaportyR12_Wszystkie_Przyjeto.Name = "RaportyR12_Wszystkie_Przyjeto";
            this.RaportyR12_Wszystkie_Przyjeto.Visible = true;
            this.RaportyR12_Wszystkie_Wartosc.FieldName = "WartoscPrzyjecia";
            this.RaportyR12_Wszystkie_Wartosc.Name = "RaportyR12_Wszystkie_Wartosc";
            this.RaportyR12_Wszystkie_Wartosc.Visible = true;
            this.RaportyR12_Wszystkie_Stan.FieldName = "Stan";
            this.RaportyR12_Wszystkie_Stan.Name = "RaportyR12_Wszystkie_Stan";
            this.RaportyR12_Wszystkie_Stan.Visible = true;

            // daty i magazyn
            this.data_od.Name = "data_od";
            this.data_od.TextChanged += new System.EventHandler(this.data_od_TextChanged);
            this.data_do.Name = "data_do";
            this.cmbMagazyn.Name = "cmbMagazyn";

            // elementy układu
            this.layoutControlItem2.Control = this.data_od;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Data od";
            this.layoutControlItem3.Control = this.data_do;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Data do";
            this.layoutControlItem8.Control = this.cmbMagazyn;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Magazyn";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.layoutControlItem4.Control = this.ListaOdpady;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.ListaOdpadyFirmy;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.ListaOdpadyFizyczne;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.ListaKasy;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;

            // zakładki
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Odpady";
            this.layoutControlGroup2.AddItem(this.layoutControlItem4);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Firmy";
            this.layoutControlGroup3.AddItem(this.layoutControlItem5);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Fizyczne";
            this.layoutControlGroup4.AddItem(this.layoutControlItem6);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Text = "Kasa";
            this.layoutControlGroup5.AddItem(this.layoutControlItem7);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4, this.layoutControlGroup5 });

            // layoutControlGroup1
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem3);
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskGenerujRaport, this.PrzyciskDrukuj, this.PrzyciskPodgladWydruku, this.PrzyciskTypRaportuDzienny, this.PrzyciskTypRaportuOkresowy });

            // bar2
            this.bar2.BarName = "bar2";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Narzędzia";
            this.bar2.AddItem(this.PrzyciskTypRaportuDzienny);
            this.bar2.AddItem(this.PrzyciskTypRaportuOkresowy);
            this.bar2.AddItem(this.PrzyciskGenerujRaport);
            this.bar2.AddItem(this.PrzyciskPodgladWydruku);
            this.bar2.AddItem(this.PrzyciskDrukuj);

            // przyciski
            this.PrzyciskGenerujRaport.Caption = "Generuj raport";
            this.PrzyciskGenerujRaport.Name = "PrzyciskGenerujRaport";
            this.PrzyciskGenerujRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujRaport_ItemClick);
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            this.PrzyciskTypRaportuDzienny.Caption = "Dzienny";
            this.PrzyciskTypRaportuDzienny.Name = "PrzyciskTypRaportuDzienny";
            this.PrzyciskTypRaportuDzienny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskTypRaportuDzienny_ItemClick);
            this.PrzyciskTypRaportuOkresowy.Caption = "Okresowy";
            this.PrzyciskTypRaportuOkresowy.Name = "PrzyciskTypRaportuOkresowy";
            this.PrzyciskTypRaportuOkresowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskTypRaportuOkresowy_ItemClick);

            // paski dokowania
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // RaportZakupowSkupuGrupyCenyKontrahenci_Okno
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportZakupowSkupuGrupyCenyKontrahenci_Okno";
            this.Text = "Raport zakupów skupu - grupy, ceny, kontrahenci";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportZakupowSkupuGrupyCenyKontrahenci_Okno_FormClosing);
            this.Load += new System.EventHandler(this.RaportZakupowSkupuGrupyCenyKontrahenci_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
