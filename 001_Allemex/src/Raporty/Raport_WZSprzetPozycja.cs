/*
 * Shows the equipment issue lines of a chosen period in a grid, with print, preview, XLS, XLSX and
 * PDF export and a layout reset. Load restores the saved dates for this window. Refresh queries
 * the lines whose document date is in range and flattens each one, with its document's number,
 * contractor and warehouse, into an anonymous row. It then binds that list, sorted by date, to the
 * grid. Columns are matched to those rows by FieldName, and the footer totals quantity, net value
 * and warehouse cost.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;

namespace Allemex.Raporty
{
    public class Raport_WZSprzetPozycja : XtraForm
    {
        /// <summary>
        /// Becomes true at the end of Load, once the saved dates have been applied.
        /// </summary>
        private bool Zapisuj;

        /// <summary>
        /// The settings are keyed by this.Name, which is set in InitializeComponent, so renaming
        /// the form loses the previously saved dates.
        /// </summary>
        private void Raport_WZSprzetPozycja_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Allemex.Odpady.Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
            Zapisuj = true;
        }

        /// <summary>
        /// The WZ equipment lines of the period with their document's number, contractor and
        /// store; the footer sums quantity, value and warehouse cost.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The range is half-open: the end date is moved to the next midnight, so lines dated
            // any time on the To day are included.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // ToList runs the date filter as a query and loads the lines; the projection and
            // sorting after it happen in memory. A line's own warehouse wins over its document's,
            // and the name is null when neither is set. OrderBy is stable, so lines with the same
            // date keep their loaded order. The anonymous property names must match the column
            // FieldName values.
            Lista.DataSource = new XPQuery<Allemex.Odpady.xWZSprzetPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Select(p => new { Magazyn = (p.Magazyn ?? p.Dokument.Magazyn)?.NazwaMagazynu, p.Dokument.DataWystawienia, p.NazwaSprzetu, p.KodOdpadu, p.Jednostka, p.NumerGrupy, p.NazwaGrupy, p.NumerRodzaju, p.NazwaRodzaju,
                    p.ZrodlowaCenaNetto, p.CenaNetto, p.IloscTowaru, p.WartoscNetto, p.KosztMagazynowy, p.Dokument.Numer, Kontrahent = p.Dokument.Kontrahent?.Nazwa })
                .OrderBy(p => p.DataWystawienia).ToList();
        }

        private void Raport_WZSprzetPozycja_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>The period back to today and the list's columns back to their first order.</summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Odpady.Konfiguracja.Resetuj(WidokListy, DataOd, DataDo);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three export items differ only in the helper they pass the grid to.
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns the toolbar manager, so disposing it in Dispose releases that manager.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private BarManager PaskiNarzedzi;

        private Bar bar1;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        /// <summary>
        /// Receives a fresh list as its DataSource on each refresh.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;

        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        private BarButtonItem Przycisk_Odswiez;

        private DevExpress.Xpo.XPCollection Dane;

        private GridColumn colMagazyn;

        private GridColumn colDataWystawienia;

        private GridColumn colNazwaSprzetu;

        private GridColumn colKodOdpadu;

        private GridColumn colJednostka;

        private GridColumn colNumerGrupy;

        private GridColumn colNazwaGrupy;

        private GridColumn colNumerRodzaju;

        private GridColumn colNazwaRodzaju;

        private GridColumn colZrodlowaCenaNetto;

        private GridColumn colCenaNetto;

        private GridColumn colIloscTowaru;

        private GridColumn colWartoscNetto;

        private GridColumn colKosztMagazynowy;

        private GridColumn colNumer;

        private GridColumn colKontrahent;

        private BarEditItem DataOd;

        private RepositoryItemDateEdit repositoryItemDateEdit1;

        private BarEditItem DataDo;

        private RepositoryItemDateEdit repositoryItemDateEdit2;

        private BarSubItem MenuUstawienia;

        private BarButtonItem MenuUstawienia_Resetuj;

        private BarSubItem MenuDrukuj;

        private BarButtonItem MenuDrukuj_Drukuj;

        private BarButtonItem MenuDrukuj_PodgladWydruku;

        private BarSubItem MenuEksportuj;

        private BarButtonItem MenuEksportuj_XLS;

        private BarButtonItem MenuEksportuj_XLSX;

        private BarButtonItem MenuEksportuj_PDF;

        /// <summary>
        /// Sets no dates itself; Load fills them.
        /// </summary>
        public Raport_WZSprzetPozycja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached only after every item and column they touch has been created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Ustawienia"));
            this.MenuUstawienia.AddItem(this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Resetuj układ listy"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLSX"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku PDF"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Magazyn", Caption = "Magazyn", Visible = true };
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
            this.colNazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaSprzetu", Caption = "Nazwa sprzętu", Visible = true };
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerGrupy", Caption = "Numer grupy", Visible = true };
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaGrupy", Caption = "Nazwa grupy", Visible = true };
            this.colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerRodzaju", Caption = "Numer rodzaju", Visible = true };
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaRodzaju", Caption = "Nazwa rodzaju", Visible = true };
            this.colZrodlowaCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ZrodlowaCenaNetto", Caption = "Źródłowa cena netto", Visible = true };
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true };
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KosztMagazynowy", Caption = "Koszt magazynowy", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Numer", Caption = "Numer", Visible = true };
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMagazyn, this.colDataWystawienia, this.colNazwaSprzetu, this.colKodOdpadu, this.colJednostka, this.colNumerGrupy, this.colNazwaGrupy, this.colNumerRodzaju, this.colNazwaRodzaju, this.colZrodlowaCenaNetto, this.colCenaNetto, this.colIloscTowaru, this.colWartoscNetto, this.colKosztMagazynowy, this.colNumer, this.colKontrahent });
            this.Load += this.Raport_WZSprzetPozycja_Load;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.FormClosing += this.Raport_WZSprzetPozycja_FormClosing;
            this.MenuUstawienia_Resetuj.ItemClick += this.MenuUstawienia_Resetuj_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_WZSprzetPozycja";
            this.Text = "WZ sprzętu - pozycje";
        }
    }
}
