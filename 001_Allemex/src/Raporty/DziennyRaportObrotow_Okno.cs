/*
 * Builds a daily turnover report for the date picked in the toolbar. It sums the day's PZ lines
 * per goods name, and groups the day's PZ and WZ lines per contractor and then per goods. A date
 * change or a refresh calls Otworz, which fills the first grid and then calls the two
 * per-contractor builders. Those builders fold each line into a list through Dodaj and bind the
 * result to a vertical grid. PobierzKontrahenta finds each line's contractor by the key of its
 * document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Wydruki;

namespace Allemex.Raporty
{
    public class DziennyRaportObrotow_Okno : DevExpress.XtraEditors.XtraForm
    {
        private DateTime DataOd;
        private DateTime DataDo;

        /// <summary>
        /// Per-goods totals of the day's PZ lines, built again on each Otworz call and bound to
        /// Zakupy_Lista.
        /// </summary>
        private List<PozycjaRaportu> Zakupy_Raport;
        /// <summary>
        /// Per-contractor purchase rows; each call to Otworz_ZakupyKontrahentow replaces the list
        /// with a new one rather than adding to the old one.
        /// </summary>
        private List<PozycjaZakupowKontrahenta> Zakupy_Kontrahentow;
        private List<PozycjaZakupowKontrahenta> Sprzedaz_Kontrahentow;
        public DziennyRaportObrotow_Okno()
        {
            InitializeComponent();
            // InitializeComponent has already attached Data_EditValueChanged, so setting the date
            // here makes the form load today's report as soon as it opens.
            Data.EditValue = DateTime.Today;
        }


        #region DefinicjeStruktur -------------------------------------------------------------------
        /// <summary>
        /// One row per contractor. IloscPrzyjeta is the total over all of its goods, and Zakupy
        /// holds the split per goods. The same shape serves both purchases and sales.
        /// </summary>
        private class PozycjaZakupowKontrahenta
        {
            public string Kontrahent { get; set; }
            public decimal IloscPrzyjeta { get; set; }
            public List<PozycjaRaportu> Zakupy { get; set; }
        }

        /// <summary>
        /// A goods name with the quantity summed over every line that has that name.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public decimal IloscPrzyjeta { get; set; }
        }
        #endregion

        #region Obsługa okna -------------------------------------------------------------------

        /// <summary>
        /// Compares by exact string equality and returns the first match or null. A null contractor
        /// matches a row whose Kontrahent is null, so lines with no contractor share a single row.
        /// </summary>
        private static PozycjaZakupowKontrahenta Znajdz(List<PozycjaZakupowKontrahenta> Lista, string kontrahent)
        {
            return Lista.Find(p => p.Kontrahent == kontrahent);
        }

        public static string PobierzKontrahenta(Session Sesja, int DokumentId, int Typ)
        {
            // The contractor of the PZ or WZ waste document of that id.
            if (Typ == (int)Allemex.Dodatki.TypDokumentu.PZOdpady) return Sesja.GetObjectByKey<Allemex.Odpady.xPZOdpady>(DokumentId)?.Kontrahent?.Nazwa;
            // Typ is compared against the enum value cast to int, so any other value falls through
            // to null.
            if (Typ == (int)Allemex.Dodatki.TypDokumentu.WZOdpady) return Sesja.GetObjectByKey<Allemex.Odpady.xWZOdpady>(DokumentId)?.Kontrahent?.Nazwa;
            return null;
        }

        private void Data_EditValueChanged(object sender, EventArgs e)
        {
            Otworz();
        }

        private void Otworz()
        {
            // The day's purchases (PZ lines) per goods, then per contractor, and the day's sales per contractor.
            DateTime Dzien = Convert.ToDateTime(Data.EditValue).Date;
            // The half-open window from midnight to the next midnight catches any time of day.
            // ToList runs the query before GroupBy, so the grouping happens in memory. For
            // example, lines A 2 and A 3.5 give one row: A 5.5.
            Zakupy_Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Dzien && p.Dokument.DataWystawienia < Dzien.AddDays(1)).ToList()
                .GroupBy(p => p.NazwaTowaru).Select(g => new PozycjaRaportu { NazwaTowaru = g.Key, IloscPrzyjeta = g.Sum(p => p.IloscTowaru) }).ToList();
            Zakupy_Lista.DataSource = Zakupy_Raport;
            Otworz_ZakupyKontrahentow();
            Otworz_SprzedazKontrahentow();
        }

        /// <summary>Adds the quantity of the goods to the contractor's row and to its line of that goods.</summary>
        private static void Dodaj(List<PozycjaZakupowKontrahenta> Lista, string Kontrahent, string NazwaTowaru, decimal Ilosc)
        {
            PozycjaZakupowKontrahenta Pozycja = Znajdz(Lista, Kontrahent);
            // A new row starts with an empty Zakupy list, so the Find below never runs on null.
            if (Pozycja == null) Lista.Add(Pozycja = new PozycjaZakupowKontrahenta { Kontrahent = Kontrahent, Zakupy = new List<PozycjaRaportu>() });
            // Adding (K, A, 2), then (K, B, 3), then (K, A, 1) gives one row K with 6, holding A 3
            // and B 3.
            Pozycja.IloscPrzyjeta += Ilosc;
            PozycjaRaportu Towar = Pozycja.Zakupy.Find(p => p.NazwaTowaru == NazwaTowaru);
            if (Towar == null) Pozycja.Zakupy.Add(Towar = new PozycjaRaportu { NazwaTowaru = NazwaTowaru });
            Towar.IloscPrzyjeta += Ilosc;
        }

        private void Otworz_ZakupyKontrahentow()
        {
            DateTime Dzien = Convert.ToDateTime(Data.EditValue).Date;
            Zakupy_Kontrahentow = new List<PozycjaZakupowKontrahenta>();
            // Uses the same day window as Otworz. The contractor is looked up separately for each
            // line by its document id, even when several lines share one document.
            foreach (Allemex.Odpady.xPZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Dzien && p.Dokument.DataWystawienia < Dzien.AddDays(1)).ToList())
                Dodaj(Zakupy_Kontrahentow, PobierzKontrahenta(Linia.Session, Linia.Dokument.Id, (int)Allemex.Dodatki.TypDokumentu.PZOdpady), Linia.NazwaTowaru, Linia.IloscTowaru);
            // Binding the freshly built list replaces whatever the previous date showed.
            ZakupyKontrahentow_Lista.DataSource = Zakupy_Kontrahentow;
        }

        private void Otworz_SprzedazKontrahentow()
        {
            DateTime Dzien = Convert.ToDateTime(Data.EditValue).Date;
            Sprzedaz_Kontrahentow = new List<PozycjaZakupowKontrahenta>();
            // Mirrors the purchase builder but reads WZ lines and resolves contractors through the
            // WZ document type.
            foreach (Allemex.Odpady.xWZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Dzien && p.Dokument.DataWystawienia < Dzien.AddDays(1)).ToList())
                Dodaj(Sprzedaz_Kontrahentow, PobierzKontrahenta(Linia.Session, Linia.Dokument.Id, (int)Allemex.Dodatki.TypDokumentu.WZOdpady), Linia.NazwaTowaru, Linia.IloscTowaru);
            SprzedazKontrahentow_Lista.DataSource = Sprzedaz_Kontrahentow;
        }

        /// <summary>
        /// Only the purchases grid is printed or previewed; the per-contractor grids on the second
        /// tab are not included.
        /// </summary>
        private void Drukuj(bool podglad)
        {
            if (podglad) Zakupy_Lista.ShowPrintPreview();
            else Zakupy_Lista.Print();
        }
        #endregion

        #region Obsługa zdarzeń -------------------------------------------------------------------
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void DziennyRaportObrotow_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are attached only after their items exist. The column FieldName values must
        /// match the PozycjaRaportu property names for the grid to show data. The second tab docks
        /// the purchases grid on the left, 400 wide, and lets the sales grid fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Edytor_TextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemTextEdit2, this.Edytor_TextEdit });
            this.bar1.AddItem(this.Data = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Data:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.Zakupy_Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.Zakupy_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Zakupy_Lista };
            this.Zakupy_Lista.MainView = this.Zakupy_WidokListy;
            this.DziennyRaportObrotow_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.DziennyRaportObrotow_Okno_Skupiono = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscPrzyjeta", Caption = "Skupiono", Visible = true };
            this.Zakupy_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.DziennyRaportObrotow_Okno_NazwaTowaru, this.DziennyRaportObrotow_Okno_Skupiono });
            this.Data.EditValueChanged += this.Data_EditValueChanged;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.FormClosing += this.DziennyRaportObrotow_Okno_FormClosing;
            this.ZakupyKontrahentow_Lista = new DevExpress.XtraVerticalGrid.VGridControl { Dock = System.Windows.Forms.DockStyle.Left, Width = 400 };
            this.SprzedazKontrahentow_Lista = new DevExpress.XtraVerticalGrid.VGridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage { Text = "Zakupy" };
            this.xtraTabPage1.Controls.Add(this.Zakupy_Lista);
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage { Text = "Zakupy i sprzedaż kontrahentów" };
            this.xtraTabPage2.Controls.Add(this.SprzedazKontrahentow_Lista);
            this.xtraTabPage2.Controls.Add(this.ZakupyKontrahentow_Lista);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "DziennyRaportObrotow_Okno";
            this.Text = "Dzienny raport obrotów";
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl Zakupy_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Zakupy_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn DziennyRaportObrotow_Okno_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn DziennyRaportObrotow_Okno_Skupiono;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraVerticalGrid.VGridControl SprzedazKontrahentow_Lista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraVerticalGrid.VGridControl ZakupyKontrahentow_Lista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Edytor_TextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Zakupy;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Sprzedaz;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        #endregion
    }
}
