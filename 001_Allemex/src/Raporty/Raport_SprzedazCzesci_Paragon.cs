/*
 * Reports parts sold on receipts over a date range in a sixteen-column grid. The columns cover
 * part and vehicle, the dismantling document and certificate, warehouse and shelf, issued quantity
 * and mass, prices and VAT, and cost per kilogram. Unlike the other report forms here, opening the
 * form only styles the toolbar. Data is fetched only when the user clicks Utwórz raport, which
 * calls the sales API for _App.Id_Firma with the two dates and binds the result. Print and preview
 * pass the grid to Wydruk.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_SprzedazCzesci_Paragon : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne

        List<PozycjaRaportu> Raport;
        private IContainer components;

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        /// <summary>
        /// Both date editors are given today's date in InitializeComponent, so the two bounds are
        /// equal until the user changes one of them.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colNazwaCzesci;
        private GridColumn colMarka;
        private GridColumn colModel;
        private GridColumn colRokProdukcji;
        private GridColumn colCenaBrutto;
        private GridColumn colWydano;
        private GridColumn colWartoscBrutto;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuEksportuj;
        private GridColumn colWydanoMasa;
        private GridColumn colZaswiadczenie;
        /// <summary>
        /// Despite its generic name, this column is bound to the Numer field and shown second,
        /// right after the issue date.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colDataWystawienia;
        private GridColumn colDokumentDemontazu;
        private GridColumn gridColumn7;
        private GridColumn colWartoscVAT;
        private GridColumn colKosztKg;
        private GridColumn colPolka;
        private GridColumn colMagazyn;
        private GridColumn gridColumn8;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokProdukcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentDemontazu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZaswiadczenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydanoMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztKg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_UtworzRaport, this.MenuDrukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzRaport), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.Przycisk_UtworzRaport.Caption = "Utwórz raport";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDataWystawienia, this.gridColumn1, this.colNazwaCzesci, this.colMarka, this.colModel, this.colRokProdukcji, this.colDokumentDemontazu, this.colZaswiadczenie, this.colMagazyn, this.colPolka, this.colWydano, this.colWydanoMasa, this.colCenaBrutto, this.colWartoscVAT, this.colWartoscBrutto, this.colKosztKg });
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 0;
            this.gridColumn1.Caption = "Numer";
            this.gridColumn1.FieldName = "Numer";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.colNazwaCzesci.Caption = "Nazwa części";
            this.colNazwaCzesci.FieldName = "NazwaCzesci";
            this.colNazwaCzesci.Visible = true;
            this.colNazwaCzesci.VisibleIndex = 2;
            this.colMarka.Caption = "Marka";
            this.colMarka.FieldName = "Marka";
            this.colMarka.Visible = true;
            this.colMarka.VisibleIndex = 3;
            this.colModel.Caption = "Model";
            this.colModel.FieldName = "Model";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 4;
            this.colRokProdukcji.Caption = "Rok produkcji";
            this.colRokProdukcji.FieldName = "RokProdukcji";
            this.colRokProdukcji.Visible = true;
            this.colRokProdukcji.VisibleIndex = 5;
            this.colDokumentDemontazu.Caption = "Dokument demontażu";
            this.colDokumentDemontazu.FieldName = "DokumentDemontazu";
            this.colDokumentDemontazu.Visible = true;
            this.colDokumentDemontazu.VisibleIndex = 6;
            this.colZaswiadczenie.Caption = "Zaświadczenie";
            this.colZaswiadczenie.FieldName = "Zaswiadczenie";
            this.colZaswiadczenie.Visible = true;
            this.colZaswiadczenie.VisibleIndex = 7;
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 8;
            this.colPolka.Caption = "Półka";
            this.colPolka.FieldName = "Polka";
            this.colPolka.Visible = true;
            this.colPolka.VisibleIndex = 9;
            this.colWydano.Caption = "Wydano";
            this.colWydano.FieldName = "Wydano";
            this.colWydano.Visible = true;
            this.colWydano.VisibleIndex = 10;
            this.colWydanoMasa.Caption = "Wydano masa";
            this.colWydanoMasa.FieldName = "WydanoMasa";
            this.colWydanoMasa.Visible = true;
            this.colWydanoMasa.VisibleIndex = 11;
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 12;
            this.colWartoscVAT.Caption = "Wartość VAT";
            this.colWartoscVAT.FieldName = "WartoscVAT";
            this.colWartoscVAT.Visible = true;
            this.colWartoscVAT.VisibleIndex = 13;
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 14;
            this.colKosztKg.Caption = "Koszt kg";
            this.colKosztKg.FieldName = "KosztKg";
            this.colKosztKg.Visible = true;
            this.colKosztKg.VisibleIndex = 15;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Load += this.Raport_SprzedazCzesci_Paragon_Load;
            this.FormClosing += this.Raport_SprzedazCzesci_Paragon_FormClosing;
            this.Przycisk_UtworzRaport.ItemClick += this.Przycisk_UtworzRaport_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Sprzedaż części na paragonach";
        }

        public Raport_SprzedazCzesci_Paragon()
        {
            // Colours are applied before InitializeComponent and translation after it, so all
            // captions already exist when Przetlumacz runs.
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        #region Zdarzenia UI

        private void Przycisk_UtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // BeginUpdate holds repainting while the source is replaced and the columns are
            // resized; EndUpdate has to follow, or the grid stays frozen.
            Lista.BeginUpdate();

            // Dates are sent as current-culture DateTime strings; whatever list the API returns
            // replaces the previous result entirely.
            Lista.DataSource = Neo.ApiClient.ApiClient.Sprzedaz.PobierzRaportSprzedazCzesci(_App.Id_Firma, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());
           
            // Runs after binding so column widths match the newly loaded values rather than the
            // previous ones.
            WidokListy.BestFitColumns();

            Lista.EndUpdate();

            Cursor = Cursors.Arrow;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.Drukuj(Lista);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.PodgladWydruku(Lista);
        }

        private void Raport_SprzedazCzesci_Paragon_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Only toolbar colours are set here; the grid stays empty until Utwórz raport is
            // clicked.
            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);

          

            Cursor = Cursors.Arrow;
        }

        private void Raport_SprzedazCzesci_Paragon_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
