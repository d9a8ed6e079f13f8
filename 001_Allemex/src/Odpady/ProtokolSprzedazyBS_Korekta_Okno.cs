/*
 * Edits one sales-protocol correction and its positions inside a DevExpress XPO unit of work that
 * the caller supplies through Sesja, together with Dokument. Both must be set before any button is
 * used, because every handler dereferences them. Saving runs a chain of guards: required header
 * fields, non-negative positions and a BDO confirmation. It then numbers the document when its
 * status is 2, commits the whole session and records whether the editor should be opened next.
 * Cancelling discards the session's pending changes, deleting positions only marks them, and both
 * print actions may commit the session before printing.
 */
#region 'UŻYWANE NAMESPACE'
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Allemex.Baza;
using Allemex.Dodatki;

using DevExpress.Xpo;

using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
#endregion

namespace Allemex.Odpady
{
    public class ProtokolSprzedazyBS_Korekta_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region 'ZMIENNE PRYWATNE MODUŁU'

        /// <summary>
        /// Unit of work shared with the caller; every CommitChanges, Save and RevertChanges in this
        /// window acts on all pending objects in it, not only on the document.
        /// </summary>
        UnitOfWork sesja;
        /// <summary>
        /// The correction being edited; it has to belong to sesja so that commits and reverts cover
        /// it and its positions.
        /// </summary>
        ProtokolSprzedazyBS_Korekta dokument;
        bool zmienionoPozycje = false;

        #endregion

        #region 'KONTROLKI'

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNowaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaTowaru_Roznica;
        private DevExpress.XtraEditors.DateEdit Data_Korygowany;
        private DevExpress.XtraEditors.TextEdit Numer_Korygowany;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit chk_SkutekMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.DropDownButton PrzyciskWydruk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

        #endregion

        #region 'KONSTRUKTOR'

        /// <summary>
        /// Only builds the controls; neither this constructor nor the empty Load handler reads
        /// Sesja or Dokument, so both can be assigned after construction.
        /// </summary>
        public ProtokolSprzedazyBS_Korekta_Okno()
        {
            InitializeComponent();
        }

        #endregion

        #region 'ZMIENNE PUBLICZNE MODUŁU'

        public UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }
        public ProtokolSprzedazyBS_Korekta Dokument
        {
            get { return dokument; }
            set { dokument = value; }
        }
        public bool AutoryzowanoKodem { get; set; } = true;

        #endregion

        #region 'USTAWIENIE I BLOKADA MODELI W GUI '

        #region     // ***    ZABLOKUJ MODEL W GUI  // ***

        /// <summary>
        /// Hands the document and this window's session to PolaczenieZBaza for locking.
        /// </summary>
        void ZablokujDokument()
        {
            PolaczenieZBaza.ZablokujModel(dokument, sesja);
        }

        #endregion
        #region     // ***    ODBLOKUJ MODEL W GUI   // ***

        /// <summary>
        /// Counterpart of ZablokujDokument, passing the same document and session to
        /// PolaczenieZBaza for unlocking.
        /// </summary>
        void OdblokujDokument()
        {
            PolaczenieZBaza.OdblokujModel(dokument, sesja);
        }

        #endregion

        #endregion

        #region 'OGÓLNE'

        private void ProtokolSprzedazyBS_Korekta_Okno_Load(object sender, EventArgs e)
        {
        }

        private void chk_SkutekMagazynowy_CheckedChanged(object sender, EventArgs e)
        {
            // While "Skutek magazynowy" is checked the positions grid is disabled, so new
            // quantities cannot be typed; unchecking enables it again.
            Lista.Enabled = chk_SkutekMagazynowy.Checked == false;
        }
        #endregion

        #region 'METODY PRYWATNE'

        /// <summary>
        /// Walks the document's non-null positions in order and stops at the first broken rule,
        /// showing one message and returning false; zero values pass. Net value is checked before
        /// price and quantity, so a position with new quantity -1 and price 10 already holds
        /// WartoscNetto_Nowa -10 from the position's setter and reports the net-value message, not
        /// the quantity one.
        /// </summary>
        bool PozycjePoprawne()
        {
            #region     // ***    SPRAWDZENIE CZY POZYCJE SĄ POPRAWNE  //***

            foreach (ProtokolSprzedazyBS_Korekta_Pozycja p in this.dokument.Pozycje.Where(p => p == p && p != null))
            {
                if (p.WartoscNetto_Nowa < 0)
                {
                    Komunikaty.Informacja("Wartość netto pozycji nie może być ujemna !\n\nNaciśnij OK aby przejść dalej.");
                    return false;
                }
                else if (p.CenaNetto < 0)
                {
                    Komunikaty.Informacja("Cena netto pozycji nie może być ujemna !\n\nNaciśnij OK aby przejść dalej.");
                    return false;
                }
                else if (p.MasaTowaru_Nowa < 0)
                {
                    Komunikaty.Informacja("Ilość pozycji nie może być ujemna !\n\nNaciśnij OK aby przejść dalej.");
                    return false;
                }
            }
            #endregion

            return true;
        }

        #endregion

        #region 'METODY WEWNĘTRZNE OBSŁUGUJĄCE KLIKNIĘCIE ZDARZENIA (CLICK CALLBACK)'
        #region     // ***   ZDARZENIE - KLIKNIĘCIE PRZYCISKU ZAPISZ   // ***

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {

            #region     // ***    SPRAWDZENIE WYMAGANYCH    // ***

            // A value of 0 counts as unfilled for both ZrodloKorekty and Korekta; each guard
            // returns before anything is changed, leaving the form open.
            if (dokument.ZrodloKorekty == 0)
            {
                Komunikaty.Informacja("Nie uzupełniono wymaganego pola !\nŹródło korekty.\n\nNaciśnij OK aby przejść dalej.");
                return;
            }
            else if (dokument.Korekta == 0)
            {
                Komunikaty.Informacja("Nie uzupełniono wymaganego pola !\nKorekta.\n\nNaciśnij OK aby przejść dalej.");
                return;
            }
            else if (Allemex.Program.Globalne.Konfiguracja.ModulyFirmy.mbc1 && dokument.Korekta == 2 && dokument.CzyGospodarkaOdpadami == false && String.IsNullOrEmpty(dokument.Osrodek))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie wybrano ośrodka !",
                                                "Operacja anulowana !",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop);
                return;
            }
            #endregion

            #region     // ***    SPRAWDZENIE CZY POZYCJE SĄ POPRAWNE  //***

            // Position checks run after the header checks, so header messages always appear first.
            if (PozycjePoprawne() == false) return;

            #endregion

            #region     // ***    SPRAWDZENIE CZY MOŻNA ZMIENIĆ STATUS  // ***

            // Asks only when the document has been compared on a BDO report; answering No aborts
            // before numbering or any other change. The status named in the message is the combo's
            // current text.
            if (Allemex.Odpady.WeryfikacjaBDO.SprawdzCzyPorownanoDokumenty(dokument.UUID, 1010, this.sesja) == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Dokument znajduje się na prawidłowym raporcie BDO !\n\nZaakceptowanie tej operacji spowoduje w programie\nzmianę jego statusu na '" + cmbStatus.Text
                    + "'.\n\nUwaga !\nJeżeli wykonałeś ręczną korektę dokumentu zweryfikuj poprawność zmiany ilości w operacji przyjęcia !\n\nKontynuować operację ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.False) == DialogResult.No)
                    return;
            }
            #endregion

            #region     // ***    GENEROWANIE NUMERU PROTOKOŁU //***

            // Numbering runs only when Status cast to int is 2 and only after every guard has
            // passed, so a rejected save never advances the series counter.
            if ((int)dokument.Status == 2) ProtokolSprzedazyBS_Korekta_Seria.GenerujNumer(dokument);

            #endregion

            #region     // ***    POBRANIE WARTOŚCI DLA POMOCNICZEGO    // ***

            if (Allemex.Program.Globalne.Konfiguracja.ModulyFirmy.mbc1 == true || Allemex.Program.Globalne.Konfiguracja.Firma.TrybPomocniczy == true)
            {
                // Added to Uwagi on each Save click that reaches this step, including a repeated
                // click after a failed commit.
                dokument.Uwagi += "\r\nDokument importowany do eWoman - Zmiana statusu odpowiednio na '" + cmbStatus.Text + "' stan po imporcie (do zweryfikowania).";
            }

            #endregion

            #region     // ***    KONTROLA ZAPISYWANIA       // ***

            try
            {
                {
                    // Commits every pending change in the shared session, including header edits,
                    // grid edits of positions and positions marked deleted with "Usuń pozycje".
                    sesja.CommitChanges();

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Eksport operacji zakończony <b>sukcesem</b>.\n\nWyświetlić operację w edytorze ?",
                                                               "Sukces !", MessageBoxButtons.YesNo, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True) == DialogResult.Yes)
                    {
                        // The flag is set after the commit has finished, so it is not part of this
                        // commit.
                        dokument.TerazEdytujOperacje = true;
                    }
                    else
                    {
                        dokument.TerazEdytujOperacje = false;
                    }

                }
            }
            catch (Exception bug)
            {

                // On failure the full exception text is shown, an open explicit transaction is
                // rolled back, and the method returns without closing so the user can save again.
                DevExpress.XtraEditors.XtraMessageBox.Show("Wystąpił błąd !\n\n" + bug.ToString() + "\n\nOperacja anulowana !",
                                    "Błąd !",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                if (sesja.InTransaction == true) sesja.RollbackTransaction();
                return;
            }

            // Reached only after a successful commit.
            this.Close();

            #endregion

        }
        #endregion
        #region     // ***   ZDARZENIE - KLIKNIĘCIE PRZYCISKU WYJŚCIA   // ***

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            #region // ***    O P E R A C J A    W   P A M I Ę C I ***

            // Each non-null position is saved into the session first: for a document whose Id is
            // zero or less the whole Pozycje collection is saved, otherwise the single position.
            foreach (ProtokolSprzedazyBS_Korekta_Pozycja poz in dokument.Pozycje.Where(p => p != null))
            {

                if (dokument.Id <= 0) dokument.Pozycje.Save();
                else sesja.Save(poz);
            }
            #endregion

            // Discards the session's uncommitted changes, then closes without asking.
            sesja.RevertChanges();

            this.Close();

        }
        #endregion

        #region     // ***   ZDARZENIE - KLIKNIĘCIE PRZYCISKU USUNIĘCIA POZYCJI  // ***

        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            // *** SPRAWDZENIE CZY JEST ZAZNACZONA POZYCJA ***

            int[] indeksy = WidokListy.GetSelectedRows();

            // Several rows can be selected because MultiSelect is enabled in InitializeComponent;
            // with no selection only a message is shown.
            if (indeksy == null || indeksy.Length == 0)
            {
                Komunikaty.Informacja("Nie zaznaczono pozycji operacji !");
                return;
            }

            // *** ZAPYTANIE O POTWIERDZENIE USUNIĘCIA ***

            if (Globalne.Pytanie("Czy usunąć zaznaczone pozycje ?", true) != DialogResult.Yes) return;

            // Each selected position is deleted (all are collected first); the deletion becomes
            // permanent only on commit.
            Allemex.Frad.RaportyFinansowo_Ksiegowe._PobierzZaznaczone<ProtokolSprzedazyBS_Korekta_Pozycja>(WidokListy, poz => poz.Delete());
        }
        #endregion

        #region     // ***   ZDARZENIE - KLIKNIĘCIE PRZYCISKU WYDRUKU / PODGLĄDU   // ***

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A positive Zwolnij is reset to 0 and committed before printing; that commit also
            // stores every other pending edit in the session, so previewing makes unsaved form
            // changes permanent.
            if (dokument.Zwolnij > 0)
            {
                dokument.Zwolnij = 0;
                sesja.CommitChanges();
            }

            // Prints through the document's own Wydruk when Konsola.Operacje is null, otherwise
            // through its DrukujBlankiety.
            if (Allemex.Odpady.Konsola.Operacje == null)
            {
                this.dokument.Wydruk(dokument);
                return;
            }
            Allemex.Odpady.Konsola.Operacje.DrukujBlankiety(dokument);
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as the preview handler, but both print routes receive false as the second
            // argument.
            if (dokument.Zwolnij > 0)
            {
                dokument.Zwolnij = 0;
                sesja.CommitChanges();
            }

            if (Allemex.Odpady.Konsola.Operacje == null)
            {
                this.dokument.Wydruk(dokument, false);
                return;
            }
            Allemex.Odpady.Konsola.Operacje.DrukujBlankiety(dokument, false);
        }

        #endregion

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 'INICJALIZACJA KONTROLEK'

        /// <summary>
        /// Disposes the components container, which owns the bar manager and popup menu, then the
        /// base form.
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
        /// Builds and lays out the controls. Grid columns bind by FieldName to position properties,
        /// and only "Nowa ilość" (MasaTowaru_Nowa) is editable, so grid edits go through that
        /// property's setter. The "Wydruk" drop-down opens MenuDrukuj with the preview and print
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsunPozycje = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWydruk = new DevExpress.XtraEditors.DropDownButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuzytySprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNowaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaTowaru_Roznica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Data_Korygowany = new DevExpress.XtraEditors.DateEdit();
            this.Numer_Korygowany = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.chk_SkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data_Korygowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer_Korygowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SkutekMagazynowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskPodgladWydruku,
                this.PrzyciskDrukuj});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Id = 0;
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            // 
            // PrzyciskDrukuj
            // 
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Id = 1;
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj)});
            this.MenuDrukuj.Manager = this.barManager1;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaTowaru,
                this.colKodTowaru,
                this.colKodOdpadu,
                this.colNazwaMagazynu,
                this.colZuzytySprzet,
                this.colIloscTowaru,
                this.colNowaIlosc,
                this.colMasaTowaru_Roznica});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.OptionsColumn.AllowEdit = false;
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;
            // 
            // colKodTowaru
            // 
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.OptionsColumn.AllowEdit = false;
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 1;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.OptionsColumn.AllowEdit = false;
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;
            // 
            // colNazwaMagazynu
            // 
            this.colNazwaMagazynu.Caption = "Magazyn";
            this.colNazwaMagazynu.FieldName = "NazwaMagazynu";
            this.colNazwaMagazynu.Name = "colNazwaMagazynu";
            this.colNazwaMagazynu.OptionsColumn.AllowEdit = false;
            this.colNazwaMagazynu.Visible = true;
            this.colNazwaMagazynu.VisibleIndex = 3;
            // 
            // colZuzytySprzet
            // 
            this.colZuzytySprzet.Caption = "Zużyty sprzęt";
            this.colZuzytySprzet.FieldName = "ZuzytySprzet";
            this.colZuzytySprzet.Name = "colZuzytySprzet";
            this.colZuzytySprzet.OptionsColumn.AllowEdit = false;
            this.colZuzytySprzet.Visible = true;
            this.colZuzytySprzet.VisibleIndex = 4;
            // 
            // colIloscTowaru
            // 
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "MasaTowaru";
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.OptionsColumn.AllowEdit = false;
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 5;
            // 
            // colNowaIlosc
            // 
            this.colNowaIlosc.Caption = "Nowa ilość";
            this.colNowaIlosc.FieldName = "MasaTowaru_Nowa";
            this.colNowaIlosc.Name = "colNowaIlosc";
            this.colNowaIlosc.Visible = true;
            this.colNowaIlosc.VisibleIndex = 6;
            // 
            // colMasaTowaru_Roznica
            // 
            this.colMasaTowaru_Roznica.Caption = "Różnica";
            this.colMasaTowaru_Roznica.FieldName = "MasaTowaru_Roznica";
            this.colMasaTowaru_Roznica.Name = "colMasaTowaru_Roznica";
            this.colMasaTowaru_Roznica.OptionsColumn.AllowEdit = false;
            this.colMasaTowaru_Roznica.Visible = true;
            this.colMasaTowaru_Roznica.VisibleIndex = 7;
            // 
            // Data_Korygowany
            // 
            this.Data_Korygowany.Name = "Data_Korygowany";
            this.Data_Korygowany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // Numer_Korygowany
            // 
            this.Numer_Korygowany.Name = "Numer_Korygowany";
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // cmbSeria
            // 
            this.cmbSeria.Name = "cmbSeria";
            this.cmbSeria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Numer
            // 
            this.Numer.Name = "Numer";
            // 
            // chk_SkutekMagazynowy
            // 
            this.chk_SkutekMagazynowy.Name = "chk_SkutekMagazynowy";
            this.chk_SkutekMagazynowy.Properties.Caption = "Skutek magazynowy";
            this.chk_SkutekMagazynowy.CheckedChanged += new System.EventHandler(this.chk_SkutekMagazynowy_CheckedChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // PrzyciskUsunPozycje
            // 
            this.PrzyciskUsunPozycje.Name = "PrzyciskUsunPozycje";
            this.PrzyciskUsunPozycje.Text = "Usuń pozycje";
            this.PrzyciskUsunPozycje.Click += new System.EventHandler(this.PrzyciskUsunPozycje_Click);
            // 
            // PrzyciskWydruk
            // 
            this.PrzyciskWydruk.DropDownControl = this.MenuDrukuj;
            this.PrzyciskWydruk.Name = "PrzyciskWydruk";
            this.PrzyciskWydruk.Text = "Wydruk";
            // 
            // PrzyciskZapisz
            // 
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbStatus);
            this.layoutControl1.Controls.Add(this.PrzyciskWydruk);
            this.layoutControl1.Controls.Add(this.PrzyciskUsunPozycje);
            this.layoutControl1.Controls.Add(this.chk_SkutekMagazynowy);
            this.layoutControl1.Controls.Add(this.Data_Korygowany);
            this.layoutControl1.Controls.Add(this.Numer_Korygowany);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Korekta";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Dokument korygowany";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Pozycje";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrzyciskZapisz;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Numer_Korygowany;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Numer";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Data_Korygowany;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Data";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.DataWystawienia;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Data wystawienia";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbSeria;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Seria";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Numer;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Numer";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chk_SkutekMagazynowy;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.PrzyciskUsunPozycje;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.PrzyciskWydruk;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbStatus;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Status";
            // 
            // emptySpaceItem1..5
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // układ
            // 
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup4);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem11, this.emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlItem11, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Right);

            this.layoutControlGroup2.AddItem(this.layoutControlItem7);
            this.layoutControlGroup2.AddItem(this.layoutControlItem8, this.layoutControlItem7, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem6);
            this.layoutControlGroup2.AddItem(this.layoutControlItem12, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem3);

            this.layoutControlGroup4.AddItem(this.layoutControlItem4);
            this.layoutControlGroup4.AddItem(this.layoutControlItem5, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem5, this.layoutControlItem5, DevExpress.XtraLayout.Utils.InsertType.Right);

            this.layoutControlGroup3.AddItem(this.layoutControlItem9);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem4, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem10, this.emptySpaceItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup3.AddItem(this.layoutControlItem3);
            // 
            // ProtokolSprzedazyBS_Korekta_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProtokolSprzedazyBS_Korekta_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Korekta protokołu sprzedaży";
            this.Load += new System.EventHandler(this.ProtokolSprzedazyBS_Korekta_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SkutekMagazynowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numer_Korygowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data_Korygowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
