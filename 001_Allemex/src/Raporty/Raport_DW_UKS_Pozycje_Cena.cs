/*
 * A report window that lists goods lines with their waste code, waste kind, net price, quantity
 * and net value in a grid. The grid's six columns bind by FieldName to the PozycjaRaportu
 * properties, and its rows come from the public Raport list, which Znajdz searches by name, code
 * and price. The toolbar holds two date editors, a refresh button, and print, export and special
 * menus. Refresh passes the list view to two Super methods. Saving the view's layout is deferred:
 * a menu click only raises ZapiszUstawieniaListy, and the save itself happens when the window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using StarDP8340;
using ElzabSoftOmega;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace Allemex.Raporty // Fakturowanie
{
    public partial class Raport_DW_UKS_Pozycje_Cena : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows for the grid. It is public, and it must be non-null before Znajdz runs, because
        /// Find is called on it directly.
        /// </summary>
        public List<PozycjaRaportu> Raport;
        /// <summary>
        /// False until the special menu item is clicked; once true, closing the window saves the
        /// list view's layout. Nothing resets it, so one click counts for the rest of this window's
        /// life.
        /// </summary>
        private bool ZapiszUstawieniaListy;

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaListy;

        /// <summary>
        /// Builds the toolbar, the two date editors and the grid, and wires the load, close and
        /// menu handlers. Each column's FieldName must match a PozycjaRaportu property name, or
        /// that column stays empty.
        /// </summary>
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzywrocUstawieniaListy = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj, this.MenuEksportuj, this.MenuSpecjalne, this.MenuSpecjalne_PrzywrocUstawieniaListy });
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
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzywrocUstawieniaListy) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne_PrzywrocUstawieniaListy.Caption = "Przywróć ustawienia listy";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.NazwaTowaru, this.KodOdpadu, this.RodzajOdpadu, this.CenaNetto, this.Ilosc, this.WartoscNetto });
            this.NazwaTowaru.Caption = "Nazwa towaru";
            this.NazwaTowaru.FieldName = "NazwaTowaru";
            this.NazwaTowaru.Visible = true;
            this.NazwaTowaru.VisibleIndex = 0;
            this.KodOdpadu.Caption = "Kod odpadu";
            this.KodOdpadu.FieldName = "KodOdpadu";
            this.KodOdpadu.Visible = true;
            this.KodOdpadu.VisibleIndex = 1;
            this.RodzajOdpadu.Caption = "Rodzaj odpadu";
            this.RodzajOdpadu.FieldName = "RodzajOdpadu";
            this.RodzajOdpadu.Visible = true;
            this.RodzajOdpadu.VisibleIndex = 2;
            this.CenaNetto.Caption = "Cena netto";
            this.CenaNetto.FieldName = "CenaNetto";
            this.CenaNetto.Visible = true;
            this.CenaNetto.VisibleIndex = 3;
            this.Ilosc.Caption = "Ilość";
            this.Ilosc.FieldName = "Ilosc";
            this.Ilosc.Visible = true;
            this.Ilosc.VisibleIndex = 4;
            this.WartoscNetto.Caption = "Wartość netto";
            this.WartoscNetto.FieldName = "WartoscNetto";
            this.WartoscNetto.Visible = true;
            this.WartoscNetto.VisibleIndex = 5;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Load += this.Raport_DW_UKS_Pozycje_Cena_Load;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.FormClosing += this.Raport_DW_UKS_Pozycje_Cena_FormClosing;
            this.MenuSpecjalne_PrzywrocUstawieniaListy.ItemClick += this.MenuSpecjalne_PrzywrocUstawieniaListy_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Pozycje UKS z cenami";
        }

        public Raport_DW_UKS_Pozycje_Cena()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One grid row. The grid reads these properties by name, so renaming one also means
        /// changing the matching column's FieldName.
        /// </summary>
        public class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }

            public string KodOdpadu { get; set; }

            public string RodzajOdpadu { get; set; }

            public decimal CenaNetto { get; set; }

            public decimal Ilosc { get; set; }

            public decimal WartoscNetto { get; set; }
        }

        #region "Metody przydatne"

        /// <summary>
        /// Returns the first row with equal name, code and price, or null. Strings match by value
        /// and case-sensitively; decimals match by value, so a price of 2.5 finds a row stored as
        /// 2.50.
        /// </summary>
        private PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, decimal CenaNetto)
        {
            return Raport.Find ( p => 
            p.NazwaTowaru == NazwaTowaru &&
            p.KodOdpadu == KodOdpadu &&
            p.CenaNetto == CenaNetto );
        }

        #endregion

        #region "Zdarzenia ładowania formularza"

        /// <summary>
        /// Replaces the caption set in InitializeComponent with
        /// NORVOVIK.Opisy.NazwaDlugaFirmy.Podstawowa.
        /// </summary>
        private void Raport_DW_UKS_Pozycje_Cena_Load ( object sender , EventArgs e )
        {
            this.Text = NORVOVIK.Opisy.NazwaDlugaFirmy.Podstawowa;
        }

        #endregion
        #region "Zdarzenia inne"

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stored layout is restored first, and the base configuration is then applied on
            // top of it.
            Super.PrzywrocUstawieniaWidokuListy_GridView(WidokListy);
            Super.PodstawowaKonfiguracjaWidokuListy_GridView(WidokListy);
        }

        #endregion

        #region "Drukowanie"

        /// <summary>
        /// Both print handlers act on the grid control, so the output follows the view's current
        /// sorting, filtering and column layout.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick ( object sender , ItemClickEventArgs e )
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick ( object sender , ItemClickEventArgs e )
        {
            Lista.Print();
        }

        #endregion


        #region "Zdarzenia okna"

        /// <summary>
        /// Saves only when the special menu item has raised the flag; closing without that click
        /// leaves the stored settings untouched.
        /// </summary>
        private void Raport_DW_UKS_Pozycje_Cena_FormClosing ( object sender , FormClosingEventArgs e )
        {
            if ( ZapiszUstawieniaListy )
            {
                Super.ZapiszUstawieniaWidokuListy_GridView(WidokListy);
            }
        }

        /// <summary>
        /// Only marks the layout for saving; nothing changes on screen until the window closes.
        /// </summary>
        private void MenuSpecjalne_PrzywrocUstawieniaListy_ItemClick ( object sender , ItemClickEventArgs e )
        {
            ZapiszUstawieniaListy = true;
        }

        #endregion

        /// <summary>
        /// Disposing the container also disposes the bar manager created with it. The form's child
        /// controls are released through base.Dispose.
        /// </summary>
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
