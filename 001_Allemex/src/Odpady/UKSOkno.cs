/*
 * Edits one xUKS document and its xUKS_Pozycja items in a window that works in its own XPO
 * UnitOfWork. Otworz has to run first, since every handler uses the Sesja and xModel it sets. It
 * either deletes the document after a confirmation or copies the document's fields into the
 * controls. The Dodaj, Modyfikuj and analysis handlers open item dialogs that share the same
 * session, so item edits collect there. ZapiszDokument copies the controls back, lets xUKS.Zapisz
 * accept or reject the document, and then commits the whole session; OK and PCC-3 both save
 * through it. The odswiez callback then lets the caller refresh.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using Allemex.Dodatki;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady
{
    public partial class UKSOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraGrid.GridControl ListaPozycji;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit ZrodloPochodzenia;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.Xpo.XPCollection Dane_Pozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip1;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraEditors.CheckEdit BezKasy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.HyperLinkEdit GrupaKosztow_Wybierz;
        private DevExpress.XtraEditors.TextEdit Grupa_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PCC3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraBars.PopupMenu MenuZapisz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

        /// <summary>
        /// The document being edited. It belongs to Sesja, not to the caller's session, so edits
        /// reach the caller only after a commit and a refresh on the caller's side.
        /// </summary>
        public xUKS xModel { get; set; }
        /// <summary>
        /// Unit of work shared by this window and every item dialog it opens. Added, changed and
        /// deleted items wait here until ZapiszDokument calls CommitChanges; Anuluj just closes the
        /// window without committing.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        public UKSOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caller's refresh callback, kept by Otworz. It is invoked with null arguments after a
        /// confirmed deletion or a successful OK save.
        /// </summary>
        private ItemClickEventHandler odswiez;

        /// <summary>
        /// Opens a new document (Nowy) or the given one in the window's own unit of work; with
        /// Usun the document is deleted once the user confirms. Odswiez runs after a save or a
        /// deletion.
        /// </summary>
        public void Otworz(bool Nowy, xUKS Dokument, bool Usun, ItemClickEventHandler Odswiez)
        {
            odswiez = Odswiez;
            Sesja = new UnitOfWork(Program.Session.DataLayer);
            // An existing document is loaded again by Id into the new session, so this window
            // edits its own copy rather than the object the caller passed in.
            xModel = Nowy ? new xUKS(Sesja) : Sesja.GetObjectByKey<xUKS>(Dokument.Id);
            if (!Nowy && Usun)
            {
                if (Allemex.Central.Wiadomosc.Pytanie("Czy usunąć dokument " + xModel.Numer + "?", "Usuń dokument", Sesja))
                {
                    xModel.Delete();
                    Sesja.CommitChanges();
                    odswiez?.Invoke(this, null);
                }
                // The window closes whether or not the deletion was confirmed; in the deletion
                // path the controls are never filled.
                Close();
                return;
            }
            numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            // Each combo lists every record of its type in Sesja, and the document's current value
            // is preselected by key.
            Pokaz(cmbSeria, new XPCollection<Allemex.Ustawienia.UKSSeria>(Sesja), xModel.Seria);
            Pokaz(cmbMagazyn, new XPCollection<Magazyn>(Sesja), xModel.Magazyn);
            Pokaz(cmbKasa, new XPCollection<Allemex.Kasa.xRejestrKasowy>(Sesja), xModel.Kasa);
            Pokaz(cmbOddzial, new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(Sesja), xModel.Oddzial);
            Pokaz(cmbFormaPlatnosci, new XPCollection<Allemex.Dodatki.Slowniki.FormaPlatnosci>(Sesja), xModel.FormaPlatnosci);
            // The customer lookup gets every xKontrahent in the session. Setting EditValue here
            // fires EditValueChanged, but that handler acts only while the lookup has focus.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            cmbKontrahent.EditValue = xModel.Kontrahent;
            Kontrahent_Info.EditValue = xModel.Kontrahent?.Info;
            Grupa_Info.EditValue = xModel.GrupaKosztow?.Info;
            NumerRejestracyjny.Text = xModel.NumerRejestracyjny;
            Wystawil.Text = xModel.Wystawil;
            ZrodloPochodzenia.Text = xModel.ZrodloPochodzenia;
            BezKasy.Checked = xModel.BezKasy;
            BezMagazynu.Checked = xModel.BezMagazynu;
            BDO_Przeslij.Checked = xModel.BDO_Przeslij;
            Dane_Pozycje.Session = Sesja;
            // The item grid shows only items whose Dokument has this document's Id.
            Dane_Pozycje.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Dokument.Id", xModel.Id);
        }

        /// <summary>Lists the records in the combo and picks the one of the same key as Biezacy.</summary>
        private static void Pokaz(ComboBoxEdit Lista, XPBaseCollection Rekordy, object Biezacy)
        {
            Lista.Properties.Items.Clear();
            foreach (XPBaseObject Rekord in Rekordy)
            {
                Lista.Properties.Items.Add(Rekord);
                // Keys are compared rather than references, so the match still works if Biezacy is
                // another object for the same record. Example: if xModel.Magazyn has key 3, the
                // Magazyn record with key 3 becomes the selection. When Biezacy is null, nothing
                // is selected.
                if (Biezacy != null && Equals(Rekord.Session.GetKeyValue(Rekord), Rekord.Session.GetKeyValue(Biezacy)))
                    Lista.SelectedItem = Rekord;
            }
        }

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Builds the print and preview entries from the central list of document definitions. Only
        /// definitions whose Druk_Kod is one of the two simplified types below get entries.
        /// </summary>
        private void UKSMOkno_Load(object sender, EventArgs e)
        {
            foreach (Allemex.Central.Dokument Dok in Allemex.Central.Program.Baza.Dokumenty)
            {

                switch (Dok.Druk_Kod)
                {
                    // Both codes share one body: two entries per definition, one for printing and
                    // one for the preview submenu. Each carries the definition in its Tag and uses
                    // Wydruk_ItemClick as its click handler.
                    case (short)Allemex.Model.TypDokumentuKSH.UproszczonyKSH:
                    case (short)Allemex.Model.TypDokumentuWMS.UproszczonyWMS:
                        {
                            DevExpress.XtraBars.BarLinkUserDefine Wydruk = new DevExpress.XtraBars.BarLinkUserDefine(MenuDrukuj.OptionsLink);
                            Wydruk.Caption = Dok.Druk_Nazwa;
                            Wydruk.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                            Wydruk.Tag = Dok;
                            Wydruk.Glyph = Properties.Resources.Raport_16;
                            Wydruk.ItemClick += Wydruk_ItemClick;

                            DevExpress.XtraBars.BarLinkUserDefine Podglad = new DevExpress.XtraBars.BarLinkUserDefine(MenuDrukuj_Podglad.OptionsLink);
                            Podglad.Caption = Dok.Druk_Nazwa;
                            Podglad.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                            Podglad.Tag = Dok;
                            Podglad.Glyph = Properties.Resources.Raport_16;
                            Podglad.ItemClick += Wydruk_ItemClick;
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Creates the new item in Sesja before the dialog opens, so the dialog edits a live
        /// object. On OK the item is linked to the document and listed. On cancel it is deleted, so
        /// the next commit does not write it.
        /// </summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            using (UKSPozycjaOkno Okno = new UKSPozycjaOkno())
            {

                Okno.xModel = new xUKS_Pozycja(Sesja);
                // The item's UslugaOdbioru is set to the document itself.
                Okno.xModel.UslugaOdbioru = xModel;
                Okno.Sesja = Sesja;
                // The service's net and gross prices are preset only when this setting is on (and
                // the document names a service). Otherwise both start at 0 and must be entered in
                // the item window.
                if (Allemex.Central.Konfiguracja.CenaUslugi_WProcesieOdbioru && xModel.UslugaOdbioru != null)
                    Okno.xModel.CenaSprzedazyNetto = xModel.UslugaOdbioru.CenaUslugiNetto;
                else
                    Okno.xModel.CenaSprzedazyNetto = 0;

                if (Allemex.Central.Konfiguracja.CenaUslugi_WProcesieOdbioru && xModel.UslugaOdbioru != null)
                    Okno.xModel.CenaSprzedazyBrutto = xModel.UslugaOdbioru.CenaUslugiBrutto;
                else
                    Okno.xModel.CenaSprzedazyBrutto = 0;

                // The conversion flag follows the document's service, and is false when the
                // document has no service.
                Okno.xModel.UzyjPrzeliczenia = xModel.UslugaOdbioru?.UzyjPrzeliczenia ?? false;
                // The warehouse, VAT rate and price date are copied from the document so the item
                // dialog starts with them.
                Okno.xModel.Magazyn = xModel.Magazyn;
                // The VAT rate comes from the document's customer (none before one is chosen).
                Okno.xModel.Stawka_VAT = xModel.Kontrahent?.Stawka_VAT;
                Okno.xModel.Data_Ceny = xModel.Data_Ceny;

                if (Okno.ShowDialog() == DialogResult.OK)
                {
                    // Linking the item to the document and adding it to Dane_Pozycje makes it
                    // appear in the grid at once; it is stored only when ZapiszDokument commits.
                    xUKS_Pozycja NowyObiekt = Okno.xModel;
                    NowyObiekt.Dokument = xModel;
                    Dane_Pozycje.Add(NowyObiekt);
                }
                else
                    Okno.xModel.Delete();
            }
        }
        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // With no focused row the cast gives null and the click does nothing.
            var pozycja = WidokListy.GetFocusedRow() as xUKS_Pozycja;
            if (pozycja != null)
            {
                using (UKSPozycjaOkno Okno = new UKSPozycjaOkno())
                {
                    Okno.xModel = pozycja;
                    Okno.Sesja = Sesja;
                    if (Okno.ShowDialog() == DialogResult.OK)
                    {
                        xUKS_Pozycja Obiekt = Okno.xModel;
                        // Save only queues the changed item in the unit of work; nothing is
                        // written until the document is saved.
                        Sesja.Save(Obiekt);
                    }
                }
            }
        }
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            var pozycja = WidokListy.GetFocusedRow() as xUKS_Pozycja;
            if (pozycja != null)
            {
                if (Allemex.Central.Wiadomosc.Pytanie(@"Czy usunąć wybrany obiekt?", "Usuń pozycję", Sesja))
                {
                    // Deletion goes through the shared KSH helper, which receives this window's
                    // session.
                    Plus.UslugiOdbioruOdpadow.Client.Helpery.Wspolne.Funkcje_KSH.Usun_POjedynczy(pozycja, Sesja);
                }
            }
        }
        /// <summary>
        /// Copies every control into xModel, then asks xModel.Zapisz to accept the document. If
        /// Zapisz returns false, nothing is committed, the window stays open and false is returned.
        /// Otherwise the whole session is committed, including queued item additions, edits and
        /// deletions. The cost group is not copied here because its link handler sets it on the
        /// model directly.
        /// </summary>
        private bool ZapiszDokument()
        {
            xModel.Numer = numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            // A combo with no selection gives null, which clears that reference on the document.
            xModel.Seria = cmbSeria.SelectedItem as Allemex.Ustawienia.UKSSeria;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            xModel.Kasa = cmbKasa.SelectedItem as Allemex.Kasa.xRejestrKasowy;
            xModel.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.FormaPlatnosci = cmbFormaPlatnosci.SelectedItem as Allemex.Dodatki.Slowniki.FormaPlatnosci;
            // An empty lookup keeps the customer already on the model, such as one chosen through
            // the link.
            xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent ?? xModel.Kontrahent;
            xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
            xModel.Wystawil = Wystawil.Text;
            xModel.ZrodloPochodzenia = ZrodloPochodzenia.Text;
            xModel.BezKasy = BezKasy.Checked;
            xModel.BezMagazynu = BezMagazynu.Checked;
            xModel.BDO_Przeslij = BDO_Przeslij.Checked;
            if (!xModel.Zapisz()) return false;
            Sesja.CommitChanges();
            return true;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The callback and Close run only after a successful save; a rejected document leaves
            // the window open for correction.
            if (ZapiszDokument())
            {
                odswiez?.Invoke(this, null);
                Close();
            }
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape even when a child
        /// control has focus.
        /// </summary>
        private void UKSOkno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
        private void ListaPozycji_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row behaves like Modyfikuj; the null arguments are not read.
            PrzyciskModyfikuj_Click(null, null);
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The picker's result is assigned even when it is null. The lookup is updated only for
            // a non-null customer, so after a null result the lookup still shows the earlier
            // customer, and ZapiszDokument writes that one back.
            xModel.Kontrahent = Allemex.Central.Program.Baza.Kasa_ObslugaKontrahenta_WybierzKontrahenta(Sesja);
            if (xModel.Kontrahent != null)
            {

                cmbKontrahent.EditValue = xModel.Kontrahent;

            }

        }
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // The Focused check limits this to the user's own changes in the lookup. Values set
            // from code while another control has focus, as in Otworz, do not overwrite the info
            // text or reprice items.
            if (cmbKontrahent.Focused == true && cmbKontrahent.EditValue != null)
            {
                xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;

                // The info text is filled only when it is empty, so text already shown or edited
                // is kept.
                if (string.IsNullOrEmpty(Kontrahent_Info.EditValue as string))
                    Kontrahent_Info.EditValue = xModel.Kontrahent.Info;

                // Item prices are recalculated for the new customer only when the Cena_Wynika_KSH
                // setting is 1 or 2.
                if (Allemex.Central.Konfiguracja.Cena_Wynika_KSH == 1 || Allemex.Central.Konfiguracja.Cena_Wynika_KSH == 2)
                {
                    foreach (var pozycja in Dane_Pozycje)
                    {
                        xUKS_Pozycja Okno = pozycja as xUKS_Pozycja;
                        // The recalculation runs once per listed item and receives that item's
                        // product together with the lookup's value.
                        xModel.Przelicz_CeneSprzedazy(cmbKontrahent.EditValue as Allemex.Central.Kontrahent, Okno.Produkt);
                    }
                    // Reload refreshes the item collection after all items have been recalculated.
                    Dane_Pozycje.Reload();
                }
            }
        }
        private void GrupaKosztow_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // As with the customer, the chosen group is assigned even when null; the info box
            // changes only for a non-null group.
            xModel.GrupaKosztow = Allemex.Odpady.xGrupaKosztow.WybierzGrupeKosztow(Sesja);

            if (xModel.GrupaKosztow != null)
            {
                Grupa_Info.EditValue = xModel.GrupaKosztow.Info;
            }
        }
        /// <summary>The document is stored as the window shows it, then its PCC-3 return is previewed (xUKS.DrukujPCC).</summary>
        private void Przycisk_PCC3_Click(object sender, EventArgs e)
        {
            if (ZapiszDokument()) xModel.DrukujPCC(false);
        }
        private void UKSOkno_KeyUp(object sender, KeyEventArgs e)
        {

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
        /// Builds the controls and wires their events. The grid is read-only, so items change only
        /// through the dialogs. Anuluj closes without saving, and KeyPreview routes keys to the
        /// form before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ListaPozycji = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane_Pozycje = new DevExpress.Xpo.XPCollection(this.components);
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PCC3 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.GrupaKosztow_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Grupa_Info = new DevExpress.XtraEditors.TextEdit();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.numer = new DevExpress.XtraEditors.TextEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BezKasy = new DevExpress.XtraEditors.CheckEdit();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.BDO_Przeslij = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RodzajOdpadu", Caption = "Rodzaj odpadu", Visible = true };
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MasaOdpadow", Caption = "Masa", Visible = true };
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscSztuk", Caption = "Ilość sztuk", Visible = true };
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true };
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.WidokListy.OptionsBehavior.Editable = false;
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += (s, e) => Close();
            this.Przycisk_PCC3.Text = "PCC-3";
            this.Link_WybierzKontrahenta.Text = "Wybierz kontrahenta";
            this.GrupaKosztow_Wybierz.Text = "Wybierz grupę kosztów";
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.BezKasy.Text = "Bez kasy";
            this.BezMagazynu.Text = "Bez skutku magazynowego";
            this.BDO_Przeslij.Text = "Prześlij do BDO";
            // 
            // ListaPozycji
            // 
            this.ListaPozycji.DataSource = this.Dane_Pozycje;
            this.ListaPozycji.MainView = this.WidokListy;
            this.ListaPozycji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.ListaPozycji.DoubleClick += new System.EventHandler(this.ListaPozycji_DoubleClick);
            this.WidokListy.GridControl = this.ListaPozycji;
            // 
            // Dane_Pozycje
            // 
            this.Dane_Pozycje.ObjectType = typeof(Allemex.Odpady.xUKS_Pozycja);
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskModyfikuj.Click += new System.EventHandler(this.PrzyciskModyfikuj_Click);
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.Przycisk_PCC3.Click += new System.EventHandler(this.Przycisk_PCC3_Click);
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.GrupaKosztow_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.GrupaKosztow_Wybierz_OpenLink);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad) });
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            // 
            // UKSOkno
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.AddItem("Seria", this.cmbSeria);
            this.layoutControl1.AddItem("Numer", this.numer);
            this.layoutControl1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControl1.AddItem("Magazyn", this.cmbMagazyn);
            this.layoutControl1.AddItem("Kasa", this.cmbKasa);
            this.layoutControl1.AddItem("Forma płatności", this.cmbFormaPlatnosci);
            this.layoutControl1.AddItem("Kontrahent", this.cmbKontrahent);
            this.layoutControl1.AddItem("", this.Link_WybierzKontrahenta);
            this.layoutControl1.AddItem("", this.Kontrahent_Info);
            this.layoutControl1.AddItem("Oddział", this.cmbOddzial);
            this.layoutControl1.AddItem("Numer rejestracyjny", this.NumerRejestracyjny);
            this.layoutControl1.AddItem("Źródło pochodzenia", this.ZrodloPochodzenia);
            this.layoutControl1.AddItem("Grupa kosztów", this.Grupa_Info);
            this.layoutControl1.AddItem("", this.GrupaKosztow_Wybierz);
            this.layoutControl1.AddItem("Wystawił", this.Wystawil);
            this.layoutControl1.AddItem("", this.BezKasy);
            this.layoutControl1.AddItem("", this.BezMagazynu);
            this.layoutControl1.AddItem("", this.BDO_Przeslij);
            this.layoutControl1.AddItem("Pozycje", this.ListaPozycji);
            this.layoutControl1.AddItem("", this.PrzyciskDodaj);
            this.layoutControl1.AddItem("", this.PrzyciskModyfikuj);
            this.layoutControl1.AddItem("", this.PrzyciskUsun);
            this.layoutControl1.AddItem("", this.Przycisk_PCC3);
            this.layoutControl1.AddItem("", this.PrzyciskOK);
            this.layoutControl1.AddItem("", this.PrzyciskAnuluj);
            this.Controls.Add(this.layoutControl1);
            this.Text = "Dokument UKS";
            this.KeyPreview = true;
            this.Name = "UKSOkno";
            this.Load += new System.EventHandler(this.UKSMOkno_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UKSOkno_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UKSOkno_KeyUp);
        }

        private void MenuDodajObiekt_ItemClick(object s, ItemClickEventArgs et)
        {
        }
        /// <summary>
        /// For the focused item, builds a weight analysis of the document for that item's cost
        /// group and shows it. On OK, it adds one new item made from the analysis result.
        /// </summary>
        private void MenuAnalizaPozycji_ItemClick(object s, ItemClickEventArgs et)
        {
            xUKS_Pozycja PozycjaUKSU = WidokListy.GetFocusedRow() as xUKS_Pozycja;
            if (PozycjaUKSU != null)
            {
                ObiektDokumentuKSHOkno Okno = new ObiektDokumentuKSHOkno();
                // The analysis covers the focused item's ZbiorczaGrupaKosztow.
                Okno.xModel = xModel.Analiza_PozycjiRazemWagowo(PozycjaUKSU.ZbiorczaGrupaKosztow);
                Okno.Sesja = Sesja;
                if (Okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    xUKS_Pozycja NowaPozycja = new xUKS_Pozycja(Sesja);
                    // The analysis object is attached to this document once the user accepts it.
                    Okno.xModel.CleanParameters();
                    Okno.xModel.Dokument = xModel;
                    // The conversion factor is copied from the focused item; product, quantity and
                    // the warehouse acceptance flag come from the analysis.
                    NowaPozycja.WspolczynnikPrzeliczeniowy = PozycjaUKSU.WspolczynnikPrzeliczeniowy;

                    NowaPozycja.Produkt = Okno.xModel.Rodzaj;
                    NowaPozycja.Ilosc = Okno.xModel.IloscPrzeliczona;
                    NowaPozycja.UchwaleniePrzyjeciaMag = Okno.xModel.UchwaleniePrzyjeciaMag;

                    foreach (xObiektDokumentuKSH_WgPojemnikow PWP in Okno.xModel.Pojemniki)
                    {
                        // A container matches when its packaging kind (by Oid), capacity and all
                        // three label fields are equal; matching quantities are summed. Example:
                        // two analysis containers of the same kind and capacity 120 with equal
                        // labels, quantities 2 and 3. The first one is added as it is, the second
                        // matches it, and the first one's Ilosc becomes 5.
                        var Pojemnik = NowaPozycja.Pojemniki.Where(a => a.Opakowanie.Rodzaj.Oid == PWP.Opakowanie.Rodzaj.Oid && a.Opakowanie.Pojemnosc == PWP.Opakowanie.Pojemnosc && a.Opakowanie.xLABEL_Indeks == PWP.Opakowanie.xLABEL_Indeks &&
                        a.Opakowanie.xLABEL_NrSAP == PWP.Opakowanie.xLABEL_NrSAP && a.Opakowanie.xLABEL_NrSeryjny == PWP.Opakowanie.xLABEL_NrSeryjny).FirstOrDefault();
                        if (Pojemnik != null)
                        {
                            Pojemnik.Ilosc += PWP.Ilosc;
                        }
                        else
                        {
                            // The analysis container object itself is added, so later matches add
                            // their quantity to that same object.
                            NowaPozycja.Pojemniki.Add(PWP);
                        }
                    }
                    // The new item joins the document's list only on OK, as Dodaj's does.
                    NowaPozycja.Dokument = xModel;
                    Dane_Pozycje.Add(NowaPozycja);
                }
            }
        }
        private void MenuWybierzProdukt_ItemClick(object s, ItemClickEventArgs et)
        {
            // Lets the user pick a product for the focused item's collective cost group. The
            // chosen item is appended to the list.
            xUKS_Pozycja PozycjaUKSU = WidokListy.GetFocusedRow() as xUKS_Pozycja;
            if (PozycjaUKSU != null)
            {
                // xGrupaKosztow is set on the ProduktUKSUOkno type itself, not on an instance, so
                // it is shared by every such window and is already set before this one is created.
                ProduktUKSUOkno.xGrupaKosztow = PozycjaUKSU.ZbiorczaGrupaKosztow;
                ProduktUKSUOkno ListaOkno = new ProduktUKSUOkno();
                ListaOkno.Sesja = Sesja;
                if (ListaOkno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    xUKS_Pozycja NowyObiekt = ListaOkno.xModel;
                    Dane_Pozycje.Add(NowyObiekt);
                }
            }
        }
        /// <summary>
        /// Accepts every item; none is filtered out.
        /// </summary>
        private bool FiltrPozycji(xUKS_Pozycja p)
        {
            return true;
        }
    }
}
