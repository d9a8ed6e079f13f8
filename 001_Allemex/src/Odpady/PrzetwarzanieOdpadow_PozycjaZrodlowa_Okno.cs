/*
 * Dialog that edits one source line of a waste-processing document in the caller's unit of work.
 * Load fills the pick lists from Sesja, then shows the line's goods, equipment group, fields,
 * warehouse and KEO card. While the user edits, handlers keep the net value, waste kind and card
 * in step. Nothing reaches Pozycja until Zapisz: it demands an equipment group, writes the editors
 * back, derives IloscKg and the card, and closes with OK, leaving the chosen group in
 * xGrupaSprzetu for the caller. Anuluj closes with Cancel and leaves the line as it was.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Allemex.Dodatki.Interfejs;
using Allemex.Odpady.Model;
using System.Linq;

namespace Allemex.Odpady
{
    public class PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno : DevExpress.XtraEditors.XtraForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PrzetwarzanieOdpadow_PozycjaZrodlowa kub;
        /// <summary>
        /// Holds what Formatuj last returned, starting at -1. A unit change reformats only when
        /// this is above zero, so units set while Load runs do not format before the first
        /// UstawFormatowanie at the end of Load.
        /// </summary>
        private int Formatowanie = -1;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private dsSearchLookUpEdit cmbTowar;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem3;
        private TextEdit NazwaTowaru;
        private LayoutControlItem layoutControlItem4;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem5;
        private MemoEdit RodzajOdpadu;
        private LayoutControlItem layoutControlItem6;
        private SpinEdit CenaNetto;
        private LayoutControlItem layoutControlItem7;
        private CalcEdit IloscTowaru;
        private LayoutControlItem IloscKontener;
        private ComboBoxEdit cmbJednostka;
        private LayoutControlItem layoutControlItem9;
        private CalcEdit WartoscNetto;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup3;
        private ComboBoxEdit TypPrzetwarzania;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem11;
        private TextEdit KartaEwidencji;
        private LayoutControlItem layoutControlItem12;
        private HyperLinkEdit Link_WybierzKarteEwidencji;
        private LayoutControlItem layoutControlItem13;
        private XPCollection DaneTowary;
        private GridColumn colKodTowaru;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private CalcEdit IloscWydana;
        private LayoutControlItem Kontener_Wydano;
        private HyperLinkEdit Link_KEO_UsunPowiazanie;
        private LayoutControlItem layoutControlItem15;
        private HyperLinkEdit Link_WyliczCene;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem7;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem17;
        private ComboBoxEdit cmbMagazyn;
        private LayoutControlItem layoutControlItem19;
        private HyperLinkEdit IloscTowaru_Pobierz;
        private LayoutControlItem layoutControlItem20;
        private CalcEdit PrzekazanoDoRecyklera;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit Proces;
        private LayoutControlItem layoutControlItem22;
        private ImageComboBoxEdit Przeznaczenie;
        private LayoutControlItem layoutControlItem23;
        private CalcEdit ZawartoscCU;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleButton PrzyciskWybierzTowar;
        private LayoutControlItem layoutControlItem14;
        private CalcEdit Zawartosc_AL;
        private CalcEdit Zawartosc_FE;
        private CalcEdit Zawartosc_ZN;
        private CalcEdit Zawartosc_PB;
        private CalcEdit Zawartosc_SN;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem25;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit NumerDokZrodlowego;
        private LayoutControlGroup GrupaDokZrodlowy;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem5;
        private CalcEdit Dostepnosc;
        private HyperLinkEdit Dostepnosc_Sprawdz;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem8;
        
        /// <summary>The line the window edits (Pozycja).</summary>
        public PrzetwarzanieOdpadow_PozycjaZrodlowa xModel
        {
            get { return Pozycja; }
            set { Pozycja = value; }
        }

        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): it opens the line in its session,
        // names the layout key and reads the equipment group picked here.
        public PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno(DevExpress.Xpo.UnitOfWork sesja, Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa pozycja)
        {
            InitializeComponent();
            Sesja = sesja;
            Pozycja = pozycja;
        }
        /// <summary>
        /// Every lookup in this window (lists, KEO cards, waste kinds, stock) runs against this
        /// unit of work.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; private set; }
        public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa Pozycja { get; private set; }
        public Allemex.Odpady.GUI.Funkcje.TTrybPracyOkna TrybPracy { get; set; }
        public string wDlgPolozeniePola { get; set; }
        /// <summary>
        /// Used in both directions: Load preselects it in cmbGrupaSprzetu, and a successful save
        /// replaces it with the group WymaganaGrupa returned.
        /// </summary>
        public Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu xGrupaSprzetu { get; set; }
        /// <summary>
        /// Its Text is both the caption Load puts on layoutGrupaSprzetu (with a colon added) and
        /// the name passed to WymaganaGrupa, so a caller may rename it before the window loads.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelGrupaSprzetu = new DevExpress.XtraEditors.LabelControl { Text = "Grupa sprzętu" };

        /// <summary>The equipment group the line gets its kind from (caption: labelGrupaSprzetu), the KEO card it is linked with, and the link picking a waste code in the catalogue.</summary>
        private ImageComboBoxEdit cmbGrupaSprzetu;
        private LayoutControlItem layoutGrupaSprzetu;
        private HyperLinkEdit cmbKodOdpadu_Wybierz;
        /// <summary>
        /// Working copy of the card: linking, unlinking and detection change only this field.
        /// Pozycja.KEO takes it only on save, so Anuluj keeps the line's old card.
        /// </summary>
        private xKEO karta;

        /// <summary>The number formats the settings ask for (see PrzetwarzanieOdpadow_Pozycja_Edycja.Formatuj).</summary>
        private void UstawFormatowanie()
        {
            // The result is kept in Formatowanie and fed back on the next call; the flag tells
            // Formatuj whether the unit shown is Mg, and quantity and availability are passed
            // together as one set.
            Formatowanie = PrzetwarzanieOdpadow_Pozycja_Edycja.Formatuj(Formatowanie, cmbJednostka.Text == "Mg", new[] { IloscTowaru, Dostepnosc }, CenaNetto, WartoscNetto, ZawartoscCU, Zawartosc_AL, Zawartosc_FE, Zawartosc_ZN, Zawartosc_PB, Zawartosc_SN);
        }

        /// <summary>A KEO card picked in its list becomes the line's card.</summary>
        private void Link_WybierzKarteEwidencji_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var Wybrana = PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzKarte(Sesja);
            // Closing the card list without a pick keeps the current card.
            if (Wybrana == null) return;
            karta = Wybrana;
            KartaEwidencji.Text = karta.Numer;
        }

        /// <summary>The lists of the line's session, then the line (its goods, group, fields, warehouse and card); the source document's number shows when the line has one.</summary>
        private void PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno_Load(object sender, EventArgs e)
        {
            // The goods list is rebuilt over Sesja before WypelnijListy binds it to cmbTowar
            // together with the other lists.
            DaneTowary = new XPCollection(Sesja, typeof(Towar));
            PrzetwarzanieOdpadow_Pozycja_Edycja.WypelnijListy(Sesja, DaneTowary, cmbTowar, cmbKodOdpadu, cmbMagazyn, cmbJednostka, cmbGrupaSprzetu);
            layoutGrupaSprzetu.Text = labelGrupaSprzetu.Text + ":";
            // Order matters here: selecting the goods and the group may run their change handlers,
            // which fill name, code, kind and unit from the goods or from the group's default
            // code. Pokaz and the lines after it then put back the line's own stored values.
            PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzTowar(cmbTowar, DaneTowary, Pozycja.KodTowaru, Pozycja.NazwaTowaru);
            PrzetwarzanieOdpadow_Pozycja_Edycja.ZaznaczGrupe(cmbGrupaSprzetu, xGrupaSprzetu);
            // An empty stored unit shows as kg.
            cmbJednostka.EditValue = string.IsNullOrEmpty(Pozycja.Jednostka) ? "kg" : Pozycja.Jednostka;
            PrzetwarzanieOdpadow_Pozycja_Edycja.Pokaz(Pozycja, (cmbKodOdpadu, "KodOdpadu"), (NazwaTowaru, "NazwaTowaru"), (RodzajOdpadu, "RodzajOdpadu"), (IloscTowaru, "Ilosc"), (CenaNetto, "CenaNetto"), (WartoscNetto, "WartoscNetto"),
                (ZawartoscCU, "Zawartosc_CU"), (Zawartosc_AL, "Zawartosc_AL"), (Zawartosc_FE, "Zawartosc_FE"), (Zawartosc_ZN, "Zawartosc_ZN"), (Zawartosc_PB, "Zawartosc_PB"), (Zawartosc_SN, "Zawartosc_SN"), (NumerDokZrodlowego, "Numer_DokumentuZrodlowego"));
            cmbMagazyn.SelectedItem = Pozycja.Magazyn;
            KodOdpadu.Text = Pozycja.KodOdpadu;
            GrupaDokZrodlowy.Visibility = string.IsNullOrEmpty(Pozycja.Numer_DokumentuZrodlowego) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Showing the code may already have detected a card by code; the stored card overrides
            // it, and WykryjKEO looks one up only when the line had none.
            karta = Pozycja.KEO;
            WykryjKEO();
            // Runs last so it sees the final unit. From here on Formatowanie holds Formatuj's
            // result, which gates cmbJednostka_SelectedIndexChanged.
            UstawFormatowanie();
        }

        /// <summary>The net value follows price × quantity.</summary>
        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to both price and quantity changes. For example, price 2.50 and quantity 40
            // give 100.00. A value typed by hand lasts only until either input changes again.
            WartoscNetto.Value = CenaNetto.Value * IloscTowaru.Value;
        }

        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            // When no row is selected, UstawTowar gets null.
            PrzetwarzanieOdpadow_Pozycja_Edycja.UstawTowar(cmbTowar.GetSelectedDataRow() as Towar, NazwaTowaru, cmbKodOdpadu, RodzajOdpadu, cmbJednostka);
        }

        /// <summary>A line without a card takes the KEO card of its waste code (as the annex 7 card finds it).</summary>
        private void WykryjKEO()
        {
            // An existing card is kept even when the code changes: with a card linked, picking
            // another code leaves that card. Only after unlinking, when karta is null, does the
            // next code change look one up.
            if (karta == null && !string.IsNullOrEmpty(cmbKodOdpadu.Text)) karta = xKEO.ZnajdzPoKodzie(Sesja, cmbKodOdpadu.Text);
            // When no card is found, the box is cleared.
            KartaEwidencji.Text = karta?.Numer ?? "";
        }

        private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Formatowanie > 0) UstawFormatowanie();
        }

        /// <summary>After confirmation the line keeps no card (the card itself stays).</summary>
        private void Link_KEO_UsunPowiazanie_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Nothing happens without a card or without OK. Even after OK only the working copy is
            // cleared; Pozycja.KEO changes on save.
            if (karta == null || XtraMessageBox.Show("Czy na pewno usunąć powiązanie pozycji z kartą ewidencji " + karta.Numer + "?", "Ewidencja", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;
            // A later code change runs WykryjKEO again and may link the code's card anew.
            karta = null;
            KartaEwidencji.Text = "";
        }

        private void Link_WyliczCene_OpenLink(object sender, OpenLinkEventArgs e)
        {
            PrzetwarzanieOdpadow_Pozycja_Edycja.WyliczCene(IloscTowaru, WartoscNetto, CenaNetto);
        }

        /// <summary>The code chosen shows with its kind of waste from the catalogue, and the line finds its card.</summary>
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
            KodOdpadu.Text = cmbKodOdpadu.Text;
            var Rodzaj = PrzetwarzanieOdpadow_Pozycja_Edycja.RodzajKodu(Sesja, cmbKodOdpadu.Text);
            // An empty kind from the catalogue keeps whatever kind is already shown.
            if (Rodzaj != "") RodzajOdpadu.Text = Rodzaj;
            WykryjKEO();
        }

        private void cmbKodOdpadu_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var Kod = PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzKodOdpadu(this);
            // Cancelling the picker leaves the code unchanged. Otherwise the new value goes
            // through cmbKodOdpadu, whose change handler fills the kind and card when the code is
            // one of its items.
            if (Kod != null) cmbKodOdpadu.EditValue = Kod.Kod;
        }

        /// <summary>The quantity processed is the stock available (checked first when it isn't yet).</summary>
        private void IloscTowaru_Pobierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Zero counts as not yet checked, so a real stock of 0 is checked again. Without a
            // warehouse the check does nothing, and the quantity becomes 0.
            if (Dostepnosc.Value == 0) Dostepnosc_Sprawdz_OpenLink(sender, e);
            IloscTowaru.EditValue = Dostepnosc.Value;
        }

        private void PrzyciskWybierzTowar_Click(object sender, EventArgs e)
        {
            PrzetwarzanieOdpadow_Pozycja_Edycja.WybierzTowarZKatalogu(this, cmbTowar);
        }

        /// <summary>
        /// The editors into the line (goods, code, kind, quantity and unit with its kg, price, value,
        /// contents, warehouse, card) and the equipment group its caller gives the line's kind from:
        /// the chosen one, else the one of the line's code; without one the window stays open.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // A null group leaves the window open and Pozycja untouched, since nothing is written
            // before this check.
            var Grupa = PrzetwarzanieOdpadow_Pozycja_Edycja.WymaganaGrupa(this, cmbGrupaSprzetu, cmbKodOdpadu.Text, labelGrupaSprzetu.Text);
            if (Grupa == null) return;
            xGrupaSprzetu = Grupa;
            // Quantity and unit must be written here, before IloscKg below, which reads them back
            // from Pozycja.
            PrzetwarzanieOdpadow_Pozycja_Edycja.Zapisz(Pozycja, (NazwaTowaru, "NazwaTowaru"), (cmbKodOdpadu, "KodOdpadu"), (RodzajOdpadu, "RodzajOdpadu"), (IloscTowaru, "Ilosc"), (cmbJednostka, "Jednostka"), (CenaNetto, "CenaNetto"), (WartoscNetto, "WartoscNetto"),
                (ZawartoscCU, "Zawartosc_CU"), (Zawartosc_AL, "Zawartosc_AL"), (Zawartosc_FE, "Zawartosc_FE"), (Zawartosc_ZN, "Zawartosc_ZN"), (Zawartosc_PB, "Zawartosc_PB"), (Zawartosc_SN, "Zawartosc_SN"));
            // Without a selected goods row the line keeps its former goods code, while the name
            // saved is the one typed.
            if (cmbTowar.GetSelectedDataRow() is Towar Wybrany) Pozycja.KodTowaru = Wybrany.KodTowaru;
            Pozycja.IloscKg = PrzetwarzanieOdpadow_Pozycja_Edycja.IloscKg(Pozycja.Ilosc, Pozycja.Jednostka);
            // No warehouse selected writes null.
            Pozycja.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            Pozycja.KEO = karta;
            // Setting DialogResult closes the modal form, and the caller sees OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>The stock of the line's goods and code in the chosen warehouse on the document's date (today for a new one), as the sale protocol checks it.</summary>
        private void Dostepnosc_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // With no warehouse selected there is no check, and Dostepnosc keeps its previous
            // value.
            if (!(cmbMagazyn.SelectedItem is Magazyn Wybrany)) return;
            // A line without a document, or with a document whose date equals DateTime.MinValue,
            // checks stock as of today.
            DateTime Data = Pozycja.Dokument?.DataWystawienia ?? DateTime.Today;
            // Stock is looked up by the goods name and waste code as typed, the unit shown and the
            // warehouse Id.
            Dostepnosc.EditValue = Allemex.Dodatki.MagazynOdpady_Przyjecie.SprawdzStan(Sesja, NazwaTowaru.Text, cmbKodOdpadu.Text, cmbJednostka.Text, Wybrany.Id, Data == DateTime.MinValue ? DateTime.Today : Data);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the editors and lays them out in four groups (source document, goods, record,
        /// metal contents), above a row where an empty space pushes Zapisz and Anuluj to the right.
        /// The source number, code copy, card and availability are made read-only, and the handlers
        /// are wired; price and quantity changes both run CenaNetto_EditValueChanged. Among the
        /// hidden items is the read-only code copy. Anuluj is the form's CancelButton, so Escape
        /// closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup { Text = "Towar" };
            layoutControlGroup3 = new LayoutControlGroup { Text = "Ewidencja" };
            layoutControlGroup4 = new LayoutControlGroup { Text = "Zawartość metali [%]" };
            GrupaDokZrodlowy = new LayoutControlGroup { Text = "Dokument źródłowy" };
            cmbTowar = new dsSearchLookUpEdit();
            dsSearchLookUpEdit1View = new GridView();
            DaneTowary = new XPCollection(components);
            colKodTowaru = new GridColumn { Caption = "Kod towaru", FieldName = "KodTowaru", Visible = true };
            colNazwaTowaru = new GridColumn { Caption = "Nazwa towaru", FieldName = "NazwaTowaru", Visible = true };
            colKodOdpadu = new GridColumn { Caption = "Kod odpadu", FieldName = "KodOdpadu", Visible = true };
            PrzyciskWybierzTowar = new SimpleButton { Text = "Wybierz towar" };
            NazwaTowaru = new TextEdit();
            cmbKodOdpadu = new ComboBoxEdit();
            cmbKodOdpadu_Wybierz = new HyperLinkEdit { Text = "Wybierz kod odpadu" };
            KodOdpadu = new TextEdit();
            RodzajOdpadu = new MemoEdit { Height = 40 };
            cmbGrupaSprzetu = new ImageComboBoxEdit();
            cmbMagazyn = new ComboBoxEdit();
            Dostepnosc = new CalcEdit();
            Dostepnosc_Sprawdz = new HyperLinkEdit { Text = "Sprawdź dostępność" };
            IloscTowaru = new CalcEdit();
            IloscTowaru_Pobierz = new HyperLinkEdit { Text = "Pobierz ilość" };
            cmbJednostka = new ComboBoxEdit();
            CenaNetto = new SpinEdit();
            Link_WyliczCene = new HyperLinkEdit { Text = "Wylicz cenę" };
            WartoscNetto = new CalcEdit();
            KartaEwidencji = new TextEdit();
            Link_WybierzKarteEwidencji = new HyperLinkEdit { Text = "Wybierz kartę ewidencji" };
            Link_KEO_UsunPowiazanie = new HyperLinkEdit { Text = "Usuń powiązanie z kartą" };
            TypPrzetwarzania = new ComboBoxEdit();
            IloscWydana = new CalcEdit();
            PrzekazanoDoRecyklera = new CalcEdit();
            Proces = new TextEdit();
            Przeznaczenie = new ImageComboBoxEdit();
            ZawartoscCU = new CalcEdit();
            Zawartosc_AL = new CalcEdit();
            Zawartosc_FE = new CalcEdit();
            Zawartosc_ZN = new CalcEdit();
            Zawartosc_PB = new CalcEdit();
            Zawartosc_SN = new CalcEdit();
            NumerDokZrodlowego = new TextEdit();
            PrzyciskZapisz = new SimpleButton { Text = "Zapisz" };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            layoutControlItem3 = new LayoutControlItem(); layoutControlItem4 = new LayoutControlItem(); layoutControlItem5 = new LayoutControlItem(); layoutControlItem6 = new LayoutControlItem(); layoutControlItem7 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem(); layoutControlItem10 = new LayoutControlItem(); layoutControlItem11 = new LayoutControlItem(); layoutControlItem12 = new LayoutControlItem(); layoutControlItem13 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem(); layoutControlItem15 = new LayoutControlItem(); layoutControlItem16 = new LayoutControlItem(); layoutControlItem17 = new LayoutControlItem(); layoutControlItem19 = new LayoutControlItem();
            layoutControlItem20 = new LayoutControlItem(); layoutControlItem21 = new LayoutControlItem(); layoutControlItem22 = new LayoutControlItem(); layoutControlItem23 = new LayoutControlItem(); layoutControlItem24 = new LayoutControlItem();
            layoutControlItem18 = new LayoutControlItem(); layoutControlItem28 = new LayoutControlItem(); layoutControlItem27 = new LayoutControlItem(); layoutControlItem26 = new LayoutControlItem(); layoutControlItem25 = new LayoutControlItem();
            layoutControlItem29 = new LayoutControlItem(); layoutControlItem30 = new LayoutControlItem(); layoutControlItem1 = new LayoutControlItem(); layoutControlItem2 = new LayoutControlItem(); layoutControlItem8 = new LayoutControlItem();
            IloscKontener = new LayoutControlItem();
            Kontener_Wydano = new LayoutControlItem();
            layoutGrupaSprzetu = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            dsSearchLookUpEdit1View.Columns.AddRange(new[] { colKodTowaru, colNazwaTowaru, colKodOdpadu });
            cmbTowar.Properties.View = dsSearchLookUpEdit1View;
            NumerDokZrodlowego.Properties.ReadOnly = KodOdpadu.Properties.ReadOnly = KartaEwidencji.Properties.ReadOnly = Dostepnosc.Properties.ReadOnly = true;
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.GroupBordersVisible = false;
            PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(layoutControlGroup2,
                new[] { (layoutControlItem3, (Control)cmbTowar, "Towar:"), (layoutControlItem14, PrzyciskWybierzTowar, "") },
                new[] { (layoutControlItem4, (Control)NazwaTowaru, "Nazwa towaru:") },
                new[] { (layoutControlItem17, (Control)cmbKodOdpadu, "Kod odpadu:"), (layoutControlItem5, KodOdpadu, ""), (layoutControlItem2, cmbKodOdpadu_Wybierz, "") },
                new[] { (layoutControlItem6, (Control)RodzajOdpadu, "Rodzaj odpadu:") },
                new[] { (layoutGrupaSprzetu, (Control)cmbGrupaSprzetu, "Grupa sprzętu:") },
                new[] { (layoutControlItem19, (Control)cmbMagazyn, "Magazyn:"), (layoutControlItem8, Dostepnosc, "Dostępność:"), (layoutControlItem1, Dostepnosc_Sprawdz, "") },
                new[] { (IloscKontener, (Control)IloscTowaru, "Ilość:"), (layoutControlItem20, IloscTowaru_Pobierz, ""), (layoutControlItem9, cmbJednostka, "Jednostka:") },
                new[] { (layoutControlItem7, (Control)CenaNetto, "Cena netto:"), (layoutControlItem16, Link_WyliczCene, ""), (layoutControlItem10, WartoscNetto, "Wartość netto:") });
            PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(layoutControlGroup3,
                new[] { (layoutControlItem12, (Control)KartaEwidencji, "Karta ewidencji:"), (layoutControlItem13, Link_WybierzKarteEwidencji, ""), (layoutControlItem15, Link_KEO_UsunPowiazanie, "") },
                new[] { (layoutControlItem11, (Control)TypPrzetwarzania, "Metoda przetwarzania:"), (Kontener_Wydano, IloscWydana, "Wydano:"), (layoutControlItem21, PrzekazanoDoRecyklera, "Przekazano do recyklera:") },
                new[] { (layoutControlItem22, (Control)Proces, "Proces:"), (layoutControlItem23, Przeznaczenie, "Przeznaczenie:") });
            PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(layoutControlGroup4,
                new[] { (layoutControlItem24, (Control)ZawartoscCU, "Cu:"), (layoutControlItem18, Zawartosc_AL, "Al:"), (layoutControlItem28, Zawartosc_FE, "Fe:") },
                new[] { (layoutControlItem27, (Control)Zawartosc_ZN, "Zn:"), (layoutControlItem26, Zawartosc_PB, "Pb:"), (layoutControlItem25, Zawartosc_SN, "Sn:") });
            PrzetwarzanieOdpadow_Pozycja_Edycja.Uloz(GrupaDokZrodlowy, new[] { (new LayoutControlItem(), (Control)NumerDokZrodlowego, "Numer:") });
            // The processed line holds no processing method, issued quantity, recycler quantity, process nor destination: their editors stay hidden.
            PrzetwarzanieOdpadow_Pozycja_Edycja.Ukryj(layoutControlItem11, Kontener_Wydano, layoutControlItem21, layoutControlItem22, layoutControlItem23, layoutControlItem5);
            layoutControlGroup1.AddItem(GrupaDokZrodlowy);
            layoutControlGroup1.AddItem(layoutControlGroup2);
            layoutControlGroup1.AddItem(layoutControlGroup3);
            layoutControlGroup1.AddItem(layoutControlGroup4);
            layoutControlGroup1.AddItem(emptySpaceItem1);
            layoutControlGroup1.AddItem(layoutControlItem29, emptySpaceItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            layoutControlGroup1.AddItem(layoutControlItem30, layoutControlItem29, DevExpress.XtraLayout.Utils.InsertType.Right);
            layoutControlItem29.Control = PrzyciskZapisz;
            layoutControlItem30.Control = PrzyciskAnuluj;
            layoutControlItem29.TextVisible = layoutControlItem30.TextVisible = false;
            layoutControl1.Controls.AddRange(new Control[] { cmbTowar, PrzyciskWybierzTowar, NazwaTowaru, cmbKodOdpadu, KodOdpadu, cmbKodOdpadu_Wybierz, RodzajOdpadu, cmbGrupaSprzetu, cmbMagazyn, Dostepnosc, Dostepnosc_Sprawdz, IloscTowaru, IloscTowaru_Pobierz, cmbJednostka, CenaNetto, Link_WyliczCene, WartoscNetto,
                KartaEwidencji, Link_WybierzKarteEwidencji, Link_KEO_UsunPowiazanie, TypPrzetwarzania, IloscWydana, PrzekazanoDoRecyklera, Proces, Przeznaczenie, ZawartoscCU, Zawartosc_AL, Zawartosc_FE, Zawartosc_ZN, Zawartosc_PB, Zawartosc_SN, NumerDokZrodlowego, PrzyciskZapisz, PrzyciskAnuluj });
            cmbTowar.EditValueChanged += cmbTowar_EditValueChanged;
            PrzyciskWybierzTowar.Click += PrzyciskWybierzTowar_Click;
            cmbKodOdpadu.SelectedIndexChanged += cmbKodOdpadu_SelectedIndexChanged;
            cmbKodOdpadu_Wybierz.OpenLink += cmbKodOdpadu_Wybierz_OpenLink;
            cmbGrupaSprzetu.SelectedIndexChanged += cmbGrupaSprzetu_SelectedIndexChanged;
            Dostepnosc_Sprawdz.OpenLink += Dostepnosc_Sprawdz_OpenLink;
            IloscTowaru.EditValueChanged += CenaNetto_EditValueChanged;
            IloscTowaru_Pobierz.OpenLink += IloscTowaru_Pobierz_OpenLink;
            cmbJednostka.SelectedIndexChanged += cmbJednostka_SelectedIndexChanged;
            CenaNetto.EditValueChanged += CenaNetto_EditValueChanged;
            Link_WyliczCene.OpenLink += Link_WyliczCene_OpenLink;
            Link_WybierzKarteEwidencji.OpenLink += Link_WybierzKarteEwidencji_OpenLink;
            Link_KEO_UsunPowiazanie.OpenLink += Link_KEO_UsunPowiazanie_OpenLink;
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            Controls.Add(layoutControl1);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(760, 440);
            Name = "PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pozycja przetwarzana";
            Load += PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno_Load;
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>A group chosen gives the line its default waste code.</summary>
        private void cmbGrupaSprzetu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each step is null-safe: no group, or no default code, or an empty one, leaves the
            // code as it is.
            var Kod = (cmbGrupaSprzetu.EditValue as KEZSEiE_GrupaSprzetu)?.DomyslnyKodOdpadu?.Kod?.Kod;
            // When the new code is in the list, cmbKodOdpadu_SelectedIndexChanged runs, so kind
            // and card follow. During Load, the stored code that Pokaz sets afterwards wins.
            if (!string.IsNullOrEmpty(Kod)) cmbKodOdpadu.EditValue = Kod;
        }
    }
}
