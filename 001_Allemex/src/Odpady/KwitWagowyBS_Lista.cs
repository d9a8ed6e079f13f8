/*
 * Lists weighing tickets in a DevExpress grid bound to the XPO collection Dane, which starts with
 * every ticket whose Status is not Zakonczony. The Widok menu swaps the collection's criteria and
 * Odśwież reloads it. The other actions work on the focused or selected rows: printing through
 * Drukuj_Wlasny, issuing a protocol through GenerujPS, cancelling, and editing the description in
 * the KwitWagowyBS_Opisany dialog. Otwórz loops over that dialog to create a new ticket and one
 * position in a session of its own, then refreshes the grid. Row colours follow the ticket kind,
 * and cancelled tickets are red.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Zasoby;
using System.Resources;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    public class KwitWagowyBS_Lista : DevExpress.XtraEditors.XtraForm
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Source of the grid. Its Criteria is the only filter, replaced by each Widok item, and
        /// the designer starts it at Status not Zakonczony.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajKwitu;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulowany;
        private DevExpress.XtraGrid.Columns.GridColumn colPoczatekRozwazania;
        private DevExpress.XtraGrid.Columns.GridColumn colKoniecRozwazania;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasWazenia;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Otwarte;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_WTrakcieRozwazania;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Zakonczone;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_BezZakonczonych;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOtworz;
        private DevExpress.XtraBars.BarSubItem MenuDokumentyPowiazane;
        private DevExpress.XtraBars.BarButtonItem DokumentyPowiazane_GenerujPS;
        /// <summary>
        /// Shown for row right-clicks by WidokListy_PopupMenuShowing. It reuses the print, PS and
        /// cancel items and is the only place the cancel item is linked.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraGrid.Columns.GridColumn colWygenerowanoPS;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPS;
        private DevExpress.XtraBars.BarButtonItem PrzyciskAnulujDokument;

        public KwitWagowyBS_Lista()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Reloads Dane from the store and repaints, and does nothing while the collection has no
        /// session. Other handlers call it directly with null or with their own event args, since
        /// neither argument is read.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Dane.Session != null)
            {
                Dane.Reload();
                WidokListy.RefreshData();
            }
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused row only gates the action. Every selected row is then previewed in turn,
            // one modal preview per ticket. Handles that are not tickets, such as group rows,
            // yield null and are skipped.
            KwitWagowyBS kw = WidokListy.GetFocusedRow() as KwitWagowyBS;
            if (kw != null)
            {
                int[] wybrane = WidokListy.GetSelectedRows();
                foreach (int i in wybrane)
                {
                    KwitWagowyBS kwitt = WidokListy.GetRow(i) as KwitWagowyBS;
                    if (kwitt != null) kwitt.Drukuj_Wlasny(true);
                }
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works like the preview handler, but each selected ticket goes straight to the
            // printer.
            KwitWagowyBS kw = WidokListy.GetFocusedRow() as KwitWagowyBS;
            if (kw != null)
            {
                int[] wybrane = WidokListy.GetSelectedRows();
                foreach (int i in wybrane)
                {
                    KwitWagowyBS kwitt = WidokListy.GetRow(i) as KwitWagowyBS;
                    if (kwitt != null) kwitt.Drukuj_Wlasny(false);
                }
            }
        }

        /// <summary>
        /// Negative handles (group and other special rows) are left alone. BackColor2 ends the
        /// vertical gradient that starts at the designer's white BackColor, so a row fades from
        /// white into its kind's colour. Kinds not listed stay white, and a cancelled ticket is red
        /// whatever its kind.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                KwitWagowyBS wybrana = WidokListy.GetRow(e.RowHandle) as KwitWagowyBS;
                if (wybrana == null)
                    return;
                if (wybrana.Anulowany == false)
                {
                    switch (wybrana.RodzajKwitu)
                    {
                        case RodzajKwitu.PrzychodUslugowy: e.Appearance.BackColor2 = Color.FromArgb(244, 244, 5); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.RozchodUslugowyZLicznikiem: e.Appearance.BackColor2 = Color.FromArgb(244, 154, 238); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.RozchodUslugowyZOdbiorem: e.Appearance.BackColor2 = Color.FromArgb(56, 210, 244); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.RozchodUslugowyBezOdbioru: e.Appearance.BackColor2 = Color.FromArgb(71, 240, 83); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.PrzychodMiedzyoddzialowy: e.Appearance.BackColor2 = Color.FromArgb(244, 5, 244); e.Appearance.ForeColor = Color.Black; break;
                        // The only kind drawn with white text, over its dark blue background;
                        // every other kind uses black.
                        case RodzajKwitu.RozchodMiedzyoddialowy: e.Appearance.BackColor2 = Color.FromArgb(44, 70, 238); e.Appearance.ForeColor = Color.FromArgb(255, 255, 255); break;
                        case RodzajKwitu.PrzychodWewnetrzny: e.Appearance.BackColor2 = Color.FromArgb(244, 222, 20); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.RozchodWewnetrzny: e.Appearance.BackColor2 = Color.FromArgb(13, 119, 244); e.Appearance.ForeColor = Color.Black; break;
                        case RodzajKwitu.RozchodInny: e.Appearance.BackColor2 = Color.FromArgb(188, 27, 244); e.Appearance.ForeColor = Color.Black; break;
                    }
                }
                else e.Appearance.BackColor2 = Color.Red;
            }
        }

        /// <summary>
        /// The focused ticket in its description window (as Otwórz describes a new one), its number
        /// and weighed waste shown; OK stores the contractor, vehicle, driver, order and remarks typed.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Without a focused ticket, for example on a group row or an empty grid, nothing
            // opens.
            if (!(WidokListy.GetFocusedRow() is KwitWagowyBS kwit)) return;
            using (var f = new KwitWagowyBS_Opisany())
            {
                f.txtNumerWazenia.Text = kwit.Numer;
                // The number is locked because OK never writes Numer back.
                f.txtNumerWazenia.Enabled = false;
                f.lewdKontrahent.EditValue = kwit.Kontrahent;
                f.NumerRejestracyjnyTextEdit.Text = kwit.NumerRejestracyjny;
                f.Kierowca_ImieTextEdit.Text = kwit.Kierowca_Imie;
                f.Kierowca_NazwiskoTextEdit.Text = kwit.Kierowca_Nazwisko;
                f.NumerZleceniaTextEdit.Text = kwit.NumerZlecenia;
                f.txtUwagi.Text = kwit.Uwagi;
                // Shows the first position that has a waste, locked, since OK leaves the positions
                // unchanged.
                f.Odpad = kwit.Pozycje.Select(p => p.Odpad).FirstOrDefault(o => o != null);
                f.lewdOdpad.Enabled = false;
                // Cancel leaves the ticket untouched and skips the refresh.
                if (f.ShowDialog(this) != DialogResult.OK) return;
                kwit.Kontrahent = f.lewdKontrahent.EditValue as xKontrahent;
                kwit.NumerRejestracyjny = f.NumerRejestracyjnyTextEdit.Text;
                kwit.Kierowca_Imie = f.Kierowca_ImieTextEdit.Text;
                kwit.Kierowca_Nazwisko = f.Kierowca_NazwiskoTextEdit.Text;
                kwit.NumerZlecenia = f.NumerZleceniaTextEdit.Text;
                kwit.Uwagi = f.txtUwagi.Text;
                // Saved in the ticket's own session, which is the collection's; the refresh below
                // then reloads the grid from the store.
                kwit.Save();
            }
            PrzyciskOdswiez_ItemClick(sender, null);
        }

        /// <summary>
        /// Each Widok item only replaces Dane.Criteria, and XPO reloads the collection with the new
        /// filter. Null lists every ticket, cancelled ones included.
        /// </summary>
        private void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Criteria = null;
        }

        private void MenuWidok_Otwarte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Criteria = new BinaryOperator("Status", StatusKwitu.Otwarty);
        }

        private void MenuWidok_WTrakcieRozwazania_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Criteria = new BinaryOperator("Status", StatusKwitu.WTrakcieRozwazania);
        }

        private void MenuWidok_Zakonczone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Criteria = new BinaryOperator("Status", StatusKwitu.Zakonczony);
        }

        private void MenuWidok_BezZakonczonych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same filter the designer sets, so this restores the view the form opens with.
            Dane.Criteria = new BinaryOperator("Status", StatusKwitu.Zakonczony, BinaryOperatorType.NotEqual);
        }

        /// <summary>
        /// Each pass shows a new description dialog. A duplicate number sets wyszlo and shows the
        /// dialog again, while Cancel or a finished creation ends the loop.
        /// </summary>
        private void PrzyciskOtworz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool wyszlo = true;

            while (wyszlo)
            {
                wyszlo = false;
                KwitWagowyBS_Opisany f = new KwitWagowyBS_Opisany();

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Each pass takes a session from XpoDefault.GetSession, separate from Dane's,
                    // so the new ticket reaches the grid only through a reload.
                    Session isesja = XpoDefault.GetSession();
                    // Example: typed 152 gives the current year followed by /152/BS. The lookup
                    // below matches the whole string exactly.
                    string numer = DateTime.Now.Year + "/" + f.txtNumerWazenia.Text + "/" + "BS";
                    KwitWagowyBS kwitWagowyBS = isesja.FindObject<KwitWagowyBS>(new BinaryOperator("Numer", numer));
                    if (kwitWagowyBS != null)
                    {
                        // wyszlo stays true, so a new dialog asks for another number.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Takie ważenie jest już zapisane w bazie: " + kwitWagowyBS.Numer);

                        wyszlo = true;
                    }

                    if (!wyszlo)
                    {
                        // Creating the ticket runs AfterConstruction (KoniecRozwazania, Przelicz)
                        // before the fields below are set. Masa_Brutto is never set here and stays
                        // 0.
                        KwitWagowyBS kn = new KwitWagowyBS(isesja);
                        kn.UUID = Guid.NewGuid().ToString();
                        kn.DataWystawienia = DateTime.Now;
                        kn.PoczatekRozwazania = DateTime.Now;
                        kn.Jednostka = "kg";
                        kn.Kontrahent = f.lewdKontrahent.EditValue as xKontrahent;
                        kn.NumerRejestracyjny = f.NumerRejestracyjnyTextEdit.Text;
                        kn.Kierowca_Imie = f.Kierowca_ImieTextEdit.Text;
                        kn.Kierowca_Nazwisko = f.Kierowca_NazwiskoTextEdit.Text;
                        kn.Anulowany = false;
                        kn.Masa_Netto = 0;
                        kn.Masa_Tara = 0;
                        kn.MasaZanieczyszczen = 0;
                        kn.NumerZlecenia = f.NumerZleceniaTextEdit.Text;
                        kn.OstatnieWazenie = 0;
                        // Every ticket opened here gets this kind and starts in
                        // WTrakcieRozwazania.
                        kn.RodzajKwitu = RodzajKwitu.RozchodUslugowyZOdbiorem;
                        kn.Status = StatusKwitu.WTrakcieRozwazania;
                        kn.Numer = numer;

                        // The packaging name and mass come from the waste picked in the dialog;
                        // its Tara also becomes the position's mass below.
                        kn.Opakowanie_Nazwa = f.Odpad.Nazwa;
                        kn.Opakowanie_Masa = Convert.ToDecimal(f.Odpad.Tara);
                        kn.Uwagi = f.txtUwagi.Text;

                        try
                        {
                            // The ticket is saved first so that the position saved below refers to
                            // a stored ticket. A failed save is reported and nothing more is created.
                            kn.Save();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Nie udało się zapisać kwitu: " + ex.Message);
                            return;
                        }

                        // Refreshing at this point lists the stored ticket even if the position
                        // save below throws.
                        PrzyciskOdswiez_ItemClick(sender, e);

                        KwitWagowyBS_Pozycja kwp = new KwitWagowyBS_Pozycja(isesja);

                        // The position's mass is the waste's tare and its contamination is zero.
                        // Przelicz is not run here, so the ticket totals keep the values set
                        // above.
                        kwp.Masa = Convert.ToDecimal(f.Odpad.Tara);
                        kwp.Odpad = f.Odpad;
                        kwp.Zanieczyszczenie = 0.0m;
                        // Setting this reference places the position in the ticket's Pozycje
                        // association.
                        kwp.KwitWagowyBS = kn;

                        try
                        {
                            kwp.Save();
                        }
                        catch (Exception ex)
                        {
                            // A failed position save is only reported; the ticket stays stored
                            // without a position, and the loop ends.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Nie udało się zapisać pozycji kwitu " + kn.Numer + ": " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// WygenerowanoPS guards against a second protocol. The as cast yields null unless the
        /// ticket's session is a UnitOfWork.
        /// </summary>
        private void DokumentyPowiazane_GenerujPS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KwitWagowyBS kW = WidokListy.GetFocusedRow() as KwitWagowyBS;
            if (kW == null) return;
            if (!kW.WygenerowanoPS)
                kW.GenerujPS(kW.Session as DevExpress.Xpo.UnitOfWork);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Dla wybranego kwitu jest już wygenerowane PS");
        }

        /// <summary>
        /// Only row clicks get the custom menu, placed at the click point converted from grid to
        /// screen coordinates; header and other menus stay with the grid.
        /// </summary>
        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                MenuKontekstowe.ShowPopup(Lista.PointToScreen(new Point(e.Point.X, e.Point.Y)));
            }
        }

        /// <summary>
        /// Disposing components also disposes what the designer registered with it: the bar
        /// manager, Dane and the context menu.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOtworz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Otwarte = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_WTrakcieRozwazania = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Zakonczone = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BezZakonczonych = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDokumentyPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.DokumentyPowiazane_GenerujPS = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajKwitu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoczatekRozwazania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKoniecRozwazania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzasWazenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWygenerowanoPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskAnulujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Images = AllemexImageList.IImageList16x16;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj,
            this.PrzyciskOtworz,
            this.MenuWidok,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_Otwarte,
            this.MenuWidok_WTrakcieRozwazania,
            this.MenuWidok_Zakonczone,
            this.MenuWidok_BezZakonczonych,
            this.MenuDokumentyPowiazane,
            this.DokumentyPowiazane_GenerujPS,
            this.PrzyciskAnulujDokument});
            this.PaskiNarzedzi.LargeImages = AllemexImageList.IImageList;
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 31;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(211, 205);
            this.bar1.FloatSize = new System.Drawing.Size(288, 22);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOtworz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDokumentyPowiazane)});
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 5";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 13;
            this.PrzyciskOdswiez.ImageIndex = 468;
            this.PrzyciskOdswiez.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 17;
            this.MenuDrukuj.ImageIndex = 148;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 18;
            this.MenuDrukuj_Podglad.ImageIndex = 309;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 19;
            this.MenuDrukuj_Drukuj.ImageIndex = 196;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // PrzyciskOtworz
            // 
            this.PrzyciskOtworz.Caption = "Otwórz";
            this.PrzyciskOtworz.Id = 22;
            this.PrzyciskOtworz.ImageIndex = 498;
            this.PrzyciskOtworz.Name = "PrzyciskOtworz";
            this.PrzyciskOtworz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOtworz_ItemClick);
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 23;
            this.MenuWidok.ImageIndex = 40;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Otwarte),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_WTrakcieRozwazania),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Zakonczone),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezZakonczonych)});
            this.MenuWidok.Name = "MenuWidok";
            // 
            // MenuWidok_Wszystkie
            // 
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 24;
            this.MenuWidok_Wszystkie.ImageOptions.ImageIndex = 41;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // 
            // MenuWidok_Otwarte
            // 
            this.MenuWidok_Otwarte.Caption = "Otwarte";
            this.MenuWidok_Otwarte.Id = 25;
            this.MenuWidok_Otwarte.ImageOptions.ImageIndex = 42;
            this.MenuWidok_Otwarte.Name = "MenuWidok_Otwarte";
            this.MenuWidok_Otwarte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Otwarte_ItemClick);
            // 
            // MenuWidok_WTrakcieRozwazania
            // 
            this.MenuWidok_WTrakcieRozwazania.Caption = "W trakcie rozważania";
            this.MenuWidok_WTrakcieRozwazania.Id = 26;
            this.MenuWidok_WTrakcieRozwazania.ImageOptions.ImageIndex = 43;
            this.MenuWidok_WTrakcieRozwazania.Name = "MenuWidok_WTrakcieRozwazania";
            this.MenuWidok_WTrakcieRozwazania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_WTrakcieRozwazania_ItemClick);
            // 
            // MenuWidok_Zakonczone
            // 
            this.MenuWidok_Zakonczone.Caption = "Zakończone";
            this.MenuWidok_Zakonczone.Id = 27;
            this.MenuWidok_Zakonczone.ImageOptions.ImageIndex = 44;
            this.MenuWidok_Zakonczone.Name = "MenuWidok_Zakonczone";
            this.MenuWidok_Zakonczone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Zakonczone_ItemClick);
            // 
            // MenuWidok_BezZakonczonych
            // 
            this.MenuWidok_BezZakonczonych.Caption = "Bez zakończonych";
            this.MenuWidok_BezZakonczonych.Id = 28;
            this.MenuWidok_BezZakonczonych.ImageOptions.ImageIndex = 45;
            this.MenuWidok_BezZakonczonych.Name = "MenuWidok_BezZakonczonych";
            this.MenuWidok_BezZakonczonych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezZakonczonych_ItemClick);
            // 
            // MenuDokumentyPowiazane
            // 
            this.MenuDokumentyPowiazane.Caption = "Dokumenty powiązane";
            this.MenuDokumentyPowiazane.Id = 21;
            this.MenuDokumentyPowiazane.ImageOptions.ImageIndex = 0;
            this.MenuDokumentyPowiazane.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DokumentyPowiazane_GenerujPS)});
            this.MenuDokumentyPowiazane.Name = "MenuDokumentyPowiazane";
            // 
            // DokumentyPowiazane_GenerujPS
            // 
            this.DokumentyPowiazane_GenerujPS.Caption = "Przyjęcie - wysyłka";
            this.DokumentyPowiazane_GenerujPS.Id = 29;
            this.DokumentyPowiazane_GenerujPS.ImageOptions.ImageIndex = 47;
            this.DokumentyPowiazane_GenerujPS.Name = "DokumentyPowiazane_GenerujPS";
            this.DokumentyPowiazane_GenerujPS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DokumentyPowiazane_GenerujPS_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(820, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 511);
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(820, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.EmbeddedNavigator.Buttons.ImageList = AllemexImageList.IImageList16x16;
            this.Lista.Location = new System.Drawing.Point(0, 22);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ShowOnlyPredefinedDetails = false;
            this.Lista.Size = new System.Drawing.Size(820, 489);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.Criteria = new BinaryOperator("Status", StatusKwitu.Zakonczony, BinaryOperatorType.NotEqual);
            this.Dane.ObjectType = typeof(KwitWagowyBS);
            // 
            // WidokListy
            // 
            this.WidokListy.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.WidokListy.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.WidokListy.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.WidokListy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.WidokListy.Appearance.FocusedRow.Options.UseForeColor = true;
            this.WidokListy.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.WidokListy.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.WidokListy.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WidokListy.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.WidokListy.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.WidokListy.Appearance.Row.BackColor2 = System.Drawing.Color.White;
            this.WidokListy.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.WidokListy.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.WidokListy.Appearance.Row.Options.UseBackColor = true;
            this.WidokListy.Appearance.Row.Options.UseForeColor = true;
            this.WidokListy.Appearance.Row.Options.UseTextOptions = true;
            this.WidokListy.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.WidokListy.Appearance.SelectedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.WidokListy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.WidokListy.Appearance.SelectedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.WidokListy.Appearance.SelectedRow.Options.UseBackColor = true;
            this.WidokListy.Appearance.SelectedRow.Options.UseForeColor = true;
            this.WidokListy.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.WidokListy.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colNumerZlecenia,
            this.colRodzajKwitu,
            this.colAnulowany,
            this.colPoczatekRozwazania,
            this.colKoniecRozwazania,
            this.colStatus,
            this.colNumerRejestracyjny,
            this.colCzasWazenia,
            this.colWygenerowanoPS,
            this.colNumerPS});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.ReadOnly = true;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // colNumerZlecenia
            // 
            this.colNumerZlecenia.Caption = "Numer zlecenia";
            this.colNumerZlecenia.FieldName = "NumerZlecenia";
            this.colNumerZlecenia.Name = "colNumerZlecenia";
            this.colNumerZlecenia.OptionsColumn.ReadOnly = true;
            this.colNumerZlecenia.Visible = true;
            this.colNumerZlecenia.VisibleIndex = 9;
            // 
            // colRodzajKwitu
            // 
            this.colRodzajKwitu.Caption = "Rodzaj kwitu";
            this.colRodzajKwitu.FieldName = "RodzajKwitu";
            this.colRodzajKwitu.Name = "colRodzajKwitu";
            this.colRodzajKwitu.OptionsColumn.ReadOnly = true;
            this.colRodzajKwitu.Visible = true;
            this.colRodzajKwitu.VisibleIndex = 3;
            // 
            // colAnulowany
            // 
            this.colAnulowany.Caption = "Anulowany";
            this.colAnulowany.FieldName = "Anulowany";
            this.colAnulowany.Name = "colAnulowany";
            this.colAnulowany.OptionsColumn.ReadOnly = true;
            this.colAnulowany.Visible = true;
            this.colAnulowany.VisibleIndex = 4;
            // 
            // colPoczatekRozwazania
            // 
            this.colPoczatekRozwazania.Caption = "Początek rozważania";
            this.colPoczatekRozwazania.FieldName = "PoczatekRozwazania";
            this.colPoczatekRozwazania.Name = "colPoczatekRozwazania";
            this.colPoczatekRozwazania.OptionsColumn.ReadOnly = true;
            this.colPoczatekRozwazania.Width = 99;
            // 
            // colKoniecRozwazania
            // 
            this.colKoniecRozwazania.Caption = "Koniec rozważania";
            this.colKoniecRozwazania.FieldName = "KoniecRozwazania";
            this.colKoniecRozwazania.Name = "colKoniecRozwazania";
            this.colKoniecRozwazania.OptionsColumn.ReadOnly = true;
            this.colKoniecRozwazania.Visible = true;
            this.colKoniecRozwazania.VisibleIndex = 2;
            this.colKoniecRozwazania.Width = 126;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colNumerRejestracyjny
            // 
            this.colNumerRejestracyjny.Caption = "Numer rejestracyjny";
            this.colNumerRejestracyjny.FieldName = "NumerRejestracyjny";
            this.colNumerRejestracyjny.Name = "colNumerRejestracyjny";
            this.colNumerRejestracyjny.OptionsColumn.ReadOnly = true;
            this.colNumerRejestracyjny.Visible = true;
            this.colNumerRejestracyjny.VisibleIndex = 6;
            // 
            // colCzasWazenia
            // 
            this.colCzasWazenia.Caption = "Czas ważenia";
            this.colCzasWazenia.FieldName = "CzasWazenia";
            this.colCzasWazenia.Name = "colCzasWazenia";
            this.colCzasWazenia.OptionsColumn.ReadOnly = true;
            this.colCzasWazenia.Visible = true;
            this.colCzasWazenia.VisibleIndex = 7;
            // 
            // colWygenerowanoPS
            // 
            this.colWygenerowanoPS.Caption = "Wygenerowano przyjęcie wysyłka";
            this.colWygenerowanoPS.FieldName = "WygenerowanoPS";
            this.colWygenerowanoPS.Name = "colWygenerowanoPS";
            this.colWygenerowanoPS.OptionsColumn.AllowEdit = false;
            this.colWygenerowanoPS.OptionsColumn.ReadOnly = true;
            this.colWygenerowanoPS.Visible = true;
            this.colWygenerowanoPS.VisibleIndex = 8;
            // 
            // colNumerPS
            // 
            this.colNumerPS.Caption = "Numer przyjęcia wysyłki";
            this.colNumerPS.FieldName = "NumerPS";
            this.colNumerPS.Name = "colNumerPS";
            this.colNumerPS.OptionsColumn.AllowEdit = false;
            this.colNumerPS.OptionsColumn.ReadOnly = true;
            this.colNumerPS.Visible = true;
            this.colNumerPS.VisibleIndex = 10;
            this.colNumerPS.Width = 130;
            // 
            // PrzyciskAnulujDokument
            // 
            this.PrzyciskAnulujDokument.Caption = "Anuluj ";
            this.PrzyciskAnulujDokument.Id = 30;
            this.PrzyciskAnulujDokument.ImageIndex = 200;
            this.PrzyciskAnulujDokument.Name = "PrzyciskAnulujDokument";
            this.PrzyciskAnulujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskAnulujDokument_ItemClick);
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.DokumentyPowiazane_GenerujPS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskAnulujDokument, true)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            // 
            // KwitWagowyBS_Lista
            // 
            this.ClientSize = new System.Drawing.Size(820, 511);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KwitWagowyBS_Lista";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.KwitWagowyBS_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontekstowe)).EndInit();
            this.ResumeLayout(false);

        }

        private void KwitWagowyBS_Lista_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Acts on the focused ticket only, not on the whole selection. Because Status becomes
        /// Zakonczony as well as Anulowany, the default and Bez zakończonych views drop the ticket
        /// on their next reload; until then RowStyle paints it red. It is saved in the ticket's own
        /// session.
        /// </summary>
        private void PrzyciskAnulujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KwitWagowyBS kwit = WidokListy.GetFocusedRow() as KwitWagowyBS;
            if (kwit != null)
            {
                kwit.Status = StatusKwitu.Zakonczony;
                kwit.Anulowany = true;

                kwit.Save();
            }
        }
    }
}
