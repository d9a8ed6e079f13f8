/*
 * Lists payment demands (WezwanieDoZaplaty) in a grid fed by an XPCollection and lets the user
 * refresh, add, edit, delete and print them from a menu bar. Adding and editing give the document
 * window a fresh UnitOfWork over the shared data layer, so the grid's own objects are not touched
 * while the window is open. Once the modal window closes, the collection is reloaded to pick up
 * any changes. The Drukuj menu prints the grid itself, except its Wezwanie entry, which prints the
 * focused letter.
 */
namespace Allemex.Odpady
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Net.Http;
    using System.Windows.Forms;
    using DevExpress.Data;
    using Newtonsoft.Json;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ICSharpCode.SharpZipLib.Zip;
    using Refit;
    using Allemex;
    using Allemex.Dodatki;
    using Allemex.Wydruki;
    using Allemex.Dokumenty;


    /// <summary>
    /// Lista de wezwanie_do_zaplaty.
    /// </summary>
    public class WezwanieDoZaplaty_Lista : XtraForm
    {
        System.ComponentModel.IContainer components;
        BarManager PaskiNarzedzi;
        Bar bar1;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarButtonItem PrzyciskOdswiez;
        BarButtonItem PrzyciskDodaj;
        BarButtonItem PrzyciskModyfikuj;
        BarButtonItem PrzyciskUsun;
        DevExpress.XtraGrid.GridControl Lista;
        GridView WidokListy;
        /// <summary>
        /// Data source of the grid; its ObjectType is set to WezwanieDoZaplaty in
        /// InitializeComponent.
        /// </summary>
        XPCollection Dane;
        GridColumn colNumer;
        GridColumn colDataWystawienia;
        GridColumn gridColumn1;
        BarSubItem MenuEksportuj;
        GridColumn colRazemBrutto;
        GridColumn colRazemNetto;
        BarSubItem MenuDrukuj;
        BarButtonItem MenuDrukuj_Wezwanie;
        BarButtonItem MenuDrukuj_Drukuj;
        BarButtonItem MenuDrukuj_PodgladWydruku;
        BarSubItem MenuSpecjalne;
        BarSubItem MenuSpecjalne_WyslijEmail;
        GridColumn colEmail_BladWysylania;
        GridColumn colEmail_Adres;
        GridColumn colEmail_DataWyslania;
        GridColumn colEmail_Wyslano;
        GridColumn colTematWezwania;
        GridColumn colWyslano;
        GridColumn colDataWyslania;
        /// <summary>
        /// Crea una instancia de la clase .
        /// </summary>
        public WezwanieDoZaplaty_Lista()
        {
            InitializeComponent();
        }
        /// <summary>The demand letter of the focused payment demand, in the preview.</summary>
        void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row GetFocusedRow gives null, the pattern fails and nothing is
            // printed.
            if (WidokListy.GetFocusedRow() is WezwanieDoZaplaty wybrany)
                wybrany.Drukuj(true, false, "");
        }
        void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }
        void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new letter in a unit of work of its own, set on the window before it is shown,
            // as the document window expects.
            WezwanieDoZaplaty_Okno Okno = new WezwanieDoZaplaty_Okno();
            // A unit of work separate from the list's objects, so edits in the window stay apart
            // from the grid until it is reloaded.
            Okno.Sesja = new UnitOfWork(Sesja.Instancja.DataLayer);
            Okno.xModel = new WezwanieDoZaplaty(Okno.Sesja);
            Okno.ShowDialog(this);
            // Runs only after ShowDialog returns, so the grid reflects the state after the window
            // closed.
            Dane.Reload();
        }
        void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused letter, read again in a unit of work of its own, as Dodaj does.
            if (!(WidokListy.GetFocusedRow() is WezwanieDoZaplaty wybrany)) return;
            WezwanieDoZaplaty_Okno Okno = new WezwanieDoZaplaty_Okno();
            Okno.Sesja = new UnitOfWork(Sesja.Instancja.DataLayer);
            // Looks the record up again by its key in the new unit of work rather than passing the
            // grid's own object to the window.
            Okno.xModel = Okno.Sesja.GetObjectByKey<WezwanieDoZaplaty>(wybrany.Id);
            Okno.ShowDialog(this);
            Dane.Reload();
        }
        void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is WezwanieDoZaplaty wybrany)) return;
            // Only an explicit Yes goes on; any other answer leaves the record in place.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            wybrany.Delete();
            // Reloads so the deleted row disappears from the grid.
            Dane.Reload();
        }
        void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Passes null event args; the edit handler reads neither argument.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.MenuDrukuj_Drukuj_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// </summary>
        void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid view as shown, not the demand letter; the letter is printed through
            // Wydruk_ItemClick.
            WidokListy.Print();
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.MenuDrukuj_PodgladWydruku_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// </summary>
        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }
        /// <summary>
        /// Implementa la función wezwanie_do_zaplaty_Lista.WyslijEmail(string UUID_Szablonu)
        /// </summary>
        void WyslijEmail(string UUID_Szablonu)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the BarManager and the Dane collection, both created with it,
                // so this disposes them as well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Dane's setup sits between BeginInit and EndInit, and the visible columns take grid
        /// positions 0 to 10 in the order they are set here.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.colRazemBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazemNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Wezwanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_WyslijEmail = new DevExpress.XtraBars.BarSubItem();
            this.colEmail_BladWysylania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail_Adres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail_DataWyslania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail_Wyslano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTematWezwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWyslano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWyslania = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuEksportuj, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Wezwanie, this.MenuSpecjalne, this.MenuSpecjalne_WyslijEmail });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Wezwanie) });
            this.MenuDrukuj_Wezwanie.Caption = "Wezwanie do zapłaty";
            this.MenuDrukuj_Wezwanie.Name = "MenuDrukuj_Wezwanie";
            this.MenuDrukuj_Wezwanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_WyslijEmail) });
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne_WyslijEmail.Caption = "Wyślij e-mail";
            this.MenuSpecjalne_WyslijEmail.Name = "MenuSpecjalne_WyslijEmail";
            this.colNumer.Name = "colNumer";
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.gridColumn1.Name = "gridColumn1";
            this.colRazemBrutto.Name = "colRazemBrutto";
            this.colRazemBrutto.Caption = "Razem brutto";
            this.colRazemBrutto.FieldName = "RazemBrutto";
            this.colRazemBrutto.Visible = true;
            this.colRazemBrutto.VisibleIndex = 2;
            this.colRazemNetto.Name = "colRazemNetto";
            this.colRazemNetto.Caption = "Razem netto";
            this.colRazemNetto.FieldName = "RazemNetto";
            this.colRazemNetto.Visible = true;
            this.colRazemNetto.VisibleIndex = 3;
            this.colEmail_BladWysylania.Name = "colEmail_BladWysylania";
            this.colEmail_BladWysylania.Caption = "Błąd wysyłania e-mail";
            this.colEmail_BladWysylania.FieldName = "Email_BladWysylania";
            this.colEmail_BladWysylania.Visible = true;
            this.colEmail_BladWysylania.VisibleIndex = 4;
            this.colEmail_Adres.Name = "colEmail_Adres";
            this.colEmail_Adres.Caption = "Adres e-mail";
            this.colEmail_Adres.FieldName = "Email_Adres";
            this.colEmail_Adres.Visible = true;
            this.colEmail_Adres.VisibleIndex = 5;
            this.colEmail_DataWyslania.Name = "colEmail_DataWyslania";
            this.colEmail_DataWyslania.Caption = "Data wysłania e-mail";
            this.colEmail_DataWyslania.FieldName = "Email_DataWyslania";
            this.colEmail_DataWyslania.Visible = true;
            this.colEmail_DataWyslania.VisibleIndex = 6;
            this.colEmail_Wyslano.Name = "colEmail_Wyslano";
            this.colEmail_Wyslano.Caption = "Wysłano e-mail";
            this.colEmail_Wyslano.FieldName = "Email_Wyslano";
            this.colEmail_Wyslano.Visible = true;
            this.colEmail_Wyslano.VisibleIndex = 7;
            this.colTematWezwania.Name = "colTematWezwania";
            this.colTematWezwania.Caption = "Temat wezwania";
            this.colTematWezwania.FieldName = "TematWezwania";
            this.colTematWezwania.Visible = true;
            this.colTematWezwania.VisibleIndex = 8;
            this.colWyslano.Name = "colWyslano";
            this.colWyslano.Caption = "Wyslano";
            this.colWyslano.FieldName = "Wyslano";
            this.colWyslano.Visible = true;
            this.colWyslano.VisibleIndex = 9;
            this.colDataWyslania.Name = "colDataWyslania";
            this.colDataWyslania.Caption = "Data wysłania";
            this.colDataWyslania.FieldName = "DataWyslania";
            this.colDataWyslania.Visible = true;
            this.colDataWyslania.VisibleIndex = 10;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.gridColumn1, this.colRazemBrutto, this.colRazemNetto, this.colEmail_BladWysylania, this.colEmail_Adres, this.colEmail_DataWyslania, this.colEmail_Wyslano, this.colTematWezwania, this.colWyslano, this.colDataWyslania });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Dane.ObjectType = typeof(WezwanieDoZaplaty);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "WezwanieDoZaplaty_Lista";
            this.Text = "Wezwania do zapłaty";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
