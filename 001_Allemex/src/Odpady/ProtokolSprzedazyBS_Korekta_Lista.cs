/*
 * Lists corrections of sales protocols in a grid and lets the user open, delete, print and post
 * them to the warehouse. An XPCollection of ProtokolSprzedazyBS_Korekta objects is the grid's data
 * source, and the toolbar and context menu handlers act on the focused or selected rows. Opening a
 * row edits a separate copy in its own unit of work. Delete and the warehouse-effect action change
 * the listed object in the collection's own session. Each handler that changes data reloads the
 * collection afterwards so the grid shows the stored state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady
{
    public class ProtokolSprzedazyBS_Korekta_Lista : DevExpress.XtraEditors.XtraForm
    {
        IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        BarButtonItem PrzyciskOdswiez;
        BarButtonItem PrzyciskOtworz;
        BarButtonItem PrzyciskUsun;
        GridControl Lista;
        GridView WidokListy;
        XPCollection Dane;
        GridColumn colNumer;
        GridColumn colDataWystawienia;
        private GridColumn colSkutekMagazynowy;
        private GridColumn colDokumentKorygowany;
        BarSubItem MenuSpecjalne;
        BarSubItem Specjalne_OperacjeMagazynowe;
        BarButtonItem Specjalne_OperacjeMagazynowe_Odpady;
        BarButtonItem Specjalne_OperacjeMagazynowe_Sprzet;
        PopupMenu MenuKontekstowe;
        private BarSubItem MenuDrukuj;
        private BarSubItem MenuDrukuj_Wybrany;
        private BarSubItem MenuDrukuj_Lista;
        private BarButtonItem MenuDrukuj_Wybrany_Podglad;
        private BarButtonItem MenuDrukuj_Lista_Podglad;
        private BarButtonItem MenuDrukuj_Wybrany_Drukuj;
        private BarButtonItem MenuDrukuj_Lista_Drukuj;
        private BarSubItem MenuEksportuj;
        private BarButtonItem barButtonItem1;
        private BarSubItem MenuRaporty;
        private BarButtonItem MenuRaporty_PozycjeDokumentow;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BarButtonItem Specjalne_WywolajSkutekMagazynowy;
        public ProtokolSprzedazyBS_Korekta_Lista()
            : base()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload reads the collection again from the data store, so rows changed elsewhere
            // appear with their current values.
            Dane.Reload();
        }


        private void PrzyciskOtworz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused correction in its window, read again in a unit of work of its own (its Zapisz stores it).
            if (!(WidokListy.GetFocusedRow() is ProtokolSprzedazyBS_Korekta wybrana)) return;
            UnitOfWork sesja = new UnitOfWork(Dane.Session.DataLayer);
            using (ProtokolSprzedazyBS_Korekta_Okno okno = new ProtokolSprzedazyBS_Korekta_Okno { Sesja = sesja, Dokument = sesja.GetObjectByKey<ProtokolSprzedazyBS_Korekta>(wybrana.Id) })
                okno.ShowDialog(this);
            // Runs after the dialog closes, whatever its result, so anything the window committed
            // through its own unit of work appears in the list.
            Dane.Reload();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is ProtokolSprzedazyBS_Korekta wybrana)) return;
            // Nothing is deleted unless the user answers Yes to the confirmation question.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            wybrana.Delete();
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Passes null event arguments, which the open handler never reads, so a double click
            // opens the focused row just as the Otworz button does.
            PrzyciskOtworz_ItemClick(sender, null);
        }

        private void Specjalne_OperacjeMagazynowe_Odpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.LogistykaMagazynow.lacz_joined.UruchomOpMag(Allemex.LogistykaMagazynow.lacz_joined.xOpMagTyp.Odpady);
        }
        private void Specjalne_OperacjeMagazynowe_Sprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.LogistykaMagazynow.lacz_joined.UruchomOpMag(Allemex.LogistykaMagazynow.lacz_joined.xOpMagTyp.Sprzet);
        }


        private void WidokListy_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Shows the form's own popup menu at the mouse's screen position when the grid asks
            // for a context menu.
            MenuKontekstowe.ShowPopup(MousePosition);
        }

        private void MenuDrukuj_Wybrany_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected correction of this type is printed on its own through its Wydruk
            // method, so a multi-row selection gives one printout per document.
            foreach (var Korekta in Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<ProtokolSprzedazyBS_Korekta>(WidokListy))
                Korekta.Wydruk(Korekta);
        }

        private void MenuDrukuj_Wybrany_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the preview handler except that false is passed as Wydruk's second argument.
            foreach (var Korekta in Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<ProtokolSprzedazyBS_Korekta>(WidokListy))
                Korekta.Wydruk(Korekta, false);
        }

        private void MenuDrukuj_Lista_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid view itself, showing the rows and columns as currently displayed,
            // not the documents.
            WidokListy.ShowPrintPreview();
        }

        private void MenuDrukuj_Lista_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        private void MenuRaporty_PozycjeDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Allemex.Raporty.Raport_ProtokolSprzedazyBS_Korekta_Pozycje().Show();
        }

        private void Specjalne_WywolajSkutekMagazynowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is ProtokolSprzedazyBS_Korekta wybrana)) return;
            // The flag is set before ZapiszMagazyn runs, so that call sees it as true; Save then
            // stores the object, and the reload shows the new state.
            wybrana.SkutekMagazynowy = true;
            wybrana.ZapiszMagazyn();
            wybrana.Save();
            Dane.Reload();
        }
        protected override void Dispose(bool disposing)
        {
            // The container holds the bar manager, the XPCollection and the popup menu, so
            // disposing it releases them together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod wygenerowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Builds the toolbar and its submenus, binds the grid to Dane, maps each column to a
        /// property through FieldName, and attaches every event handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOtworz = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkutekMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentKorygowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.Specjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarSubItem();
            this.Specjalne_OperacjeMagazynowe_Odpady = new DevExpress.XtraBars.BarButtonItem();
            this.Specjalne_OperacjeMagazynowe_Sprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Wybrany = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Wybrany_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Lista_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Wybrany_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Lista_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty_PozycjeDokumentow = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Specjalne_WywolajSkutekMagazynowy = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PrzyciskOtworz.Name = "PrzyciskOtworz";
            this.PrzyciskOtworz.Caption = "Otworz";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOtworz);
            this.bar1.AddItem(this.PrzyciskOtworz);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskUsun);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne);
            this.bar1.AddItem(this.MenuSpecjalne);
            this.Specjalne_OperacjeMagazynowe.Name = "Specjalne_OperacjeMagazynowe";
            this.Specjalne_OperacjeMagazynowe.Caption = "Operacje Magazynowe";
            this.PaskiNarzedzi.Items.Add(this.Specjalne_OperacjeMagazynowe);
            this.bar1.AddItem(this.Specjalne_OperacjeMagazynowe);
            this.Specjalne_OperacjeMagazynowe_Odpady.Name = "Specjalne_OperacjeMagazynowe_Odpady";
            this.Specjalne_OperacjeMagazynowe_Odpady.Caption = "Odpady";
            this.PaskiNarzedzi.Items.Add(this.Specjalne_OperacjeMagazynowe_Odpady);
            this.Specjalne_OperacjeMagazynowe.AddItem(this.Specjalne_OperacjeMagazynowe_Odpady);
            this.Specjalne_OperacjeMagazynowe_Sprzet.Name = "Specjalne_OperacjeMagazynowe_Sprzet";
            this.Specjalne_OperacjeMagazynowe_Sprzet.Caption = "Sprzet";
            this.PaskiNarzedzi.Items.Add(this.Specjalne_OperacjeMagazynowe_Sprzet);
            this.Specjalne_OperacjeMagazynowe.AddItem(this.Specjalne_OperacjeMagazynowe_Sprzet);
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.MenuDrukuj_Wybrany.Name = "MenuDrukuj_Wybrany";
            this.MenuDrukuj_Wybrany.Caption = "Wybrany";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Wybrany);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Wybrany);
            this.MenuDrukuj_Lista.Name = "MenuDrukuj_Lista";
            this.MenuDrukuj_Lista.Caption = "Lista";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Lista);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Lista);
            this.MenuDrukuj_Wybrany_Podglad.Name = "MenuDrukuj_Wybrany_Podglad";
            this.MenuDrukuj_Wybrany_Podglad.Caption = "Podgląd";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Wybrany_Podglad);
            this.MenuDrukuj_Wybrany.AddItem(this.MenuDrukuj_Wybrany_Podglad);
            this.MenuDrukuj_Lista_Podglad.Name = "MenuDrukuj_Lista_Podglad";
            this.MenuDrukuj_Lista_Podglad.Caption = "Podgląd";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Lista_Podglad);
            this.MenuDrukuj_Lista.AddItem(this.MenuDrukuj_Lista_Podglad);
            this.MenuDrukuj_Wybrany_Drukuj.Name = "MenuDrukuj_Wybrany_Drukuj";
            this.MenuDrukuj_Wybrany_Drukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Wybrany_Drukuj);
            this.MenuDrukuj_Wybrany.AddItem(this.MenuDrukuj_Wybrany_Drukuj);
            this.MenuDrukuj_Lista_Drukuj.Name = "MenuDrukuj_Lista_Drukuj";
            this.MenuDrukuj_Lista_Drukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Lista_Drukuj);
            this.MenuDrukuj_Lista.AddItem(this.MenuDrukuj_Lista_Drukuj);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "bar Button Item1";
            this.PaskiNarzedzi.Items.Add(this.barButtonItem1);
            this.bar1.AddItem(this.barButtonItem1);
            this.MenuRaporty.Name = "MenuRaporty";
            this.MenuRaporty.Caption = "Raporty";
            this.PaskiNarzedzi.Items.Add(this.MenuRaporty);
            this.bar1.AddItem(this.MenuRaporty);
            this.MenuRaporty_PozycjeDokumentow.Name = "MenuRaporty_PozycjeDokumentow";
            this.MenuRaporty_PozycjeDokumentow.Caption = "Pozycje Dokumentow";
            this.PaskiNarzedzi.Items.Add(this.MenuRaporty_PozycjeDokumentow);
            this.MenuRaporty.AddItem(this.MenuRaporty_PozycjeDokumentow);
            this.Specjalne_WywolajSkutekMagazynowy.Name = "Specjalne_WywolajSkutekMagazynowy";
            this.Specjalne_WywolajSkutekMagazynowy.Caption = "Wywolaj Skutek Magazynowy";
            this.PaskiNarzedzi.Items.Add(this.Specjalne_WywolajSkutekMagazynowy);
            this.bar1.AddItem(this.Specjalne_WywolajSkutekMagazynowy);
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.Lista.DataSource = this.Dane;
            this.Dane.ObjectType = typeof(ProtokolSprzedazyBS_Korekta);
            this.colNumer.Name = "colNumer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Caption = "Numer";
            this.colNumer.Visible = true;
            this.WidokListy.Columns.Add(this.colNumer);
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Caption = "Data Wystawienia";
            this.colDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.colDataWystawienia);
            this.colSkutekMagazynowy.Name = "colSkutekMagazynowy";
            this.colSkutekMagazynowy.FieldName = "SkutekMagazynowy";
            this.colSkutekMagazynowy.Caption = "Skutek Magazynowy";
            this.colSkutekMagazynowy.Visible = true;
            this.WidokListy.Columns.Add(this.colSkutekMagazynowy);
            this.colDokumentKorygowany.Name = "colDokumentKorygowany";
            this.colDokumentKorygowany.FieldName = "DokumentKorygowany";
            this.colDokumentKorygowany.Caption = "Dokument Korygowany";
            this.colDokumentKorygowany.Visible = true;
            this.WidokListy.Columns.Add(this.colDokumentKorygowany);
            this.gridColumn1.Name = "gridColumn1";
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.Name = "gridColumn2";
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskOtworz.ItemClick += this.PrzyciskOtworz_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.Specjalne_OperacjeMagazynowe_Odpady.ItemClick += this.Specjalne_OperacjeMagazynowe_Odpady_ItemClick;
            this.Specjalne_OperacjeMagazynowe_Sprzet.ItemClick += this.Specjalne_OperacjeMagazynowe_Sprzet_ItemClick;
            this.WidokListy.PopupMenuShowing += this.WidokListy_PopupMenuShowing;
            this.MenuDrukuj_Wybrany_Podglad.ItemClick += this.MenuDrukuj_Wybrany_Podglad_ItemClick;
            this.MenuDrukuj_Wybrany_Drukuj.ItemClick += this.MenuDrukuj_Wybrany_Drukuj_ItemClick;
            this.MenuDrukuj_Lista_Podglad.ItemClick += this.MenuDrukuj_Lista_Podglad_ItemClick;
            this.MenuDrukuj_Lista_Drukuj.ItemClick += this.MenuDrukuj_Lista_Drukuj_ItemClick;
            this.MenuRaporty_PozycjeDokumentow.ItemClick += this.MenuRaporty_PozycjeDokumentow_ItemClick;
            this.Specjalne_WywolajSkutekMagazynowy.ItemClick += this.Specjalne_WywolajSkutekMagazynowy_ItemClick;
            this.Name = "ProtokolSprzedazyBS_Korekta_Lista";
            this.Text = "Korekty protokołów sprzedaży";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
