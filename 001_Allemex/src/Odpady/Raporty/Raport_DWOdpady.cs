/*
 * Summarises the DW waste receipt lines of a chosen period in a grid whose footer totals them. The
 * two toolbar date items set the period, and the constructor presets it to the current month so
 * far. Only the refresh button reads data: it groups and sums the lines in memory and replaces the
 * grid's data source with the result. Print and print preview act on the grid as it stands, so
 * they show the last refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_DWOdpady : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDomowych;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaNieruchomosci;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaGospodarstwDomowych;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_DWOdpady()
        {
            // This must come first because it creates the date items that the next lines set. It
            // also sets both to today, and the next line then overrides the start date.
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // On the first day of a month both items show the same day, so the period is that
            // single day.
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The period's DW receipt lines summed per commune, goods, waste code and unit: mass, mass
        /// from households, properties and households; the footer sums them.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Do is midnight after the chosen end day and the filter uses <, so every time on the
            // last day counts: a range from the 1st to the 15th covers dates up to the 16th at
            // 00:00, exclusive. .Date drops any time part, and Convert.ToDateTime turns a null
            // EditValue into DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter goes to the database; after ToList, the grouping, ordering and
            // sums run in memory over the loaded lines. Each distinct commune, goods name, waste
            // code and unit makes one row. OrderBy is stable, so rows that share a commune and a
            // code keep the order in which their groups first appeared. The anonymous property
            // names must match the FieldName values set in InitializeComponent.
            Lista.DataSource = new DevExpress.Xpo.XPQuery<xDWOdpady_Pozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => new { p.Gmina, p.NazwaTowaru, p.KodOdpadu, p.Jednostka }).OrderBy(g => g.Key.Gmina).ThenBy(g => g.Key.KodOdpadu)
                .Select(g => new { g.Key.NazwaTowaru, g.Key.KodOdpadu, g.Key.Jednostka, g.Key.Gmina, IloscTowaru = g.Sum(p => p.IloscTowaru), IloscDomowych = g.Sum(p => p.IloscTowaru_GospodarstwaDomowe),
                    LiczbaNieruchomosci = g.Sum(p => p.LiczbaNieruchomosci), LiczbaGospodarstwDomowych = g.Sum(p => p.LiczbaGospodarstwDomowych) }).ToList();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }
        /// <summary>
        /// Builds the toolbar, the docked grid and its eight columns, and wires the click handlers.
        /// Only the four numeric columns get a Sum in the footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPView();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDomowych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaNieruchomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaGospodarstwDomowych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwaTowaru);
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpadu);
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.Visible = true;
            this.WidokListy.Columns.Add(this.colJednostka);
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Caption = "Gmina";
            this.colGmina.Visible = true;
            this.WidokListy.Columns.Add(this.colGmina);
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscTowaru);
            this.colIloscDomowych.FieldName = "IloscDomowych";
            this.colIloscDomowych.Caption = "Ilość z gospodarstw domowych";
            this.colIloscDomowych.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscDomowych);
            this.colLiczbaNieruchomosci.FieldName = "LiczbaNieruchomosci";
            this.colLiczbaNieruchomosci.Caption = "Liczba nieruchomości";
            this.colLiczbaNieruchomosci.Visible = true;
            this.WidokListy.Columns.Add(this.colLiczbaNieruchomosci);
            this.colLiczbaGospodarstwDomowych.FieldName = "LiczbaGospodarstwDomowych";
            this.colLiczbaGospodarstwDomowych.Caption = "Liczba gospodarstw domowych";
            this.colLiczbaGospodarstwDomowych.Visible = true;
            this.WidokListy.Columns.Add(this.colLiczbaGospodarstwDomowych);
            this.WidokListy.OptionsView.ShowFooter = true;
            foreach (var kolumna in new[] { this.colIloscTowaru, this.colIloscDomowych, this.colLiczbaNieruchomosci, this.colLiczbaGospodarstwDomowych })
                kolumna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PaskiNarzedzi.Form = this;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Text = "Raport DW odpadów";
        }
    }
}
