/*
 * A report window that loads FPOM document lines for a period into a grid and offers print, print
 * preview, CSV export and a layout reset from its toolbar. Nothing is loaded until Odśwież is
 * clicked. Its handler queries the POM object space's session and hands the grid a new list, whose
 * columns read nested paths through each line's Dokument and its Kontrahent. Load fills the two
 * date editors first, so a refresh reads the period put there by Konfiguracja.RegistryLoad or
 * typed by the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// The controls are built in InitializeComponent, which also wires them to the handlers below.
    /// </summary>
    public class Raport_FPOM_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        private bool Zapisuj = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodOsobisty;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowość;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;

        public Raport_FPOM_Pozycje()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lines of the FPOM documents issued in the period, with their document's contractor
        /// (name, ID card, address, commune); the footer sums the masses and net values.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Do is moved to the start of the day after the chosen end, and the query uses < Do,
            // so documents issued at any hour of the last day count. For example, Od on the 3rd
            // and Do on the 5th select times from the 3rd at 00:00 up to but not including the 6th
            // at 00:00. Convert.ToDateTime turns a null EditValue into DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // ToList runs the query here and the grid is bound to the resulting list; each click
            // replaces it with a new one.
            Lista.DataSource = new XPQuery<xFPOMPozycja>(Konfiguracja.POMObjectSpace.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the grid control itself to the shared CSV export helper.
            Dodatki.Narzedzia.Eksportuj_CSV(Lista);
        }

        private void Raport_FPOM_Pozycje_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
        }

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

        }

        private void Raport_FPOM_Pozycje_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>The period back to today and the list's columns back to their first order.</summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Konfiguracja.Resetuj(WidokListy, DataOd, DataDo);
        }

        /// <summary>
        /// PaskiNarzedzi was created with components as its container, so disposing components
        /// releases the toolbar too.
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
        /// Builds the toolbar (dates, Odśwież, Drukuj, Eksportuj, Ustawienia) and the grid. The
        /// order of the bar's LinksPersistInfo sets the order on screen. The contractor columns
        /// bind to dotted paths through Dokument.Kontrahent. Masa odpadów and Wartość netto get Sum
        /// totals, which ShowFooter makes visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPView();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDowodOsobisty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowość = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.DataOd,
                this.DataDo,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuEksportuj_CSV,
                this.MenuEksportuj_Lista,
                this.barSubItem1,
                this.MenuUstawienia_Resetuj});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});

            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});

            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataOd.Caption = "Od:";
            this.DataOd.Name = "DataOd";
            this.DataDo.Caption = "Do:";
            this.DataDo.Name = "DataDo";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_CSV.Caption = "CSV";
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.barSubItem1.Caption = "Ustawienia";
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Lista),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CSV)});
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});

            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuEksportuj_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_CSV_ItemClick);
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);

            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaKontrahenta,
                this.colDowodOsobisty,
                this.colUlica,
                this.colKodPocztowy,
                this.colMiejscowość,
                this.colGmina,
                this.colNazwaTowaru,
                this.colKodOdpadu,
                this.colJednostka,
                this.colCenaNetto,
                this.colMasaOdpadow,
                this.colWartoscNetto});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.colNazwaKontrahenta.FieldName = "Dokument.Kontrahent.Nazwa";
            this.colNazwaKontrahenta.Caption = "Kontrahent";
            this.colNazwaKontrahenta.Visible = true;
            this.colDowodOsobisty.FieldName = "Dokument.Kontrahent.DowodOsobisty";
            this.colDowodOsobisty.Caption = "Dowód osobisty";
            this.colDowodOsobisty.Visible = true;
            this.colUlica.FieldName = "Dokument.Kontrahent.Ulica";
            this.colUlica.Caption = "Ulica";
            this.colUlica.Visible = true;
            this.colKodPocztowy.FieldName = "Dokument.Kontrahent.KodPocztowy";
            this.colKodPocztowy.Caption = "Kod pocztowy";
            this.colKodPocztowy.Visible = true;
            this.colMiejscowość.FieldName = "Dokument.Kontrahent.Miasto";
            this.colMiejscowość.Caption = "Miejscowość";
            this.colMiejscowość.Visible = true;
            this.colGmina.FieldName = "Dokument.Kontrahent.Gmina";
            this.colGmina.Caption = "Gmina";
            this.colGmina.Visible = true;
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.Visible = true;
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.Visible = true;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.Visible = true;
            this.colMasaOdpadow.FieldName = "MasaOdpadow";
            this.colMasaOdpadow.Caption = "Masa odpadów";
            this.colMasaOdpadow.Visible = true;
            this.colMasaOdpadow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_FPOM_Pozycje";
            this.Text = "FPOM - pozycje";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raport_FPOM_Pozycje_FormClosing);
            this.Load += new System.EventHandler(this.Raport_FPOM_Pozycje_Load);
        }
    }
}
