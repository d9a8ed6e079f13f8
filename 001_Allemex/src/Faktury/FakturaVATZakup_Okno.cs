/*
 * Edits one purchase VAT invoice (FakturaVATZakup) inside a unit of work that the caller hands in
 * through Sesja, together with the invoice in xModel. Both must be set before the form is shown,
 * because Load reads them. Load copies the invoice into the editors and binds its lines to the
 * grid. It also loads the cash payouts and bank transfers already linked to the invoice by id and
 * document type. Editing a line recomputes every line and the invoice totals through Przelicz.
 * Each cash or bank settlement changes KwotaRozliczona and its own list, and PokazRozliczenie
 * shows the result. Zapisz writes the editors back, numbers the invoice if needed, commits, and
 * links the payments to the invoice's id.
 */
using System.Collections.Generic;
using System;
using System.Linq;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

using Allemex.Kasa;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Faktury
{
    /// <summary>
    /// The whole layout is built in code by InitializeComponent, and only the controls created and
    /// added there take part in the form. The invoice and its session are not owned here: the form
    /// neither creates nor disposes Sesja, so whatever is left uncommitted on cancel stays with the
    /// caller.
    /// </summary>
    public class FakturaVATZakup_Okno : XtraForm
    {
        /// <summary>
        /// Container for components that need disposal; Dispose releases it only when disposing is
        /// true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DateEdit DataZakupu;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private DateEdit TerminPlatnosci;
        private ComboBoxEdit cmb_FormaPlatnosci;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private HyperLinkEdit Link_WybierzKontrahenta;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Grid of the invoice lines, bound directly to xModel.Pozycje so that cell edits change
        /// the persistent line objects in place.
        /// </summary>
        private GridControl PozycjeLista;
        private GridView PozycjeWidokListy;
        private TextEdit Komentarz;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup Zakladka_Pozycje;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup Zakladka_Platnosci_Kasa;
        private LayoutControlGroup ZakladkaPlatnosci_Bank;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn NazwaTowaru;
        private GridColumn Ilosc;
        private GridColumn PKWIU;
        private GridColumn Jednostka;
        private GridColumn CenaNetto;
        private GridColumn WartoscNetto;
        private GridColumn WartoscVAT;
        private GridColumn WartoscBrutto;
        private SimpleButton PrzyciskUsunPozycje;
        private SimpleButton PrzyciskModyfikujPozycje;
        private SimpleButton PrzyciskDodajPozycje;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Rest to pay, computed as gross total minus settled amount; read-only and refreshed only
        /// through PokazRozliczenie.
        /// </summary>
        private CalcEdit WartoscPozostala;
        private CalcEdit WartoscRozliczona;
        private CalcEdit RazemBrutto;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem7;
        private GridControl KasaLista;
        private GridView KasaWidokListy;
        private SimpleButton PrzyciskUsunWplateKasa;
        private SimpleButton PrzyciskRozliczKasa;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlGroup layoutControlGroup9;
        private EmptySpaceItem emptySpaceItem4;
        private SimpleButton PrzyciskUsunWplateBank;
        private SimpleButton PrzyciskRozliczBank;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private HyperLinkEdit Link_WybierzKonto;
        private TextEdit NumerKonta;
        private TextEdit NazwaBanku;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private GridControl BankLista;
        private GridView BankWidokListy;
        private LayoutControlItem layoutControlItem31;
        private GridColumn NumerKW;
        private GridColumn DataWystawieniaKW;
        private GridColumn KwotaKW;
        private GridColumn NumerBank;
        private GridColumn NumerWyciaguBank;
        private GridColumn DataWyciaguBank;
        private GridColumn KwotaBank;
        private LayoutControlItem layoutControlItem32;
        private ComboBoxEdit cmb_Seria;
        /// <summary>
        /// Holds xRejestrKasowy objects of Sesja; the selected one becomes the register of new
        /// payouts and the invoice's Kasa on save.
        /// </summary>
        private ComboBoxEdit cmbKasa;
        private LayoutControlItem layoutControlItem33;
        private ComboBoxEdit cmbRejestrBankowy;
        private LayoutControlItem layoutControlItem19;
        private TextEdit NumerFVAT;
        private LayoutControlItem layoutControlItem20;
        private SimpleButton PrzyciskModyfikujWplateKasa;
        private LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Searchable contractor picker; its data source is filled in Load with every xKontrahent
        /// of Sesja, displayed by Nazwa.
        /// </summary>
        private SearchLookUpEdit cmbKontrahent;
        private GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem34;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private GridColumn colKodKontrahenta;
        private GridColumn colNazwa;
        private GridColumn colPeselNip;
        private GridColumn colMiasto;
        private DateEdit DataWplywu;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton Przycisk_Kasa_WskazWplate;
        private LayoutControlItem layoutControlItem35;
        private GridColumn colGrupa;
        private TextEdit Grupa_Info;
        private LayoutControlItem layoutControlItem24;
        private HyperLinkEdit Grupa_Wybierz;
        private LayoutControlItem layoutControlItem36;
        private CheckEdit LiczBrutto;
        private LayoutControlItem layoutControlItem37;
        private ComboBoxEdit Handlowiec;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem1;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private ComboBoxEdit cmbWaluta;
        private LayoutControlItem layoutControlItem39;
        private CalcEdit Waluta_Kurs;
        private LayoutControlItem layoutControlItem40;
        private DateEdit Waluta_DataKursu;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem41;
        private HyperLinkEdit Waluta_Kurs_Pobierz;
        private LayoutControlItem layoutControlItem42;
        private ImageComboBoxEdit cmbRodzajTransakcji;
        private LayoutControlItem layoutControlItem43;
        private TextEdit Wystawil;
        private LayoutControlItem layoutControlItem44;
        private CheckEdit PodzielonaPlatnosc;
        private LayoutControlItem layoutControlItem45;
        private TextEdit BialaKsiega_Info;
        private LayoutControlItem layoutControlItem46;
        private SimpleButton BialaKsiega_Sprawdz;
        private LayoutControlItem layoutControlItem47;
        private ComboBoxEdit cmbRachunek;
        private LayoutControlItem layoutControlItem48;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_DrukujOryginal;
        private BarButtonItem MenuDrukuj_DrukujKopie;
        private BarButtonItem MenuDrukuj_PodgladWydruku_Oryginal;
        private BarButtonItem MenuDrukuj_PodgladWydruku_Kopia;
        private BarButtonItem MenuEksportuj_Standard1;
        private BarButtonItem MenuEksportuj_Standard2;
        private BarButtonItem MenuEksportuj_Standard1_Logo;
        private BarButtonItem MenuEksportuj_Eksportowa;
        private BarSubItem barSubItem11;
        private BarButtonItem barButtonItem11;
        private BarButtonItem MenuWyslij_Kwalifikowany_Standard2_Logo;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuWyslij_Kwalifikowany_Standard1;
        private BarButtonItem MenuWyslij_Kwalifikowany_Standard2;
        private BarButtonItem MenuWyslij_Kwalifikowany_Eksportowa;
        private BarSubItem MenuWyslij_Kwalifikowany_WydrukiUzytkownika;
        private BarSubItem barSubItem3;
        private BarButtonItem MenuWyslij_Standard1;
        private BarButtonItem MenuWyslij_Standard2_Logo;
        private BarButtonItem MenuWyslij_Standard2;
        private BarButtonItem MenuWyslij_Eksportowa;
        private BarSubItem MenuWyslij_WydrukiUzytkownika;
        private BarSubItem barSubItem4;
        private BarSubItem MenuDrukuj_Uzytkownik_Drukuj;
        private BarSubItem MenuDrukuj_Uzytkownik_Podglad;
        private BarButtonItem barButtonItem2;
        private TextEdit JPK_Procedury;
        private SimpleButton JPK_Procedury_Wybierz;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem65;
        private LayoutControl layoutControl11;
        private TextEdit NumerRejestracyjny;
        private HyperLinkEdit Waluta_Kurs_Pobierz1;
        private ImageComboBoxEdit cmbRodzajTransakcji1;
        private SimpleButton Przycisk_Bank_WskazWplate;
        private SimpleButton Przycisk_WskazWplate;
        private TextEdit NumerZamowienia;
        private MemoEdit Transportujacy_Info;
        /// <summary>
        /// Custom search lookup editor from Allemex.Dodatki.Interfejs, unlike cmbKontrahent, which
        /// is a plain DevExpress SearchLookUpEdit.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTransportujacy;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci1;
        private GridView gridView2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private SimpleButton Przycisk_Komentarz_Wybierz;
        private DropDownButton dropDownButton2;
        private PopupMenu MenuWyslij;
        private HyperLinkEdit Grupa_Wybierz1;
        private TextEdit Grupa_Info1;
        private TextEdit MiejsceWystawienia;
        private TextEdit SWIFT;
        private TextEdit TerminPlatnosci_Opis;
        private DropDownButton dropDownButton11;
        private PopupMenu MenuEksportuj;
        private DateEdit Waluta_DataKursu1;
        private CalcEdit Waluta_Kurs1;
        private ComboBoxEdit cmbWaluta1;
        private CheckEdit SprzedazOpalu;
        private ComboBoxEdit SprzedazOpalu_Przeznaczenie;
        private CheckEdit SprzedazOpalu_Zwolniona;
        private ComboBoxEdit cmbSeria;
        private DropDownButton PrzyciskDrukuj;
        private PopupMenu MenuDrukuj;
        private CheckEdit LiczBrutto1;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbOdbiorca;
        private GridView gridView11;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbNabywca;
        private GridView searchLookUpEdit1View1;
        private GridColumn colKodKontrahenta1;
        private GridColumn colNazwa1;
        private GridColumn colPeselNip1;
        private GridColumn colMiasto1;
        private GridColumn colNazwaSkrocona;
        private CalcEdit kwota_rozliczona;
        private CalcEdit wartosc_brutto;
        private MemoEdit Odbiorca_Info;
        private HyperLinkEdit Odbiorca_Wybierz;
        private HyperLinkEdit Nabywca_Wybierz;
        private MemoEdit Nabywca_Info;
        private ComboBoxEdit cmbFormaPlatnosci;
        private MemoEdit komentarz1;
        private HyperLinkEdit Link_WybierzRejestrBankowy;
        private HyperLinkEdit Link_WybierzKonto1;
        private TextEdit NumerKonta1;
        private TextEdit NazwaBanku1;
        private HyperLinkEdit Link_WybierzFormePlatnosci;
        private HyperLinkEdit Link_WybierzOdbierajacego;
        private HyperLinkEdit Link_WybierzKase;
        private TextEdit Odbierajacy;
        private System.Windows.Forms.LinkLabel link_wybierz_wystawiajacego;
        private TextEdit wystawil1;
        private SimpleButton PrzyciskZapiszDrukuj;
        private DateEdit termin_platnosci;
        private SimpleButton PrzyciskDodaj;
        private SimpleButton PrzyciskModyfikuj;
        private SimpleButton PrzyciskUsun;
        private GridControl ListaPozycji;
        private GridView WidokListyPozycji;
        private GridColumn gridColumn11;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn Kolumna_CenaNetto;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn colKategoria;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn colGTU;
        private DateEdit DataSprzedazy;
        private DateEdit DataWystawienia1;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj1;
        private SimpleButton PrzyciskUsunPrzelew;
        private GridControl ListaPrzelewow;
        private GridView WidokListyPrzelewow;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private SimpleButton PrzyciskRozliczBank1;
        private SimpleButton PrzyciskUsunWplate;
        private SimpleButton PrzyciskRozlicz;
        private GridControl ListaKP;
        private GridView WidokListyKP;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn111;
        private TextEdit numer1;
        private CheckEdit PodzielonaPlatnosc1;
        private ComboBoxEdit cmbRachunekVAT;
        private LayoutControlGroup layoutControlGroup11;
        private EmptySpaceItem emptySpaceItem31;
        private LayoutControlItem layoutControlItem110;
        private LayoutControlItem layoutControlItem210;
        private LayoutControlGroup layoutControlGroup31;
        private LayoutControlItem layoutControlItem81;
        private LayoutControlItem layoutControlItem91;
        private LayoutControlItem layoutControlItem261;
        private LayoutControlItem layoutControlItem351;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem491;
        private EmptySpaceItem emptySpaceItem16;
        private TabbedControlGroup tabbedControlGroup11;
        private LayoutControlGroup layoutControlGroup51;
        private LayoutControlItem layoutControlItem101;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlItem layoutControlItem251;
        private LayoutControlItem layoutControlItem311;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem layoutControlItem221;
        private LayoutControlItem layoutControlItem341;
        private EmptySpaceItem emptySpaceItem14;
        private LayoutControlItem layoutControlItem131;
        private LayoutControlItem layoutControlItem121;
        private LayoutControlItem layoutControlItem111;
        private LayoutControlItem layoutControlItem511;
        private LayoutControlGroup layoutControlGroup71;
        private LayoutControlItem layoutControlItem201;
        private LayoutControlItem layoutControlItem231;
        private LayoutControlItem layoutControlItem241;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlGroup layoutControlGroup101;
        private LayoutControlItem layoutControlItem281;
        private LayoutControlItem layoutControlItem291;
        private LayoutControlItem layoutControlItem301;
        private EmptySpaceItem emptySpaceItem10;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlGroup layoutControlGroup91;
        private LayoutControlItem layoutControlItem381;
        private EmptySpaceItem emptySpaceItem21;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlGroup layoutControlGroup21;
        private EmptySpaceItem emptySpaceItem51;
        private EmptySpaceItem emptySpaceItem71;
        private LayoutControlItem layoutControlItem171;
        private LayoutControlGroup layoutControlGroup111;
        private EmptySpaceItem emptySpaceItem111;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem181;
        private EmptySpaceItem emptySpaceItem61;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem161;
        private LayoutControlItem layoutControlItem361;
        private LayoutControlItem layoutControlItem371;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlGroup layoutControlGroup81;
        private SimpleLabelItem DaneKasy;
        private LayoutControlItem layoutControlItem151;
        private SimpleLabelItem DaneRejestruBankowego;
        private LayoutControlItem layoutControlItem271;
        private LayoutControlItem layoutControlItem421;
        private LayoutControlItem layoutControlItem431;
        private LayoutControlItem layoutControlItem391;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem310;
        private LayoutControlItem layoutControlItem141;
        private EmptySpaceItem emptySpaceItem41;
        private TabbedControlGroup tabbedControlGroup21;
        private LayoutControlGroup Grupa_Nabywca;
        private LayoutControlItem layoutControlItem331;
        private LayoutControlItem layoutControlItem401;
        private LayoutControlItem layoutControlItem191;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlGroup layoutControlGroup41;
        private LayoutControlItem layoutControlItem211;
        private LayoutControlItem layoutControlItem411;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlGroup layoutControlGroup61;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem321;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem451;
        private LayoutControlItem layoutControlItem461;
        private LayoutControlItem layoutControlItem471;
        private LayoutControlItem layoutControlItem481;
        private LayoutControlItem layoutControlItem441;
        private LayoutControlItem layoutControlItem410;
        private EmptySpaceItem emptySpaceItem15;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem611;
        private LayoutControlItem layoutControlItem63;
        private GridControl PodsumowanieVAT_Lista;
        private GridView PodsumowanieVAT_WidokListy;
        private GridColumn kolStawkaVAT;
        private GridColumn kolWartoscN;
        private GridColumn kolWartoscVAT;
        private GridColumn kolWartoscBrutto;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem66;
        private SimpleButton JPK_Procedury_Usun;
        private LayoutControlItem layoutControlItem67;

        /// <summary>
        /// Only builds the controls; no data is read until Load, so a caller can create the form
        /// and then assign Sesja and xModel.
        /// </summary>
        public FakturaVATZakup_Okno()
        {
            InitializeComponent();
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unit of work that every object shown or created by this form belongs to; all three
        /// commits in Zapisz go through it.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// The invoice being edited, an object of Sesja; its Id and KwotaRozliczona are read and
        /// changed by the settlement buttons before saving.
        /// </summary>
        public FakturaVATZakup xModel { get; set; }

        public Allemex.Odpady.xPZOdpady DokumentPZ { get; set; }

        private List<DokumentKasowy_ViewModel> DokumentyKasowe { get; set; }

        /// <summary>
        /// Bank transfers settling the invoice, shown in BankLista; a plain list, so additions and
        /// removals appear only after BankWidokListy.RefreshData.
        /// </summary>
        private List<PrzelewBankowy> Przelewy { get; set; }

        /// <summary>
        /// Cash payouts (KW) settling the invoice, listed on the cash tab.
        /// </summary>
        private List<DokumentKasowy> Wyplaty { get; set; }

        /// <summary>The invoice in the editors; its lines in the grid, edited in place.</summary>
        private void FakturaVATZakup_Okno_Load(object sender, EventArgs e)
        {
            // The invoice fields are copied into the editors one by one and copied back the same
            // way in PrzyciskZapisz_Click; a new field must be added in both places.
            Numer.Text = xModel.Numer;
            NumerFVAT.Text = xModel.NumerFVAT;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            DataZakupu.DateTime = xModel.DataZakupu;
            DataWplywu.DateTime = xModel.DataWplywu;
            TerminPlatnosci.DateTime = xModel.TerminPlatnosci;
            // A fresh collection over all contractors of Sesja, so the object picked here and
            // xModel.Kontrahent come from the same session.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            // The save reads this value back with an as-cast to xKontrahent, so any value there
            // that is not a contractor ends up as null on the invoice.
            cmbKontrahent.EditValue = xModel.Kontrahent;
            cmbWaluta.Text = xModel.Waluta;
            NazwaBanku.Text = xModel.NazwaBanku;
            NumerKonta.Text = xModel.NumerRachunku;
            Komentarz.Text = xModel.Komentarz;
            // Binding to the collection itself means added and removed lines reach the invoice at
            // once; Przelicz then works on the same objects the grid shows.
            PozycjeLista.DataSource = xModel.Pozycje;
            RazemBrutto.Value = xModel.WartoscBrutto;
            Grupa_Info.Text = xModel.GrupaKosztow?.Info;
            JPK_Procedury.Text = xModel.JPK_Procedury;
            // Every cash register of Sesja is listed; the selection falls back to the first one
            // when the invoice has none, and stays null when there are no registers.
            cmbKasa.Properties.Items.AddRange(new XPCollection<xRejestrKasowy>(Sesja).ToArray());
            cmbKasa.SelectedItem = xModel.Kasa ?? cmbKasa.Properties.Items.Cast<object>().FirstOrDefault();
            cmbRejestrBankowy.Properties.Items.AddRange(new XPCollection<RejestrBankowy>(Sesja).ToArray());
            // A bank register already on the invoice wins; otherwise the register whose key
            // RejestrBankowy.PobierzDomyslny returns is fetched from Sesja.
            cmbRejestrBankowy.SelectedItem = xModel.RejestrBankowy ?? Sesja.GetObjectByKey<RejestrBankowy>(RejestrBankowy.PobierzDomyslny(Sesja));
            // The document type number is the second half of the link key, next to the invoice id,
            // that ties cash and bank documents to this invoice.
            int Typ = (int)Allemex.Dodatki.TypDokumentu.FVAT_Zakup;
            // A new invoice has nothing in the database yet, so it starts with an empty list; a
            // stored one gets the payouts whose IdDokumentu and TypDokumentu match it. ToList
            // makes a snapshot list, so later changes are tracked only by this form's own Add and
            // Remove calls.
            Wyplaty = Sesja.IsNewObject(xModel) ? new List<DokumentKasowy>() : new XPCollection<DokumentKasowy>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("IdDokumentu = ? And TypDokumentu = ?", xModel.Id, Typ)).ToList();
            Przelewy = Sesja.IsNewObject(xModel) ? new List<PrzelewBankowy>() : new XPCollection<PrzelewBankowy>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And DokumentTyp = ?", xModel.Id, Typ)).ToList();
            // Both grids are bound to plain List<T> objects, which raise no change notifications;
            // that is why each settlement action ends in PokazRozliczenie, which refreshes the two
            // views.
            KasaLista.DataSource = Wyplaty;
            BankLista.DataSource = Przelewy;
            // Shows the settled and remaining amounts as stored on the invoice, without
            // recomputing the lines first.
            PokazRozliczenie();
        }

        /// <summary>The settled amount and the rest to pay.</summary>
        private void PokazRozliczenie()
        {
            // Nothing here clamps the figures: with gross 1000 and settled 400 the rest shows 600,
            // and with 1200 settled it shows -200.
            WartoscRozliczona.Value = xModel.KwotaRozliczona;
            WartoscPozostala.Value = xModel.WartoscBrutto - xModel.KwotaRozliczona;
            // Redraws both payment grids, which is how rows added to or removed from Wyplaty and
            // Przelewy become visible.
            KasaWidokListy.RefreshData();
            BankWidokListy.RefreshData();
        }

        private void cmb_FormaPlatnosci_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The picker may return a contractor living in another session, so only its key is
            // taken, through its own Session, and the same record is loaded from Sesja. Objects of
            // two sessions cannot be mixed on the invoice. When nothing is picked, the current
            // choice stays.
            var xKontrahent = Allemex.Odpady.SI.WybierzKontrahenta();
            if (xKontrahent != null)
                cmbKontrahent.EditValue = Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(xKontrahent.Session.GetKeyValue(xKontrahent));
        }

        /// <summary>The seller's bank account, picked in the bank accounts' list.</summary>
        private void Link_WybierzKonto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Only the bank name and account number are copied into the editors; the invoice
            // changes only when it is saved.
            using (KontoBankoweListaOkno Okno = new KontoBankoweListaOkno())
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && Okno.xModel != null)
                {
                    NazwaBanku.Text = Okno.xModel.NazwaBanku;
                    NumerKonta.Text = Okno.xModel.NumerRachunku;
                }
        }

        /// <summary>
        /// The editors go into the invoice; an invoice without lines stays open with a message.
        /// It is stored with its totals, and numbered (FakturaVATZakup.GenerujNumer) when no
        /// number was typed.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Pushes a cell still being edited into its line object, so the line count, the totals
            // and the saved values include it.
            PozycjeWidokListy.CloseEditor();
            // The check runs before any editor is copied back, so a refused save leaves xModel
            // exactly as it was.
            if (xModel.Pozycje.Count == 0)
            {
                XtraMessageBox.Show("Dokument nie ma pozycji.", Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xModel.Numer = Numer.Text;
            xModel.NumerFVAT = NumerFVAT.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.DataZakupu = DataZakupu.DateTime;
            xModel.DataWplywu = DataWplywu.DateTime;
            xModel.TerminPlatnosci = TerminPlatnosci.DateTime;
            // The invoice's contractor, cash register and bank register are taken from the
            // editors' current selections; any of them may be null if nothing is selected.
            xModel.Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent;
            xModel.Waluta = cmbWaluta.Text;
            xModel.NazwaBanku = NazwaBanku.Text;
            xModel.NumerRachunku = NumerKonta.Text;
            xModel.Komentarz = Komentarz.Text;
            xModel.Kasa = cmbKasa.SelectedItem as xRejestrKasowy;
            xModel.RejestrBankowy = cmbRejestrBankowy.SelectedItem as RejestrBankowy;
            // Recomputes every line and the invoice totals from the current cells, so the stored
            // totals always match the lines at save time.
            Przelicz();
            // An empty number means the user typed none. The invoice is committed first and then
            // numbered by GenerujNumer, so numbering sees a stored invoice.
            if (string.IsNullOrEmpty(xModel.Numer))
            {
                Sesja.CommitChanges();
                xModel.GenerujNumer();
            }
            // Stores the invoice with its number and totals, together with any lines, payouts and
            // transfers created or deleted in Sesja since Load.
            Sesja.CommitChanges();
            // The payments are linked to the invoice once it has its key.
            Wyplaty.ForEach(w => w.IdDokumentu = xModel.Id);
            // Payments settled before the first save were created while the invoice was new.
            // Setting the id again after the commit gives them the invoice's real key, and the
            // third commit stores that link.
            Przelewy.ForEach(p => p.DokumentId = xModel.Id);
            Sesja.CommitChanges();
            // DialogResult OK tells the caller the invoice was stored; Anuluj returns Cancel
            // without touching the session.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            // A new line starts with 1 piece at the 23 rate, named "23", unit "szt.", and takes
            // the issue date from the editor as it is now.
            xModel.Pozycje.Add(new FakturaVATZakup_Pozycja(Sesja) { Ilosc = 1, StawkaVAT = 23, NazwaStawkiVAT = "23", Jednostka = "szt.", DataWystawienia = DataWystawienia.DateTime });
            PozycjeWidokListy.RefreshData();
            // After the refresh the new line is the last row, so RowCount - 1 focuses it for
            // immediate editing.
            PozycjeWidokListy.FocusedRowHandle = PozycjeWidokListy.RowCount - 1;
        }

        /// <summary>The focused line is edited in its grid cells.</summary>
        private void PrzyciskModyfikujPozycje_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, such as an empty grid or a group
            // row, so nothing is opened.
            if (PozycjeWidokListy.FocusedRowHandle >= 0)
            {
                PozycjeLista.Focus();
                // Opens the in-place editor of the focused cell; there is no separate line window.
                PozycjeWidokListy.ShowEditor();
            }
        }

        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            if (PozycjeWidokListy.GetFocusedRow() is FakturaVATZakup_Pozycja Pozycja)
            {
                // The line is first taken out of the invoice's collection, then marked for
                // deletion in Sesja, which removes it from the database at the next commit.
                xModel.Pozycje.Remove(Pozycja);
                Pozycja.Delete();
                PozycjeWidokListy.RefreshData();
                // Totals are recomputed at once so the gross figure and the rest to pay drop by
                // the removed line's amount.
                Przelicz();
            }
        }

        /// <summary>
        /// Public so that other windows, such as an item-line editor, can ask this form to
        /// recalculate. Each line's net (price x quantity), VAT and gross, rounded to grosze, then
        /// the invoice's totals (FakturaVATZakup.Przelicz).
        /// </summary>
        public void Przelicz()
        {
            foreach (FakturaVATZakup_Pozycja Pozycja in xModel.Pozycje)
            {
                // Net is price times quantity rounded to 2 places, midpoint away from zero: price
                // 10.005 x 3 = 30.015, stored as 30.02.
                Pozycja.WartoscNetto = Math.Round(Pozycja.CenaNetto * Pozycja.Ilosc, 2, MidpointRounding.AwayFromZero);
                // VAT is taken from the rounded net, not from the raw product: 30.02 x 23 / 100 =
                // 6.9046, stored as 6.90.
                Pozycja.WartoscVAT = Math.Round(Pozycja.WartoscNetto * Pozycja.StawkaVAT / 100m, 2, MidpointRounding.AwayFromZero);
                // Gross is the sum of the two rounded parts (30.02 + 6.90 = 36.92), so net plus
                // VAT always equals gross on every line.
                Pozycja.WartoscBrutto = Pozycja.WartoscNetto + Pozycja.WartoscVAT;
            }
            // Line values must be current before this call, because the invoice totals are built
            // from them.
            xModel.Przelicz();
            // The gross editor is updated here rather than in PokazRozliczenie, which only shows
            // the settled and remaining amounts.
            RazemBrutto.Value = xModel.WartoscBrutto;
            PokazRozliczenie();
        }

        private void PozycjeWidokListy_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves like the Modyfikuj button: it opens the in-place editor on
            // the focused line.
            PrzyciskModyfikujPozycje_Click(sender, e);
        }

        private void PozycjeWidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A changed rate renames the line's rate (the VAT summary groups by name and rate).
            if (e.Column.FieldName == "StawkaVAT" && PozycjeWidokListy.GetRow(e.RowHandle) is FakturaVATZakup_Pozycja Pozycja)
                Pozycja.NazwaStawkiVAT = Pozycja.StawkaVAT.ToString("0.##");
            // Any change, including name or unit, recomputes all lines and totals, so a new price
            // or quantity shows in the totals at once. With a rate changed from 23 to 8, the rate
            // name becomes "8"; with 5.5 it is written with the current culture's decimal
            // separator.
            Przelicz();
            // Przelicz changed the computed cells of the edited line, so that row is redrawn to
            // show them.
            PozycjeWidokListy.RefreshRow(e.RowHandle);
        }

        /// <summary>The amount asked in the amount window (the rest to pay offered); null when cancelled or not above zero.</summary>
        private decimal? PodajKwote(decimal Kwota)
        {
            // The window shows the rest to pay as information and proposes Kwota. The caller
            // passes the rest for a new payout and the old amount for a change.
            using (KwotaOkno Okno = new KwotaOkno())
            {
                Okno.do_rozliczenia.Value = xModel.WartoscBrutto - xModel.KwotaRozliczona;
                Okno.kwota.Value = Kwota;
                // Cancel, zero or a negative amount all give null, so callers never settle a
                // non-positive amount.
                if (Okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || Okno.kwota.Value <= 0) return null;
                return Okno.kwota.Value;
            }
        }

        /// <summary>A cash payout (KW) of the chosen register for the amount given settles the invoice.</summary>
        private void PrzyciskRozliczKasa_Click(object sender, EventArgs e)
        {
            // The proposed amount is the rest to pay: with gross 1000 and 400 settled, the window
            // offers 600, which the user may change.
            decimal? Kwota = PodajKwote(xModel.WartoscBrutto - xModel.KwotaRozliczona);
            if (Kwota == null) return;
            // The payout is created directly in Sesja, so it is saved with the invoice and
            // discarded with it if the caller drops the session. TypDokumentu and IdDokumentu form
            // the link that Load queries. For a new invoice the id is set again after the first
            // commit in Zapisz.
            DokumentKasowy KW = new DokumentKasowy(Sesja)
            {
                Kasa = cmbKasa.SelectedItem as xRejestrKasowy, TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata, DataWystawienia = DateTime.Today,
                Kontrahent = cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent, Tytulem = "Zapłata za " + NumerFVAT.Text, Wyplata = Kwota.Value,
                TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.FVAT_Zakup, IdDokumentu = xModel.Id
            };
            // The payout gets its number as soon as it is created, not at save, so the number
            // shows in the grid right away.
            KW.NadajNumer();
            Wyplaty.Add(KW);
            // The settled amount is kept as a running total by each settlement action, rather than
            // summed from the lists, so every add, change and remove must adjust it by the same
            // amount.
            xModel.KwotaRozliczona += Kwota.Value;
            PokazRozliczenie();
        }

        /// <summary>The focused payout is dropped and the invoice is that much less settled.</summary>
        private void PrzyciskUsunWplateKasa_Click(object sender, EventArgs e)
        {
            // Acts only when the focused row is a payout; with no focused row nothing changes.
            if (!(KasaWidokListy.GetFocusedRow() is DokumentKasowy KW)) return;
            Wyplaty.Remove(KW);
            // Subtracts the payout's own amount: settled 600, removing a payout of 200, leaves 400
            // settled.
            xModel.KwotaRozliczona -= KW.Wyplata;
            // Marks the payout for deletion in Sesja; the database row goes away only at the next
            // commit.
            KW.Delete();
            PokazRozliczenie();
        }

        /// <summary>An outgoing transfer of the chosen bank register, edited in its window, settles the invoice.</summary>
        private void PrzyciskRozliczBank_Click(object sender, EventArgs e)
        {
            // The transfer is built in a nested unit of work, so the transfer window edits a
            // separate copy that is not part of Sesja until it is mapped back.
            NestedUnitOfWork Zmiany = (NestedUnitOfWork)Sesja.BeginNestedUnitOfWork();
            // Register and contractor are mapped into the nested session with GetNestedObject,
            // because objects of the parent session cannot be assigned to an object of the nested
            // one. The amount defaults to the rest to pay, and the currency to "PLN" when the
            // currency editor is empty.
            PrzelewBankowy Przelew = new PrzelewBankowy(Zmiany)
            {
                Rejestr = Zmiany.GetNestedObject(cmbRejestrBankowy.SelectedItem as RejestrBankowy), Data = DateTime.Today, DataWyciagu = DateTime.Today,
                Kontrahent = Zmiany.GetNestedObject(cmbKontrahent.EditValue as Allemex.Kontrahenci.xKontrahent), Tytulem = "Zapłata za " + NumerFVAT.Text,
                Kwota = xModel.WartoscBrutto - xModel.KwotaRozliczona, Kierunek = Allemex.Dodatki.KierunekPlatnosci.Wyplata,
                Waluta = string.IsNullOrEmpty(cmbWaluta.Text) ? "PLN" : cmbWaluta.Text, DokumentTyp = (int)Allemex.Dodatki.TypDokumentu.FVAT_Zakup, DokumentId = xModel.Id
            };
            // The transfer window receives the nested session and the new transfer, and may change
            // any of their values, including the amount.
            using (PrzelewBankowy_Okno Okno = new PrzelewBankowy_Okno { Sesja = Zmiany, xModel = Przelew })
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK the parent-session counterpart of the transfer is listed, so Przelewy
                    // holds objects of Sesja like Wyplaty does; on cancel nothing is added and the
                    // settlement stays as it was.
                    Przelewy.Add(Zmiany.GetParentObject(Przelew));
                    // The amount added is the transfer's amount as left by the window, not the
                    // rest proposed before it opened.
                    xModel.KwotaRozliczona += Przelew.Kwota;
                    PokazRozliczenie();
                }
        }

        /// <summary>The focused transfer is dropped and the invoice is that much less settled.</summary>
        private void PrzyciskUsunWplateBank_Click(object sender, EventArgs e)
        {
            // Acts only when a transfer is focused; the order (list, settled amount, deletion)
            // mirrors the cash removal.
            if (!(BankWidokListy.GetFocusedRow() is PrzelewBankowy Przelew)) return;
            Przelewy.Remove(Przelew);
            // Settled 900 with a transfer of 300 removed leaves 600 settled and raises the rest to
            // pay by 300.
            xModel.KwotaRozliczona -= Przelew.Kwota;
            Przelew.Delete();
            PokazRozliczenie();
        }

        /// <summary>The focused payout takes the amount given again; the settled amount follows.</summary>
        private void PrzyciskModyfikujWplateKasa_Click(object sender, EventArgs e)
        {
            // Only a focused payout can be changed; its current amount is proposed in the amount
            // window.
            if (!(KasaWidokListy.GetFocusedRow() is DokumentKasowy KW)) return;
            decimal? Kwota = PodajKwote(KW.Wyplata);
            if (Kwota == null) return;
            // Adds only the difference: a payout of 100 changed to 150 raises the settled amount
            // by 50, and changed to 80 lowers it by 20. This must happen before the payout takes
            // the new amount, since the difference is computed from the old one.
            xModel.KwotaRozliczona += Kwota.Value - KW.Wyplata;
            KW.Wyplata = Kwota.Value;
            PokazRozliczenie();
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>A payout (KW) already in the cash register, named by its number and settling nothing yet, settles the invoice.</summary>
        private void Przycisk_Kasa_WskazWplate_Click(object sender, EventArgs e)
        {
            // A blank or empty entry, as well as a cancelled box, ends here without any search.
            string Numer = XtraInputBox.Show("Numer dokumentu KW:", "Wskaż wypłatę", "");
            if (string.IsNullOrWhiteSpace(Numer)) return;
            // Only a payout with the trimmed number, of the payout entry type, and not yet linked
            // to any document (IdDokumentu 0) is found. With several matches the first one is
            // taken.
            DokumentKasowy KW = new XPCollection<DokumentKasowy>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer = ? And TypWpisu = ? And IdDokumentu = 0", Numer.Trim(), (int)DokumentKasowyTypWpisuEnum.dktwWyplata)).FirstOrDefault();
            // No match, whether the number is wrong or the payout is already linked, shows a
            // message and settles nothing.
            if (KW == null)
            {
                XtraMessageBox.Show("Nie znaleziono nierozliczonej wypłaty " + Numer.Trim() + ".", Text);
                return;
            }
            // The found payout is re-linked to this invoice by type and id; the change is stored
            // with the next commit of Sesja.
            KW.TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.FVAT_Zakup;
            KW.IdDokumentu = xModel.Id;
            Wyplaty.Add(KW);
            // The settled amount grows by the payout's full amount, whatever the rest to pay was.
            xModel.KwotaRozliczona += KW.Wyplata;
            PokazRozliczenie();
        }

        /// <summary>The cost group picked in the groups' window.</summary>
        private void Grupa_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The picker works in Sesja, so the chosen cost group can be set on the invoice
            // directly; null means nothing was chosen and nothing changes.
            Allemex.Dodatki.GrupaKosztow Grupa = Allemex.Odpady.xGrupaKosztow.WybierzGrupeKosztow(Sesja);
            if (Grupa == null) return;
            xModel.GrupaKosztow = Grupa;
            Grupa_Info.Text = Grupa.Info;
        }

        private void cmbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Waluta_Kurs_Pobierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        private void BialaKsiega_Sprawdz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>A JPK procedure picked in its list is added to the invoice's marks (once).</summary>
        private void JPK_Procedury_Wybierz_Click(object sender, EventArgs e)
        {
            // The procedure list window is disposed after use whether or not a procedure was
            // chosen.
            using (Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista Okno = new Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista())
            {
                if (Okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || Okno.Wybrana == null) return;
                // The stored marks are a comma-separated list. An empty or null value gives an
                // empty list, and empty parts and spaces are dropped.
                var Procedury = (xModel.JPK_Procedury ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
                // Duplicates are skipped: with "MPP, SW" stored and SW picked, the list stays MPP
                // and SW and is written back as "MPP,SW".
                if (!Procedury.Contains(Okno.Wybrana.Skrot)) Procedury.Add(Okno.Wybrana.Skrot);
                // The invoice is changed at once, not on save, and the read-only editor only
                // mirrors it.
                xModel.JPK_Procedury = string.Join(",", Procedury);
                JPK_Procedury.Text = xModel.JPK_Procedury;
            }
        }

        /// <summary>
        /// Removes every procedure mark at once, from both the invoice and the editor; single marks
        /// cannot be removed separately.
        /// </summary>
        private void JPK_Procedury_Usun_Click(object sender, EventArgs e)
        {
            xModel.JPK_Procedury = "";
            JPK_Procedury.Text = "";
        }

        private void DataZakupu_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard form disposal: the component container is released only on explicit disposal,
        /// then the base form releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form in code. Grid columns are bound by FieldName to the properties of the
        /// line, payout and transfer objects, so a renamed property needs its FieldName changed
        /// too. The total and settlement editors are read-only, and the payment grids cannot be
        /// edited in place. Every listed control is placed with layoutControl1.AddItem. The
        /// handlers are wired, Load is hooked, and Anuluj becomes the Cancel button returning
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.DataZakupu = new DateEdit();
            this.cmb_FormaPlatnosci = new ComboBoxEdit();
            this.cmbKontrahent = new SearchLookUpEdit();
            this.cmbWaluta = new ComboBoxEdit();
            this.Link_WybierzKontrahenta = new HyperLinkEdit { Text = "Wybierz kontrahenta" };
            this.Link_WybierzKonto = new HyperLinkEdit { Text = "Wybierz konto" };
            this.Grupa_Wybierz = new HyperLinkEdit { Text = "Wybierz grupę" };
            this.Waluta_Kurs_Pobierz = new HyperLinkEdit { Text = "Pobierz kurs" };
            this.PozycjeLista = new GridControl();
            this.PozycjeWidokListy = new GridView();
            this.PozycjeLista.MainView = this.PozycjeWidokListy;
            this.PozycjeLista.ViewCollection.Add(this.PozycjeWidokListy);
            this.PozycjeWidokListy.GridControl = this.PozycjeLista;
            this.NazwaTowaru = new GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa", Visible = true, VisibleIndex = 0 };
            this.Ilosc = new GridColumn { FieldName = "Ilosc", Caption = "Ilość", Visible = true, VisibleIndex = 1 };
            this.Jednostka = new GridColumn { FieldName = "Jednostka", Caption = "J.m.", Visible = true, VisibleIndex = 2 };
            this.CenaNetto = new GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true, VisibleIndex = 3 };
            this.PKWIU = new GridColumn { FieldName = "StawkaVAT", Caption = "VAT %", Visible = true, VisibleIndex = 4 };
            this.WartoscNetto = new GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, VisibleIndex = 5 };
            this.WartoscVAT = new GridColumn { FieldName = "WartoscVAT", Caption = "Wartość VAT", Visible = true, VisibleIndex = 6 };
            this.WartoscBrutto = new GridColumn { FieldName = "WartoscBrutto", Caption = "Wartość brutto", Visible = true, VisibleIndex = 7 };
            this.PozycjeWidokListy.Columns.AddRange(new[] { this.NazwaTowaru, this.Ilosc, this.Jednostka, this.CenaNetto, this.PKWIU, this.WartoscNetto, this.WartoscVAT, this.WartoscBrutto });
            this.PozycjeWidokListy.CellValueChanged += this.PozycjeWidokListy_CellValueChanged;
            this.Numer = new TextEdit();
            this.NumerFVAT = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.DataWplywu = new DateEdit();
            this.TerminPlatnosci = new DateEdit();
            this.NazwaBanku = new TextEdit();
            this.NumerKonta = new TextEdit();
            this.Komentarz = new TextEdit();
            this.RazemBrutto = new CalcEdit();
            this.RazemBrutto.Properties.ReadOnly = true;
            this.Grupa_Info = new TextEdit();
            this.Grupa_Info.Properties.ReadOnly = true;
            this.JPK_Procedury = new TextEdit();
            this.JPK_Procedury.Properties.ReadOnly = true;
            this.cmbKasa = new ComboBoxEdit();
            this.cmbRejestrBankowy = new ComboBoxEdit();
            this.WartoscRozliczona = new CalcEdit();
            this.WartoscRozliczona.Properties.ReadOnly = true;
            this.WartoscPozostala = new CalcEdit();
            this.WartoscPozostala.Properties.ReadOnly = true;
            this.KasaLista = new GridControl();
            this.KasaWidokListy = new GridView { GridControl = this.KasaLista };
            this.KasaLista.MainView = this.KasaWidokListy;
            this.NumerKW = new GridColumn { FieldName = "Numer", Caption = "KW", Visible = true, VisibleIndex = 0 };
            this.DataWystawieniaKW = new GridColumn { FieldName = "DataWystawienia", Caption = "Data", Visible = true, VisibleIndex = 1 };
            this.KwotaKW = new GridColumn { FieldName = "Wyplata", Caption = "Kwota", Visible = true, VisibleIndex = 2 };
            this.KasaWidokListy.Columns.AddRange(new[] { this.NumerKW, this.DataWystawieniaKW, this.KwotaKW });
            this.KasaWidokListy.OptionsBehavior.Editable = false;
            this.BankLista = new GridControl();
            this.BankWidokListy = new GridView { GridControl = this.BankLista };
            this.BankLista.MainView = this.BankWidokListy;
            this.NumerBank = new GridColumn { FieldName = "Numer", Caption = "Numer", Visible = true, VisibleIndex = 0 };
            this.NumerWyciaguBank = new GridColumn { FieldName = "NumerWyciagu", Caption = "Wyciąg", Visible = true, VisibleIndex = 1 };
            this.DataWyciaguBank = new GridColumn { FieldName = "DataWyciagu", Caption = "Data wyciągu", Visible = true, VisibleIndex = 2 };
            this.KwotaBank = new GridColumn { FieldName = "Kwota", Caption = "Kwota", Visible = true, VisibleIndex = 3 };
            this.BankWidokListy.Columns.AddRange(new[] { this.NumerBank, this.NumerWyciaguBank, this.DataWyciaguBank, this.KwotaBank });
            this.BankWidokListy.OptionsBehavior.Editable = false;
            this.PrzyciskDodajPozycje = new SimpleButton { Text = "Dodaj" };
            this.PrzyciskModyfikujPozycje = new SimpleButton { Text = "Modyfikuj" };
            this.PrzyciskUsunPozycje = new SimpleButton { Text = "Usuń" };
            this.PrzyciskRozliczKasa = new SimpleButton { Text = "Rozlicz kasą" };
            this.PrzyciskModyfikujWplateKasa = new SimpleButton { Text = "Modyfikuj wpłatę" };
            this.PrzyciskUsunWplateKasa = new SimpleButton { Text = "Usuń wpłatę (kasa)" };
            this.Przycisk_Kasa_WskazWplate = new SimpleButton { Text = "Wskaż wpłatę" };
            this.PrzyciskRozliczBank = new SimpleButton { Text = "Rozlicz bankiem" };
            this.PrzyciskUsunWplateBank = new SimpleButton { Text = "Usuń wpłatę (bank)" };
            this.BialaKsiega_Sprawdz = new SimpleButton { Text = "Sprawdź w białej księdze" };
            this.JPK_Procedury_Wybierz = new SimpleButton { Text = "Wybierz procedury JPK" };
            this.JPK_Procedury_Usun = new SimpleButton { Text = "Usuń procedury JPK" };
            this.PrzyciskZapisz = new SimpleButton { Text = "Zapisz" };
            this.PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.layoutControl1.AddItem("Numer", this.Numer);
            this.layoutControl1.AddItem("Numer faktury", this.NumerFVAT);
            this.layoutControl1.AddItem("Data wystawienia", this.DataWystawienia);
            this.layoutControl1.AddItem("Data wpływu", this.DataWplywu);
            this.layoutControl1.AddItem("Termin płatności", this.TerminPlatnosci);
            this.layoutControl1.AddItem("Data zakupu", this.DataZakupu);
            this.layoutControl1.AddItem("Kontrahent", this.cmbKontrahent);
            this.layoutControl1.AddItem("Forma płatności", this.cmb_FormaPlatnosci);
            this.layoutControl1.AddItem("Waluta", this.cmbWaluta);
            this.layoutControl1.AddItem("Nazwa banku", this.NazwaBanku);
            this.layoutControl1.AddItem("Numer konta", this.NumerKonta);
            this.layoutControl1.AddItem("Komentarz", this.Komentarz);
            this.layoutControl1.AddItem("Pozycje", this.PozycjeLista);
            this.layoutControl1.AddItem("Razem brutto", this.RazemBrutto);
            this.layoutControl1.AddItem("Grupa", this.Grupa_Info);
            this.layoutControl1.AddItem("JPK (procedury)", this.JPK_Procedury);
            this.layoutControl1.AddItem("Kasa", this.cmbKasa);
            this.layoutControl1.AddItem("Wypłaty (KW)", this.KasaLista);
            this.layoutControl1.AddItem("Rejestr bankowy", this.cmbRejestrBankowy);
            this.layoutControl1.AddItem("Przelewy", this.BankLista);
            this.layoutControl1.AddItem("Rozliczono", this.WartoscRozliczona);
            this.layoutControl1.AddItem("Pozostało", this.WartoscPozostala);
            foreach (System.Windows.Forms.Control kontrolka in new System.Windows.Forms.Control[] { this.Link_WybierzKontrahenta, this.Link_WybierzKonto, this.Grupa_Wybierz, this.Waluta_Kurs_Pobierz,
                this.PrzyciskDodajPozycje, this.PrzyciskModyfikujPozycje, this.PrzyciskUsunPozycje, this.PrzyciskRozliczKasa, this.PrzyciskModyfikujWplateKasa, this.PrzyciskUsunWplateKasa,
                this.Przycisk_Kasa_WskazWplate, this.PrzyciskRozliczBank, this.PrzyciskUsunWplateBank, this.BialaKsiega_Sprawdz, this.JPK_Procedury_Wybierz, this.JPK_Procedury_Usun, this.PrzyciskZapisz, this.PrzyciskAnuluj })
                this.layoutControl1.AddItem("", kontrolka);
            this.layoutControl1.HideCustomization += new EventHandler(this.layoutControl1_HideCustomization);
            this.DataZakupu.EditValueChanged += new EventHandler(this.DataZakupu_EditValueChanged);
            this.cmb_FormaPlatnosci.SelectedIndexChanged += new EventHandler(this.cmb_FormaPlatnosci_SelectedIndexChanged);
            this.cmbKontrahent.EditValueChanged += new EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbWaluta.SelectedIndexChanged += new EventHandler(this.cmbWaluta_SelectedIndexChanged);
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Link_WybierzKonto.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKonto_OpenLink);
            this.Grupa_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Grupa_Wybierz_OpenLink);
            this.Waluta_Kurs_Pobierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Waluta_Kurs_Pobierz_OpenLink);
            this.PozycjeWidokListy.DoubleClick += new EventHandler(this.PozycjeWidokListy_DoubleClick);
            this.PrzyciskDodajPozycje.Click += new EventHandler(this.PrzyciskDodajPozycje_Click);
            this.PrzyciskModyfikujPozycje.Click += new EventHandler(this.PrzyciskModyfikujPozycje_Click);
            this.PrzyciskUsunPozycje.Click += new EventHandler(this.PrzyciskUsunPozycje_Click);
            this.PrzyciskRozliczKasa.Click += new EventHandler(this.PrzyciskRozliczKasa_Click);
            this.PrzyciskModyfikujWplateKasa.Click += new EventHandler(this.PrzyciskModyfikujWplateKasa_Click);
            this.PrzyciskUsunWplateKasa.Click += new EventHandler(this.PrzyciskUsunWplateKasa_Click);
            this.Przycisk_Kasa_WskazWplate.Click += new EventHandler(this.Przycisk_Kasa_WskazWplate_Click);
            this.PrzyciskRozliczBank.Click += new EventHandler(this.PrzyciskRozliczBank_Click);
            this.PrzyciskUsunWplateBank.Click += new EventHandler(this.PrzyciskUsunWplateBank_Click);
            this.BialaKsiega_Sprawdz.Click += new EventHandler(this.BialaKsiega_Sprawdz_Click);
            this.JPK_Procedury_Wybierz.Click += new EventHandler(this.JPK_Procedury_Wybierz_Click);
            this.JPK_Procedury_Usun.Click += new EventHandler(this.JPK_Procedury_Usun_Click);
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.Load += new EventHandler(this.FakturaVATZakup_Okno_Load);
            this.Controls.Add(this.layoutControl1);
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(640, 640);
            this.Text = "Faktura VAT zakupu";
        }
    }
}
