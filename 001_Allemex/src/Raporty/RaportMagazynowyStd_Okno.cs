/*
 * Builds a stock report for a chosen warehouse and date range on two tabs, equipment and waste,
 * and prints the report of the active tab. When the form is shown, the warehouse combo is filled
 * and its last entry is selected. The create button then runs GenerujRaportSprzet or
 * GenerujRaportOdpady, depending on the tab. Each generator runs three Magazyniery queries (stock
 * at the start date, receipts in the range, issues in the range). It merges them into rows of the
 * shared sprzet or odpady list through a key lookup and binds that list to its grid. The print
 * menu passes the same dates and warehouse to a separate printable report.
 */
using Allemex.Odpady;
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class RaportMagazynowyStd_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of the equipment tab, found by group, kind, name and waste code through
        /// ZnajdzSprzet. The list is cleared at the start of each GenerujRaportSprzet run.
        /// </summary>
        private List<RMStdSprzet> sprzet = new List<RMStdSprzet>();
        /// <summary>
        /// Rows of the waste tab, found by waste code, name and unit through ZnajdzPozycje.
        /// GenerujRaportOdpady clears and refills it, then binds it to ListaOdpady.
        /// </summary>
        private List<RMStdPozycja> odpady = new List<RMStdPozycja>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaStanPoczatkowy;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaWydano;
        private DevExpress.XtraGrid.Columns.GridColumn Odpady_KolumnaStan;
        private DevExpress.XtraGrid.GridControl ListaSprzet;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaSprzet;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNazwaGrupy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaNazwaRodzaju;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaSprzetPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaSprzetWydano;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaSprzetStan;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaSprzet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Odpady;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Sprzet;

        /// <summary>
        /// InitializeComponent builds the grids, bars and editors. The warehouse combo stays empty
        /// until RaportMagazynowyStd_Okno_Shown fills it.
        /// </summary>
        public RaportMagazynowyStd_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true) and only
        /// when it exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the warehouse list on each show, and Clear comes first so repeated shows do not
        /// duplicate entries. The order is the header entry, "Zewnętrzny", the warehouses, and
        /// "Wszystkie magazyny" last.
        /// </summary>
        private void RaportMagazynowyStd_Okno_Shown(object sender, EventArgs e)
        {
            Edytor_Magazyn.Items.Clear();

            Edytor_Magazyn.Items.Add("*** Upoważnione magazyny ***");
            Edytor_Magazyn.Items.Add("Zewnętrzny");


            // With sys.spis.Exclusive set, only warehouses marked DomyslnyMagazyn are listed at
            // first. Otherwise every entry of DaneProgramu.mag is listed.
            if (sys.spis.Exclusive) // Zawróć tylko widoczne w magazynie
            {
                foreach (var mag in DaneProgramu.mag)
                {

                    if (mag.DomyslnyMagazyn)
                    {
                        Edytor_Magazyn.Items.Add(mag.Nazwa);
                    }
                }



                // A count of 2 means no DomyslnyMagazyn warehouse was added, so the list falls
                // back to every warehouse with CzyWidoczny. Example: three warehouses, none
                // default and two visible, leave 4 entries before the trailing one.
                if (Edytor_Magazyn.Items.Count == 2) //Pozostał tylko nagłówek i zewnętrzny..
                {
                    foreach (var mag in DaneProgramu.mag)
                    {

                        if (mag.CzyWidoczny)
                        {
                            Edytor_Magazyn.Items.Add(mag.Nazwa);
                        }


                    }
                }
            }
            else
            {

                foreach (var mag in DaneProgramu.mag)
                {
                    Edytor_Magazyn.Items.Add(mag.Nazwa);

                }
            }

            Edytor_Magazyn.Items.Add("Wszystkie magazyny");

            // Items.Count - 1 is the entry just added, so the default selection is "Wszystkie
            // magazyny". At least three entries exist here, so the index is never negative.
            cmbMagazyn.EditValue = Edytor_Magazyn.Items[Edytor_Magazyn.Items.Count - 1];

        }
        /// <summary>
        /// Linear search of odpady using exact, case-sensitive equality on code, name and unit. It
        /// returns the first match or null, and callers add a new row on null. Two inputs that
        /// differ only in letter case therefore make two rows.
        /// </summary>
        private RMStdPozycja ZnajdzPozycje(string kod, string nazwa, string Jednostka)
        {
            foreach (RMStdPozycja pozycja in odpady)
            {
                if ((pozycja.KodOdpadu == kod) && (pozycja.NazwaTowaru == nazwa) && (pozycja.Jednostka == Jednostka))
                {
                    return pozycja;
                }


            }



            return null;


        }

        /// <summary>
        /// Linear first-match search over sprzet that compares group, kind, item name and
        /// OdpadOznacza with ==. It returns null when nothing matches, and callers treat that as
        /// the signal to add a new row.
        /// </summary>
        private RMStdSprzet ZnajdzSprzet(string Grupa, string Rodzaj, string Nazwa, string KodOdpadu)
        {
            foreach (var Pozycja in sprzet)
            {
                if ((Pozycja.NazwaGrupy == Grupa) && (Pozycja.NazwaRodzaju == Rodzaj)
                    && (Pozycja.Nazwa == Nazwa)
                    && (Pozycja.OdpadOznacza == KodOdpadu))
                {
                    return Pozycja;
                }

            }
            return null;
        }

        /// <summary>
        /// Wygeneruj raport.
        /// </summary>
        public void GenerujRaportSprzet()
        {
            PozycjaRaportuCena pzy;
            // Choosing the header entry "*** Upoważnione magazyny ***" passes magazyn as null. Any
            // other entry, including "Zewnętrzny" and "Wszystkie magazyny", passes its own text.
            // EditValue.ToString() throws if EditValue is null.
            string magazyn_wybrany = cmbMagazyn.EditValue.ToString() == "*** Upoważnione magazyny ***" ? null : cmbMagazyn.EditValue.ToString();


            // The receipt query (true) and the issue query (false) share the same warehouses and
            // range. An empty start date becomes DateTime.MinValue, the earliest DateTime. An
            // empty end date becomes now plus one day, so documents from today still fall before
            // it. The warehouse list is either { -1 } or the result of
            // StdMagazyn.PobierzTablicęDlaMagazynu for the selected name.
            var Raport_Magazynowy_Przyjecia = new Magazyniery(cmbMagazyn.EditValue == "Wszystkie magazyny" ? new List<int> { -1 } : StdMagazyn.PobierzTablicęDlaMagazynu(cmbMagazyn.EditValue.ToString()), DataOd.EditValue != null ? Convert.ToDateTime(DataOd.EditValue) : DateTime.MinValue, DataDo.EditValue != null ? Convert.ToDateTime(DataDo.EditValue) : DateTime.Now.AddDays(1), true, magazyn: magazyn_wybrany);
            var Raport_Magazynowy_Wydania = new Magazyniery(cmbMagazyn.EditValue == "Wszystkie magazyny" ? new List<int> { -1 } : StdMagazyn.PobierzTablicęDlaMagazynu(cmbMagazyn.EditValue.ToString()), DataOd.EditValue != null ? Convert.ToDateTime(DataOd.EditValue) : DateTime.MinValue, DataDo.EditValue != null ? Convert.ToDateTime(DataDo.EditValue) : DateTime.Now.AddDays(1), false, magazyn: magazyn_wybrany);
            // Opening stock is read for the single warehouse sys.spis.IDM_Aktywnego, over one day
            // starting at DataOd, whatever the combo shows. Here an empty start date goes through
            // Convert.ToDateTime(null), which returns DateTime.MinValue.
            var Raport_Magazynowy_Zasoby = new Magazyniery(new List<int> { sys.spis.IDM_Aktywnego }, Convert.ToDateTime(DataOd.EditValue), Convert.ToDateTime(DataOd.EditValue).AddDays(1), sys.spis.Exclusive);
            var przyjecia = new List<PozycjaRaportuCena>();


            // Reset so that a second run does not add to the previous run's totals. Each row is
            // then found or created through ZnajdzSprzet.
            sprzet.Clear();
            RodzajeSprzetu rz;


            //Stany na poczatek
            foreach (var pozycja in Raport_Magazynowy_Zasoby.magazyniery)
            {
                // Positions with TypTowaru 1 go to the equipment rows, and every other value is
                // handled as waste in the else branch.
                if (pozycja.Pozycja.TypTowaru == 1)
                {
                    rz = sys.pobierzRodzajSprzetu(pozycja.Pozycja.NumerRodzaju);
                    // A position whose kind number gets null from sys.pobierzRodzajSprzetu is
                    // skipped and appears in no row. The receipt and issue loops below skip such
                    // positions the same way.
                    if (rz == null) continue;

                    // Opening rows use the position's NazwaTowaru as the name key, while the
                    // receipt and issue loops use OpisPodstawowy. A position lands in one row
                    // across the loops only when the two strings are equal.
                    var Pozycjaa = ZnajdzSprzet(rz.NazwaGrupy, rz.Nazwa, pozycja.Pozycja.NazwaTowaru, "");

                    if (Pozycjaa == null)
                    {
                        sprzet.Add(new RMStdSprzet
                        {
                            NazwaGrupy = rz.NazwaGrupy,
                            NazwaRodzaju = rz.Nazwa,
                            Nazwa = pozycja.Pozycja.NazwaTowaru,
                            StanPoczatkowy = pozycja.StanPoczatkowy.Kwota,
                            Jednostka = pozycja.Pozycja.NazwaJednostki

                        });

                    }
                    else
                    {
                        // Added, so duplicate keys sum their opening values.
                        Pozycjaa.StanPoczatkowy += pozycja.StanPoczatkowy.Kwota;

                    }
                }
                else
                {

                    // In this report, opening stock for waste goes into odpady, keyed by code,
                    // description and unit.
                    var Pozycja = ZnajdzPozycje(pozycja.Pozycja.KodEwidencyjny_Odpadu, pozycja.OpisPodstawowy, pozycja.Pozycja.NazwaJednostki);

                    if (Pozycja == null)
                    {
                        odpady.Add(new RMStdPozycja { KodOdpadu = pozycja.Pozycja.KodEwidencyjny_Odpadu, NazwaTowaru = pozycja.OpisPodstawowy, StanPoczatkowy = pozycja.StanPoczatkowy.Kwota, Jednostka = pozycja.Pozycja.NazwaJednostki });

                    }
                    else
                    {
                        // For a repeated key, this line replaces the opening value with the
                        // position's amount, so the last match wins. Example: amounts 5 and then 3
                        // for one key leave StanPoczatkowy at 3.
                        Pozycja.StanPoczatkowy = pozycja.StanPoczatkowy.Kwota;

                    }
                }
            }



            /* Pozycje przyjęte */

            foreach (var pozycja in Raport_Magazynowy_Przyjecia.magazyniery)
            {

                if (pozycja.Pozycja.TypTowaru == 1)
                {
                    rz = sys.pobierzRodzajSprzetu(pozycja.Pozycja.NumerRodzaju);
                    if (rz == null) continue;

                    var Pozycjaa = ZnajdzSprzet(rz.NazwaGrupy, rz.Nazwa, pozycja.OpisPodstawowy, "");
                    // A new row starts with this receipt's Numer.Kwota and Ceny.Wartosc, and later
                    // receipts with the same key add to both. Example: receipts of 2 and 3 units
                    // worth 100 and 150 give Przyjeto 5 and WartoscPrzyjecia 250.
                    if (Pozycjaa == null)
                    {
                        sprzet.Add(new RMStdSprzet { NazwaGrupy = rz.NazwaGrupy, NazwaRodzaju = rz.Nazwa, Nazwa = pozycja.OpisPodstawowy, Przyjeto = pozycja.Numer.Kwota, Jednostka = pozycja.Pozycja.NazwaJednostki, WartoscPrzyjecia=pozycja.Ceny.Wartosc });

                    }
                    else
                    {
                        Pozycjaa.Przyjeto += pozycja.Numer.Kwota;
                        Pozycjaa.WartoscPrzyjecia += pozycja.Ceny.Wartosc;
                    }
                }
                else
                {

                    StanMagazynowyJednostkowy stanJednostkowy;

                    // Waste receipts are matched in przyjecia on name, code, unit and both unit
                    // prices, so the same goods at another price count as a separate position.
                    pzy = PozycjaRaportuCena.ZnajdzPozycje(przyjecia, pozycja.OpisPodstawowy, pozycja.Pozycja.KodEwidencyjny_Odpadu, pozycja.Pozycja.NazwaJednostki, pozycja.Pozycja.CenaPrzyjecia, pozycja.Pozycja.CenaWydania);
                    if(pzy == null)
                    {
                        pzy=new PozycjaRaportuCena();

                    }
                    pzy.NazwaTowaru = pozycja.OpisPodstawowy;
                    pzy.KodOdpadu = pozycja.Pozycja.KodEwidencyjny_Odpadu;
                    pzy.Jednostka = pozycja.Pozycja.NazwaJednostki;
                    // The quantity is Ilosci.Kwota when Ilosci.Sa is true, otherwise Numer.Kwota.
                    // Every waste quantity below makes the same choice.
                    pzy.Przyjeto += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                    pzy.CenaPrzyjecia = pozycja.Pozycja.CenaPrzyjecia;
                    pzy.CenaWydania = pozycja.Pozycja.CenaWydania;
                    


                    // When StanMagazynowyStrona.Sa is true, the quantity is added to Stan
                    // directly. Otherwise the StanMagazynowy entry for IdStanuMagazynowego is
                    // used, and Stan grows by its Zrodlowy minus the quantity: Zrodlowy 10 and
                    // quantity 4 add 6. With no entry, Stan stays unchanged.
                    if (pozycja.StanMagazynowyStrona.Sa) //stan magazynowy ten sam
                    {
                        
                        pzy.Stan += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                    }
                    else if (pozycja.StanMagazynowy.TryGetValue(pozycja.IdStanuMagazynowego, out stanJednostkowy))
                    {

                        pzy.Stan += (stanJednostkowy.Zrodlowy - (pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota));
                    }
                }
            }



            // Pozycje wydane
            foreach (var pozycja in Raport_Magazynowy_Wydania.magazyniery)
            {

                if (pozycja.Pozycja.TypTowaru == 1)
                {
                    rz = sys.pobierzRodzajSprzetu(pozycja.Pozycja.NumerRodzaju);
                    if (rz == null) continue;

                    var Pozycjaa = ZnajdzSprzet(rz.NazwaGrupy, rz.Nazwa, pozycja.OpisPodstawowy, "");

                    // Issue rows work like receipt rows: Numer.Kwota is summed into Wydano and
                    // Ceny.Wartosc into WartoscWydania.
                    if (Pozycjaa == null)
                    {
                        sprzet.Add(new RMStdSprzet { NazwaGrupy = rz.NazwaGrupy, NazwaRodzaju = rz.Nazwa, Nazwa = pozycja.OpisPodstawowy, Wydano = pozycja.Numer.Kwota, Jednostka = pozycja.Pozycja.NazwaJednostki, WartoscWydania=pozycja.Ceny.Wartosc });

                    }
                    else
                    {
                        Pozycjaa.Wydano += pozycja.Numer.Kwota;
                        Pozycjaa.WartoscWydania += pozycja.Ceny.Wartosc;
                    }
                }
                else
                {
                    
                    StanMagazynowyJednostkowy stanJednostkowy ;

                    // Issues search przyjecia with the same five-part key as receipts, so an issue
                    // meets the receipt row for the same goods, code, unit and prices.
                    pzy = PozycjaRaportuCena.ZnajdzPozycje(przyjecia, pozycja.OpisPodstawowy, pozycja.Pozycja.KodEwidencyjny_Odpadu, pozycja.Pozycja.NazwaJednostki, pozycja.Pozycja.CenaPrzyjecia, pozycja.Pozycja.CenaWydania);
                    if (pzy == null)
                    {
                       
                        pzy = new PozycjaRaportuCena();
                      
                    }
                    pzy.Wydano += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                    // Issues lower Stan: by the quantity when StanMagazynowyStrona.Sa is true,
                    // otherwise by Zrodlowy plus the quantity. Zrodlowy 10 and quantity 4 subtract
                    // 14. A missing entry leaves Stan unchanged.
                    if (pozycja.StanMagazynowyStrona.Sa) //stan magazynowy ten sam
                    {
                      
                        pzy.Stan-=pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                    }
                    else if (pozycja.StanMagazynowy.TryGetValue(pozycja.IdStanuMagazynowego, out stanJednostkowy))
                    {

                        pzy.Stan -= (stanJednostkowy.Zrodlowy + (pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota));
                    }

                }
            }



            // Clearing DataSource first makes the grid rebind even though sprzet is the same list
            // instance as on the previous run.
            ListaSprzet.DataSource = null;
            ListaSprzet.DataSource = sprzet;


            // ForceInitialize finishes setting up the view now, before groups are expanded and
            // columns are addressed by index.
            ListaSprzet.ForceInitialize();


            WidokListySprzet.ExpandAllGroups();

            // A FontSizeDelta of -2 shrinks the printed row, group row and group footer fonts, and
            // the text painted by the memo editors, by two points from their base size.
            WidokListySprzet.AppearancePrint.Row.FontSizeDelta = -2;
            repositoryItemMemoEdit1.PaintAppearance.FontSizeDelta = -2;

            WidokListySprzet.AppearancePrint.GroupRow.FontSizeDelta = -2;
            repositoryItemMemoEdit2.PaintAppearance.FontSizeDelta = -2;
            WidokListySprzet.AppearancePrint.GroupFooter.FontSizeDelta = -2;

            repositoryItemMemoEdit3.PaintAppearance.FontSizeDelta = -2;
            // Summary formats are set by column position, not by field name. If the grid's columns
            // are reordered, the count label and the two-decimal N2 formats land on different
            // columns.
            WidokListySprzet.Columns[0].SummaryItem.DisplayFormat = "Liczba Pozycji: {0}";
            WidokListySprzet.Columns[1].SummaryItem.DisplayFormat = "{0}";
            WidokListySprzet.Columns[2].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListySprzet.Columns[3].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListySprzet.Columns[4].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListySprzet.Columns[5].SummaryItem.DisplayFormat = "{0:N2}";


        }


        /// <summary>
        /// Wygeneruj raport.
        /// </summary>
        public void GenerujRaportOdpady()
        {
            // Local helper that returns the odpady row for the position's waste code, description
            // and unit. On first sight it adds a row with all amounts at zero, so goods with no
            // opening stock still get a row for their receipts and issues.
            RMStdPozycja WierszOdpadu(Magazynier pozycja)
            {
                var Wiersz = ZnajdzPozycje(pozycja.Pozycja.KodEwidencyjny_Odpadu, pozycja.OpisPodstawowy, pozycja.Pozycja.NazwaJednostki);
                if (Wiersz == null)
                    odpady.Add(Wiersz = new RMStdPozycja { KodOdpadu = pozycja.Pozycja.KodEwidencyjny_Odpadu, NazwaTowaru = pozycja.OpisPodstawowy, Jednostka = pozycja.Pozycja.NazwaJednostki });
                return Wiersz;
            }

            // As in GenerujRaportSprzet, the header entry gives a null magazyn filter, and any
            // other entry passes its text.
            string magazyn_wybrany = cmbMagazyn.EditValue.ToString() == "*** Upoważnione magazyny ***" ? null : cmbMagazyn.EditValue.ToString();


            // Receipts and issues use the same warehouse list and date defaults as the equipment
            // report, so both tabs cover the same range.
            var Raport_Magazynowy_Przyjecia = new Magazyniery(cmbMagazyn.EditValue == "Wszystkie magazyny" ? new List<int> { -1 } : StdMagazyn.PobierzTablicęDlaMagazynu(cmbMagazyn.EditValue.ToString()), DataOd.EditValue != null ? Convert.ToDateTime(DataOd.EditValue) : DateTime.MinValue, DataDo.EditValue != null ? Convert.ToDateTime(DataDo.EditValue) : DateTime.Now.AddDays(1), true, magazyn: magazyn_wybrany);
            var Raport_Magazynowy_Wydania = new Magazyniery(cmbMagazyn.EditValue == "Wszystkie magazyny" ? new List<int> { -1 } : StdMagazyn.PobierzTablicęDlaMagazynu(cmbMagazyn.EditValue.ToString()), DataOd.EditValue != null ? Convert.ToDateTime(DataOd.EditValue) : DateTime.MinValue, DataDo.EditValue != null ? Convert.ToDateTime(DataDo.EditValue) : DateTime.Now.AddDays(1), false, magazyn: magazyn_wybrany);
            // Opening stock again comes from sys.spis.IDM_Aktywnego for the day starting at
            // DataOd, independent of the combo.
            var Raport_Magazynowy_Zasoby = new Magazyniery(new List<int> { sys.spis.IDM_Aktywnego }, Convert.ToDateTime(DataOd.EditValue), Convert.ToDateTime(DataOd.EditValue).AddDays(1), sys.spis.Exclusive);


            // Cleared so every run starts its totals from zero. Rows then appear in the order
            // their key is first met across opening stock, receipts and issues.
            odpady.Clear();

            //Stany na poczatek
            foreach (var pozycja in Raport_Magazynowy_Zasoby.magazyniery)
            {
                // Equipment positions (TypTowaru 1) are skipped in all three loops of this method.
                if (pozycja.Pozycja.TypTowaru == 1) continue;

                var Pozycja = ZnajdzPozycje(pozycja.Pozycja.KodEwidencyjny_Odpadu, pozycja.OpisPodstawowy, pozycja.Pozycja.NazwaJednostki);


                if (Pozycja == null)
                {
                    odpady.Add(new RMStdPozycja { KodOdpadu = pozycja.Pozycja.KodEwidencyjny_Odpadu, NazwaTowaru = pozycja.OpisPodstawowy, StanPoczatkowy = pozycja.StanPoczatkowy.Kwota, Jednostka = pozycja.Pozycja.NazwaJednostki });

                }
                else
                {
                    // Added, so duplicate keys sum their opening values.
                    Pozycja.StanPoczatkowy += pozycja.StanPoczatkowy.Kwota;

                }

            }


            // Pozycje przyjęte

            foreach (var pozycja in Raport_Magazynowy_Przyjecia.magazyniery)
            {

                if (pozycja.Pozycja.TypTowaru == 1) continue;

                // The waste row of the goods, code and unit (as the opening stock and the
                // equipment tab's receipts find theirs), so the receipt shows in the list.
                var pzy = WierszOdpadu(pozycja);
                // Received quantity and value go into the row. Stan is adjusted separately and
                // never starts from StanPoczatkowy, so Stan holds only the movement within the
                // range.
                pzy.Przyjeto += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                pzy.WartoscPrzyjecia += pozycja.Ceny.Wartosc;


                StanMagazynowyJednostkowy stanJednostkowy;

                // Same stock rule as the equipment report: add the quantity itself, or add
                // Zrodlowy minus the quantity from the StanMagazynowy entry. With no entry there
                // is no change.
                if (pozycja.StanMagazynowyStrona.Sa) //stan magazynowy ten sam
                    pzy.Stan += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                else if (pozycja.StanMagazynowy.TryGetValue(pozycja.IdStanuMagazynowego, out stanJednostkowy))
                {
                    pzy.Stan += (stanJednostkowy.Zrodlowy - (pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota));
                }
            }




            // Pozycje wydane
            foreach (var pozycja in Raport_Magazynowy_Wydania.magazyniery)
            {
                if (pozycja.Pozycja.TypTowaru == 1)
                {
                    continue;
               
                }

                var pzy = WierszOdpadu(pozycja);
                // Issues add to Wydano only, because RMStdPozycja has no field for issue value.
                pzy.Wydano += pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;

                StanMagazynowyJednostkowy stanJednostkowy;

                // Stan drops by the quantity, or by Zrodlowy plus the quantity from the entry.
                // Example: a receipt of 5 and an issue of 2, both with StanMagazynowyStrona.Sa
                // true, leave Stan at 3.
                if (pozycja.StanMagazynowyStrona.Sa) //stan magazynowy ten sam
                    pzy.Stan -= pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota;
                else if (pozycja.StanMagazynowy.TryGetValue(pozycja.IdStanuMagazynowego, out stanJednostkowy))
                {
                    pzy.Stan -= (stanJednostkowy.Zrodlowy + (pozycja.Ilosci.Sa ? pozycja.Ilosci.Kwota : pozycja.Numer.Kwota));
                }

            }




            // The same odpady instance is rebound by clearing DataSource first, as for the
            // equipment grid.
            ListaOdpady.DataSource = null;
            ListaOdpady.DataSource = odpady;


            ListaOdpady.ForceInitialize();


            WidokListyOdpady.ExpandAllGroups();


            // The waste view's print fonts and the shared memo editors are reduced by two points,
            // as in the equipment report.
            WidokListyOdpady.AppearancePrint.Row.FontSizeDelta = -2;
            repositoryItemMemoEdit1.PaintAppearance.FontSizeDelta = -2;

            WidokListyOdpady.AppearancePrint.GroupRow.FontSizeDelta = -2;
            repositoryItemMemoEdit2.PaintAppearance.FontSizeDelta = -2;
            WidokListyOdpady.AppearancePrint.GroupFooter.FontSizeDelta = -2;

            repositoryItemMemoEdit3.PaintAppearance.FontSizeDelta = -2;

            // Seven columns get summary formats here, one more than the equipment grid, and index
            // 0 carries the item count label.
            WidokListyOdpady.Columns[0].SummaryItem.DisplayFormat = "Liczba Pozycji: {0}";
            WidokListyOdpady.Columns[1].SummaryItem.DisplayFormat = "{0}";
            WidokListyOdpady.Columns[2].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListyOdpady.Columns[3].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListyOdpady.Columns[4].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListyOdpady.Columns[5].SummaryItem.DisplayFormat = "{0:N2}";
            WidokListyOdpady.Columns[6].SummaryItem.DisplayFormat = "{0:N2}";

        }

        /// <summary>
        /// Drukuj widok raportu w wersji o przyciskami
        /// </summary>
        /// <param name="podglad">Czy wyświetlić podgląd wydruku</param>
        private void Drukuj(bool podglad)
        {
            // Any tab other than ZakladkaSprzet prints the waste report, matching the tab test in
            // Przycisk_UtworzRaport_ItemClick. The printed report gets the start date minus one
            // day, the end date, and null for the header warehouse entry. An empty start picker
            // becomes DateTime.MinValue, and AddDays(-1) on that value throws
            // ArgumentOutOfRangeException.
            if (tabbedControlGroup1.SelectedTabPage != ZakladkaSprzet)
            {
                Allemex.Raporty.Raport_Magazynowy_Odpady drukuj = new Allemex.Raporty.Raport_Magazynowy_Odpady(Convert.ToDateTime(DataOd.EditValue).AddDays(-1), Convert.ToDateTime(DataDo.EditValue), cmbMagazyn.EditValue.ToString() == "*** Upoważnione magazyny ***" ? null : cmbMagazyn.EditValue.ToString(), DaneProgramu);


                // The printed report is built from the dates, warehouse and DaneProgramu passed to
                // it, not from the grid's list. CreateDocument lays out its pages before printing
                // or preview.
                drukuj.CreateDocument();


                if (podglad == false)
                    drukuj.Print();
                else
                {
                    // AutoFitToPagesWidth = 1 scales the document to one page wide before the
                    // preview opens. Direct printing does not set it.
                    drukuj.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                    drukuj.ShowPreviewDialog();
                }


                drukuj.Dispose();
            }
            else
            {
                // On the equipment tab, RaportMagazynowySprzet_Drukuj receives TypSprzeu.sprzet
                // along with the same date and warehouse arguments.
                RaportMagazynowySprzet_Drukuj drukuj = new RaportMagazynowySprzet_Drukuj(Convert.ToDateTime(DataOd.EditValue).AddDays(-1), Convert.ToDateTime(DataDo.EditValue), cmbMagazyn.EditValue.ToString() == "*** Upoważnione magazyny ***" ? null : cmbMagazyn.EditValue.ToString(),RaportMagazynowySprzet_Drukuj.TypSprzeu.sprzet, DaneProgramu);

                drukuj.CreateDocument();

                if (podglad == false)
                    drukuj.Print();
                else
                {
                    drukuj.PrintingSystem.Document.AutoFitToPagesWidth = 1;

                    drukuj.ShowPreviewDialog();
                }

            }

        }

        /// <summary>
        /// For the KodOdpadu and sKodOdpadu columns, compares the nrOdpadu of Odpad objects built
        /// from each cell value instead of the text, and Handled = true replaces the grid's own
        /// comparison. Each comparison builds two Odpad objects from DaneProgramu.glownyFolder and
        /// sys.POLACZENIE. A non-string cell makes the (string) cast throw InvalidCastException.
        /// Other columns keep the default sort.
        /// </summary>
        private void WidokListySprzet_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "KodOdpadu" || e.Column.FieldName == "sKodOdpadu")
            {
                Odpad odpad1, odpad2;

                odpad1 = new Odpad(DaneProgramu.glownyFolder, sys.POLACZENIE, (string)e.Value1);
                odpad2 = new Odpad(DaneProgramu.glownyFolder, sys.POLACZENIE, (string)e.Value2);
                int result = odpad1.nrOdpadu.CompareTo(odpad2.nrOdpadu);
                e.Result = result;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Calls DaneProgramu.ZapiszPamieć on every close attempt and never sets e.Cancel, so
        /// closing always proceeds.
        /// </summary>
        private void RaportMagazynowyStd_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            DaneProgramu.ZapiszPamieć();

        }

        /// <summary>
        /// Generates only the report of the visible tab, so the other tab's grid keeps whatever it
        /// showed before.
        /// </summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {


            if (tabbedControlGroup1.SelectedTabPage != ZakladkaSprzet)
            {
                GenerujRaportOdpady();

            }
            else
            {

                GenerujRaportSprzet();


            }

        }

        /// <summary>
        /// Prints the active tab's report straight to the printer, without a preview.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);

        }

        /// <summary>
        /// Opens the print preview of the active tab's report, scaled to one page wide.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }
    }
}
