/*
 * Builds a waste stock-movement report for a date range and an optional warehouse, and shows it in
 * a grid that can be printed and exported. PobierzDane reads every waste receipt (PZ) line and
 * every issue (WZ) line dated up to the end of the range. It passes each line to the local Dodaj,
 * which finds or creates the row for the line's item, waste code and unit through ZnajdzPozycje,
 * then adds the signed quantity and value to the opening, purchased and closing columns. The grid
 * is bound to the resulting list. The Load handler only fills the warehouse list and the dates, so
 * nothing shows until Odśwież runs PobierzDane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_Odpady_ObrotyMagazynowe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows from the last refresh, one per distinct item name, waste code and unit. PobierzDane
        /// replaces this list rather than clearing it, and binds it to Lista.
        /// </summary>
        private List<Allemex.Dodatki.PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_StanPoczatkowy;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscPoczatkowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_IloscZakupiona;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscZakupiona;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_IloscKoncowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_WartoscKoncowa;
        private DevExpress.XtraGrid.Columns.GridColumn Raporty_Odpady_ObrotyMagazynowe_Grupa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem Menu_Drukuj;
        private DevExpress.XtraBars.BarButtonItem Menu_PodgladWydruku;


        /// <summary>
        /// The export menu is built after InitializeComponent because it needs Lista to exist
        /// already.
        /// </summary>
        public Raporty_Odpady_ObrotyMagazynowe()
        {
            InitializeComponent();
            // The Eksportuj menu offers the grid's export formats (XLSX, XLS, CSV, DOC, DOCX, PDF).
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
        }

        /// <summary>
        /// All three keys must match exactly and case-sensitively, so two lines that differ only in
        /// unit give two rows.
        /// </summary>
        Allemex.Dodatki.PozycjaRaportu ZnajdzPozycje(List<Allemex.Dodatki.PozycjaRaportu> lista, string NazwaTowaru, string KodOdpadu, string Jednostka)
        {
            // Null when the report has no such line yet.
            return lista.Find(p => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka);
        }




        public void PobierzDane()
        {
            // Per item, waste code and unit of the chosen warehouse (all when none is chosen): the
            // stock before the period (PZ receipts less WZ issues), the period's receipts, and the
            // stock at its end; receipts at their net values, issues at their warehouse cost.
            raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            // Do is the day after the chosen end date, so the "< Do" tests below take in the whole
            // end day. An empty date editor converts to DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            // Dodaj receives quantity and value already signed, positive for PZ and negative for
            // WZ. Grupa is taken only from the line that creates a row; later lines never change
            // it.
            void Dodaj(DateTime Data, Magazyn Magazyn, string NazwaTowaru, string KodOdpadu, string Jednostka, string Grupa, decimal Ilosc, decimal Wartosc)
            {
                // When a warehouse is chosen, a line whose document has no warehouse or another
                // one is dropped before it reaches any row.
                if (NazwaMagazynu != "" && Magazyn?.NazwaMagazynu != NazwaMagazynu) return;
                Allemex.Dodatki.PozycjaRaportu Pozycja = ZnajdzPozycje(raport, NazwaTowaru, KodOdpadu, Jednostka);
                if (Pozycja == null) raport.Add(Pozycja = new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = NazwaTowaru, KodOdpadu = KodOdpadu, Jednostka = Jednostka, Grupa = Grupa });
                // Example with Od = 1 March: a PZ of 10 for 100 on 20 February adds 10/100 to the
                // opening stock. A WZ of 4 costing 30 on 5 March arrives as -4/-30, which is
                // neither before Od nor positive, so only the closing columns fall. A PZ of 5 for
                // 60 on 10 March adds 5/60 to purchased. Closing ends at 11/130.
                if (Data < Od) { Pozycja.StanPoczatkowy += Ilosc; Pozycja.WartoscPoczatkowa += Wartosc; }
                else if (Ilosc > 0) { Pozycja.IloscZakupiona += Ilosc; Pozycja.WartoscZakupiona += Wartosc; }
                // Every line reaches the closing columns whatever its date, so closing equals
                // opening plus all movements within the period.
                Pozycja.IloscKoncowa += Ilosc;
                Pozycja.WartoscKoncowa += Wartosc;
            }
            // The query has no lower date bound because the opening stock needs all earlier
            // history. ToList loads the lines before Dodaj walks them. Rows first seen in PZ lines
            // come before rows seen only in WZ lines.
            foreach (xPZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<xPZOdpadyPozycja>(Sesja.Instancja).Where(l => l.Dokument.DataWystawienia < Do).ToList())
                Dodaj(Linia.Dokument.DataWystawienia, Linia.Dokument.Magazyn, Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Linia.GrupaTowaru, Linia.IloscTowaru, Linia.WartoscNetto);
            // Both the quantity and the warehouse cost are negated, so an issue subtracts from the
            // running stock and value.
            foreach (xWZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<xWZOdpadyPozycja>(Sesja.Instancja).Where(l => l.Dokument.DataWystawienia < Do).ToList())
                Dodaj(Linia.Dokument.DataWystawienia, Linia.Dokument.Magazyn, Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Linia.GrupaTowaru, -Linia.IloscTowaru, -Linia.KosztMagazynowy);
            // Binding the fresh list replaces whatever the grid showed before.
            Lista.DataSource = raport;
        }



        /// <summary>
        /// The warehouse names are added to the existing items rather than replacing them.
        /// </summary>
        private void Raporty_Odpady_ObrotyMagazynowe_Load(object sender, EventArgs e)
        {
            // The warehouses by name, and the period from the month's first day to today.
            Edytor_Magazyn.Items.AddRange(new DevExpress.Xpo.XPQuery<Magazyn>(Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
            // Until Load sets these defaults, the date editors hold no value.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }




        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PobierzDane();
        }



        /// <summary>
        /// Podglad true opens a preview and false prints directly. Both output the grid as shown,
        /// footer sums included.
        /// </summary>
        void Drukuj(bool Podglad)
        {
            if (Podglad) Lista.ShowPrintPreview();
            else Lista.Print();
        }






        private void Menu_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void Menu_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void Raporty_Odpady_ObrotyMagazynowe_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// components holds the BarManager created in InitializeComponent.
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
        /// The toolbar is built first, then the grid. Each column FieldName must match a member of
        /// the rows that Dodaj fills. Only the purchased and closing columns get footer sums; the
        /// opening columns get none.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit2, this.repositoryItemDateEdit3, this.repositoryItemDateEdit1, this.Edytor_Magazyn });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit3) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.Edytor_Magazyn) { Caption = "Magazyn:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.bar1.AddItem(this.barSubItem2 = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem2.AddItem(this.Menu_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem2.AddItem(this.Menu_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.Raporty_Odpady_ObrotyMagazynowe_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.Raporty_Odpady_ObrotyMagazynowe_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.Raporty_Odpady_ObrotyMagazynowe_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.Raporty_Odpady_ObrotyMagazynowe_StanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StanPoczatkowy", Caption = "Stan początkowy", Visible = true };
            this.Raporty_Odpady_ObrotyMagazynowe_WartoscPoczatkowa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscPoczatkowa", Caption = "Wartość początkowa", Visible = true };
            this.Raporty_Odpady_ObrotyMagazynowe_IloscZakupiona = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscZakupiona", Caption = "Ilość zakupiona", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.Raporty_Odpady_ObrotyMagazynowe_WartoscZakupiona = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscZakupiona", Caption = "Wartość zakupiona", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.Raporty_Odpady_ObrotyMagazynowe_IloscKoncowa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscKoncowa", Caption = "Ilość końcowa", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.Raporty_Odpady_ObrotyMagazynowe_WartoscKoncowa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscKoncowa", Caption = "Wartość końcowa", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.Raporty_Odpady_ObrotyMagazynowe_Grupa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Grupa", Caption = "Grupa", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Raporty_Odpady_ObrotyMagazynowe_NazwaTowaru, this.Raporty_Odpady_ObrotyMagazynowe_KodOdpadu, this.Raporty_Odpady_ObrotyMagazynowe_Jednostka, this.Raporty_Odpady_ObrotyMagazynowe_StanPoczatkowy, this.Raporty_Odpady_ObrotyMagazynowe_WartoscPoczatkowa, this.Raporty_Odpady_ObrotyMagazynowe_IloscZakupiona, this.Raporty_Odpady_ObrotyMagazynowe_WartoscZakupiona, this.Raporty_Odpady_ObrotyMagazynowe_IloscKoncowa, this.Raporty_Odpady_ObrotyMagazynowe_WartoscKoncowa, this.Raporty_Odpady_ObrotyMagazynowe_Grupa });
            this.Load += this.Raporty_Odpady_ObrotyMagazynowe_Load;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Menu_Drukuj.ItemClick += this.Menu_Drukuj_ItemClick;
            this.Menu_PodgladWydruku.ItemClick += this.Menu_PodgladWydruku_ItemClick;
            this.FormClosing += this.Raporty_Odpady_ObrotyMagazynowe_FormClosing;
            this.Controls.Add(this.Lista);
            this.Name = "Raporty_Odpady_ObrotyMagazynowe";
            this.Text = "Odpady - obroty magazynowe";
        }
    }
}
