/*
 * Edits one Zalacznik7 record held in an XPO UnitOfWork; the caller must set both through xModel
 * and Sesja before the form loads. InitializeComponent creates the controls, wires the handlers
 * and calls UlozKontrolki, which builds the tabbed layout, the captions and the two popup menus.
 * The Load handler then fills the editors, binds most of them to the record's properties and shows
 * each party's name and seat. Pickers for contractors, waste codes, record cards and equipment
 * write straight into the record. The number, date, kind of waste and equipment group fields reach
 * the record only through PrzepiszNaglowek, which runs before printing, saving or taking the waste
 * into a KEO card. Saving fills in a missing number and card, saves the record and commits the
 * session.
 */
using DevExpress.Xpo;
using DevExpress;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraRichEdit;
using Allemex;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public class Zalacznik7_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited. Every handler reads or writes it, so it must be set through
        /// xModel before the form is shown; the Load handler dereferences it at once.
        /// </summary>
        Zalacznik7 dokument;
        /// <summary>
        /// The unit of work that holds the record. Pickers reload chosen objects from it by key,
        /// new equipment lines and KEO entries are created in it, and PrzyciskZapisz_Click commits
        /// it.
        /// </summary>
        UnitOfWork sesja;

        /// <summary>
        /// Owns the BarManager and both popup menus, which are built with it, and Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private RichEditControl RodzajOdpadu_Krajowy;
        private TextEdit KodOdpadu_Krajowy;
        private TextEdit KodOdpadu_KatalogWE;
        private TextEdit KodOdpadu_OECD;
        private TextEdit KodOdpadu_KonwencjaBazylejska;
        private TextEdit NazwaOdpadow;
        private TextEdit ProcesOdzysku;
        private RichEditControl Wytworca_Info;
        /// <summary>
        /// Like the other party lookups, this one has an EditValueChanged handler that rebuilds its
        /// Info box from the focused grid row; the Wybierz links change the record's party instead.
        /// </summary>
        private dsSearchLookUpEdit Wytworca_Szukaj;
        private GridView dsSearchLookUpEdit3View;
        private RichEditControl Instalacja_Info;
        private RichEditControl Odbiorca_Info;
        private dsSearchLookUpEdit Instalacja_Szukaj;
        private GridView dsSearchLookUpEdit2View;
        private dsSearchLookUpEdit Odbiorca_Szukaj;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup layoutControlGroup8;
        private HyperLinkEdit Link_WybierzKodOdpadu;
        private TextEdit Panstwo_Przywoz;
        private TextEdit Panstwa_Tranzyt;
        private TextEdit Panstwo_Wywoz;
        private DateEdit RzeczywistaDataPrzemieszczenia;
        private ComboBoxEdit cmb_Jednostka;
        private CalcEdit Ilosc;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem21;
        private DateEdit Przewoznik_3_DataPrzekazania;
        private TextEdit Przewoznik_3_SrodkiTrancportu;
        private DateEdit Przewoznik_2_DataPrzekazania;
        private TextEdit Przewoznik_2_SrodkiTrancportu;
        private DateEdit Przewoznik_1_DataPrzekazania;
        private TextEdit Przewoznik_1_SrodkiTrancportu;
        private RichEditControl Przewoznik_3_Info;
        private RichEditControl Przewoznik_2_Info;
        private RichEditControl Przewoznik_1_Info;
        private dsSearchLookUpEdit Przewoznik_3_Szukaj;
        private GridView gridView3;
        private dsSearchLookUpEdit Przewoznik_2_Szukaj;
        private GridView gridView2;
        private dsSearchLookUpEdit Przewoznik_1_Szukaj;
        private GridView gridView1;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private GridColumn colNazwa1;
        private GridColumn colKodPocztowy1;
        private GridColumn colMiasto1;
        private GridColumn colUlica1;
        private GridColumn colNumerLokalu1;
        private GridColumn colNazwa;
        private GridColumn colKodPocztowy;
        private GridColumn colMiasto;
        private GridColumn colUlica;
        private GridColumn colNumerLokalu;
        private GridColumn colNazwa2;
        private GridColumn colKodPocztowy2;
        private GridColumn colMiasto2;
        private GridColumn colUlica2;
        private GridColumn colNumerLokalu2;
        private GridColumn colNazwa3;
        private GridColumn colKodPocztowy3;
        private GridColumn colMiasto3;
        private GridColumn colUlica3;
        private GridColumn colNumerLokalu3;
        private GridColumn colNazwa4;
        private GridColumn colKodPocztowy4;
        private GridColumn colMiasto4;
        private GridColumn colUlica4;
        private GridColumn colNumerLokalu4;
        private GridColumn colNazwa5;
        private GridColumn colKodPocztowy5;
        private GridColumn colMiasto5;
        private GridColumn colUlica5;
        private GridColumn colNumerLokalu5;
        private ComboBoxEdit cmb_Seria;
        private LayoutControlItem layoutControlItem38;
        private TextEdit OsobaOrganizujaca;
        private LayoutControlItem layoutControlItem41;
        private TextEdit OsobaKontaktowa_Firma;
        private LayoutControlItem layoutControlItem42;
        private TextEdit OsobaKontaktowa_Wytworca;
        private TextEdit OsobaKontaktowa_Instalacja;
        private TextEdit OsobaKontaktowa_Importer;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private TextEdit OsobaKontaktowa_przewoznik1;
        private LayoutControlItem layoutControlItem46;
        private TextEdit OsobaKontaktowa_przewoznik2;
        private LayoutControlItem layoutControlItem47;
        private TextEdit OsobaKontaktowa_przewoznik3;
        private LayoutControlItem layoutControlItem48;
        private CheckEdit Labolatorium;
        private CheckEdit Instalacja;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private DateEdit DataWytworzenia;
        private LayoutControlItem layoutControlItem51;
        private TextEdit KartaEwidencji;
        private LayoutControlItem layoutControlItem52;
        private DropDownButton Przycisk_WyborKartyEwidencji;
        private LayoutControlItem layoutControlItem53;
        /// <summary>
        /// Both popup menus take this BarManager as their Manager, and its Form is this window;
        /// InitializeComponent sets both before any link is added.
        /// </summary>
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem MenuKartaEwidencji_KEO;
        private BarButtonItem MenuKartaEwidencji_KEZSEiE;
        /// <summary>
        /// The popup shown by Przycisk_WyborKartyEwidencji. UlozKontrolki links KEO, KEZSEiE, KEOP
        /// and KEOK in that order, and each item picks its card type through WybierzKarte.
        /// </summary>
        private PopupMenu MenuKartaEwidencji;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit OsobaOrganizujaca_Email;
        private LayoutControlItem layoutControlItem54;
        private HyperLinkEdit Odbiorca_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem55;
        private HyperLinkEdit Wytworca_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem56;
        private HyperLinkEdit Instalacja_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem57;
        private HyperLinkEdit Przewoznik_1_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem58;
        private HyperLinkEdit Przewoznik_2_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem59;
        private HyperLinkEdit Przewoznik_3_Szukaj_Wybierz;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private BarButtonItem MenuDrukuj_Drukuj_PLDE;
        private BarButtonItem MenuDrukuj_Drukuj_EN;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem3;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuDrukuj_Podglad_PLDE;
        private BarButtonItem MenuDrukuj_Podglad_EN;
        /// <summary>
        /// The popup shown by dropDownButton2. Its link order is set in UlozKontrolki, and
        /// AktywujPrzyciski addresses the links by index, so the two must change together.
        /// </summary>
        private PopupMenu MenuDrukuj;
        private DropDownButton dropDownButton2;
        private LayoutControlItem layoutControlItem62;
        private RichEditControl Organizator_Info;
        private LayoutControlGroup layoutControlGroup14;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem39;
        private HyperLinkEdit cmbOrganizator_Wybierz;
        private dsSearchLookUpEdit cmbOrganizator;
        private GridView gridView4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem63;
        private HyperLinkEdit Przewoznik_1_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem64;
        private HyperLinkEdit Przewoznik_2_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem65;
        private HyperLinkEdit Przewoznik_3_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem66;
        private HyperLinkEdit cmbOrganizator_Wyczysc;
        private LayoutControlItem layoutControlItem67;
        private HyperLinkEdit Odbiorca_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem68;
        private HyperLinkEdit Wytworca_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem69;
        private HyperLinkEdit Instalacja_Szukaj_Wyczysc;
        private LayoutControlItem layoutControlItem70;
        private SimpleButton KartaEwidencji_UsunPowiazanie;
        private LayoutControlItem layoutControlItem71;
        private ComboBoxEdit cmbOddzial;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem72;
        private CheckEdit Przetwarzanie;
        private LayoutControlItem layoutControlItem73;
        private CheckEdit ZuzytySprzet;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem74;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlGroup Grupa_ZuzytySprzet;
        private HyperLinkEdit ZuzytySprzet_Wybierz;
        private TextEdit NumerRodzaju;
        private TextEdit NazwaGrupy;
        private TextEdit NazwaRodzaju;
        private TextEdit NumerGrupy;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem79;
        /// <summary>
        /// Its items are filled in Load; the record stores only its SelectedIndex as a number, so
        /// the item order decides what each stored value means.
        /// </summary>
        public ComboBoxEdit ZrodloPochodzenia;
        private LayoutControlItem layoutControlItem80;
        private BarButtonItem MenuKartaEwidencji_KEOP;
        private DateEdit RzeczywistaDataPrzemieszczenia_Do;
        private LayoutControlItem layoutControlItem81;
        private ImageComboBoxEdit cmbRodzajTransportu;
        private LayoutControlItem layoutControlItem82;
        private SimpleButton Przycisk_PrzyjmijNaEwidencje;
        private LayoutControlItem layoutControlItem83;
        private SimpleButton Przycisk_ProcesOdzysku_Wybierz;
        private LayoutControlItem layoutControlItem84;
        private ImageComboBoxEdit cmbTypProcesu;
        private LayoutControlItem layoutControlItem85;
        private ImageComboBoxEdit Typ;
        private LayoutControlGroup Zakladka_GrupyZSEiE;
        private EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Shows dokument.GrupySprzetu directly. Its columns are added in UlozKontrolki, and
        /// handlers that change the lines call RefreshDataSource on it.
        /// </summary>
        private GridControl ZuzytySprzet_Lista;
        private GridView ZuzytySprzet_WidokListy;
        private GridColumn colNazwaGrupy;
        private GridColumn gridColumn6;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private GridColumn gridColumn7;
        private LayoutControlItem layoutControlItem86;
        private SimpleButton ZuzytySprzet_Dodaj;
        private LayoutControlItem layoutControlItem87;
        private SimpleButton ZuzytySprzet_Modyfikuj;
        private LayoutControlItem layoutControlItem88;
        private SimpleButton ZuzytySprzet_Usun;
        private LayoutControlItem layoutControlItem89;
        private GridColumn gridColumn8;
        private GridColumn colKodKontrahenta;
        private XPServerCollectionSource Slownik_Kontrahenci;
        private GridColumn colKodKontrahenta5;
        private GridColumn colNIP6;
        private GridColumn colKodKontrahenta3;
        private GridColumn colNIP4;
        private GridColumn colKodKontrahenta4;
        private GridColumn colNIP5;
        private GridColumn colKodKontrahenta2;
        private GridColumn colNIP3;
        private GridColumn colNIP2;
        private GridColumn colKodKontrahenta1;
        private GridColumn colNIP1;
        private GridColumn colNIP;
        private EmptySpaceItem emptySpaceItem11;
        private CheckEdit Recykling;
        private LayoutControlItem layoutControlItem16;
        private GridColumn gridColumn9;
        private SimpleButton ZuzytySprzet_Przypisz_KEZSEiE;
        private LayoutControlItem layoutControlItem90;
        private MemoEdit Komentarz;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem91;
        private SimpleButton NazwaOdpadow_Wybierz;
        private LayoutControlItem layoutControlItem92;
        private TextEdit UUID;
        private LayoutControlItem layoutControlItem93;
        private GridColumn gridColumn10;
        private BarSubItem MenuDrukuj_WydrukiStandardowe;
        private BarSubItem MenuDrukuj_WydrukiUzytkownika;
        private BarSubItem MenuDrukuj_WydrukiUzytkownika_Podglad;
        private BarSubItem MenuDrukuj_WydrukiUzytkownika_Drukuj;
        private BarButtonItem MenuKartaEwidencji_KEOK;

        /// <summary>
        /// Builds the controls only; the record and session arrive later through xModel and Sesja
        /// and are first read in the Load handler.
        /// </summary>
        public Zalacznik7_Okno()
        {
            InitializeComponent();
        }
        #region Właściwości
        /// <summary>
        /// Returns the very object the form edits, so a caller sees the changes made by bound
        /// editors and pickers even before saving.
        /// </summary>
        public Zalacznik7 xModel
        {
            get { return dokument; }
            set { dokument = value; }
        }
        /// <summary>
        /// The caller supplies the session the record belongs to; objects picked in this form are
        /// reloaded into it.
        /// </summary>
        public UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }
        #endregion
        /// <summary>
        /// Shows the print items that fit the record's Typ. The indices follow the order
        /// UlozKontrolki links them: 0 Drukuj (PL/DE), 1 Podgląd (PL/DE), 2 Drukuj (EN), 3 Podgląd
        /// (EN), 4 Wydruki użytkownika. For Wewnętrzny only links 0 and 1 stay visible, so the user
        /// printouts are hidden too. For any other Typ links 2 and 3 are shown and link 4 keeps the
        /// visibility it had.
        /// </summary>
        public void AktywujPrzyciski()
        {
            // The check is on the text of Typ, so it holds only while that value renders exactly
            // as Wewnętrzny.
            if (dokument.Typ.ToString() == "Wewnętrzny")
            {
                // If any index here is out of range, the catch below runs instead and hides
                // whichever of links 0 to 3 exist.
                try
                {
                    this.MenuDrukuj.ItemLinks[0].Visible = true;
                    this.MenuDrukuj.ItemLinks[1].Visible = true;
                    this.MenuDrukuj.ItemLinks[2].Visible = false;
                    this.MenuDrukuj.ItemLinks[3].Visible = false;
                    this.MenuDrukuj.ItemLinks[4].Visible = false;
                }
                catch { for (int i = 0; i < 4 && i < this.MenuDrukuj.ItemLinks.Count; i++) this.MenuDrukuj.ItemLinks[i].Visible = false; }
            }
            else
            {
                try
                {
                    // If any index here is out of range, the catch below runs instead and hides
                    // whichever of links 0 to 3 exist.
                    this.MenuDrukuj.ItemLinks[0].Visible = false;
                    this.MenuDrukuj.ItemLinks[1].Visible = false;
                    this.MenuDrukuj.ItemLinks[2].Visible = true;
                    this.MenuDrukuj.ItemLinks[3].Visible = true;
                }
                catch { for (int i = 0; i < 4 && i < this.MenuDrukuj.ItemLinks.Count; i++) this.MenuDrukuj.ItemLinks[i].Visible = false; }
            }
        }
        private void Zalacznik7_Okno_Load(object sender, EventArgs e)
        {
            // Runs before the user templates are generated. Those go into the two submenus of link
            // 4, not into MenuDrukuj's own links, so they do not shift the indices used here.
            AktywujPrzyciski();
            // The user's templates of the annex, in both submenus of Wydruki użytkownika.
            foreach (var menu in new[] { MenuDrukuj_WydrukiUzytkownika_Podglad, MenuDrukuj_WydrukiUzytkownika_Drukuj })
                Allemex.Dodatki.MagazynWydrukow.GenerujMenu(sesja, menu, Allemex.Dodatki.TypDokumentu.Zalacznik7, false, Wydruk_ItemClick);
            // The number and date are copied once rather than bound. Edits to them reach the
            // record only when PrzepiszNaglowek runs, on printing, saving or taking the waste in.
            Numer.Text = dokument.Numer;
            DataWystawienia.DateTime = dokument.DataWystawienia;
            // The other editors are bound to the record; the parties are shown in their boxes.
            foreach (var (pole, wlasciwosc) in new (Control, string)[] {
                (KodOdpadu_Krajowy, "KodOdpadu_Krajowy"), (KodOdpadu_KatalogWE, "KodOdpadu_KatalogWE"), (KodOdpadu_OECD, "KodOdpadu_OECD"), (KodOdpadu_KonwencjaBazylejska, "KodOdpadu_KonwencjaBazylejska"),
                (NazwaOdpadow, "NazwaOdpadow"), (ProcesOdzysku, "ProcesOdzysku"), (Ilosc, "Ilosc"), (cmb_Jednostka, "Jednostka"), (DataWytworzenia, "DataWytworzenia"),
                (RzeczywistaDataPrzemieszczenia, "RzeczywistaDataPrzemieszczenia"), (RzeczywistaDataPrzemieszczenia_Do, "RzeczywistaDataPrzemieszczenia_Do"),
                (Panstwo_Wywoz, "Panstwo_Wywoz"), (Panstwa_Tranzyt, "Panstwa_Tranzyt"), (Panstwo_Przywoz, "Panstwo_Przywoz"), (OsobaOrganizujaca, "OsobaOrganizujaca"),
                (OsobaOrganizujaca_Email, "OsobaOrganizujaca_Email"), (OsobaKontaktowa_Firma, "OsobaKontaktowa_Firma"), (OsobaKontaktowa_Importer, "OsobaKontaktowa_Importer"),
                (OsobaKontaktowa_Wytworca, "OsobaKontaktowa_Wytworca"), (OsobaKontaktowa_Instalacja, "OsobaKontaktowa_Instalacja"),
                (Przewoznik_1_SrodkiTrancportu, "Przewoznik_1_SrodkiTrancportu"), (Przewoznik_2_SrodkiTrancportu, "Przewoznik_2_SrodkiTrancportu"), (Przewoznik_3_SrodkiTrancportu, "Przewoznik_3_SrodkiTrancportu"),
                (Przewoznik_1_DataPrzekazania, "Przewoznik_1_DataPrzekazania"), (Przewoznik_2_DataPrzekazania, "Przewoznik_2_DataPrzekazania"), (Przewoznik_3_DataPrzekazania, "Przewoznik_3_DataPrzekazania"),
                (OsobaKontaktowa_przewoznik1, "OsobaKontaktowa_Przewoznik1"), (OsobaKontaktowa_przewoznik2, "OsobaKontaktowa_Przewoznik2"), (OsobaKontaktowa_przewoznik3, "OsobaKontaktowa_Przewoznik3"), (Komentarz, "Komentarz") })
                pole.DataBindings.Add("EditValue", dokument, wlasciwosc, true, DataSourceUpdateMode.OnPropertyChanged);
            // The kind of waste sits in a rich-text box that is not bound, so it is copied as
            // plain text here and copied back in PrzepiszNaglowek.
            RodzajOdpadu_Krajowy.Text = dokument.RodzajOdpadu_Krajowy;
            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // explicit ZuzytySprzet_CheckedChanged call below therefore still enables or disables
            // the equipment controls when the record's flag is false.
            ZuzytySprzet.Checked = dokument.ZuzytySprzet;
            // The list must hold its items before an index is selected, so it is filled first. The
            // stored number is then used as that item's position.
            EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(ZrodloPochodzenia);
            ZrodloPochodzenia.SelectedIndex = dokument.ZrodloPochodzenia;
            (NumerGrupy.Text, NazwaGrupy.Text, NumerRodzaju.Text, NazwaRodzaju.Text) = (dokument.NumerGrupy, dokument.NazwaGrupy, dokument.NumerRodzaju, dokument.NazwaRodzaju);
            // The grid uses the record's own collection, so added lines show and are saved with
            // the record without any copying.
            ZuzytySprzet_Lista.DataSource = dokument.GrupySprzetu;
            ZuzytySprzet_CheckedChanged(null, EventArgs.Empty);
            // A party that is not set gives an empty box; otherwise the box shows the name, a line
            // break, then SiedzibaFirmy, the same format WybierzKontrahenta uses.
            foreach (var (kontrahent, info) in new[] { (dokument.Organizator, Organizator_Info), (dokument.Odbiorca, Odbiorca_Info), (dokument.Wytworca, Wytworca_Info), (dokument.InstalacjaOdzysku, Instalacja_Info),
                (dokument.Przewoznik_1, Przewoznik_1_Info), (dokument.Przewoznik_2, Przewoznik_2_Info), (dokument.Przewoznik_3, Przewoznik_3_Info) })
                info.Text = kontrahent == null ? "" : kontrahent.Nazwa + "\r\n" + kontrahent.SiedzibaFirmy;
            // Shows the number of whichever record card the record links; this box is refreshed by
            // hand after every change to the card links.
            KartaEwidencji.Text = dokument.KartaEwidencji;
        }

        /// <summary>
        /// A record card of its kind picked in its list (as the KPO card picks its KEO): the annex is
        /// kept on it alone (Ustaw, after the four links are cleared) and shows its number.
        /// </summary>
        private void WybierzKarte<T>(Action<T> Ustaw) where T : XPBaseObject
        {
            T Karta = null;
            // Opens the dictionary picker for card type T, listed by Numer. Karta comes back null
            // when nothing is chosen.
            Obsluga.WyborSlownika(typeof(T), null, ref Karta, null, null, "Numer");
            // A cancelled pick returns before any link is touched, so the current card stays.
            if (Karta == null) return;
            dokument.KEO = null;
            dokument.KEZSEiE = null;
            dokument.KEOP = null;
            dokument.KEOK = null;
            // The picked card may belong to the picker's own session. It is reloaded by its key in
            // sesja because XPO references must point to objects of the record's own session.
            Karta = sesja.GetObjectByKey<T>(Karta.Session.GetKeyValue(Karta));
            Ustaw(Karta);
            // Refreshes the box from the record, so it shows the number of the card just set.
            KartaEwidencji.Text = dokument.KartaEwidencji;
        }

        /// <summary>A contractor picked in the contractors' list for a party of the record (Ustaw), shown in its box (Info).</summary>
        private void WybierzKontrahenta(Action<Kontrahenci.xKontrahent> Ustaw, RichEditControl Info)
        {
            // The picker works in the same session and is disposed when the using block ends,
            // whichever way the method returns.
            using (var okno = new xKontrahent_Wybierz { Sesja = sesja, Text = "Wybór kontrahenta" })
            {
                // Stops when the dialog is not confirmed with OK, or when the focused row is not a
                // contractor, for example when no row is focused. The record is then left
                // unchanged.
                if (okno.ShowDialog(this) != DialogResult.OK || !(okno.GridView1.GetFocusedRow() is Kontrahenci.xKontrahent wybrany)) return;
                // Reloaded by Id in sesja so the party reference belongs to the record's own unit
                // of work.
                var kontrahent = sesja.GetObjectByKey<Kontrahenci.xKontrahent>(wybrany.Id);
                Ustaw(kontrahent);
                // Writes the same two-line format the Load handler uses, so a reopened record
                // shows the party the same way.
                Info.Text = kontrahent.Nazwa + "\r\n" + kontrahent.SiedzibaFirmy;
            }
        }

        /// <summary>
        /// Places the record's editors in the layout (the number and date, then the waste, the
        /// parties, the transport and the countries, each on its tab, and the buttons), with the
        /// captions and the print menu's items (Polish-German and English printout and preview, the
        /// user's printouts).
        /// </summary>
        private void UlozKontrolki()
        {
            // Sets the captions of nine bar items. Only the four with a handler are linked into
            // MenuDrukuj here, in tuple order, which gives links 0 to 3 the meaning
            // AktywujPrzyciski relies on. The handler in the tuple serves only as this flag,
            // because ItemClick is subscribed in InitializeComponent.
            foreach (var (element, tekst, obsluga) in new (BarItem, string, ItemClickEventHandler)[] {
                (MenuDrukuj_Drukuj_PLDE, "Drukuj (PL/DE)", MenuDrukuj_Drukuj_PLDE_ItemClick), (MenuDrukuj_Podglad_PLDE, "Podgląd (PL/DE)", MenuDrukuj_Podglad_PLDE_ItemClick),
                (MenuDrukuj_Drukuj_EN, "Drukuj (EN)", MenuDrukuj_Drukuj_EN_ItemClick), (MenuDrukuj_Podglad_EN, "Podgląd (EN)", MenuDrukuj_Podglad_EN_ItemClick),
                (MenuDrukuj_WydrukiUzytkownika, "Wydruki użytkownika", null), (MenuKartaEwidencji_KEO, "KEO", null), (MenuKartaEwidencji_KEZSEiE, "KEZSEiE", null), (MenuKartaEwidencji_KEOP, "KEOP", null), (MenuKartaEwidencji_KEOK, "KEOK", null) })
            {
                element.Caption = tekst;
                if (obsluga != null) MenuDrukuj.ItemLinks.Add(element);
            }
            // Added after the loop, so the user printouts always come fifth, at index 4.
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_WydrukiUzytkownika);
            MenuDrukuj_WydrukiUzytkownika_Podglad.Caption = "Podgląd";
            MenuDrukuj_WydrukiUzytkownika_Drukuj.Caption = "Drukuj";
            // The two submenus start empty; the Load handler fills each with the user's templates
            // through GenerujMenu.
            MenuDrukuj_WydrukiUzytkownika.ItemLinks.Add(MenuDrukuj_WydrukiUzytkownika_Podglad);
            MenuDrukuj_WydrukiUzytkownika.ItemLinks.Add(MenuDrukuj_WydrukiUzytkownika_Drukuj);
            // The card menu gets the same four items whose captions were set above, in the order
            // KEO, KEZSEiE, KEOP, KEOK.
            foreach (BarItem element in new BarItem[] { MenuKartaEwidencji_KEO, MenuKartaEwidencji_KEZSEiE, MenuKartaEwidencji_KEOP, MenuKartaEwidencji_KEOK })
                MenuKartaEwidencji.ItemLinks.Add(element);
            // The drop-down buttons open their popups. Without these assignments the Drukuj and
            // Karta ewidencji buttons would have no menu.
            dropDownButton2.DropDownControl = MenuDrukuj;
            Przycisk_WyborKartyEwidencji.DropDownControl = MenuKartaEwidencji;
            // Captions go through Control.Text for buttons, hyperlink editors and the check box
            // alike.
            foreach (var (kontrolka, tekst) in new (Control, string)[] { (PrzyciskZapisz, "Zapisz"), (PrzyciskAnuluj, "Anuluj"), (dropDownButton2, "Drukuj"), (Przycisk_WyborKartyEwidencji, "Karta ewidencji"),
                (Odbiorca_Szukaj_Wybierz, "Wybierz odbiorcę"), (Wytworca_Szukaj_Wybierz, "Wybierz wytwórcę"), (Instalacja_Szukaj_Wybierz, "Wybierz instalację odzysku"), (cmbOrganizator_Wybierz, "Wybierz organizatora"),
                (Przewoznik_1_Szukaj_Wybierz, "Wybierz przewoźnika 1"), (Przewoznik_2_Szukaj_Wybierz, "Wybierz przewoźnika 2"), (Przewoznik_3_Szukaj_Wybierz, "Wybierz przewoźnika 3"),
                (Link_WybierzKodOdpadu, "Szukaj w katalogu"), (NazwaOdpadow_Wybierz, "Nazwa z katalogu"), (Przycisk_ProcesOdzysku_Wybierz, "Wybierz proces"), (KartaEwidencji_UsunPowiazanie, "Usuń powiązanie z kartą"), (Przycisk_PrzyjmijNaEwidencje, "Przyjmij na ewidencję"),
                (ZuzytySprzet, "Zużyty sprzęt"), (ZuzytySprzet_Wybierz, "Wybierz sprzęt"), (ZuzytySprzet_Dodaj, "Dodaj"), (ZuzytySprzet_Modyfikuj, "Modyfikuj"), (ZuzytySprzet_Usun, "Usuń"), (ZuzytySprzet_Przypisz_KEZSEiE, "Przypisz KEZSEiE") })
                kontrolka.Text = tekst;
            // The equipment lines: the equipment, its group, its mass (typed in the list) and its KEZSEiE card.
            foreach (var (pole, tytul) in new[] { ("NazwaSprzetu", "Sprzęt"), ("NazwaGrupy", "Grupa"), ("Masa", "Masa"), ("KEZSEiE.Numer", "KEZSEiE") })
                ZuzytySprzet_WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pole, Caption = tytul, Visible = true, VisibleIndex = ZuzytySprzet_WidokListy.Columns.Count, OptionsColumn = { AllowEdit = pole == "Masa" } });
            ZuzytySprzet_Lista.Height = 200;
            // Closes without committing. Edits already pushed by bindings or pickers stay in the
            // record inside sesja, and whether they are kept is up to whoever owns that session.
            PrzyciskAnuluj.Click += (s, e) => Close();
            // Exactly two units are offered. Przycisk_PrzyjmijNaEwidencje multiplies by 1000 only
            // for Mg and takes any other value as kilograms.
            cmb_Jednostka.Properties.Items.AddRange(new[] { "kg", "Mg" });
            RodzajOdpadu_Krajowy.Height = Komentarz.Height = 50;
            foreach (var info in new[] { Organizator_Info, Odbiorca_Info, Wytworca_Info, Instalacja_Info, Przewoznik_1_Info, Przewoznik_2_Info, Przewoznik_3_Info }) info.Height = 40;
            // The number and date go on the root group, so they stay above the tabs whichever tab
            // is open.
            layoutControlGroup1.AddItem("Numer:", Numer);
            layoutControlGroup1.AddItem("Data wystawienia:", DataWystawienia);
            // The tabs are built inside the root group after the header items, so they appear
            // below the number and date.
            var zakladki = layoutControlGroup1.AddTabbedGroup();
            foreach (var (tytul, pola) in new (string, (string, Control)[])[] {
                ("Odpad", new[] { ("Kod krajowy:", (Control)KodOdpadu_Krajowy), ("", Link_WybierzKodOdpadu), ("Rodzaj odpadu:", RodzajOdpadu_Krajowy), ("Kod wg katalogu WE:", KodOdpadu_KatalogWE), ("Kod OECD:", KodOdpadu_OECD),
                    ("Kod Konwencji Bazylejskiej:", KodOdpadu_KonwencjaBazylejska), ("Nazwa odpadów:", NazwaOdpadow), ("", NazwaOdpadow_Wybierz), ("Proces odzysku:", ProcesOdzysku), ("", Przycisk_ProcesOdzysku_Wybierz),
                    ("Ilość:", Ilosc), ("Jednostka:", cmb_Jednostka), ("Data wytworzenia:", DataWytworzenia), ("Karta ewidencji:", KartaEwidencji), ("", Przycisk_WyborKartyEwidencji), ("", KartaEwidencji_UsunPowiazanie), ("", Przycisk_PrzyjmijNaEwidencje),
                    ("Komentarz:", Komentarz) }),
                ("Strony", new[] { ("", (Control)cmbOrganizator_Wybierz), ("Organizator:", Organizator_Info), ("Osoba organizująca:", OsobaOrganizujaca), ("E-mail:", OsobaOrganizujaca_Email), ("Osoba kontaktowa firmy:", OsobaKontaktowa_Firma),
                    ("", Odbiorca_Szukaj_Wybierz), ("Odbiorca:", Odbiorca_Info), ("Osoba kontaktowa:", OsobaKontaktowa_Importer), ("", Wytworca_Szukaj_Wybierz), ("Wytwórca:", Wytworca_Info), ("Osoba kontaktowa:", OsobaKontaktowa_Wytworca),
                    ("", Instalacja_Szukaj_Wybierz), ("Instalacja odzysku:", Instalacja_Info), ("Osoba kontaktowa:", OsobaKontaktowa_Instalacja) }),
                ("Transport", new[] { ("Od:", (Control)RzeczywistaDataPrzemieszczenia), ("Do:", RzeczywistaDataPrzemieszczenia_Do),
                    ("", Przewoznik_1_Szukaj_Wybierz), ("Przewoźnik 1:", Przewoznik_1_Info), ("Środki transportu:", Przewoznik_1_SrodkiTrancportu), ("Data przekazania:", Przewoznik_1_DataPrzekazania), ("Osoba kontaktowa:", OsobaKontaktowa_przewoznik1),
                    ("", Przewoznik_2_Szukaj_Wybierz), ("Przewoźnik 2:", Przewoznik_2_Info), ("Środki transportu:", Przewoznik_2_SrodkiTrancportu), ("Data przekazania:", Przewoznik_2_DataPrzekazania), ("Osoba kontaktowa:", OsobaKontaktowa_przewoznik2),
                    ("", Przewoznik_3_Szukaj_Wybierz), ("Przewoźnik 3:", Przewoznik_3_Info), ("Środki transportu:", Przewoznik_3_SrodkiTrancportu), ("Data przekazania:", Przewoznik_3_DataPrzekazania), ("Osoba kontaktowa:", OsobaKontaktowa_przewoznik3) }),
                ("Państwa", new[] { ("Państwo wywozu:", (Control)Panstwo_Wywoz), ("Państwa tranzytu:", Panstwa_Tranzyt), ("Państwo przywozu:", Panstwo_Przywoz) }),
                ("Zużyty sprzęt", new[] { ("", (Control)ZuzytySprzet), ("", ZuzytySprzet_Wybierz), ("Numer grupy:", NumerGrupy), ("Nazwa grupy:", NazwaGrupy), ("Numer rodzaju:", NumerRodzaju),
                    ("Nazwa rodzaju:", NazwaRodzaju), ("Źródło pochodzenia:", ZrodloPochodzenia), ("", ZuzytySprzet_Dodaj), ("", ZuzytySprzet_Modyfikuj), ("", ZuzytySprzet_Usun), ("", ZuzytySprzet_Przypisz_KEZSEiE), ("", ZuzytySprzet_Lista) }) })
            {
                // One tab per tuple, named by its title, holding its editors from top to bottom in
                // the listed order.
                var zakladka = zakladki.AddTabPage(tytul);
                foreach (var (etykieta, pole) in pola)
                {
                    // The control joins the layout control's collection before a layout item is
                    // made to host it on the tab.
                    layoutControl1.Controls.Add(pole);
                    // An empty caption hides the label, so links, buttons, the check box and the
                    // equipment grid take the full width of their row.
                    zakladka.AddItem(etykieta, pole).TextVisible = etykieta.Length > 0;
                }
            }
            // The three buttons go on the root group after the tabs, in the order Drukuj, Zapisz,
            // Anuluj.
            foreach (Control przycisk in new Control[] { dropDownButton2, PrzyciskZapisz, PrzyciskAnuluj })
            {
                layoutControl1.Controls.Add(przycisk);
                layoutControlGroup1.AddItem("", przycisk).TextVisible = false;
            }
            Text = "Załącznik 7";
        }
        /// <summary>
        /// The annex previewed (the Podgląd submenu) or printed on the user's template of the item's
        /// name (Ustawienia → Wydruki, type Załącznik VII).
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The template is found by matching its name to the caption of the clicked item. If
            // two templates share a name the first one wins, and with no match nothing happens.
            var Szablon = Allemex.Dodatki.MagazynWydrukow.GenerujListe(sesja, Allemex.Dodatki.TypDokumentu.Zalacznik7).FirstOrDefault(w => w.Nazwa == e.Item.Caption);
            if (Szablon == null) return;
            // The header is copied first so the printout shows what the editors hold now rather
            // than the values loaded.
            PrzepiszNaglowek();
            // The last argument is true only when the clicked item is linked in the Podgląd
            // submenu; a click in the Drukuj submenu gives false.
            Allemex.Dodatki.DrukowanieDokumentow.DrukujSzablon(dokument, sesja, Szablon.UUID, MenuDrukuj_WydrukiUzytkownika_Podglad.ItemLinks.Cast<BarItemLink>().Any(l => l.Item == e.Item));
        }
        /// <summary>
        /// Rebuilds the recipient panel from the lookup's focused grid row, not from EditValue
        /// itself, so it relies on the focused row being the row just chosen. Nazwa, KodPocztowy,
        /// Miasto, Ulica and NumerLokalu have ToString called on them, so each must yield a non-null
        /// value; an empty TelefonStacjonarny, Faks or E-Mail gives an empty line value.
        /// </summary>
        private void Odbiorca_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first, so a null EditValue leaves the box empty instead of keeping the
            // previous party.
            Odbiorca_Info.Text = "";
            if (Odbiorca_Szukaj.EditValue != null)
            {
                Odbiorca_Info.Document.AppendText(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Odbiorca_Info.Document.AppendText(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Odbiorca_Info.Document.AppendText(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Odbiorca_Info.Document.AppendText("Nr.Tel. " + Convert.ToString(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Odbiorca_Info.Document.AppendText("Nr.Fax. " + Convert.ToString(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Odbiorca_Info.Document.AppendText("e-mail: " + Convert.ToString(Odbiorca_Szukaj.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
            }
        }
        /// <summary>
        /// Same pattern as the recipient box, but the name is labelled and the last line shows the
        /// NIP column under the PPC/REGON label. There are no phone, fax or e-mail lines, and NIP
        /// also has ToString called on it, so it must not be null either.
        /// </summary>
        private void Instalacja_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            Instalacja_Info.Text = "";
            if (Instalacja_Szukaj.EditValue != null)
            {
                Instalacja_Info.Document.AppendText("Nazwa instalacji: " + Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Instalacja_Info.Document.AppendText(Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Instalacja_Info.Document.AppendText(Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Instalacja_Info.Document.AppendText("PPC/REGON: " + Instalacja_Szukaj.dsGridView.GetFocusedRowCellValue("NIP").ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Same lines and labels as the recipient box, built from this lookup's focused row. The
        /// name and address columns must not be null, while an empty phone, fax or e-mail gives an
        /// empty value after its label.
        /// </summary>
        private void Wytworca_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            Wytworca_Info.Text = "";
            if (Wytworca_Szukaj.EditValue != null)
            {
                Wytworca_Info.Document.AppendText(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Wytworca_Info.Document.AppendText(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Wytworca_Info.Document.AppendText(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Wytworca_Info.Document.AppendText("Nr.Tel. " + Convert.ToString(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Wytworca_Info.Document.AppendText("Nr.Fax. " + Convert.ToString(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Wytworca_Info.Document.AppendText("e-mail: " + Convert.ToString(Wytworca_Szukaj.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
            }
        }
        /// <summary>
        /// Same lines as the recipient box, but with the labels TEL : and FAKS :. The name and
        /// address columns must not be null, since ToString is called on them.
        /// </summary>
        private void Przewoznik_1_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            Przewoznik_1_Info.Text = "";
            if (Przewoznik_1_Szukaj.EditValue != null)
            {
                Przewoznik_1_Info.Document.AppendText(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Przewoznik_1_Info.Document.AppendText(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Przewoznik_1_Info.Document.AppendText(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Przewoznik_1_Info.Document.AppendText("TEL :" + Convert.ToString(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Przewoznik_1_Info.Document.AppendText("FAKS :" + Convert.ToString(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Przewoznik_1_Info.Document.AppendText("e-mail: " + Convert.ToString(Przewoznik_1_Szukaj.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
            }
        }
        /// <summary>
        /// Same as the first carrier's box, built from the second carrier's lookup into its own
        /// Info box.
        /// </summary>
        private void Przewoznik_2_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            Przewoznik_2_Info.Text = "";
            if (Przewoznik_2_Szukaj.EditValue != null)
            {
                Przewoznik_2_Info.Document.AppendText(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Przewoznik_2_Info.Document.AppendText(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Przewoznik_2_Info.Document.AppendText(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Przewoznik_2_Info.Document.AppendText("TEL :" + Convert.ToString(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Przewoznik_2_Info.Document.AppendText("FAKS :" + Convert.ToString(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Przewoznik_2_Info.Document.AppendText("e-mail: " + Convert.ToString(Przewoznik_2_Szukaj.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
            }
        }
        /// <summary>
        /// Same as the first carrier's box, built from the third carrier's lookup into its own Info
        /// box.
        /// </summary>
        private void Przewoznik_3_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            Przewoznik_3_Info.Text = "";
            if (Przewoznik_3_Szukaj.EditValue != null)
            {
                Przewoznik_3_Info.Document.AppendText(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Przewoznik_3_Info.Document.AppendText(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Przewoznik_3_Info.Document.AppendText(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Przewoznik_3_Info.Document.AppendText("TEL :" + Convert.ToString(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Przewoznik_3_Info.Document.AppendText("FAKS :" + Convert.ToString(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Przewoznik_3_Info.Document.AppendText("e-mail: " + Convert.ToString(Przewoznik_3_Szukaj.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
            }
        }
        /// <summary>An annex without a record card takes the latest KEO card of its national code, shown.</summary>
        private void WykryjKEO()
        {
            // The record picks the card itself. The box is not bound, so it is refreshed right
            // after, and each caller gets the updated number.
            dokument.WykryjKEO();
            KartaEwidencji.Text = dokument.KartaEwidencji;
        }
        #region SZUKAJ KODU ODPADU
        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Null when the dialog is cancelled or no catalogue entry has the returned code; in
            // that case both fields keep their values.
            var Kod = WybierzKodOdpadu();
            if (Kod == null) return;
            // The editors are bound to the record: what they show is stored.
            KodOdpadu_Krajowy.EditValue = Kod.Kod;
            // The rich-text box is not bound, so the kind is shown here and reaches the record
            // through PrzepiszNaglowek.
            RodzajOdpadu_Krajowy.Text = Kod.Rodzaj;
        }

        /// <summary>A code picked in the waste-code catalogue (as the KPO card's "Szukaj w katalogu" picks it), or null.</summary>
        private xKodOdpadu WybierzKodOdpadu()
        {
            // The dialog works in the same session. Only a Yes result counts, and the chosen code
            // is then looked up by its Kod in sesja, giving null when no catalogue entry matches.
            using (var Okno = new xKodOdpadu_Szukaj { Sesja = sesja, Zrodlo = 0, Klasyfikacja = -1, MinKod = 0, MaxKod = 0 })
                return Okno.ShowDialog(this) == DialogResult.Yes ? sesja.FindObject<xKodOdpadu>(new DevExpress.Data.Filtering.BinaryOperator("Kod", Okno.KodOdpadu)) : null;
        }
        #endregion
        /// <summary>The annex made ready for storing: without a number it takes the next one of its series, without a record card the KEO card of its code.</summary>
        private bool ZapiszDokument()
        {
            // A number is generated only when the record has none. Because PrzepiszNaglowek runs
            // first, clearing the number box before saving leads to a fresh number from the
            // series.
            if (string.IsNullOrEmpty(dokument.Numer)) Zalacznik7_Seria.GenerujNumer(dokument);
            // Runs on every save, so a record without a card may gain a KEO card here.
            WykryjKEO();
            // Returns true on every path, so PrzyciskZapisz_Click always goes on to save and
            // commit.
            return true;
        }
        /// <summary>The record's number, date and kind of waste back from the editors.</summary>
        void PrzepiszNaglowek()
        {
            // Copied even when empty; ZapiszDokument later generates a number only for that empty
            // case.
            dokument.Numer = Numer.Text;
            dokument.DataWystawienia = DataWystawienia.DateTime;
            // Takes the plain text of the rich-text box, so any formatting typed there is not
            // stored.
            dokument.RodzajOdpadu_Krajowy = RodzajOdpadu_Krajowy.Text;
            (dokument.NumerGrupy, dokument.NazwaGrupy, dokument.NumerRodzaju, dokument.NazwaRodzaju) = (NumerGrupy.Text, NazwaGrupy.Text, NumerRodzaju.Text, NazwaRodzaju.Text);
            // SelectedIndex is -1 when nothing is selected, and Math.Max stores 0 instead: -1
            // becomes 0, while 2 stays 2.
            dokument.ZrodloPochodzenia = Math.Max(ZrodloPochodzenia.SelectedIndex, 0);
        }
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Stored in the unit of work the lists share.
            PrzepiszNaglowek();
            // The header must already be copied, because ZapiszDokument checks dokument.Numer to
            // decide whether to generate one.
            if (!ZapiszDokument()) return;
            // Marks the record for storing. CommitChanges then writes everything pending in sesja,
            // including equipment lines and KEO entries created by this form.
            dokument.Save();
            sesja.CommitChanges();
            // Closes only after the commit. If the commit throws, the window stays open with its
            // edits.
            Close();
        }
        /// <summary>
        /// Wired to the Instalacja check box in InitializeComponent; toggling it changes nothing.
        /// </summary>
        private void Instalacja_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Wired to the Labolatorium check box in InitializeComponent; toggling it changes nothing.
        /// </summary>
        private void Labolatorium_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Links a KEO card; WybierzKarte first clears the other three links.
        /// </summary>
        private void MenuKartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            WybierzKarte<xKEO>(k => dokument.KEO = k);
        }
        /// <summary>
        /// Links a KEZSEiE card at the record level. Single lines get their own card through
        /// ZuzytySprzet_Przypisz_KEZSEiE.
        /// </summary>
        private void MenuKartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            WybierzKarte<KEZSEiE>(k => dokument.KEZSEiE = k);
        }
        /// <summary>
        /// Sets the record's recipient and its box; the recipient lookup's value is not changed.
        /// </summary>
        private void Odbiorca_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Odbiorca = k, Odbiorca_Info);
        }
        /// <summary>
        /// Sets the record's producer and its box; the producer lookup's value is not changed.
        /// </summary>
        private void Wytworca_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Wytworca = k, Wytworca_Info);
        }
        /// <summary>
        /// Sets the record's recovery installation (InstalacjaOdzysku) and refreshes
        /// Instalacja_Info.
        /// </summary>
        private void Instalacja_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.InstalacjaOdzysku = k, Instalacja_Info);
        }
        /// <summary>
        /// Sets the first carrier; its means of transport, date and contact person are bound
        /// editors, set separately.
        /// </summary>
        private void Przewoznik_1_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Przewoznik_1 = k, Przewoznik_1_Info);
        }
        /// <summary>
        /// Sets the second carrier and refreshes Przewoznik_2_Info.
        /// </summary>
        private void Przewoznik_2_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Przewoznik_2 = k, Przewoznik_2_Info);
        }
        /// <summary>
        /// Sets the third carrier and refreshes Przewoznik_3_Info.
        /// </summary>
        private void Przewoznik_3_Szukaj_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Przewoznik_3 = k, Przewoznik_3_Info);
        }
        /// <summary>
        /// Across the four print handlers the first argument is true for the Podgląd items and
        /// false for Drukuj, and the second is 0 for PL/DE and 1 for EN. This one prints in PL/DE.
        /// </summary>
        private void MenuDrukuj_Drukuj_PLDE_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzepiszNaglowek();
            dokument.Drukuj(false, 0);
        }
        /// <summary>
        /// Prints in EN (false, 1) after copying the header.
        /// </summary>
        private void MenuDrukuj_Drukuj_EN_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzepiszNaglowek();
            dokument.Drukuj(false, 1);
        }
        /// <summary>
        /// Previews in PL/DE (true, 0) after copying the header.
        /// </summary>
        private void MenuDrukuj_Podglad_PLDE_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzepiszNaglowek();
            dokument.Drukuj(true, 0);
        }
        /// <summary>
        /// Previews in EN (true, 1) after copying the header.
        /// </summary>
        private void MenuDrukuj_Podglad_EN_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzepiszNaglowek();
            dokument.Drukuj(true, 1);
        }
        /// <summary>
        /// Organiser panel. It uses the recipient layout plus one closing register line. The
        /// address columns must be non-null, since ToString is called on them; an empty phone, fax
        /// or e-mail gives an empty line value.
        /// </summary>
        private void cmbOrganizator_EditValueChanged(object sender, EventArgs e)
        {
            Organizator_Info.Text = "";
            if (cmbOrganizator.EditValue != null)
            {
                Organizator_Info.Document.AppendText(cmbOrganizator.dsGridView.GetFocusedRowCellValue("Nazwa").ToString() + "\r\n");
                Organizator_Info.Document.AppendText(cmbOrganizator.dsGridView.GetFocusedRowCellValue("KodPocztowy").ToString() + " " + cmbOrganizator.dsGridView.GetFocusedRowCellValue("Miasto").ToString() + "\r\n");
                Organizator_Info.Document.AppendText(cmbOrganizator.dsGridView.GetFocusedRowCellValue("Ulica").ToString() + " " + cmbOrganizator.dsGridView.GetFocusedRowCellValue("NumerLokalu").ToString() + "\r\n");
                Organizator_Info.Document.AppendText("Nr.Tel. " + Convert.ToString(cmbOrganizator.dsGridView.GetFocusedRowCellValue("TelefonStacjonarny")) + "\r\n");
                Organizator_Info.Document.AppendText("Nr.Fax. " + Convert.ToString(cmbOrganizator.dsGridView.GetFocusedRowCellValue("Faks")) + "\r\n");
                Organizator_Info.Document.AppendText("e-mail: " + Convert.ToString(cmbOrganizator.dsGridView.GetFocusedRowCellValue("E-Mail")) + "\r\n");
                Organizator_Info.Document.AppendText("w rejestrze BDO XXXX");
            }
        }
        /// <summary>
        /// Sets the record's organiser and fills Organizator_Info in the two-line name and seat
        /// format.
        /// </summary>
        private void cmbOrganizator_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            WybierzKontrahenta(k => dokument.Organizator = k, Organizator_Info);
        }
        /// <summary>
        /// Clears the first carrier's lookup and box and focuses the lookup. The record's
        /// Przewoznik_1 is not changed by this.
        /// </summary>
        private void Przewoznik_1_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Przewoznik_1_Szukaj.EditValue = null;
            Przewoznik_1_Szukaj.Focus();
            Przewoznik_1_Info.Text = "";
        }
        /// <summary>
        /// Clears the second carrier's lookup and box and focuses the lookup; the record's
        /// Przewoznik_2 stays as it was.
        /// </summary>
        private void Przewoznik_2_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Przewoznik_2_Szukaj.EditValue = null;
            Przewoznik_2_Szukaj.Focus();
            Przewoznik_2_Info.Text = "";
        }
        /// <summary>
        /// Clears the third carrier's lookup and box and focuses the lookup; the record's
        /// Przewoznik_3 stays as it was.
        /// </summary>
        private void Przewoznik_3_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Przewoznik_3_Szukaj.EditValue = null;
            Przewoznik_3_Szukaj.Focus();
            Przewoznik_3_Info.Text = "";
        }
        /// <summary>
        /// Clears the organiser's lookup and box and focuses the lookup; the record's Organizator
        /// stays as it was.
        /// </summary>
        private void cmbOrganizator_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            cmbOrganizator.EditValue = null;
            cmbOrganizator.Focus();
            Organizator_Info.Text = "";
        }
        /// <summary>
        /// Clears the recipient's lookup and box and focuses the lookup; the record's Odbiorca
        /// stays as it was.
        /// </summary>
        private void Odbiorca_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Odbiorca_Szukaj.EditValue = null;
            Odbiorca_Szukaj.Focus();
            Odbiorca_Info.Text = "";
        }
        /// <summary>
        /// Clears the producer's lookup and box and focuses the lookup; the record's Wytworca stays
        /// as it was.
        /// </summary>
        private void Wytworca_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Wytworca_Szukaj.EditValue = null;
            Wytworca_Szukaj.Focus();
            Wytworca_Info.Text = "";
        }
        /// <summary>
        /// Clears the installation's lookup and box and focuses the lookup; the record's
        /// InstalacjaOdzysku stays as it was.
        /// </summary>
        private void Instalacja_Szukaj_Wyczysc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Instalacja_Szukaj.EditValue = null;
            Instalacja_Szukaj.Focus();
            Instalacja_Info.Text = "";
        }
        /// <summary>
        /// Removes all four card links at once. Saving later calls WykryjKEO, which can link a KEO
        /// card to a record left without one.
        /// </summary>
        private void KartaEwidencji_UsunPowiazanie_Click(object sender, EventArgs e)
        {
            dokument.KEO = null;
            dokument.KEZSEiE = null;
            dokument.KEOP = null;
            dokument.KEOK = null;
            KartaEwidencji.Text = "";
        }
        /// <summary>The annex carries waste equipment (its lines) or not: the lines' list and buttons follow.</summary>
        private void ZuzytySprzet_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written immediately, because the check box is not bound. The Load
            // handler also calls this with a null sender just to set the controls' state.
            dokument.ZuzytySprzet = ZuzytySprzet.Checked;
            // The same flag enables or disables all eleven equipment controls together, so no line
            // can be added or changed while it is off.
            foreach (Control kontrolka in new Control[] { ZuzytySprzet_Wybierz, NumerGrupy, NazwaGrupy, NumerRodzaju, NazwaRodzaju, ZrodloPochodzenia, ZuzytySprzet_Dodaj, ZuzytySprzet_Modyfikuj, ZuzytySprzet_Usun, ZuzytySprzet_Przypisz_KEZSEiE, ZuzytySprzet_Lista })
                kontrolka.Enabled = ZuzytySprzet.Checked;
        }
        /// <summary>The annex's equipment group, kind and origin: those of a definition picked (Słowniki → Sprzęt lista), as its lines take theirs.</summary>
        private void ZuzytySprzet_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Sprzet Wzor = null;
            // Picks an equipment definition listed by Nazwa, with no starting value. A cancelled
            // pick leaves the fields as they were.
            Obsluga.WyborSlownika(typeof(Sprzet), null, ref Wzor, null, null, "Nazwa");
            if (Wzor == null) return;
            // Only the editors change here; PrzepiszNaglowek copies them into the record on print,
            // save or taking in.
            NumerGrupy.EditValue = Wzor.NumerGrupy;
            NazwaGrupy.EditValue = Wzor.NazwaGrupy;
            NumerRodzaju.EditValue = Wzor.NumerRodzaju;
            NazwaRodzaju.EditValue = Wzor.NazwaRodzaju;
            // The definition's origin is used as an item position, the same numbering that the
            // record stores.
            ZrodloPochodzenia.SelectedIndex = Wzor.ZrodloPochodzenia;
        }
        private void MenuKartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e)
        {
            WybierzKarte<Allemex.DemontazPojazdow.KEOP>(k => dokument.KEOP = k);
        }
        /// <summary>
        /// The annex's waste taken into its KEO card (the one of its code when it has none) as an own
        /// entry received (its quantity in kg, dated the actual shipment, else the annex), once: the
        /// annex is marked taken in; both are stored with the annex.
        /// </summary>
        private void Przycisk_PrzyjmijNaEwidencje_Click(object sender, EventArgs e)
        {
            // A card is looked for first, so a record without a card can still be taken in when a
            // KEO card for its code exists.
            WykryjKEO();
            // The flag allows a single entry per record; a second click only shows the message.
            if (dokument.KEO == null || dokument.BDO_Ewidencja_Przyjeto)
            {
                MessageBox.Show(dokument.KEO == null ? "Załącznik nie ma karty ewidencji odpadu (KEO)." : "Załącznik przyjęto już na ewidencję.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Copies the header first so the entry gets the current number from the editor.
            PrzepiszNaglowek();
            // DateTime.MinValue counts as no shipment date. For example, with no shipment date and
            // an issue date of 15 March, the entry is dated 15 March with Miesiac 3.
            DateTime Data = dokument.RzeczywistaDataPrzemieszczenia == DateTime.MinValue ? dokument.DataWystawienia : dokument.RzeczywistaDataPrzemieszczenia;
            // The code and kind come from the card, not from the record. The mass is converted to
            // kg: 2.5 with Mg gives 2500, while 2.5 with kg, or with any other unit text, stays
            // 2.5.
            dokument.KEO.PozycjeUzytkownika.Add(new xKEO_PozycjaUzytkownika(sesja) { DataPozycji = Data, Miesiac = Data.Month, KodOdpadu = dokument.KEO.KodOdpadu, RodzajOdpadu = dokument.KEO.RodzajOdpadu,
                Przyjecie_Masa = dokument.Jednostka == "Mg" ? dokument.Ilosc * 1000m : dokument.Ilosc, Przyjecie_NumerKPO = dokument.Numer });
            // Both the new entry and the flag live only in sesja until Zapisz commits; closing
            // with Anuluj does not commit them.
            dokument.BDO_Ewidencja_Przyjeto = true;
        }
        /// <summary>The recovery process (a method of the dictionary, seeded when missing), as the KPO card picks its method.</summary>
        private void Przycisk_ProcesOdzysku_Wybierz_Click(object sender, EventArgs e)
        {
            // Runs before the picker so the dictionary it opens has entries to choose from.
            MetodaOdzysku.Utworz();
            MetodaOdzysku Metoda = null;
            // The current process is passed in as the starting value. The list is shown by
            // PelnaNazwa, but Nazwa is what gets stored.
            Obsluga.WyborSlownika(typeof(MetodaOdzysku), null, ref Metoda, dokument.ProcesOdzysku, null, "PelnaNazwa");
            // The editor is bound, so setting its value also updates dokument.ProcesOdzysku.
            if (Metoda != null) ProcesOdzysku.EditValue = Metoda.Nazwa;
        }
        /// <summary>A new equipment line: the equipment, group and mass of a definition picked (Słowniki → Sprzęt lista).</summary>
        private void ZuzytySprzet_Dodaj_Click(object sender, EventArgs e)
        {
            // The line is created in sesja before the pick. On cancel it is deleted, so the commit
            // does not store an empty line.
            var Pozycja = new Model.Zalacznik7_ZuzytySprzet(sesja);
            if (!WybierzSprzet(Pozycja)) { Pozycja.Delete(); return; }
            // Joining the record's collection is what makes the line part of the record and
            // visible in the grid after the refresh.
            dokument.GrupySprzetu.Add(Pozycja);
            ZuzytySprzet_Lista.RefreshDataSource();
        }
        /// <summary>The focused line takes the equipment and group of another definition picked (its mass stays).</summary>
        private void ZuzytySprzet_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Does nothing without a focused line. The line's own mass is passed in, so only its
            // name and group change.
            if (ZuzytySprzet_WidokListy.GetFocusedRow() is Model.Zalacznik7_ZuzytySprzet Pozycja && WybierzSprzet(Pozycja, Pozycja.Masa))
                ZuzytySprzet_Lista.RefreshDataSource();
        }
        /// <summary>The equipment definition picked for the line: its name, group and (unless given) mass; false when none is picked.</summary>
        private bool WybierzSprzet(Model.Zalacznik7_ZuzytySprzet Pozycja, decimal? Masa = null)
        {
            Sprzet Wzor = null;
            // The line's current name is passed as the starting value, so modifying a line opens
            // on its present equipment.
            Obsluga.WyborSlownika(typeof(Sprzet), null, ref Wzor, Pozycja.NazwaSprzetu, null, "Nazwa");
            if (Wzor == null) return false;
            Pozycja.NazwaSprzetu = Wzor.Nazwa;
            Pozycja.NazwaGrupy = Wzor.NazwaGrupy;
            // An explicit mass wins over the definition's. Dodaj passes none, so a definition with
            // 1.2 gives 1.2, while Modyfikuj passes the line's 3.0, which stays 3.0.
            Pozycja.Masa = Masa ?? Wzor.Masa;
            return true;
        }
        private void ZuzytySprzet_Usun_Click(object sender, EventArgs e)
        {
            // Needs a focused line that is an equipment line; otherwise it returns silently.
            if (!(ZuzytySprzet_WidokListy.GetFocusedRow() is Model.Zalacznik7_ZuzytySprzet Pozycja)) return;
            if (MessageBox.Show("Czy na pewno usunąć wybraną pozycję?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes the line in the session; the deletion is stored only when Zapisz commits.
            Pozycja.Delete();
            ZuzytySprzet_Lista.RefreshDataSource();
        }
        /// <summary>The focused line is kept on a KEZSEiE card picked in its list.</summary>
        private void ZuzytySprzet_Przypisz_KEZSEiE_Click(object sender, EventArgs e)
        {
            // Needs a focused equipment line; the card picker is not opened without one.
            if (!(ZuzytySprzet_WidokListy.GetFocusedRow() is Model.Zalacznik7_ZuzytySprzet Pozycja)) return;
            KEZSEiE Karta = null;
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref Karta, null, null, "Numer");
            if (Karta == null) return;
            // Reloaded by Id in sesja so the line's reference belongs to the record's unit of
            // work. The record's own card links are left as they are.
            Pozycja.KEZSEiE = sesja.GetObjectByKey<KEZSEiE>(Karta.Id);
            ZuzytySprzet_Lista.RefreshDataSource();
        }
        /// <summary>The usual description of the waste: the kind of a code picked in the catalogue.</summary>
        private void NazwaOdpadow_Wybierz_Click(object sender, EventArgs e)
        {
            var Kod = WybierzKodOdpadu();
            // The catalogue kind becomes the waste name. The editor is bound, so the record takes
            // it at once; the code fields stay as they are.
            if (Kod != null) NazwaOdpadow.EditValue = Kod.Rodzaj;
        }
        /// <summary>
        /// Links a KEOK card through WybierzKarte, which clears the other three links first.
        /// </summary>
        private void MenuKartaEwidencji_KEOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            WybierzKarte<Model.KEOK>(k => dokument.KEOK = k);
        }
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container and the BarManager and popup menus it
            // owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, ties the menus to the BarManager and the grid to its view, and
        /// wires the handlers. It then adds the layout and dock controls and calls UlozKontrolki,
        /// and subscribes Load last, so the layout exists before the Load handler fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.PrzyciskAnuluj = new SimpleButton();
            this.PrzyciskZapisz = new SimpleButton();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.DataWystawienia = new DateEdit();
            this.Numer = new TextEdit();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.RodzajOdpadu_Krajowy = new RichEditControl();
            this.KodOdpadu_Krajowy = new TextEdit();
            this.KodOdpadu_KatalogWE = new TextEdit();
            this.KodOdpadu_OECD = new TextEdit();
            this.KodOdpadu_KonwencjaBazylejska = new TextEdit();
            this.NazwaOdpadow = new TextEdit();
            this.ProcesOdzysku = new TextEdit();
            this.Wytworca_Info = new RichEditControl();
            this.Wytworca_Szukaj = new dsSearchLookUpEdit();
            this.dsSearchLookUpEdit3View = new GridView();
            this.Instalacja_Info = new RichEditControl();
            this.Odbiorca_Info = new RichEditControl();
            this.Instalacja_Szukaj = new dsSearchLookUpEdit();
            this.dsSearchLookUpEdit2View = new GridView();
            this.Odbiorca_Szukaj = new dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new GridView();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlGroup8 = new LayoutControlGroup();
            this.Link_WybierzKodOdpadu = new HyperLinkEdit();
            this.Panstwo_Przywoz = new TextEdit();
            this.Panstwa_Tranzyt = new TextEdit();
            this.Panstwo_Wywoz = new TextEdit();
            this.RzeczywistaDataPrzemieszczenia = new DateEdit();
            this.cmb_Jednostka = new ComboBoxEdit();
            this.Ilosc = new CalcEdit();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlGroup9 = new LayoutControlGroup();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlGroup10 = new LayoutControlGroup();
            this.layoutControlItem21 = new LayoutControlItem();
            this.Przewoznik_3_DataPrzekazania = new DateEdit();
            this.Przewoznik_3_SrodkiTrancportu = new TextEdit();
            this.Przewoznik_2_DataPrzekazania = new DateEdit();
            this.Przewoznik_2_SrodkiTrancportu = new TextEdit();
            this.Przewoznik_1_DataPrzekazania = new DateEdit();
            this.Przewoznik_1_SrodkiTrancportu = new TextEdit();
            this.Przewoznik_3_Info = new RichEditControl();
            this.Przewoznik_2_Info = new RichEditControl();
            this.Przewoznik_1_Info = new RichEditControl();
            this.Przewoznik_3_Szukaj = new dsSearchLookUpEdit();
            this.gridView3 = new GridView();
            this.Przewoznik_2_Szukaj = new dsSearchLookUpEdit();
            this.gridView2 = new GridView();
            this.Przewoznik_1_Szukaj = new dsSearchLookUpEdit();
            this.gridView1 = new GridView();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.layoutControlGroup11 = new LayoutControlGroup();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlGroup12 = new LayoutControlGroup();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlGroup13 = new LayoutControlGroup();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.colNazwa1 = new GridColumn();
            this.colKodPocztowy1 = new GridColumn();
            this.colMiasto1 = new GridColumn();
            this.colUlica1 = new GridColumn();
            this.colNumerLokalu1 = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colKodPocztowy = new GridColumn();
            this.colMiasto = new GridColumn();
            this.colUlica = new GridColumn();
            this.colNumerLokalu = new GridColumn();
            this.colNazwa2 = new GridColumn();
            this.colKodPocztowy2 = new GridColumn();
            this.colMiasto2 = new GridColumn();
            this.colUlica2 = new GridColumn();
            this.colNumerLokalu2 = new GridColumn();
            this.colNazwa3 = new GridColumn();
            this.colKodPocztowy3 = new GridColumn();
            this.colMiasto3 = new GridColumn();
            this.colUlica3 = new GridColumn();
            this.colNumerLokalu3 = new GridColumn();
            this.colNazwa4 = new GridColumn();
            this.colKodPocztowy4 = new GridColumn();
            this.colMiasto4 = new GridColumn();
            this.colUlica4 = new GridColumn();
            this.colNumerLokalu4 = new GridColumn();
            this.colNazwa5 = new GridColumn();
            this.colKodPocztowy5 = new GridColumn();
            this.colMiasto5 = new GridColumn();
            this.colUlica5 = new GridColumn();
            this.colNumerLokalu5 = new GridColumn();
            this.cmb_Seria = new ComboBoxEdit();
            this.layoutControlItem38 = new LayoutControlItem();
            this.OsobaOrganizujaca = new TextEdit();
            this.layoutControlItem41 = new LayoutControlItem();
            this.OsobaKontaktowa_Firma = new TextEdit();
            this.layoutControlItem42 = new LayoutControlItem();
            this.OsobaKontaktowa_Wytworca = new TextEdit();
            this.OsobaKontaktowa_Instalacja = new TextEdit();
            this.OsobaKontaktowa_Importer = new TextEdit();
            this.layoutControlItem43 = new LayoutControlItem();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem45 = new LayoutControlItem();
            this.OsobaKontaktowa_przewoznik1 = new TextEdit();
            this.layoutControlItem46 = new LayoutControlItem();
            this.OsobaKontaktowa_przewoznik2 = new TextEdit();
            this.layoutControlItem47 = new LayoutControlItem();
            this.OsobaKontaktowa_przewoznik3 = new TextEdit();
            this.layoutControlItem48 = new LayoutControlItem();
            this.Labolatorium = new CheckEdit();
            this.Instalacja = new CheckEdit();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem50 = new LayoutControlItem();
            this.DataWytworzenia = new DateEdit();
            this.layoutControlItem51 = new LayoutControlItem();
            this.KartaEwidencji = new TextEdit();
            this.layoutControlItem52 = new LayoutControlItem();
            this.Przycisk_WyborKartyEwidencji = new DropDownButton();
            this.layoutControlItem53 = new LayoutControlItem();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.MenuKartaEwidencji_KEO = new BarButtonItem();
            this.MenuKartaEwidencji_KEZSEiE = new BarButtonItem();
            this.MenuKartaEwidencji = new PopupMenu(this.components);
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.OsobaOrganizujaca_Email = new TextEdit();
            this.layoutControlItem54 = new LayoutControlItem();
            this.Odbiorca_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem55 = new LayoutControlItem();
            this.Wytworca_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem56 = new LayoutControlItem();
            this.Instalacja_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem57 = new LayoutControlItem();
            this.Przewoznik_1_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem58 = new LayoutControlItem();
            this.Przewoznik_2_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem59 = new LayoutControlItem();
            this.Przewoznik_3_Szukaj_Wybierz = new HyperLinkEdit();
            this.layoutControlItem60 = new LayoutControlItem();
            this.layoutControlItem61 = new LayoutControlItem();
            this.MenuDrukuj_Drukuj_PLDE = new BarButtonItem();
            this.MenuDrukuj_Drukuj_EN = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barSubItem2 = new BarSubItem();
            this.MenuDrukuj_Podglad_PLDE = new BarButtonItem();
            this.MenuDrukuj_Podglad_EN = new BarButtonItem();
            this.MenuDrukuj = new PopupMenu(this.components);
            this.dropDownButton2 = new DropDownButton();
            this.layoutControlItem62 = new LayoutControlItem();
            this.Organizator_Info = new RichEditControl();
            this.layoutControlGroup14 = new LayoutControlGroup();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlGroup15 = new LayoutControlGroup();
            this.layoutControlItem39 = new LayoutControlItem();
            this.cmbOrganizator_Wybierz = new HyperLinkEdit();
            this.cmbOrganizator = new dsSearchLookUpEdit();
            this.gridView4 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem63 = new LayoutControlItem();
            this.Przewoznik_1_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem64 = new LayoutControlItem();
            this.Przewoznik_2_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem65 = new LayoutControlItem();
            this.Przewoznik_3_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem66 = new LayoutControlItem();
            this.cmbOrganizator_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem67 = new LayoutControlItem();
            this.Odbiorca_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem68 = new LayoutControlItem();
            this.Wytworca_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem69 = new LayoutControlItem();
            this.Instalacja_Szukaj_Wyczysc = new HyperLinkEdit();
            this.layoutControlItem70 = new LayoutControlItem();
            this.KartaEwidencji_UsunPowiazanie = new SimpleButton();
            this.layoutControlItem71 = new LayoutControlItem();
            this.cmbOddzial = new ComboBoxEdit();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.layoutControlItem72 = new LayoutControlItem();
            this.Przetwarzanie = new CheckEdit();
            this.layoutControlItem73 = new LayoutControlItem();
            this.ZuzytySprzet = new CheckEdit();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.layoutControlItem74 = new LayoutControlItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.Grupa_ZuzytySprzet = new LayoutControlGroup();
            this.ZuzytySprzet_Wybierz = new HyperLinkEdit();
            this.NumerRodzaju = new TextEdit();
            this.NazwaGrupy = new TextEdit();
            this.NazwaRodzaju = new TextEdit();
            this.NumerGrupy = new TextEdit();
            this.layoutControlItem75 = new LayoutControlItem();
            this.layoutControlItem76 = new LayoutControlItem();
            this.layoutControlItem77 = new LayoutControlItem();
            this.layoutControlItem78 = new LayoutControlItem();
            this.layoutControlItem79 = new LayoutControlItem();
            this.ZrodloPochodzenia = new ComboBoxEdit();
            this.layoutControlItem80 = new LayoutControlItem();
            this.MenuKartaEwidencji_KEOP = new BarButtonItem();
            this.RzeczywistaDataPrzemieszczenia_Do = new DateEdit();
            this.layoutControlItem81 = new LayoutControlItem();
            this.cmbRodzajTransportu = new ImageComboBoxEdit();
            this.layoutControlItem82 = new LayoutControlItem();
            this.Przycisk_PrzyjmijNaEwidencje = new SimpleButton();
            this.layoutControlItem83 = new LayoutControlItem();
            this.Przycisk_ProcesOdzysku_Wybierz = new SimpleButton();
            this.layoutControlItem84 = new LayoutControlItem();
            this.cmbTypProcesu = new ImageComboBoxEdit();
            this.layoutControlItem85 = new LayoutControlItem();
            this.Typ = new ImageComboBoxEdit();
            this.Zakladka_GrupyZSEiE = new LayoutControlGroup();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.ZuzytySprzet_Lista = new GridControl();
            this.ZuzytySprzet_WidokListy = new GridView();
            this.colNazwaGrupy = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            this.gridColumn7 = new GridColumn();
            this.layoutControlItem86 = new LayoutControlItem();
            this.ZuzytySprzet_Dodaj = new SimpleButton();
            this.layoutControlItem87 = new LayoutControlItem();
            this.ZuzytySprzet_Modyfikuj = new SimpleButton();
            this.layoutControlItem88 = new LayoutControlItem();
            this.ZuzytySprzet_Usun = new SimpleButton();
            this.layoutControlItem89 = new LayoutControlItem();
            this.gridColumn8 = new GridColumn();
            this.colKodKontrahenta = new GridColumn();
            this.Slownik_Kontrahenci = new XPServerCollectionSource();
            this.colKodKontrahenta5 = new GridColumn();
            this.colNIP6 = new GridColumn();
            this.colKodKontrahenta3 = new GridColumn();
            this.colNIP4 = new GridColumn();
            this.colKodKontrahenta4 = new GridColumn();
            this.colNIP5 = new GridColumn();
            this.colKodKontrahenta2 = new GridColumn();
            this.colNIP3 = new GridColumn();
            this.colNIP2 = new GridColumn();
            this.colKodKontrahenta1 = new GridColumn();
            this.colNIP1 = new GridColumn();
            this.colNIP = new GridColumn();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.Recykling = new CheckEdit();
            this.layoutControlItem16 = new LayoutControlItem();
            this.gridColumn9 = new GridColumn();
            this.ZuzytySprzet_Przypisz_KEZSEiE = new SimpleButton();
            this.layoutControlItem90 = new LayoutControlItem();
            this.Komentarz = new MemoEdit();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.layoutControlItem91 = new LayoutControlItem();
            this.NazwaOdpadow_Wybierz = new SimpleButton();
            this.layoutControlItem92 = new LayoutControlItem();
            this.UUID = new TextEdit();
            this.layoutControlItem93 = new LayoutControlItem();
            this.gridColumn10 = new GridColumn();
            this.MenuDrukuj_WydrukiStandardowe = new BarSubItem();
            this.MenuDrukuj_WydrukiUzytkownika = new BarSubItem();
            this.MenuDrukuj_WydrukiUzytkownika_Podglad = new BarSubItem();
            this.MenuDrukuj_WydrukiUzytkownika_Drukuj = new BarSubItem();
            this.MenuKartaEwidencji_KEOK = new BarButtonItem();

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.PaskiNarzedzi.Form = this;
            this.MenuKartaEwidencji.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.ZuzytySprzet_Lista.MainView = this.ZuzytySprzet_WidokListy;
            this.ZuzytySprzet_WidokListy.GridControl = this.ZuzytySprzet_Lista;

            this.Odbiorca_Szukaj.EditValueChanged += new EventHandler(this.Odbiorca_Szukaj_EditValueChanged);
            this.Instalacja_Szukaj.EditValueChanged += new EventHandler(this.Instalacja_Szukaj_EditValueChanged);
            this.Wytworca_Szukaj.EditValueChanged += new EventHandler(this.Wytworca_Szukaj_EditValueChanged);
            this.Przewoznik_1_Szukaj.EditValueChanged += new EventHandler(this.Przewoznik_1_Szukaj_EditValueChanged);
            this.Przewoznik_2_Szukaj.EditValueChanged += new EventHandler(this.Przewoznik_2_Szukaj_EditValueChanged);
            this.Przewoznik_3_Szukaj.EditValueChanged += new EventHandler(this.Przewoznik_3_Szukaj_EditValueChanged);
            this.cmbOrganizator.EditValueChanged += new EventHandler(this.cmbOrganizator_EditValueChanged);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.Instalacja.CheckedChanged += new EventHandler(this.Instalacja_CheckedChanged);
            this.Labolatorium.CheckedChanged += new EventHandler(this.Labolatorium_CheckedChanged);
            this.ZuzytySprzet.CheckedChanged += new EventHandler(this.ZuzytySprzet_CheckedChanged);
            this.MenuKartaEwidencji_KEO.ItemClick += new ItemClickEventHandler(this.MenuKartaEwidencji_KEO_ItemClick);
            this.MenuKartaEwidencji_KEZSEiE.ItemClick += new ItemClickEventHandler(this.MenuKartaEwidencji_KEZSEiE_ItemClick);
            this.MenuKartaEwidencji_KEOP.ItemClick += new ItemClickEventHandler(this.MenuKartaEwidencji_KEOP_ItemClick);
            this.MenuKartaEwidencji_KEOK.ItemClick += new ItemClickEventHandler(this.MenuKartaEwidencji_KEOK_ItemClick);
            this.Odbiorca_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Odbiorca_Szukaj_Wybierz_OpenLink);
            this.Wytworca_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wytworca_Szukaj_Wybierz_OpenLink);
            this.Instalacja_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Instalacja_Szukaj_Wybierz_OpenLink);
            this.Przewoznik_1_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_1_Szukaj_Wybierz_OpenLink);
            this.Przewoznik_2_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_2_Szukaj_Wybierz_OpenLink);
            this.Przewoznik_3_Szukaj_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_3_Szukaj_Wybierz_OpenLink);
            this.cmbOrganizator_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.cmbOrganizator_Wybierz_OpenLink);
            this.ZuzytySprzet_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.ZuzytySprzet_Wybierz_OpenLink);
            this.MenuDrukuj_Drukuj_PLDE.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_PLDE_ItemClick);
            this.MenuDrukuj_Drukuj_EN.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_EN_ItemClick);
            this.MenuDrukuj_Podglad_PLDE.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Podglad_PLDE_ItemClick);
            this.MenuDrukuj_Podglad_EN.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Podglad_EN_ItemClick);
            this.Przewoznik_1_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_1_Szukaj_Wyczysc_OpenLink);
            this.Przewoznik_2_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_2_Szukaj_Wyczysc_OpenLink);
            this.Przewoznik_3_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Przewoznik_3_Szukaj_Wyczysc_OpenLink);
            this.cmbOrganizator_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.cmbOrganizator_Wyczysc_OpenLink);
            this.Odbiorca_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Odbiorca_Szukaj_Wyczysc_OpenLink);
            this.Wytworca_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wytworca_Szukaj_Wyczysc_OpenLink);
            this.Instalacja_Szukaj_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Instalacja_Szukaj_Wyczysc_OpenLink);
            this.KartaEwidencji_UsunPowiazanie.Click += new EventHandler(this.KartaEwidencji_UsunPowiazanie_Click);
            this.Przycisk_PrzyjmijNaEwidencje.Click += new EventHandler(this.Przycisk_PrzyjmijNaEwidencje_Click);
            this.Przycisk_ProcesOdzysku_Wybierz.Click += new EventHandler(this.Przycisk_ProcesOdzysku_Wybierz_Click);
            this.ZuzytySprzet_Dodaj.Click += new EventHandler(this.ZuzytySprzet_Dodaj_Click);
            this.ZuzytySprzet_Modyfikuj.Click += new EventHandler(this.ZuzytySprzet_Modyfikuj_Click);
            this.ZuzytySprzet_Usun.Click += new EventHandler(this.ZuzytySprzet_Usun_Click);
            this.ZuzytySprzet_Przypisz_KEZSEiE.Click += new EventHandler(this.ZuzytySprzet_Przypisz_KEZSEiE_Click);
            this.NazwaOdpadow_Wybierz.Click += new EventHandler(this.NazwaOdpadow_Wybierz_Click);

            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Zalacznik7_Okno";
            UlozKontrolki();
            this.Load += new EventHandler(this.Zalacznik7_Okno_Load);
        }
    }
}
