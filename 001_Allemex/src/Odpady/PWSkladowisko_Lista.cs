/*
 * Lists every stored PWSkladowisko row in a read-only DevExpress grid with a toolbar for
 * refreshing, deleting, exporting and printing. An XPCollection typed to PWSkladowisko feeds the
 * grid. The refresh and delete handlers reload it so the view matches the database. Export and
 * print work on the grid as displayed, so the user's filtering, sorting and column order carry
 * over.
 */
using Allemex.Odpady;

using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public class PWSkladowisko_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private GridControl Lista;
        private GridView WidokListy;
        /// <summary>
        /// Created with the components container, so the form's Dispose also releases it.
        /// </summary>
        private XPCollection Dane;
        private GridColumn colNumer;
        private GridColumn colDataWystawienia;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colRodzajOdpadu;
        private GridColumn colJednostka;
        private GridColumn colIlosc;
        private GridColumn colCenaNetto;
        private GridColumn colWartoscNetto;
        private GridColumn colKosztMagazynowy;
        private GridColumn colBezMagazynu;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;

        public PWSkladowisko_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e ) 
        {
            // Reload discards the loaded objects and queries again, which picks up rows changed
            // elsewhere.
            Dane.Reload();
        }

        private void PrzyciskDodaj_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
        }

        private void PrzyciskModyfikuj_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
        }

        private void PrzyciskUsun_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // GetFocusedRow gives null when no data row is focused, for example on an empty grid
            // or a group row, and the type check then exits without asking anything.
            if (!(WidokListy.GetFocusedRow() is PWSkladowisko wybrany)) return;
            // Nothing is deleted unless the user answers Yes.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            // Delete runs through the object's own session. The Reload that follows queries again
            // so the removed row disappears from the grid.
            wybrany.Delete();
            Dane.Reload();
        }

        private void WidokListy_DoubleClick( object sender, EventArgs e )
        {
        }

        private void PWSkladowisko_Lista_Load( object sender, EventArgs e )
        {
        }

        private void PWSkladowisko_Lista_FormClosing( object sender, FormClosingEventArgs e )
        { 
        }
        
        private void MenuEksportuj_XLS_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Each export handler passes the whole GridControl to a shared helper; the format
            // depends only on which helper is called.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick( object sender, ItemClickEventArgs e )
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_DOC_ItemClick( object sender, ItemClickEventArgs e )
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick( object sender, ItemClickEventArgs e )
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick( object sender, ItemClickEventArgs e )
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void MenuDrukuj_Drukuj_ItemClick( object sender, ItemClickEventArgs e )
        {
            WidokListy.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick( object sender, ItemClickEventArgs e )
        {
            WidokListy.ShowPrintPreview();
        }


        /// <summary>
        /// components owns PaskiNarzedzi and Dane, so disposing it here releases the bar manager
        /// and the collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Bar items use Ids 0 to 12, so MaxItemId is 13 and a new item needs the next free Id.
        /// Lista is added to Controls before the four dock controls, so it is docked last and its
        /// Fill takes only the space the toolbars leave. BeginInit and EndInit bracket the setup so
        /// the bar manager, grid, view and collection apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager( this.components );
            this.bar1 = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.PrzyciskDodaj = new BarButtonItem();
            this.PrzyciskModyfikuj = new BarButtonItem();
            this.PrzyciskUsun = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_DOC = new BarButtonItem();
            this.MenuEksportuj_DOCX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_Podglad = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Lista = new GridControl();
            this.Dane = new XPCollection( this.components );
            this.WidokListy = new GridView();
            this.colNumer = new GridColumn();
            this.colDataWystawienia = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.colNazwaTowaru = new GridColumn();
            this.colKodTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colRodzajOdpadu = new GridColumn();
            this.colJednostka = new GridColumn();
            this.colIlosc = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.colWartoscNetto = new GridColumn();
            this.colKosztMagazynowy = new GridColumn();
            this.colBezMagazynu = new GridColumn();
            ( (System.ComponentModel.ISupportInitialize)( this.PaskiNarzedzi ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Lista ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Dane ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.WidokListy ) ).BeginInit();
            this.SuspendLayout();

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange( new Bar[] { this.bar1 } );
            this.PaskiNarzedzi.DockControls.Add( this.barDockControlTop );
            this.PaskiNarzedzi.DockControls.Add( this.barDockControlBottom );
            this.PaskiNarzedzi.DockControls.Add( this.barDockControlLeft );
            this.PaskiNarzedzi.DockControls.Add( this.barDockControlRight );
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange( new BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_Podglad } );
            this.PaskiNarzedzi.MaxItemId = 13;

            // bar1
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange( new LinkPersistInfo[] {
                new LinkPersistInfo( this.PrzyciskOdswiez ),
                new LinkPersistInfo( this.PrzyciskDodaj ),
                new LinkPersistInfo( this.PrzyciskModyfikuj ),
                new LinkPersistInfo( this.PrzyciskUsun ),
                new LinkPersistInfo( this.MenuEksportuj ),
                new LinkPersistInfo( this.MenuDrukuj ) } );
            this.bar1.Text = "Narzędzia";

            // PrzyciskOdswiez
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler( this.PrzyciskOdswiez_ItemClick );

            // PrzyciskDodaj
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new ItemClickEventHandler( this.PrzyciskDodaj_ItemClick );

            // PrzyciskModyfikuj
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler( this.PrzyciskModyfikuj_ItemClick );

            // PrzyciskUsun
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new ItemClickEventHandler( this.PrzyciskUsun_ItemClick );

            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange( new LinkPersistInfo[] {
                new LinkPersistInfo( this.MenuEksportuj_XLS ),
                new LinkPersistInfo( this.MenuEksportuj_XLSX ),
                new LinkPersistInfo( this.MenuEksportuj_DOC ),
                new LinkPersistInfo( this.MenuEksportuj_DOCX ),
                new LinkPersistInfo( this.MenuEksportuj_PDF ) } );
            this.MenuEksportuj.Name = "MenuEksportuj";

            // MenuEksportuj_XLS
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 5;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new ItemClickEventHandler( this.MenuEksportuj_XLS_ItemClick );

            // MenuEksportuj_XLSX
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 6;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new ItemClickEventHandler( this.MenuEksportuj_XLSX_ItemClick );

            // MenuEksportuj_DOC
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 7;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new ItemClickEventHandler( this.MenuEksportuj_DOC_ItemClick );

            // MenuEksportuj_DOCX
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 8;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new ItemClickEventHandler( this.MenuEksportuj_DOCX_ItemClick );

            // MenuEksportuj_PDF
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 9;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new ItemClickEventHandler( this.MenuEksportuj_PDF_ItemClick );

            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 10;
            this.MenuDrukuj.LinksPersistInfo.AddRange( new LinkPersistInfo[] {
                new LinkPersistInfo( this.MenuDrukuj_Drukuj ),
                new LinkPersistInfo( this.MenuDrukuj_Podglad ) } );
            this.MenuDrukuj.Name = "MenuDrukuj";

            // MenuDrukuj_Drukuj
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 11;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler( this.MenuDrukuj_Drukuj_ItemClick );

            // MenuDrukuj_Podglad
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 12;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new ItemClickEventHandler( this.MenuDrukuj_Podglad_ItemClick );

            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;

            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;

            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;

            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Dane
            this.Dane.ObjectType = typeof( PWSkladowisko );

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy } );

            // WidokListy
            this.WidokListy.Columns.AddRange( new GridColumn[] {
                this.colNumer,
                this.colDataWystawienia,
                this.gridColumn3,
                this.gridColumn5,
                this.gridColumn7,
                this.colNazwaTowaru,
                this.colKodTowaru,
                this.colKodOdpadu,
                this.colRodzajOdpadu,
                this.colJednostka,
                this.colIlosc,
                this.colCenaNetto,
                this.colWartoscNetto,
                this.colKosztMagazynowy,
                this.colBezMagazynu } );
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new EventHandler( this.WidokListy_DoubleClick );

            // colNumer
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;

            // colDataWystawienia
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;

            // gridColumn3
            this.gridColumn3.Caption = "Seria";
            this.gridColumn3.FieldName = "Seria";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;

            // gridColumn5
            this.gridColumn5.Caption = "Magazyn";
            this.gridColumn5.FieldName = "Magazyn";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;

            // gridColumn7
            this.gridColumn7.Caption = "Oddział";
            this.gridColumn7.FieldName = "Oddzial";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;

            // colNazwaTowaru
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 5;

            // colKodTowaru
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 6;

            // colKodOdpadu
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 7;

            // colRodzajOdpadu
            this.colRodzajOdpadu.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colRodzajOdpadu.Visible = true;
            this.colRodzajOdpadu.VisibleIndex = 8;

            // colJednostka
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 9;

            // colIlosc
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 10;

            // colCenaNetto
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 11;

            // colWartoscNetto
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 12;

            // colKosztMagazynowy
            this.colKosztMagazynowy.Caption = "Koszt magazynowy";
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Name = "colKosztMagazynowy";
            this.colKosztMagazynowy.Visible = true;
            this.colKosztMagazynowy.VisibleIndex = 13;

            // colBezMagazynu
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colBezMagazynu.Name = "colBezMagazynu";
            this.colBezMagazynu.Visible = true;
            this.colBezMagazynu.VisibleIndex = 14;

            // PWSkladowisko_Lista
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1000, 600 );
            this.Controls.Add( this.Lista );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Name = "PWSkladowisko_Lista";
            this.Text = "PW - składowisko";
            this.FormClosing += new FormClosingEventHandler( this.PWSkladowisko_Lista_FormClosing );
            this.Load += new EventHandler( this.PWSkladowisko_Lista_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.PaskiNarzedzi ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Lista ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Dane ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.WidokListy ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
