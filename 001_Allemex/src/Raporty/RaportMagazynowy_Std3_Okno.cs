/*
 * Shows a warehouse stock-movement report for a date range and an optional warehouse. Each grid
 * row covers one item, waste code and unit, and gives opening stock, receipts, issues and closing
 * stock in both quantity and value. Nothing is computed until Odśwież is clicked. That runs
 * GenerujRaport, which rebuilds the Raport list from PZ, PW, WZ and RW document lines read through
 * the shared XPO session, folds each line into its row with the local Dodaj, and binds the list to
 * the grid. The Load handler fills the warehouse combo and the default dates that GenerujRaport
 * reads from the toolbar.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class RaportMagazynowy_Std3_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raport is null until the first refresh, and the grid has no data source before then, so
        /// print and preview show an empty list.
        /// </summary>
        List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn RaportMagazynowy_Std3_Okno_NazwaTowaru;
        private GridColumn RaportMagazynowy_Std3_Okno_StanPoczatkowy;
        private GridColumn RaportMagazynowy_Std3_Okno_Przyjeto;
        private GridColumn RaportMagazynowy_Std3_Okno_WartoscPrzyjecia;
        private GridColumn RaportMagazynowy_Std3_Okno_Wydano;
        private GridColumn RaportMagazynowy_Std3_Okno_StanMagazynowy;
        private GridColumn RaportMagazynowy_Std3_Okno_Grupa;
        private GridColumn RaportMagazynowy_Std3_Okno_KodOdpadu;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuUstawienia_ResetujListe;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private BarSubItem MenuEksportuj;
        private GridColumn colPrzyjeto_PW;
        private GridColumn colWartoscPrzyjecia_PW;
        private GridColumn colWydano_RW;
        private GridColumn colWartoscWydania_RW;

        /// <summary>
        /// Private nested type, separate from Allemex.Dodatki.PozycjaRaportu used by the
        /// average-price window despite the shared name.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Text fields start empty and amounts start at zero, so Dodaj can add to them with +=
            /// straight after creating a row.
            /// </summary>
            string _NazwaTowaru = "";
            string _KodOdpadu = "";
            decimal _StanPoczatkowy = 0m;
            decimal _WartoscStanuPoczatkowego = 0m;
            string _Grupa = "";
            decimal _Przyjeto = 0m;
            decimal _WartoscPrzyjecia = 0m;
            decimal _Wydano = 0m;
            decimal _WartoscWydania = 0m;
            decimal _Przyjeto_PW = 0m;
            decimal _WartoscPrzyjecia_PW = 0m;
            decimal _Wydano_RW = 0m;
            decimal _WartoscWydania_RW = 0m;
            /// <summary>
            /// Stan and WartoscStanu take every line before Do, opening and in-period alike, with
            /// issues negative. So Stan always equals StanPoczatkowy plus both receipt columns
            /// minus both issue columns, and WartoscStanu does the same with values.
            /// </summary>
            decimal _Stan = 0m;
            decimal _WartoscStanu = 0m;
            string _Jednostka = "";

            public string NazwaTowaru
            {
                get { return _NazwaTowaru; }
                set { _NazwaTowaru = value; }
            }

            public string KodOdpadu
            {
                get { return _KodOdpadu; }
                set { _KodOdpadu = value; }
            }

            public decimal StanPoczatkowy
            {
                get { return _StanPoczatkowy; }
                set { _StanPoczatkowy = value; }
            }

            public decimal WartoscStanuPoczatkowego
            {
                get { return _WartoscStanuPoczatkowego; }
                set { _WartoscStanuPoczatkowego = value; }
            }

            public string Grupa
            {
                get { return _Grupa; }
                set { _Grupa = value; }
            }

            public decimal Przyjeto
            {
                get { return _Przyjeto; }
                set { _Przyjeto = value; }
            }

            public decimal WartoscPrzyjecia
            {
                get { return _WartoscPrzyjecia; }
                set { _WartoscPrzyjecia = value; }
            }

            public decimal Wydano
            {
                get { return _Wydano; }
                set { _Wydano = value; }
            }

            public decimal WartoscWydania
            {
                get { return _WartoscWydania; }
                set { _WartoscWydania = value; }
            }

            public decimal Przyjeto_PW
            {
                get { return _Przyjeto_PW; }
                set { _Przyjeto_PW = value; }
            }

            public decimal WartoscPrzyjecia_PW
            {
                get { return _WartoscPrzyjecia_PW; }
                set { _WartoscPrzyjecia_PW = value; }
            }

            public decimal Wydano_RW
            {
                get { return _Wydano_RW; }
                set { _Wydano_RW = value; }
            }

            public decimal WartoscWydania_RW
            {
                get { return _WartoscWydania_RW; }
                set { _WartoscWydania_RW = value; }
            }

            public decimal Stan
            {
                get { return _Stan; }
                set { _Stan = value; }
            }

            public decimal WartoscStanu
            {
                get { return _WartoscStanu; }
                set { _WartoscStanu = value; }
            }

            public string Jednostka
            {
                get { return _Jednostka; }
                set { _Jednostka = value; }
            }
        }

        public RaportMagazynowy_Std3_Okno()
        {
            InitializeComponent();
            // This runs after InitializeComponent because both the Eksportuj submenu and the grid
            // passed to it are created there.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>The report's line of the item, waste code and unit, or null.</summary>
        PozycjaRaportu Znajdz(string Nazwa, string KodOdpadu, string Jednostka)
        {
            // Rows match by exact string equality on all three keys, so the same item under
            // another unit or waste code gets its own row; Find scans the list and returns null
            // when nothing matches.
            return Raport.Find(p => p.NazwaTowaru == Nazwa && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka);
        }

        /// <summary>
        /// Per item, waste code and unit of the chosen warehouse (all when none is chosen): the stock
        /// before the period, the period's PZ and PW receipts and WZ and RW issues, and the stock at
        /// its end; receipts at their net values, issues at their warehouse cost.
        /// </summary>
        void GenerujRaport()
        {
            Raport = new List<PozycjaRaportu>();
            // Do is midnight after the end date and is exclusive, so a document issued late on the
            // end date still counts. Lines before Od feed the opening stock instead of the period
            // columns.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // An unset combo gives an empty string here, which Dodaj reads as every warehouse.
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            // Dodaj folds one document line into its row. Ilosc and Wartosc arrive already signed
            // (negative for issues), while WOkresie adds the unsigned amounts to that document
            // type's columns when the line falls in the period.
            void Dodaj(DateTime Data, Allemex.Odpady.Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, string Jednostka, string Grupa, decimal Ilosc, decimal Wartosc, Action<PozycjaRaportu> WOkresie)
            {
                // Lines on or after Do are dropped. Because && binds tighter than ||, a chosen
                // warehouse also drops lines whose document has another warehouse or none, since
                // the ?. then yields null.
                if (Data >= Do || NazwaMagazynu != "" && Magazyn?.NazwaMagazynu != NazwaMagazynu) return;
                PozycjaRaportu Pozycja = Znajdz(NazwaTowaru, KodOdpadu, Jednostka);
                // The row is created even for a line before Od, so items with only opening stock
                // still appear. Grupa comes from whichever line creates the row.
                if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { NazwaTowaru = NazwaTowaru, KodOdpadu = KodOdpadu, Jednostka = Jednostka, Grupa = Grupa });
                // Example: 10 received before Od, then 5 received and 3 issued in the period, give
                // StanPoczatkowy 10, Przyjeto 5, Wydano 3 and Stan 12.
                if (Data < Od) { Pozycja.StanPoczatkowy += Ilosc; Pozycja.WartoscStanuPoczatkowego += Wartosc; }
                else WOkresie(Pozycja);
                Pozycja.Stan += Ilosc;
                Pozycja.WartoscStanu += Wartosc;
            }
            DevExpress.Xpo.Session Sesja = Allemex.Odpady.Sesja.Instancja;
            // Each query loads all lines of its document type; date and warehouse filtering happen
            // only in Dodaj. The four loops only add, so their order affects nothing but which
            // line supplies Grupa.
            foreach (Allemex.Odpady.xPZOdpadyPozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Sesja).ToList())
                Dodaj(l.Dokument.DataWystawienia, l.Dokument.Magazyn, l.NazwaTowaru, l.KodOdpadu, l.Jednostka, l.GrupaTowaru, l.IloscTowaru, l.WartoscNetto, p => { p.Przyjeto += l.IloscTowaru; p.WartoscPrzyjecia += l.WartoscNetto; });
            foreach (Allemex.Odpady.xPWOdpady_Pozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xPWOdpady_Pozycja>(Sesja).ToList())
                Dodaj(l.Dokument.DataWystawienia, l.Dokument.Magazyn, l.NazwaTowaru, l.KodOdpadu, l.Jednostka, l.GrupaTowaru, l.IloscTowaru, l.WartoscNetto, p => { p.Przyjeto_PW += l.IloscTowaru; p.WartoscPrzyjecia_PW += l.WartoscNetto; });
            // WZ and RW issues are passed negated at warehouse cost (KosztMagazynowy), not net
            // value, so the closing value drops by the cost of what left.
            foreach (Allemex.Odpady.xWZOdpadyPozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Sesja).ToList())
                Dodaj(l.Dokument.DataWystawienia, l.Dokument.Magazyn, l.NazwaTowaru, l.KodOdpadu, l.Jednostka, l.GrupaTowaru, -l.IloscTowaru, -l.KosztMagazynowy, p => { p.Wydano += l.IloscTowaru; p.WartoscWydania += l.KosztMagazynowy; });
            foreach (Allemex.Odpady.xRWOdpady_Pozycja l in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xRWOdpady_Pozycja>(Sesja).ToList())
                Dodaj(l.Dokument.DataWystawienia, l.Dokument.Magazyn, l.NazwaTowaru, l.KodOdpadu, l.Jednostka, l.GrupaTowaru, -l.IloscTowaru, -l.KosztMagazynowy, p => { p.Wydano_RW += l.IloscTowaru; p.WartoscWydania_RW += l.KosztMagazynowy; });
            // A new list is bound on every refresh, replacing the previous result.
            Lista.DataSource = Raport;
        }

        private void RaportMagazynowy_Std3_Okno_Load(object sender, EventArgs e)
        {
            // The warehouses by name, and the period from the month's first day to today.
            Edytor_Magazyn.Items.AddRange(new DevExpress.Xpo.XPQuery<Allemex.Odpady.Magazyn>(Allemex.Odpady.Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
            // These defaults cover the current month up to today. GenerujRaport reads whatever the
            // editors hold when Odśwież is clicked.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void RaportMagazynowy_Std3_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void MenuUstawienia_ResetujListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Odpady.Konfiguracja.Resetuj(WidokListy);
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposing the container also disposes the BarManager created with it.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (settings, print, From and To dates, refresh, warehouse combo,
        /// export) and the grid. Columns bind by FieldName to PozycjaRaportu properties, so
        /// renaming a property without its FieldName leaves that column blank. Every numeric column
        /// carries a footer Sum, and the event handlers are wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Edytor_Magazyn });
            this.bar1.AddItem(this.barSubItem1 = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Ustawienia"));
            this.barSubItem1.AddItem(this.MenuUstawienia_ResetujListe = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Resetuj układ listy"));
            this.bar1.AddItem(this.barSubItem2 = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem2.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.barSubItem2.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.Edytor_Magazyn) { Caption = "Magazyn:", EditWidth = 100 });
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.RaportMagazynowy_Std3_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.RaportMagazynowy_Std3_Okno_StanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanPoczatkowy", Caption = "Stan początkowy", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.RaportMagazynowy_Std3_Okno_Przyjeto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Przyjeto", Caption = "Przyjęto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.RaportMagazynowy_Std3_Okno_WartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscPrzyjecia", Caption = "Wartość przyjęcia", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.RaportMagazynowy_Std3_Okno_Wydano = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wydano", Caption = "Wydano", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.RaportMagazynowy_Std3_Okno_StanMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Stan", Caption = "Stan magazynowy", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.RaportMagazynowy_Std3_Okno_Grupa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Grupa", Caption = "Grupa", Visible = true };
            this.RaportMagazynowy_Std3_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscStanuPoczatkowego", Caption = "Wartość stanu początkowego", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscWydania", Caption = "Wartość wydania", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscStanu", Caption = "Wartość stanu", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.colPrzyjeto_PW = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Przyjeto_PW", Caption = "Przyjęto PW", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscPrzyjecia_PW = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscPrzyjecia_PW", Caption = "Wartość przyjęcia PW", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWydano_RW = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wydano_RW", Caption = "Wydano RW", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscWydania_RW = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscWydania_RW", Caption = "Wartość wydania RW", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.RaportMagazynowy_Std3_Okno_NazwaTowaru, this.RaportMagazynowy_Std3_Okno_StanPoczatkowy, this.RaportMagazynowy_Std3_Okno_Przyjeto, this.RaportMagazynowy_Std3_Okno_WartoscPrzyjecia, this.RaportMagazynowy_Std3_Okno_Wydano, this.RaportMagazynowy_Std3_Okno_StanMagazynowy, this.RaportMagazynowy_Std3_Okno_Grupa, this.RaportMagazynowy_Std3_Okno_KodOdpadu, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.colPrzyjeto_PW, this.colWartoscPrzyjecia_PW, this.colWydano_RW, this.colWartoscWydania_RW });
            this.Load += this.RaportMagazynowy_Std3_Okno_Load;
            this.FormClosing += this.RaportMagazynowy_Std3_Okno_FormClosing;
            this.MenuUstawienia_ResetujListe.ItemClick += this.MenuUstawienia_ResetujListe_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "RaportMagazynowy_Std3_Okno";
            this.Text = "Raport magazynowy 3";
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report is rebuilt only here; changing the dates or warehouse does nothing until
            // this is clicked.
            GenerujRaport();
        }
    }
}
