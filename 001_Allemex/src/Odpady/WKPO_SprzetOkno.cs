/*
 * A modal editor for one WKPO equipment-handover document held in xModel. Load copies the document
 * into the editors, creating a new one in a fresh unit of work when the caller gave none. Typed
 * values go back into the document only in ZapiszDokument, and OK and save-and-print close the
 * form only after that save succeeds. Card picks, the automatic KEO lookup and line edits change
 * xModel at once, and lines are edited in a separate dialog and added to or removed from
 * xModel.Pozycje, which the grid shows. Every lookup goes through xModel.Session, so linked
 * objects belong to the document's own session.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public class WKPO_SprzetOkno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit ZrodlowaKartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit DocelowaKartaZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit miejsce_przeznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKEZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit zrodlo_pochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapiszDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.HyperLinkEdit Link_UsunPowiazanie_KEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynDocelowy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWyczyscKarteZrodlowa;
        private DevExpress.XtraEditors.DropDownButton PrzyciskWybierzKarteZrodlowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierzKarteDocelowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWyczyscKarteDocelowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.PopupMenu MenuWyborKartyZrodlowej;
        private DevExpress.XtraBars.BarButtonItem Menu_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KEZSEiE;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.DropDownButton DropDownDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

        /// <summary>
        /// Only builds the controls; the document is bound in Load, so a caller may set Sesja and
        /// xModel between construction and ShowDialog. Cancel saves nothing, but card picks and
        /// line changes already made on xModel stay on that object.
        /// </summary>
        public WKPO_SprzetOkno()
        {
            InitializeComponent();
        }

        // Dostęp do bazy danych przekazany z zewnątrz
        public UnitOfWork Sesja { get; set; }

        // Model danych formularza
        public xWKPO_Sprzet xModel { get; set; }

        /// <summary>A new line in the line window (the document's code offered, its source warehouse checked); on OK it joins the document.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // The line starts with the code and kind as typed in the editors, which are not yet
            // stored in xModel, and with the selected source warehouse; it is created in
            // xModel.Session so it can join the document's collection.
            var Pozycja = new xWKPO_Sprzet_Pozycja(xModel.Session) { KodOdpadu = KodOdpadu.Text, RodzajOdpadu = RodzajOdpadu.Text, MagazynZrodlowy = cmbMagazynZrodlowy.SelectedItem as Magazyn };
            // The line joins the collection only when the line dialog returns OK.
            if (EdytujPozycje(Pozycja)) xModel.Pozycje.Add(Pozycja);
        }

        /// <summary>Opens the line in its window with the document's waste code and date; true on OK.</summary>
        private bool EdytujPozycje(xWKPO_Sprzet_Pozycja Pozycja)
        {
            // The date is copied only when the editor holds a DateTime, so an empty date editor
            // leaves the line's own date as it is.
            if (DataWystawienia.EditValue is DateTime Data) Pozycja.DataWystawienia = Data;
            // The dialog gets the line object through its xModel property and the document's code
            // as typed; the using block disposes it after the result is read.
            using (var okno = new Pozycja_WKPO_SprzetOkno { kod_odpadu_dokumentu = KodOdpadu.Text, xModel = Pozycja })
            {
                bool ok = okno.ShowDialog(this) == DialogResult.OK;
                // The grid is refreshed whatever the result, because the dialog works on the row's
                // own object.
                Lista.RefreshDataSource();
                return ok;
            }
        }

        /// <summary>
        /// The document in the editors: a new one (none given) in its own unit of work with the
        /// default series; the series, branches and warehouses to choose from.
        /// </summary>
        private void WKPO_SprzetOkno_Load(object sender, EventArgs e)
        {
            // The assignment inside the call also stores the unit of work in Sesja, reusing a
            // Sesja set by the caller or creating one on XPO's default data layer; a document
            // passed in keeps its session and Sesja is left as it was.
            if (xModel == null)
                xModel = new xWKPO_Sprzet(Sesja = Sesja ?? new UnitOfWork(XpoDefault.DataLayer)) { DataWystawienia = DateTime.Today };
            // When no series exist the defaults are created first, and the next line queries the
            // list again so they appear in the combo.
            if (xWKPO_Sprzet_SeriaDokumentow.GenerujListe(xModel.Session).Count == 0) xWKPO_Sprzet_SeriaDokumentow.UtworzDomyslne();
            Combo.Wypelnij(cmbSeria, xWKPO_Sprzet_SeriaDokumentow.GenerujListe(xModel.Session), s => s.Id == xModel.Seria_Id);
            // A document whose series matched nothing, such as a new one, falls back to the first
            // series; an empty list leaves nothing selected.
            if (cmbSeria.SelectedItem == null && cmbSeria.Properties.Items.Count > 0) cmbSeria.SelectedIndex = 0;
            // The branch and warehouse predicates use null-conditional access, so a document
            // without a branch or warehouse compares each item's Id with null.
            Combo.Wypelnij(cmbOddzial, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(xModel.Session), o => o.Id == xModel.Oddzial?.Id);
            Combo.Wypelnij(cmbMagazynZrodlowy, Magazyn.GenerujListe(xModel.Session), m => m.Id == xModel.MagazynZrodlowy?.Id);
            Combo.Wypelnij(cmbMagazynDocelowy, Magazyn.GenerujListe(xModel.Session), m => m.Id == xModel.MagazynDocelowy?.Id);
            zrodlo_pochodzenia.Properties.Items.Clear();
            // Enum.GetNames lists the names ordered by their underlying values, and
            // ZrodloPochodzenia is used as an index into that list, so renumbering or adding enum
            // members changes which name a stored number shows.
            zrodlo_pochodzenia.Properties.Items.AddRange(Enum.GetNames(typeof(ZrodloPochodzenia)));
            zrodlo_pochodzenia.SelectedIndex = xModel.ZrodloPochodzenia;
            Numer.Text = xModel.Numer;
            // A document that was never given a date (DateTime.MinValue) shows today's date; that
            // date reaches the document only when it is saved.
            DataWystawienia.EditValue = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            KodOdpadu.Text = xModel.KodOdpadu;
            RodzajOdpadu.Text = xModel.RodzajOdpadu;
            miejsce_przeznaczenia.Text = xModel.MiejscePrzeznaczenia;
            Komentarz.Text = xModel.Komentarz;
            PokazKarty();
            // The grid's columns read KodOdpadu, NazwaSprzetu, IloscSztuk, MasaOdpadow and
            // Jednostka from each line in this collection.
            Lista.DataSource = xModel.Pozycje;
        }

        /// <summary>The source card (KEO, else the source KEZSEiE) and the target KEZSEiE as shown.</summary>
        private void PokazKarty()
        {
            // KEO takes precedence when both source cards are set. With KEO null and a source
            // ZSEiE card numbered X the box shows X, and with neither card it shows an empty
            // string.
            ZrodlowaKartaEwidencji.Text = xModel.KEO?.Numer ?? xModel.KEZSEiE_Zrodlowa?.Numer ?? "";
            DocelowaKartaZSEiE.Text = xModel.KEZSEiE?.Numer ?? "";
        }

        /// <summary>After a confirmation the focused line leaves the document.</summary>
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a line object.
            if (!(WidokListy.GetFocusedRow() is xWKPO_Sprzet_Pozycja Pozycja)) return;
            if (DarDialogBox.PokazPytanieTakNie("Czy na pewno usunąć pozycję " + Pozycja.NazwaSprzetu + "?") != DialogResult.Yes) return;
            // The line leaves the collection first so the grid stops listing it, then Delete
            // removes the object through its session.
            xModel.Pozycje.Remove(Pozycja);
            Pozycja.Delete();
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// The editors go back into the document, which stores itself with its lines (numbered in
        /// the series chosen when it has no number); false, with the reason shown, when it could not.
        /// </summary>
        public bool ZapiszDokument()
        {
            // Every editor is copied into the document before Zapisz, so after a failed save the
            // document still holds the edited values.
            xModel.Seria = cmbSeria.SelectedItem as xWKPO_Sprzet_SeriaDokumentow;
            // Whitespace-only text becomes null rather than an empty string, and any other text is
            // trimmed, e.g. " 12/A " becomes "12/A".
            xModel.Numer = string.IsNullOrWhiteSpace(Numer.Text) ? null : Numer.Text.Trim();
            // An empty date editor saves today's date.
            xModel.DataWystawienia = DataWystawienia.EditValue is DateTime Data ? Data : DateTime.Today;
            xModel.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.MagazynZrodlowy = cmbMagazynZrodlowy.SelectedItem as Magazyn;
            xModel.MagazynDocelowy = cmbMagazynDocelowy.SelectedItem as Magazyn;
            // SelectedIndex is -1 when nothing is chosen; Math.Max turns that into 0, the first
            // name in the list.
            xModel.ZrodloPochodzenia = Math.Max(0, zrodlo_pochodzenia.SelectedIndex);
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.MiejscePrzeznaczenia = miejsce_przeznaczenia.Text;
            xModel.Komentarz = Komentarz.Text;
            // Zapisz reports success as a bool, and on failure the reason is read from Blad.
            if (xModel.Zapisz())
            {
                // The number box is refreshed because saving may have assigned the number from the
                // series.
                Numer.Text = xModel.Numer;
                return true;
            }
            DarDialogBox.PokazDialog(this, "Nie zapisano dokumentu: " + xModel.Blad, DarDialogBox.TypDialogu.Warning);
            return false;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // On a failed save the form stays open with the warning already shown, so the user can
            // correct the values and try again.
            if (!ZapiszDokument()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The source KEO card picked among the record cards.</summary>
        private void LinkWybierzKEO_Click(object sender, EventArgs e)
        {
            xKEO Karta = null;
            // The picker returns the chosen card through the ref argument, which stays null when
            // nothing is picked.
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            if (Karta == null) return;
            // The picked card is reloaded by Id in the document's session, so the document links
            // to an object of its own session rather than the picker's instance.
            xModel.KEO = xModel.Session.GetObjectByKey<xKEO>(Karta.Id);
            PokazKarty();
        }

        /// <summary>The target KEZSEiE card picked among the ZSEiE record cards.</summary>
        private void LinkWybierzKEZSEiE_Click(object sender, EventArgs e)
        {
            KEZSEiE Karta = WybierzKEZSEiE();
            if (Karta == null) return;
            xModel.KEZSEiE = Karta;
            PokazKarty();
        }

        /// <summary>A ZSEiE record card picked in the list, in the document's session; null when none.</summary>
        private KEZSEiE WybierzKEZSEiE()
        {
            KEZSEiE Karta = null;
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref Karta, null, null, "Numer");
            // The same reload by Id as for KEO keeps the picked card in the document's session.
            return Karta == null ? null : xModel.Session.GetObjectByKey<KEZSEiE>(Karta.Id);
        }

        /// <summary>Stores the document and prints it.</summary>
        private void PrzyciskZapiszDrukuj_Click(object sender, EventArgs e)
        {
            if (!ZapiszDokument()) return;
            // Printing runs only after a successful save and passes false, the same argument as
            // the Drukuj menu item, while the Podgląd item passes true.
            xModel.Drukuj(false);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PrzyciskPomoc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>Handles OpenLink rather than Click: the source KEO card is taken off the document.</summary>
        private void Link_UsunPowiazanie_KEO_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Only KEO is cleared, so a source ZSEiE card that is still set becomes the one
            // PokazKarty shows.
            xModel.KEO = null;
            PokazKarty();
        }

        /// <summary>The waste code picked in the catalogue's search (as the KPO card picks it).</summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The search form gets the document's session, and Zrodlo and Klasyfikacja are passed
            // as they stand. Its result goes into the search box, not the code box, so the
            // EditValueChanged handler below does the catalogue lookup and fills the code and
            // kind.
            var ilForm = new xKodOdpadu_Szukaj { Sesja = xModel.Session, Zrodlo = 0, Klasyfikacja = -1 };
            // Only a Yes result counts as a pick.
            if (ilForm.ShowDialog(this) == DialogResult.Yes)
                KodOdpadu_Szukaj.Text = ilForm.KodOdpadu;
        }

        /// <summary>A code typed that the catalogue holds becomes the document's code and kind, and its record card is looked for.</summary>
        private void KodOdpadu_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on each change of the search text; a blank box or a code the catalogue
            // lacks does nothing, so a partly typed code leaves the current code and kind
            // untouched.
            var ilKod = string.IsNullOrWhiteSpace(KodOdpadu_Szukaj.Text) ? null : xKodOdpadu.Find_ByKod(xModel.Session, KodOdpadu_Szukaj.Text.Trim());
            if (ilKod == null) return;
            KodOdpadu.Text = ilKod.Kod;
            RodzajOdpadu.Text = ilKod.Rodzaj;
            // The code editor already holds the new code when WykryjEwidencje reads
            // KodOdpadu.Text.
            WykryjEwidencje();
        }

        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Editing shares EdytujPozycje with adding, but the line is already in the collection,
            // so nothing is added on OK.
            if (WidokListy.GetFocusedRow() is xWKPO_Sprzet_Pozycja Pozycja) EdytujPozycje(Pozycja);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the view opens the focused line the same way as the Modify button.
            Przycisk_Modyfikuj_Click(sender, e);
        }

        /// <summary>A document without a source card takes the KEO card of its waste code and year, when there is one.</summary>
        private void WykryjEwidencje()
        {
            // An existing KEO is never replaced, and no search runs without a code.
            if (xModel.KEO != null || string.IsNullOrEmpty(KodOdpadu.Text)) return;
            // The year comes from the date editor, falling back to the current year when the
            // editor is empty.
            int Rok = DataWystawienia.EditValue is DateTime Data ? Data.Year : DateTime.Today.Year;
            // RokKalendarzowy is compared with the year's decimal digits as text; FindObject gives
            // null when no card matches, so KEO can stay null.
            xModel.KEO = xModel.Session.FindObject<xKEO>(DevExpress.Data.Filtering.CriteriaOperator.Parse("KodOdpadu = ? And RokKalendarzowy = ?", KodOdpadu.Text, Rok.ToString()));
            PokazKarty();
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        private void PrzyciskWybierzKarteDocelowa_Click(object sender, EventArgs e)
        {
            LinkWybierzKEZSEiE_Click(sender, e);
        }

        private void Menu_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu's arguments are passed on unused, because the KEO pick ignores them.
            LinkWybierzKEO_Click(sender, e);
        }

        /// <summary>The source card is a ZSEiE record card picked in the list.</summary>
        private void Menu_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KEZSEiE Karta = WybierzKEZSEiE();
            if (Karta == null) return;
            // Picking a source ZSEiE card does not clear KEO, and PokazKarty shows KEO first, so
            // this pick is shown only when no KEO is set.
            xModel.KEZSEiE_Zrodlowa = Karta;
            PokazKarty();
        }

        private void PrzyciskWyczyscKarteZrodlowa_Click(object sender, EventArgs e)
        {
            // Both kinds of source card are cleared together, so the source box ends up empty.
            xModel.KEO = null;
            xModel.KEZSEiE_Zrodlowa = null;
            PokazKarty();
        }

        private void PrzyciskWyczyscKarteDocelowa_Click(object sender, EventArgs e)
        {
            xModel.KEZSEiE = null;
            PokazKarty();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints through the document without saving it first, so a document that has never
            // been saved has no number from the series yet.
            xModel.Drukuj(true);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xModel.Drukuj(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, grid columns, popup menus and layout items and subscribes the
        /// handlers. The Wybierz button for the source card opens the KEO or ZSEiE menu. Enter runs
        /// OK through AcceptButton, and the Anuluj button closes the form through its Cancel result
        /// without any save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuWyborKartyZrodlowej = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
            this.Menu_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ZrodlowaKartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskWybierzKarteZrodlowa = new DevExpress.XtraEditors.DropDownButton();
            this.PrzyciskWyczyscKarteZrodlowa = new DevExpress.XtraEditors.SimpleButton();
            this.LinkWybierzKEO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_UsunPowiazanie_KEO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.DocelowaKartaZSEiE = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskWybierzKarteDocelowa = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWyczyscKarteDocelowa = new DevExpress.XtraEditors.SimpleButton();
            this.LinkWybierzKEZSEiE = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbMagazynZrodlowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMagazynDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.zrodlo_pochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.miejsce_przeznaczenia = new DevExpress.XtraEditors.MemoEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.DropDownDrukuj = new DevExpress.XtraEditors.DropDownButton();
            this.PrzyciskZapiszDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.Menu_KEO.Caption = "Karta ewidencji odpadu (KEO)";
            this.Menu_KEZSEiE.Caption = "Karta ewidencji ZSEiE";
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { this.Menu_KEO, this.Menu_KEZSEiE, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj })
                this.PaskiNarzedzi.Items.Add(item);
            this.MenuWyborKartyZrodlowej.ItemLinks.Add(this.Menu_KEO);
            this.MenuWyborKartyZrodlowej.ItemLinks.Add(this.Menu_KEZSEiE);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Podglad);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
            this.gridColumn1.FieldName = "KodOdpadu";
            this.gridColumn1.Caption = "Kod odpadu";
            this.gridColumn2.FieldName = "NazwaSprzetu";
            this.gridColumn2.Caption = "Nazwa sprzętu";
            this.gridColumn3.FieldName = "IloscSztuk";
            this.gridColumn3.Caption = "Ilość sztuk";
            this.gridColumn4.FieldName = "MasaOdpadow";
            this.gridColumn4.Caption = "Masa";
            this.gridColumn5.FieldName = "Jednostka";
            this.gridColumn5.Caption = "Jednostka";
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 })
                kolumna.Visible = true;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 });
            this.WidokListy.GridControl = this.Lista;
            this.Lista.MainView = this.WidokListy;
            this.PrzyciskWybierzKarteZrodlowa.Text = "Wybierz";
            this.PrzyciskWybierzKarteZrodlowa.DropDownControl = this.MenuWyborKartyZrodlowej;
            this.PrzyciskWyczyscKarteZrodlowa.Text = "Wyczyść";
            this.LinkWybierzKEO.Text = "Wybierz KEO";
            this.Link_UsunPowiazanie_KEO.Text = "Usuń powiązanie z KEO";
            this.PrzyciskWybierzKarteDocelowa.Text = "Wybierz";
            this.PrzyciskWyczyscKarteDocelowa.Text = "Wyczyść";
            this.LinkWybierzKEZSEiE.Text = "Wybierz KEZSEiE";
            this.Link_WybierzKodOdpadu.Text = "Wybierz kod odpadu";
            this.PrzyciskDodaj.Text = "Dodaj";
            this.Przycisk_Modyfikuj.Text = "Modyfikuj";
            this.PrzyciskUsun.Text = "Usuń";
            this.DropDownDrukuj.Text = "Drukuj";
            this.DropDownDrukuj.DropDownControl = this.MenuDrukuj;
            this.PrzyciskZapiszDrukuj.Text = "Zapisz i drukuj";
            this.PrzyciskPomoc.Text = "Pomoc";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbSeria) { Text = "Seria" };
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Numer) { Text = "Numer" };
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.DataWystawienia) { Text = "Data wystawienia" };
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbOddzial) { Text = "Oddział" };
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ZrodlowaKartaEwidencji) { Text = "Karta źródłowa" };
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskWybierzKarteZrodlowa);
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskWyczyscKarteZrodlowa);
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkWybierzKEO);
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_UsunPowiazanie_KEO);
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.DocelowaKartaZSEiE) { Text = "Karta docelowa ZSEiE" };
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskWybierzKarteDocelowa);
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskWyczyscKarteDocelowa);
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkWybierzKEZSEiE);
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbMagazynZrodlowy) { Text = "Magazyn źródłowy" };
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbMagazynDocelowy) { Text = "Magazyn docelowy" };
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KodOdpadu_Szukaj) { Text = "Szukaj kodu" };
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KodOdpadu) { Text = "Kod odpadu" };
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_WybierzKodOdpadu);
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.RodzajOdpadu) { Text = "Rodzaj odpadu" };
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.zrodlo_pochodzenia) { Text = "Źródło pochodzenia" };
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.miejsce_przeznaczenia) { Text = "Miejsce przeznaczenia" };
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Komentarz) { Text = "Komentarz" };
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Lista);
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskDodaj);
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Modyfikuj);
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskUsun);
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.DropDownDrukuj);
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskZapiszDrukuj);
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskPomoc);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskOK);
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskAnuluj);
            this.Controls.Add(this.layoutControl1);
            this.Load += this.WKPO_SprzetOkno_Load;
            this.PrzyciskDodaj.Click += this.PrzyciskDodaj_Click;
            this.PrzyciskUsun.Click += this.PrzyciskUsun_Click;
            this.Przycisk_Modyfikuj.Click += this.Przycisk_Modyfikuj_Click;
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.PrzyciskZapiszDrukuj.Click += this.PrzyciskZapiszDrukuj_Click;
            this.PrzyciskPomoc.Click += this.PrzyciskPomoc_Click;
            this.LinkWybierzKEO.Click += this.LinkWybierzKEO_Click;
            this.LinkWybierzKEZSEiE.Click += this.LinkWybierzKEZSEiE_Click;
            this.Link_UsunPowiazanie_KEO.OpenLink += this.Link_UsunPowiazanie_KEO_OpenLink;
            this.Link_WybierzKodOdpadu.OpenLink += this.Link_WybierzKodOdpadu_OpenLink;
            this.KodOdpadu_Szukaj.EditValueChanged += this.KodOdpadu_Szukaj_EditValueChanged;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.WidokListy.RowStyle += this.WidokListy_RowStyle;
            this.PrzyciskWybierzKarteDocelowa.Click += this.PrzyciskWybierzKarteDocelowa_Click;
            this.PrzyciskWyczyscKarteZrodlowa.Click += this.PrzyciskWyczyscKarteZrodlowa_Click;
            this.PrzyciskWyczyscKarteDocelowa.Click += this.PrzyciskWyczyscKarteDocelowa_Click;
            this.Menu_KEO.ItemClick += this.Menu_KEO_ItemClick;
            this.Menu_KEZSEiE.ItemClick += this.Menu_KEZSEiE_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Name = "WKPO_SprzetOkno";
            this.Text = "Przekazanie sprzętu (WKPO)";
            this.ResumeLayout(false);
        }
    }
}
