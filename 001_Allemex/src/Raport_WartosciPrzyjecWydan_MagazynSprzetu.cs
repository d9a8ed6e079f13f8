/*
 * Builds a summary of the equipment warehouse for a date range: for each goods line, the stock at
 * the start, what was received and what was issued in the range, and the stock at the end, each as
 * a quantity and a net value. GenerujRaport walks every receipt dated before the end of the range
 * and groups the receipts into PozycjaRaportu rows through Znajdz. It adds the in-range receipts
 * and issues to those rows, then fills each row's opening and closing stock through Stan. Every
 * value is priced at the net price of the receipt the quantity came from. Odśwież runs the build,
 * and the export and print items act on the grid it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex
{
    namespace Raporty
    {
        public class Raport_WartosciPrzyjecWydan_MagazynSprzetu : DevExpress.XtraEditors.XtraForm
        {
            // RAPORT WARTOŚĆ PRZYJĘĆ I WYDANIA ŁĄCZNIE

            private List<PozycjaRaportu> Raport;

            /// <summary>
            /// One report row, keyed by goods name, waste code, unit, group number and kind number;
            /// its quantities and values start at zero and are summed into as receipts and issues
            /// are read.
            /// </summary>
            private class PozycjaRaportu
            {
                public string NazwaTowaru { get; set; }
                public string KodOdpadu { get; set; }
                public string Jednostka { get; set; }

                public decimal StanPoczatkowy_Ilosc { get; set; }
                public decimal StanPoczatkowy_Wartosc { get; set; }

                public decimal Przyjeto_Ilosc { get; set; }
                public decimal Przyjeto_Wartosc { get; set; }

                public decimal Wydano_Ilosc { get; set; }
                public decimal Wydano_Wartosc { get; set; }

                public decimal StanKoncowy_Ilosc { get; set; }
                public decimal StanKoncowy_Wartosc { get; set; }

                public string NumerGrupy { get; set; }
                public string NazwaGrupy { get; set; }
                public string NumerRodzaju { get; set; }
                public string NazwaRodzaju { get; set; }
                public string KosztMagazynowy { get; set; }

                /// <summary>
                /// A missing number shows as "---" and a missing name as nothing, and Trim drops
                /// the trailing space: number "12" with no name gives "12 -", and neither value
                /// gives "--- -". Rodzaj below is built the same way.
                /// </summary>
                public string Grupa { get { return ((NumerGrupy != null ? NumerGrupy : "---") + " - " + (NazwaGrupy != null ? NazwaGrupy : "")).Trim(); } }
                public string Rodzaj { get { return ((NumerRodzaju != null ? NumerRodzaju : "---") + " - " + (NazwaRodzaju != null ? NazwaRodzaju : "")).Trim(); } }
            }

            public Raport_WartosciPrzyjecWydan_MagazynSprzetu()
            {
                // Required for Windows Form Designer support
                InitializeComponent();
            }

            /// <summary>
            /// Linear search of Raport on all five key fields, with null matching null; it returns
            /// null when no row has that key yet, and each lookup is one pass over the rows built
            /// so far.
            /// </summary>
            private PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, string Jednostka, string NumerGrupy, string NumerRodzaju)
            {
                return Raport.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka && p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju);
            }

            private void Raport_WartosciPrzyjecWydan_MagazynSprzetu_Load(object sender, EventArgs e)
            {
                // The equipment warehouses, and the period from the month's first day to today.
                cmbMagazyn.Items.AddRange(Dodatki.MagazynSprzet.Instancja.GetRepo_Magazyn());
                // Od starts on the first of the current month; DataDo counts as inclusive because
                // GenerujRaport adds a day to it.
                DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                DataDo.EditValue = DateTime.Today;
            }

            /// <summary>The receipts of the warehouse (of all warehouses for 0) before the date.</summary>
            private static IEnumerable<Dodatki.MagazynSprzet_Przyjecie> Przyjecia(Session sesja, DateTime Przed, int IdMagazynu)
            {
                // The date test runs in the XPO query, so only receipts before Przed are loaded;
                // the warehouse test runs on the loaded list, where 0 lets every receipt through.
                // Przed is exclusive, so a receipt dated exactly at Przed is left out.
                return new XPQuery<Dodatki.MagazynSprzet_Przyjecie>(sesja).Where(p => p.DataPrzyjecia < Przed).ToList().Where(p => IdMagazynu == 0 || p.IdMagazynu == IdMagazynu);
            }

            /// <summary>
            /// Metoda generująca raport zbiorczy.
            /// </summary>
            private void GenerujRaport()
            {
                // A fresh list on every run, so repeated refreshes never add to old totals.
                Raport = new List<PozycjaRaportu>();
                // Do is midnight of the day after the chosen end date, which makes the range [Od,
                // Do): with an end date of the 31st, anything dated on the 31st at any hour still
                // counts. Od is cut to midnight in the same way.
                DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
                // When nothing is chosen, or the value is not a DefinicjaMagazynu, the Id falls
                // back to 0, which Przyjecia reads as all warehouses.
                int IdMagazynu = (WyborMagazynu.EditValue as Dodatki.DefinicjaMagazynu)?.Id ?? 0;
                Session sesja = XpoDefault.Session;
                // Receipts before Od are read too, so goods held at the start but not moved in the
                // range still get a row, with zero receipts and issues.
                foreach (Dodatki.MagazynSprzet_Przyjecie Przyjecie in Przyjecia(sesja, Do, IdMagazynu))
                {
                    PozycjaRaportu Pozycja = Znajdz(Przyjecie.Opis, Przyjecie.KodOdpadu, Przyjecie.Jednostka, Przyjecie.NumerGrupy, Przyjecie.NumerRodzaju);
                    // The first receipt of a key creates the row, and its group and kind names are
                    // the ones shown; later receipts with the same numbers but other names land in
                    // that same row.
                    if (Pozycja == null)
                        Raport.Add(Pozycja = new PozycjaRaportu { NazwaTowaru = Przyjecie.Opis, KodOdpadu = Przyjecie.KodOdpadu, Jednostka = Przyjecie.Jednostka, NumerGrupy = Przyjecie.NumerGrupy, NazwaGrupy = Przyjecie.NazwaGrupy, NumerRodzaju = Przyjecie.NumerRodzaju, NazwaRodzaju = Przyjecie.NazwaRodzaju });
                    // Receipts older than Od feed only the opening stock, which is computed below,
                    // so here they add nothing.
                    if (Przyjecie.DataPrzyjecia >= Od)
                    {
                        Pozycja.Przyjeto_Ilosc += Przyjecie.Masa;
                        // The value is quantity times the receipt's net price: 10 at 5.00 adds 10
                        // to the quantity and 50.00 to the value.
                        Pozycja.Przyjeto_Wartosc += Przyjecie.Masa * Przyjecie.CenaNetto;
                    }
                    // Issues hang off their receipt, so each is priced at that receipt's
                    // CenaNetto. An issue from a receipt dated before Od still counts when the
                    // issue itself falls in the range.
                    foreach (Dodatki.MagazynSprzet_Wydanie Wydanie in Przyjecie.Wydania.Where(w => w.DataWydania >= Od && w.DataWydania < Do))
                    {
                        Pozycja.Wydano_Ilosc += Wydanie.WydanaMasa;
                        Pozycja.Wydano_Wartosc += Wydanie.WydanaMasa * Przyjecie.CenaNetto;
                    }
                }
                // Stock at Od and at Do comes from four separate Stan calls, each of which reruns
                // the receipt query. Example: a receipt of 10 at 5.00 dated before Od, with 3
                // issued before Od and 2 inside the range, gives opening 7 / 35.00, issued 2 /
                // 10.00 and closing 5 / 25.00.
                foreach (PozycjaRaportu Pozycja in Raport)
                {
                    Pozycja.StanPoczatkowy_Ilosc = Stan_MagazynSprzetu(sesja, Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.NumerGrupy, Pozycja.NumerRodzaju, Pozycja.Jednostka, Od, IdMagazynu);
                    Pozycja.StanPoczatkowy_Wartosc = Wartosc_MagazynSprzetu(sesja, Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.NumerGrupy, Pozycja.NumerRodzaju, Pozycja.Jednostka, Od, IdMagazynu);
                    Pozycja.StanKoncowy_Ilosc = Stan_MagazynSprzetu(sesja, Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.NumerGrupy, Pozycja.NumerRodzaju, Pozycja.Jednostka, Do, IdMagazynu);
                    Pozycja.StanKoncowy_Wartosc = Wartosc_MagazynSprzetu(sesja, Pozycja.NazwaTowaru, Pozycja.KodOdpadu, Pozycja.NumerGrupy, Pozycja.NumerRodzaju, Pozycja.Jednostka, Do, IdMagazynu);
                }
                // The grid switches to the new list, and its footer sums the numeric columns.
                Lista.DataSource = Raport;
            }

            /// <summary>
            /// What of the item's receipts before the date was not issued before it, with the
            /// receipt's net price.
            /// </summary>
            private static IEnumerable<(decimal Ilosc, decimal Cena)> Stan(Session sesja, string NazwaTowaru, string KodOdpadu, string NumerGrupy, string NumerRodzaju, string Jednostka, DateTime DataStanu, int IdMagazynu)
            {
                // Takes the receipts before DataStanu that match the row key on all five fields
                // and reduces each by its issues dated before DataStanu; an issue dated exactly at
                // DataStanu is not subtracted. A fully issued receipt yields 0 and adds nothing to
                // either sum.
                return Przyjecia(sesja, DataStanu, IdMagazynu).Where(p => p.Opis == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju && p.Jednostka == Jednostka)
                    .Select(p => (p.Masa - p.Wydania.Where(w => w.DataWydania < DataStanu).Sum(w => w.WydanaMasa), p.CenaNetto));
            }

            private decimal Stan_MagazynSprzetu(Session sesja, string NazwaTowaru, string KodOdpadu, string NumerGrupy, string NumerRodzaju,
                                                string Jednostka, DateTime DataStanu, int IdMagazynu)
            {
                // Quantity on hand at DataStanu: the remainders of all matching receipts added up,
                // or 0 when there are none.
                return Stan(sesja, NazwaTowaru, KodOdpadu, NumerGrupy, NumerRodzaju, Jednostka, DataStanu, IdMagazynu).Sum(s => s.Ilosc);
            }

            private decimal Wartosc_MagazynSprzetu(Session sesja, string NazwaTowaru, string KodOdpadu, string NumerGrupy, string NumerRodzaju,
                                                   string Jednostka, DateTime DataStanu, int IdMagazynu)
            {
                // Each remainder is multiplied by its own receipt's price: remainders of 3 at 4.00
                // and 2 at 6.00 give 24.00, not an average price times 5.
                return Stan(sesja, NazwaTowaru, KodOdpadu, NumerGrupy, NumerRodzaju, Jednostka, DataStanu, IdMagazynu).Sum(s => s.Ilosc * s.Cena);
            }

            private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
            {
                // Rebuilds the whole report from the current warehouse and date choices.
                GenerujRaport();
            }

            #region Menu

            private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
            {
                // Each export handler passes the grid to Narzedzia, one handler per format; the
                // print items below use the grid's own preview and print.
                Dodatki.Narzedzia.Eksportuj_XLS(Lista);
            }
            private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
            {
                Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
            }
            private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
            {
                Dodatki.Narzedzia.Eksportuj_DOC(Lista);
            }
            private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
            {
                Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
            }
            private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
            {
                Dodatki.Narzedzia.Eksportuj_PDF(Lista);
            }

            private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
            {
                Lista.ShowPrintPreview();
            }
            private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
            {
                Lista.Print();
            }
            #endregion

            #region Dodatkowy kod wygenerowany przez projektanta

            //Form overrides dispose to clean up the component list.
            protected override void Dispose(bool disposing)
            {
                // Components are released only on an explicit Dispose, not from the finalizer.
                if (disposing)
                {
                    if ((components != null))
                        components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the form in code. One top bar holds Odśwież, the warehouse combo, the two
            /// date editors and the Eksportuj and Drukuj submenus, and a grid fills the form, with
            /// footer sums on its eight quantity and value columns. The export submenu is filled
            /// from a list of format and handler pairs, each pair becoming a "do pliku" button for
            /// that format.
            /// </summary>
            [System.Diagnostics.DebuggerStepThrough()]
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
                this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
                this.cmbMagazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.cmbMagazyn, this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
                this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
                this.bar1.AddItem(this.WyborMagazynu = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.cmbMagazyn) { Caption = "Magazyn:", EditWidth = 100 });
                this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
                this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
                this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
                this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
                this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
                this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
                this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
                this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
                this.Lista.MainView = this.WidokListy;
                this.WidokListy.OptionsView.ShowFooter = true;
                this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
                this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
                this.kolJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
                this.kolStanPoczatkowy_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanPoczatkowy_Ilosc", Caption = "Stan początkowy: ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolStanPoczatkowy_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanPoczatkowy_Wartosc", Caption = "Stan początkowy: wartość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolPrzyjeto_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Przyjeto_Ilosc", Caption = "Przyjęto: ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolPrzyjeto_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Przyjeto_Wartosc", Caption = "Przyjęto: wartość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolWydano_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wydano_Ilosc", Caption = "Wydano: ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolWydano_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wydano_Wartosc", Caption = "Wydano: wartość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolStanKoncowy_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanKoncowy_Ilosc", Caption = "Stan końcowy: ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolStanKoncowy_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanKoncowy_Wartosc", Caption = "Stan końcowy: wartość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
                this.kolRodzaj = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Rodzaj", Caption = "Rodzaj", Visible = true };
                this.kolGrupa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Grupa", Caption = "Grupa", Visible = true };
                this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.kolNazwaTowaru, this.kolKodOdpadu, this.kolJednostka, this.kolStanPoczatkowy_Ilosc, this.kolStanPoczatkowy_Wartosc, this.kolPrzyjeto_Ilosc, this.kolPrzyjeto_Wartosc, this.kolWydano_Ilosc, this.kolWydano_Wartosc, this.kolStanKoncowy_Ilosc, this.kolStanKoncowy_Wartosc, this.kolRodzaj, this.kolGrupa });
                this.Load += this.Raport_WartosciPrzyjecWydan_MagazynSprzetu_Load;
                this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
                this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
                this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
                this.Controls.Add(this.Lista);
                foreach (var (format, obsluga) in new (string, DevExpress.XtraBars.ItemClickEventHandler)[] { ("XLS", MenuEksportuj_XLS_ItemClick), ("XLSX", MenuEksportuj_XLSX_ItemClick), ("DOC", MenuEksportuj_DOC_ItemClick), ("DOCX", MenuEksportuj_DOCX_ItemClick), ("PDF", MenuEksportuj_PDF_ItemClick) })
                    this.MenuEksportuj.AddItem(new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku " + format)).Item.ItemClick += obsluga;
                this.Name = "Raport_WartosciPrzyjecWydan_MagazynSprzetu";
                this.Text = "Wartości przyjęć i wydań - magazyn sprzętu";
            }

            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private DevExpress.XtraBars.BarManager PaskiNarzedzi;
            private DevExpress.XtraBars.Bar bar1;
            private DevExpress.XtraBars.BarDockControl barDockControlTop;
            private DevExpress.XtraBars.BarDockControl barDockControlBottom;
            private DevExpress.XtraBars.BarDockControl barDockControlLeft;
            private DevExpress.XtraBars.BarDockControl barDockControlRight;
            private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
            private DevExpress.XtraBars.BarEditItem WyborMagazynu;
            /// <summary>
            /// Its items are filled on Load, and the value chosen through WyborMagazynu picks the
            /// warehouse for the report.
            /// </summary>
            private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbMagazyn;
            private DevExpress.XtraBars.BarEditItem DataOd;
            private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
            private DevExpress.XtraBars.BarEditItem DataDo;
            private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
            private DevExpress.XtraGrid.GridControl Lista;
            private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
            private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
            private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
            private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
            private DevExpress.XtraGrid.Columns.GridColumn kolStanPoczatkowy_Ilosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolStanPoczatkowy_Wartosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolPrzyjeto_Ilosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolPrzyjeto_Wartosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolWydano_Ilosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolWydano_Wartosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolStanKoncowy_Ilosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolStanKoncowy_Wartosc;
            private DevExpress.XtraGrid.Columns.GridColumn kolRodzaj;
            private DevExpress.XtraGrid.Columns.GridColumn kolGrupa;
            private DevExpress.XtraBars.BarSubItem MenuEksportuj;
            private DevExpress.XtraBars.BarSubItem MenuDrukuj;
            private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
            private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
            #endregion
        }
    }
}
