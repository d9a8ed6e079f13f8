/*
 * Edits one waste line of a card in a modal dialog. Load copies the line (xModel) into the
 * editors; a line with neither goods nor code is treated as new, takes its code, kind and date
 * from the Dokument_ properties, and gets a KEO card looked up by that code. Change handlers keep
 * dependent editors in step: goods fill name, code and price; the code fills the kind and shows or
 * hides the area and battery rows; price and mass give the net value. The four picked record cards
 * stay in fields between Load and OK, and OK writes every editor and those fields back into the
 * line. The caller must set xModel and the Dokument_ values before the window loads, because Load
 * reads them and builds every list from the line's session.
 */
using System;
using System.Linq;
using Allemex.DemontazPojazdow;
using Allemex.Odpady.Model;
using System.ComponentModel;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Allemex.Odpady {
    public class xKPO_Odpady_Okno : XtraForm {
        /// <summary>
        /// Backing field of Dokument_DataWystawienia; Load uses it for the line's date when the
        /// line has none, and OK copies it onto the line.
        /// </summary>
        DateTime dataWystawienia;
        IContainer components;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        EmptySpaceItem emptySpaceItem2;
        SimpleButton Przycisk_Anuluj;
        SimpleButton Przycisk_OK;
        LayoutControlItem layoutControlItem1;
        LayoutControlItem layoutControlItem2;
        ComboBoxEdit cmbNumerRejestracyjny;
        DateEdit data;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        LayoutControlGroup Grupa_DaneTowaru;
        HyperLinkEdit Link_WybierzTowar;
        EmptySpaceItem emptySpaceItem6;
        LayoutControlItem layoutControlItem5;
        TextEdit Towar_KodOdpadu;
        LayoutControlItem layoutControlItem6;
        TextEdit Towar_Nazwa;
        LayoutControlItem layoutControlItem7;
        MemoEdit opis;
        LayoutControlItem layoutControlItem9;
        TextEdit NumerFVAT;
        LayoutControlItem layoutControlItem10;
        LayoutControlItem Kontener_cmbTowar;
        /// <summary>
        /// Built in Load over the line's session and bound to cmbTowar, whose ValueMember "Id"
        /// makes the lookup's EditValue an int key.
        /// </summary>
        XPCollection Dane;
        ComboBoxEdit Jednostka;
        CalcEdit CenaNetto;
        CalcEdit MasaOdpadow;
        LayoutControlItem layoutControlItem11;
        LayoutControlItem Kontener_CenaNetto;
        LayoutControlItem layoutControlItem13;
        MemoEdit Towar_RodzajOdpadu;
        LayoutControlItem layoutControlItem14;
        dsSearchLookUpEdit cmbTowar;
        GridView gridView1;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn3;
        GridColumn gridColumn4;
        GridColumn gridColumn5;
        CalcEdit IloscWydana;
        LayoutControlItem Kontener_IloscWydana;
        TextEdit KartaEwidencji;
        DropDownButton KartaEwidencji_Wybierz;
        BarManager PaskiNarzedzi;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarButtonItem Menu_KartaEwidencji_KEO;
        BarButtonItem Menu_KartaEwidencji_KEOP;
        BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        PopupMenu Menu_KartaEwidencji;
        CalcEdit WartoscNetto;
        LayoutControlItem Kontener_WartoscNetto;
        CalcEdit KartaEwidencji_Dostepnosc;
        CalcEdit CenaZrodlowa;
        LayoutControlItem Kontener_CenaZrodlowa;
        SimpleButton Przycisk_Dostepnosc_KartaEwidencji;
        HyperLinkEdit cmbNumerRejestracyjny_Wybierz;
        LayoutControlItem layoutControlItem20;
        CalcEdit Dostepnosc_Magazyn;
        EmptySpaceItem emptySpaceItem8;
        LayoutControlItem layoutControlItem21;
        HyperLinkEdit Dostepnosc_Magazyn_Sprawdz;
        LayoutControlItem layoutControlItem22;
        ComboBoxEdit cmbMagazyn;
        LayoutControlItem layoutControlItem23;
        ComboBoxEdit RodzajBaterii;
        LayoutControlItem Kontener_RodzajBaterii;
        ComboBoxEdit Obszar;
        LayoutControlItem Kontener_Obszar;
        TabbedControlGroup tabbedControlGroup1;
        LayoutControlGroup layoutControlGroup2;
        EmptySpaceItem emptySpaceItem11;
        LayoutControlGroup layoutControlGroup4;
        EmptySpaceItem emptySpaceItem1;
        DateEdit DataZamknieciaWorka;
        LayoutControlItem layoutControlItem12;
        LayoutControlGroup layoutControlGroup5;
        ComboBoxEdit Miejsce_Wojewodztwo;
        LayoutControlItem layoutControlItem15;
        TextEdit Miejsce_NrLokalu;
        TextEdit Miejsce_NrDomu;
        TextEdit Miejsce_Ulica;
        TextEdit Miejsce_KodPocztowy;
        TextEdit Miejsce_Miasto;
        TextEdit Miejsce_Gmina;
        LayoutControlItem layoutControlItem16;
        LayoutControlItem layoutControlItem18;
        LayoutControlItem layoutControlItem24;
        LayoutControlItem layoutControlItem25;
        LayoutControlItem layoutControlItem26;
        LayoutControlItem layoutControlItem27;
        CalcEdit SuchaMasa;
        LayoutControlItem layoutControlItem28;
        TextEdit PKWUiU;
        LayoutControlItem layoutControlItem29;
        ComboBoxEdit cmbKodOdpadu;
        LayoutControlItem layoutControlItem30;
        LayoutControlItem layoutControlItem31;
        dsSearchLookUpEdit cmbMiejsceProwadzenia;
        GridView dsSearchLookUpEdit1View;
        GridColumn gridColumn6;
        GridColumn gridColumn7;
        GridColumn gridColumn8;
        CheckEdit Prowizja;
        TextEdit NumerCertyfikatu;
        MemoEdit NumerPojemnika;
        LayoutControlGroup layoutControlGroup6;
        EmptySpaceItem emptySpaceItem3;
        LayoutControlItem layoutControlItem34;
        LayoutControlItem layoutControlItem33;
        TextEdit KwitWagowy_Numer;
        LayoutControlItem layoutControlItem35;
        CalcEdit Zanieczyszczenia;
        LayoutControlItem layoutControlItem36;
        CalcEdit Komunalne_Przekazane_Skladowanie;
        CalcEdit Komunalne_Przekazane_TermiczneP;
        CalcEdit Komunalne_Przekazane_MBP;
        CalcEdit Komunalne_Przekazane_Sortowanie;
        CalcEdit Komunalne_Przekazane_InneProcesy;
        LayoutControlGroup layoutControlGroup7;
        LayoutControlItem layoutControlItem38;
        EmptySpaceItem emptySpaceItem12;
        EmptySpaceItem emptySpaceItem13;
        LayoutControlItem layoutControlItem39;
        LayoutControlItem layoutControlItem40;
        LayoutControlItem layoutControlItem41;
        LayoutControlItem layoutControlItem37;
        TextEdit ZrodlowaGrupaSprzetu;
        SimpleButton ZrodlowaGrupaSprzetu_Wybierz;
        TextEdit BDO_UUID;
        SimpleButton ZrodlowaGrupaSprzetu_Usun;
        SimpleButton BDO_Ewidencja_Przyjeto_UUID_Obiekt;
        CheckEdit EwidencjaPapierowa;
        DateEdit DataWytworzenia;
        BarButtonItem Menu_KartaEwidencji_KEOK;
        MemoEdit BDO_Komentarz_Ewidencja;
        TabbedControlGroup tabbedControlGroup2;
        LayoutControlGroup layoutControlGroup3;
        EmptySpaceItem emptySpaceItem4;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem Kontener_KartaEwidencji_Wybierz;
        EmptySpaceItem emptySpaceItem5;
        LayoutControlItem layoutControlItem17;
        LayoutControlItem layoutControlItem19;
        LayoutControlItem layoutControlItem32;
        LayoutControlItem layoutControlItem42;
        LayoutControlItem layoutControlItem43;
        LayoutControlItem layoutControlItem44;
        EmptySpaceItem emptySpaceItem7;
        LayoutControlItem layoutControlItem45;
        LayoutControlItem Kontener_BDO_Ewidencja_Przyjeto_UUID;
        LayoutControlItem layoutControlItem46;
        LayoutControlItem layoutControlItem47;
        LayoutControlGroup layoutControlGroup8;
        LayoutControlItem layoutControlItem111;

        /// <summary>
        /// Only builds and lays out the controls; nothing reads xModel until Load, so it may be set
        /// after construction as long as it is set before the window is shown.
        /// </summary>
        public xKPO_Odpady_Okno() {
            InitializeComponent();
        }

        /// <summary>The line edited; the window shows it on load and OK writes the editors back into it.</summary>
        public xKPO_Odpady xModel { get; set; }

        /// <summary>The card's waste code, which a new line takes.</summary>
        public string Dokument_KodOdpadu { get; set; }

        /// <summary>The card's waste kind, which a new line takes.</summary>
        public string Dokument_RodzajOdpadu { get; set; }

        /// <summary>
        /// OK stamps this value onto the line's DataWystawienia every time, whatever the line held
        /// before.
        /// </summary>
        public DateTime Dokument_DataWystawienia {
            get => dataWystawienia; 
            set {
                dataWystawienia = value;
            }
        }

        /// <summary>The card's kind (xKPO.Rodzaj).</summary>
        public int Dokument_Typ { get; set; }

        /// <summary>The record cards picked in the window; the line takes them on OK.</summary>
        xKEO wybraneKEO;
        /// <summary>
        /// KEO and KEOK exclude each other: picking either through the menu clears the other.
        /// KEZSEiE and KEOP are kept alongside them. Load fills all four from the line, so a line
        /// that already holds both a KEO and a KEOK keeps both.
        /// </summary>
        KEZSEiE wybraneKEZSEiE;
        KEOP wybraneKEOP;
        KEOK wybraneKEOK;

        /// <summary>
        /// Writes the editors into the line (goods, code and kind, masses, prices, record cards,
        /// place of origin, municipal shares, registry fields) and closes with OK; a share of
        /// impurities outside 0-100% is refused as in the equipment line.
        /// </summary>
        void Przycisk_OK_Click(object sender, EventArgs e) {
            // The check runs before anything is written, so a refused value leaves the line
            // untouched and the dialog open; 120 is refused, while 0 and 100 pass.
            if (Zanieczyszczenia.Value < 0M || Zanieczyszczenia.Value > 100M) {
                XtraMessageBox.Show("Zawartość zanieczyszczeń powinna zawierać się w przedziale od 0% do 100%", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            var p = xModel;
            // The lookup holds the goods' Id; anything other than an int, such as null, clears the
            // goods. The object is fetched in the line's own session so the reference belongs to
            // it.
            p.Towar = cmbTowar.EditValue is int Id ? p.Session.GetObjectByKey<Towar>(Id) : null;
            p.NazwaTowaru = Towar_Nazwa.Text;
            p.KodOdpadu = cmbKodOdpadu.Text;
            p.RodzajOdpadu = Towar_RodzajOdpadu.Text;
            p.OpisTowaru = opis.Text;
            p.NumerFVAT = NumerFVAT.Text;
            p.Data = data.DateTime;
            p.DataWystawienia = Dokument_DataWystawienia;
            p.NumerRejestracyjny = cmbNumerRejestracyjny.Text;
            p.Jednostka = Jednostka.Text;
            p.MasaOdpadow = MasaOdpadow.Value;
            p.SuchaMasa = SuchaMasa.Value;
            p.CenaNetto = CenaNetto.Value;
            p.WartoscNetto = WartoscNetto.Value;
            p.CenaZrodlowa = CenaZrodlowa.Value;
            p.IloscMagazynowa_Rozchod = IloscWydana.Value;
            p.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            // SelectedIndex is -1 when nothing is chosen; Math.Max turns that into 0, the first
            // item ("Nie dotyczy"). For example, -1 gives 0 and 2 gives 2.
            p.RodzajBaterii = Math.Max(RodzajBaterii.SelectedIndex, 0);
            p.Obszar = Math.Max(Obszar.SelectedIndex, 0);
            // The fields are written as they stand, so a KEOK cleared by picking a KEO is cleared
            // on the line too.
            p.KEO = wybraneKEO;
            p.KEZSEiE = wybraneKEZSEiE;
            p.KEOP = wybraneKEOP;
            p.KEOK = wybraneKEOK;
            p.PKWUiU = PKWUiU.Text;
            p.Prowizja = Prowizja.Checked;
            p.NumerCertyfikatu = NumerCertyfikatu.Text;
            p.NumerPojemnika = NumerPojemnika.Text;
            p.KwitWagowy_Numer = KwitWagowy_Numer.Text;
            p.Zanieczyszczenia = Zanieczyszczenia.Value;
            p.Komunalne_Przekazane_Skladowanie = Komunalne_Przekazane_Skladowanie.Value;
            p.Komunalne_Przekazane_TermiczneP = Komunalne_Przekazane_TermiczneP.Value;
            p.Komunalne_Przekazane_MBP = Komunalne_Przekazane_MBP.Value;
            p.Komunalne_Przekazane_Sortowanie = Komunalne_Przekazane_Sortowanie.Value;
            p.Komunalne_Przekazane_InneProcesy = Komunalne_Przekazane_InneProcesy.Value;
            p.ZrodlowaGrupaSprzetu = ZrodlowaGrupaSprzetu.Text;
            p.EwidencjaPapierowa = EwidencjaPapierowa.Checked;
            p.DataWytworzenia = DataWytworzenia.DateTime;
            p.DataZamknieciaWorka = DataZamknieciaWorka.DateTime;
            p.BDO_Komentarz_Ewidencja = BDO_Komentarz_Ewidencja.Text;
            p.Miejsce_Wojewodztwo = Miejsce_Wojewodztwo.Text;
            p.Miejsce_Gmina = Miejsce_Gmina.Text;
            p.Miejsce_Miasto = Miejsce_Miasto.Text;
            p.Miejsce_KodPocztowy = Miejsce_KodPocztowy.Text;
            p.Miejsce_Ulica = Miejsce_Ulica.Text;
            p.Miejsce_NrDomu = Miejsce_NrDomu.Text;
            p.Miejsce_NrLokalu = Miejsce_NrLokalu.Text;
            // Setting DialogResult on a modal form closes it; this is the only path that closes
            // with OK, because the cancel button carries DialogResult.Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shows the line: its goods (of the line's session), code and kind, masses, prices, record
        /// card and the rest; a new line without a code takes the card's code, kind and date, and
        /// its record card is looked up by the code.
        /// </summary>
        void xKPO_Odpady_Okno_Load(object sender, EventArgs e) {
            var p = xModel;
            // Every data source is built on p.Session, so Load needs xModel set, and everything
            // chosen here belongs to the line's session.
            Dane = new XPCollection(p.Session, typeof(Towar));
            cmbTowar.Properties.DataSource = Dane;
            cmbMagazyn.Properties.Items.AddRange(Magazyn.GenerujListe(p.Session).ToArray());
            cmbMiejsceProwadzenia.Properties.DataSource = new XPCollection(p.Session, typeof(Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci));
            cmbKodOdpadu.Properties.Items.AddRange(new XPCollection<xKodOdpadu>(p.Session).Select(k => (object)k.Kod).ToArray());
            // A line counts as new only when it has neither a code nor goods. A line that has
            // goods but an empty code keeps its own empty code and skips KEO detection.
            bool nowa = string.IsNullOrEmpty(p.KodOdpadu) && p.Towar == null;
            // The change handlers are already attached, so setting the goods here can fill the
            // name, code, kind and price from the goods. The lines below then overwrite those
            // editors with the line's saved values, so the saved values win; keep this order.
            cmbTowar.EditValue = p.Towar?.Id;
            Towar_Nazwa.Text = p.NazwaTowaru;
            cmbKodOdpadu.Text = nowa ? Dokument_KodOdpadu : p.KodOdpadu;
            string rodzaj = nowa ? Dokument_RodzajOdpadu : p.RodzajOdpadu;
            // An empty kind is looked up in the catalogue by the code shown; ?? "" guards a null
            // text. An unknown code yields null, which leaves the editor empty.
            Towar_RodzajOdpadu.Text = string.IsNullOrEmpty(rodzaj) ? xKodOdpadu.Find_ByKod(p.Session, cmbKodOdpadu.Text ?? "")?.Rodzaj : rodzaj;
            opis.Text = p.OpisTowaru;
            NumerFVAT.Text = p.NumerFVAT;
            // DateTime.MinValue marks a line with no date, which then shows the card's issue date.
            data.DateTime = p.Data == DateTime.MinValue ? Dokument_DataWystawienia : p.Data;
            cmbNumerRejestracyjny.Text = p.NumerRejestracyjny;
            // A null unit shows "kg". The unit items are kg, Mg and szt., and other handlers treat
            // index 1 (Mg) specially.
            Jednostka.Text = p.Jednostka ?? "kg";
            CenaNetto.Value = p.CenaNetto;
            MasaOdpadow.Value = p.MasaOdpadow;
            // Setting the price and mass above recomputes the net value through their handler; the
            // saved net value is set after them so it is what shows.
            WartoscNetto.Value = p.WartoscNetto;
            SuchaMasa.Value = p.SuchaMasa;
            CenaZrodlowa.Value = p.CenaZrodlowa;
            IloscWydana.Value = p.IloscMagazynowa_Rozchod;
            cmbMagazyn.SelectedItem = p.Magazyn;
            RodzajBaterii.SelectedIndex = p.RodzajBaterii;
            Obszar.SelectedIndex = p.Obszar;
            // The cards are loaded before Wykryj_KEO runs, so a line that already has a KEO or
            // KEOK keeps it.
            wybraneKEO = p.KEO;
            wybraneKEZSEiE = p.KEZSEiE;
            wybraneKEOP = p.KEOP;
            wybraneKEOK = p.KEOK;
            PKWUiU.Text = p.PKWUiU;
            Prowizja.Checked = p.Prowizja;
            NumerCertyfikatu.Text = p.NumerCertyfikatu;
            NumerPojemnika.Text = p.NumerPojemnika;
            KwitWagowy_Numer.Text = p.KwitWagowy_Numer;
            Zanieczyszczenia.Value = p.Zanieczyszczenia;
            Komunalne_Przekazane_Skladowanie.Value = p.Komunalne_Przekazane_Skladowanie;
            Komunalne_Przekazane_TermiczneP.Value = p.Komunalne_Przekazane_TermiczneP;
            Komunalne_Przekazane_MBP.Value = p.Komunalne_Przekazane_MBP;
            Komunalne_Przekazane_Sortowanie.Value = p.Komunalne_Przekazane_Sortowanie;
            Komunalne_Przekazane_InneProcesy.Value = p.Komunalne_Przekazane_InneProcesy;
            ZrodlowaGrupaSprzetu.Text = p.ZrodlowaGrupaSprzetu;
            BDO_UUID.Text = p.UUID;
            EwidencjaPapierowa.Checked = p.EwidencjaPapierowa;
            // MinValue is shown as an empty editor rather than the year 1.
            DataWytworzenia.EditValue = p.DataWytworzenia == DateTime.MinValue ? (object)null : p.DataWytworzenia;
            DataZamknieciaWorka.EditValue = p.DataZamknieciaWorka == DateTime.MinValue ? (object)null : p.DataZamknieciaWorka;
            BDO_Komentarz_Ewidencja.Text = p.BDO_Komentarz_Ewidencja;
            Miejsce_Wojewodztwo.Text = p.Miejsce_Wojewodztwo;
            Miejsce_Gmina.Text = p.Miejsce_Gmina;
            Miejsce_Miasto.Text = p.Miejsce_Miasto;
            Miejsce_KodPocztowy.Text = p.Miejsce_KodPocztowy;
            Miejsce_Ulica.Text = p.Miejsce_Ulica;
            Miejsce_NrDomu.Text = p.Miejsce_NrDomu;
            Miejsce_NrLokalu.Text = p.Miejsce_NrLokalu;
            // Only a new line gets KEO detection. The card text and the row visibilities are
            // refreshed for every line, so they match the loaded code.
            if (nowa) Wykryj_KEO();
            PokazKarte();
            PokazObszar();
            PokazRodzajBaterii();
        }

        /// <summary>
        /// Spaces are removed first, so "20 03 01" and "200301" both show the area row. A null text
        /// counts as empty and hides it.
        /// </summary>
        void PokazObszar() {
            // The area (city or country) counts for the municipal wastes, the codes of group 20.
            Kontener_Obszar.Visibility = (cmbKodOdpadu.Text ?? "").Replace(" ", "").StartsWith("20") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        void PokazRodzajBaterii() {
            // Batteries and accumulators: the codes of 16 06 and 20 01 33, 20 01 34.
            string kod = (cmbKodOdpadu.Text ?? "").Replace(" ", "").TrimEnd('*');
            Kontener_RodzajBaterii.Visibility = kod.StartsWith("1606") || kod == "200133" || kod == "200134" ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>The line's record card shown: the KEO, else the KEOK, KEZSEiE or KEOP picked.</summary>
        void PokazKarte() {
            // The first card that is not null is shown, in the order KEO, KEOK, KEZSEiE, KEOP.
            // With none picked, the text is null and the box stays empty.
            KartaEwidencji.Text = wybraneKEO?.Numer ?? wybraneKEOK?.Numer ?? wybraneKEZSEiE?.Numer ?? wybraneKEOP?.Numer;
        }

        void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e) {
            Towar Wybrany = null;
            // The current name is passed to the picker and the choice comes back by ref. Setting
            // EditValue raises cmbTowar_EditValueChanged, which fills the rest; nothing changes
            // when the picker returns null.
            Obsluga.WyborSlownika(typeof(Towar), null, ref Wybrany, Towar_Nazwa.Text, null, "NazwaTowaru");
            if (Wybrany != null) cmbTowar.EditValue = Wybrany.Id;
        }

        /// <summary>Goods chosen: the line takes their name, waste code (with its kind) and net price.</summary>
        void cmbTowar_EditValueChanged(object sender, EventArgs e) {
            // A cleared or non-int value returns early, so removing the goods leaves the name,
            // code and price as they were.
            var Wybrany = cmbTowar.EditValue is int Id ? xModel.Session.GetObjectByKey<Towar>(Id) : null;
            if (Wybrany == null) return;
            Towar_Nazwa.Text = Wybrany.NazwaTowaru;
            // The read-only box always shows the goods' own code. The line's code and kind are
            // replaced only by non-empty values, so goods without a code keep the code already
            // entered.
            Towar_KodOdpadu.Text = Wybrany.KodOdpadu;
            if (!string.IsNullOrEmpty(Wybrany.KodOdpadu)) cmbKodOdpadu.Text = Wybrany.KodOdpadu;
            if (!string.IsNullOrEmpty(Wybrany.RodzajOdpadu)) Towar_RodzajOdpadu.Text = Wybrany.RodzajOdpadu;
            CenaNetto.Value = Wybrany.CenaNetto;
            // Recomputes the net value from the goods' price and the current mass.
            MasaOdpadow_EditValueChanged(null, null);
        }

        /// <summary>A record card of type T picked in its list (in the line's session), or null.</summary>
        T WybierzKarte<T>() where T : XPBaseObject {
            T Karta = null;
            Obsluga.WyborSlownika(typeof(T), null, ref Karta, null, null, "Numer");
            // The picked object may come from another session; it is fetched again by its key in
            // the line's session so the line refers to an object of its own session.
            return Karta == null ? null : xModel.Session.GetObjectByKey<T>(Karta.Session.GetKeyValue(Karta));
        }

        void Menu_KartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e) {
            var Karta = WybierzKarte<xKEO>();
            if (Karta == null) return;
            // Picking a KEO drops any KEOK, keeping the two exclusive.
            wybraneKEO = Karta;
            wybraneKEOK = null;
            PokazKarte();
        }

        void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e) {
            var Karta = WybierzKarte<KEZSEiE>();
            if (Karta == null) return;
            // A KEZSEiE leaves the other cards in place. Because PokazKarte prefers KEO and KEOK,
            // it shows only when neither is set: with KEO "K1" picked, the box still shows "K1".
            wybraneKEZSEiE = Karta;
            PokazKarte();
        }

        void Menu_KartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e) {
            var Karta = WybierzKarte<KEOP>();
            if (Karta == null) return;
            // Like KEZSEiE, a KEOP shows only when no KEO, KEOK or KEZSEiE is set.
            wybraneKEOP = Karta;
            PokazKarte();
        }

        /// <summary>A line without a record card takes the latest KEO card of its waste code (spaces ignored).</summary>
        public void Wykryj_KEO() {
            // Only a KEO or KEOK blocks detection; a line holding just a KEZSEiE or KEOP still
            // gets a KEO looked up, and a null result leaves the other cards shown.
            if (wybraneKEO != null || wybraneKEOK != null) return;
            wybraneKEO = xKEO.ZnajdzPoKodzie(xModel.Session, cmbKodOdpadu.Text);
            PokazKarte();
        }

        /// <summary>The line's net value: its net price times its mass, rounded to 2 places.</summary>
        void MasaOdpadow_EditValueChanged(object sender, EventArgs e) {
            // Hooked to both mass and price. MidpointRounding.ToEven sends midpoints to the even
            // digit: price 0.25 and mass 0.1 give 0.025, which becomes 0.02; price 12.50 and mass
            // 3 give 37.50.
            WartoscNetto.Value = decimal.Round(CenaNetto.Value * MasaOdpadow.Value, 2, MidpointRounding.ToEven);
        }

        void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, EventArgs e) {
            // The KEO card's available mass as its list works it out; without one the station's stock of the code.
            if (wybraneKEO == null) { KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(cmbKodOdpadu.Text, Jednostka.SelectedIndex != 1); return; }
            // DostepnaMasa is read only after KEO_WyliczDostepnaMase has run for this card.
            wybraneKEO.KEO_WyliczDostepnaMase();
            KartaEwidencji_Dostepnosc.Value = wybraneKEO.DostepnaMasa;
        }

        /// <summary>A registration number picked from the fleet's vehicles.</summary>
        void cmbNumerRejestracyjny_Wybierz_OpenLink(object sender, OpenLinkEventArgs e) {
            string Numer = null;
            // The current text goes into the picker and the chosen number comes back by ref; null
            // keeps what was typed.
            Obsluga.WyborSlownika(typeof(Pojazd_Tabor), cmbNumerRejestracyjny.Text, ref Numer, null, null, "NumerRejestracyjny");
            if (Numer != null) cmbNumerRejestracyjny.Text = Numer;
        }

        void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e) {
            // For Mg (index 1) the flag is false and the factor 1000; otherwise true and 1.
            // Convert.ToString turns a missing goods Id (null) into an empty string, and no
            // warehouse chosen passes null.
            Dostepnosc_Magazyn.Value = Wystawianie.Dostepnosc(cmbMagazyn.SelectedItem as Magazyn, Jednostka.SelectedIndex != 1, Jednostka.SelectedIndex == 1 ? 1000 : 1, Convert.ToString(cmbTowar.EditValue));
        }

        /// <summary>A code chosen: its kind from the catalogue, the area and battery editors for it.</summary>
        void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e) {
            // The kind changes only when the code is in the catalogue, but the area and battery
            // rows are re-evaluated either way.
            var Kod = xKodOdpadu.Find_ByKod(xModel.Session, cmbKodOdpadu.Text);
            if (Kod != null) Towar_RodzajOdpadu.Text = Kod.Rodzaj;
            PokazObszar();
            PokazRodzajBaterii();
        }

        /// <summary>A place of business chosen: the place of the waste's origin takes its address.</summary>
        void cmbMiejsceProwadzenia_EditValueChanged(object sender, EventArgs e) {
            // EditValue may hold the place object itself or its Id (ValueMember "Id"); both are
            // resolved, and anything else leaves the address fields alone.
            var Miejsce = cmbMiejsceProwadzenia.EditValue as Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci ?? (cmbMiejsceProwadzenia.EditValue is int Id ? xModel.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci>(Id) : null);
            if (Miejsce == null) return;
            Miejsce_Wojewodztwo.Text = Miejsce.Wojewodztwo;
            Miejsce_Gmina.Text = Miejsce.Gmina;
            Miejsce_Miasto.Text = Miejsce.Miejscowosc;
            Miejsce_KodPocztowy.Text = Miejsce.KodPocztowy;
            Miejsce_Ulica.Text = Miejsce.Ulica;
            Miejsce_NrDomu.Text = Miejsce.NrDomu;
            Miejsce_NrLokalu.Text = Miejsce.NrLokalu;
        }

        /// <summary>A line of municipal waste shared among processes: its mass is the sum of the shares.</summary>
        void MasaOdpadow_Click(object sender, EventArgs e) {
            // For example, shares of 1.5, 2, 0, 0.5 and 0 give a mass of 4.0, and setting the mass
            // recomputes the net value through its handler. A zero sum leaves the typed mass.
            decimal Suma = Komunalne_Przekazane_Skladowanie.Value + Komunalne_Przekazane_TermiczneP.Value + Komunalne_Przekazane_MBP.Value + Komunalne_Przekazane_Sortowanie.Value + Komunalne_Przekazane_InneProcesy.Value;
            if (Suma > 0) MasaOdpadow.Value = Suma;
        }

        /// <summary>The source equipment group picked among the groups of the equipment definitions.</summary>
        void ZrodlowaGrupaSprzetu_Wybierz_Click(object sender, EventArgs e) {
            // Group names are taken from every Sprzet in the line's session; empty names are
            // dropped, duplicates removed and the rest sorted.
            var Grupy = new XPCollection<Sprzet>(xModel.Session).Select(s => s.NazwaGrupy).Where(g => !string.IsNullOrEmpty(g)).Distinct().OrderBy(g => g).ToArray();
            // The using block disposes the list window; the text changes only on OK with a
            // non-null choice.
            using (var Okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz grupę sprzętu", "", Grupy))
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && Okno.Wybrany<string>() != null)
                    ZrodlowaGrupaSprzetu.Text = Okno.Wybrany<string>();
        }

        void ZrodlowaGrupaSprzetu_Usun_Click(object sender, EventArgs e) {
            // Clearing stores an empty string, which OK writes to the line as "" rather than null.
            ZrodlowaGrupaSprzetu.Text = "";
        }

        void BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click(object sender, EventArgs e) {
        }

        void Menu_KartaEwidencji_KEOK_ItemClick(object sender, ItemClickEventArgs e) {
            var Karta = WybierzKarte<KEOK>();
            if (Karta == null) return;
            wybraneKEOK = Karta;
            wybraneKEO = null;
            PokazKarte();
        }

        protected override void Dispose(bool disposing) {
            // The BarManager and popup menu were created with components, so disposing it releases
            // them.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Places the editors of a row beside each other under the group's last row.</summary>
        static void Wiersz(LayoutControlGroup Grupa, params (string Etykieta, System.Windows.Forms.Control Kontrolka)[] Kontrolki) {
            // Rows stack under the lowest existing item: items at Y 0 and 24, each 24 high, put
            // the next row at Y 48; an empty group starts at 0.
            int y = Grupa.Items.Count == 0 ? 0 : Grupa.Items.Max(i => i.Y + i.Height);
            int x = 0;
            foreach (var (etykieta, kontrolka) in Kontrolki) {
                var element = Grupa.AddItem(etykieta, kontrolka);
                // An empty label hides the caption, so buttons and links sit without a text
                // column.
                element.TextVisible = etykieta.Length > 0;
                element.Location = new System.Drawing.Point(x, y);
                // Buttons, links, check boxes and drop-down buttons get 160 pixels, every other
                // editor 300, and the height is the control's height plus 4. A row of two editors
                // and a link therefore spans 300 + 300 + 160 = 760.
                element.Size = new System.Drawing.Size(kontrolka is SimpleButton || kontrolka is HyperLinkEdit || kontrolka is CheckEdit || kontrolka is DropDownButton ? 160 : 300, kontrolka.Height + 4);
                x += element.Width;
            }
        }

        /// <summary>
        /// Builds the window in code: it creates the editors, fills their fixed item lists, places
        /// them row by row on four tabs with a bottom button row, and adds each placed control to
        /// the layout. The handlers are attached only after all of that, so none of these steps
        /// runs them. Kontener_RodzajBaterii and Kontener_Obszar are taken as the last item added
        /// right after their rows, so they depend on that order.
        /// </summary>
        void InitializeComponent() {
            components = new Container();
            layoutControl1 = new LayoutControl { Dock = System.Windows.Forms.DockStyle.Fill };
            layoutControlGroup1 = layoutControl1.Root;
            tabbedControlGroup1 = new TabbedControlGroup();
            cmbTowar = new dsSearchLookUpEdit();
            gridView1 = new GridView();
            Link_WybierzTowar = new HyperLinkEdit { EditValue = "Wybierz towar" };
            Towar_Nazwa = new TextEdit();
            Towar_KodOdpadu = new TextEdit();
            Towar_KodOdpadu.Properties.ReadOnly = true;
            cmbKodOdpadu = new ComboBoxEdit();
            Towar_RodzajOdpadu = new MemoEdit { Height = 40 };
            opis = new MemoEdit { Height = 40 };
            data = new DateEdit();
            cmbNumerRejestracyjny = new ComboBoxEdit();
            cmbNumerRejestracyjny_Wybierz = new HyperLinkEdit { EditValue = "Wybierz z listy" };
            Jednostka = new ComboBoxEdit();
            MasaOdpadow = new CalcEdit();
            SuchaMasa = new CalcEdit();
            CenaNetto = new CalcEdit();
            WartoscNetto = new CalcEdit();
            CenaZrodlowa = new CalcEdit();
            IloscWydana = new CalcEdit();
            NumerFVAT = new TextEdit();
            PKWUiU = new TextEdit();
            Prowizja = new CheckEdit { Text = "Prowizja" };
            cmbMagazyn = new ComboBoxEdit();
            Dostepnosc_Magazyn = new CalcEdit();
            Dostepnosc_Magazyn_Sprawdz = new HyperLinkEdit { EditValue = "Sprawdź dostępność" };
            KartaEwidencji = new TextEdit();
            KartaEwidencji.Properties.ReadOnly = true;
            KartaEwidencji_Wybierz = new DropDownButton { Text = "Karta ewidencji" };
            KartaEwidencji_Dostepnosc = new CalcEdit();
            Przycisk_Dostepnosc_KartaEwidencji = new SimpleButton { Text = "Dostępność" };
            RodzajBaterii = new ComboBoxEdit();
            Obszar = new ComboBoxEdit();
            DataZamknieciaWorka = new DateEdit();
            DataWytworzenia = new DateEdit();
            cmbMiejsceProwadzenia = new dsSearchLookUpEdit();
            dsSearchLookUpEdit1View = new GridView();
            Miejsce_Wojewodztwo = new ComboBoxEdit();
            Miejsce_Gmina = new TextEdit();
            Miejsce_Miasto = new TextEdit();
            Miejsce_KodPocztowy = new TextEdit();
            Miejsce_Ulica = new TextEdit();
            Miejsce_NrDomu = new TextEdit();
            Miejsce_NrLokalu = new TextEdit();
            NumerCertyfikatu = new TextEdit();
            NumerPojemnika = new MemoEdit { Height = 40 };
            KwitWagowy_Numer = new TextEdit();
            Zanieczyszczenia = new CalcEdit();
            Komunalne_Przekazane_Skladowanie = new CalcEdit();
            Komunalne_Przekazane_TermiczneP = new CalcEdit();
            Komunalne_Przekazane_MBP = new CalcEdit();
            Komunalne_Przekazane_Sortowanie = new CalcEdit();
            Komunalne_Przekazane_InneProcesy = new CalcEdit();
            ZrodlowaGrupaSprzetu = new TextEdit();
            ZrodlowaGrupaSprzetu.Properties.ReadOnly = true;
            ZrodlowaGrupaSprzetu_Wybierz = new SimpleButton { Text = "Wybierz" };
            ZrodlowaGrupaSprzetu_Usun = new SimpleButton { Text = "Usuń" };
            EwidencjaPapierowa = new CheckEdit { Text = "Ewidencja papierowa" };
            BDO_UUID = new TextEdit();
            BDO_UUID.Properties.ReadOnly = true;
            BDO_Komentarz_Ewidencja = new MemoEdit { Height = 40 };
            BDO_Ewidencja_Przyjeto_UUID_Obiekt = new SimpleButton { Text = "Obiekt BDO" };
            Przycisk_OK = new SimpleButton { Text = "OK" };
            Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = System.Windows.Forms.DialogResult.Cancel };
            PaskiNarzedzi = new BarManager(components) { Form = this };
            Menu_KartaEwidencji_KEO = new BarButtonItem { Caption = "KEO" };
            Menu_KartaEwidencji_KEZSEiE = new BarButtonItem { Caption = "KEZSEiE" };
            Menu_KartaEwidencji_KEOP = new BarButtonItem { Caption = "KEOP" };
            Menu_KartaEwidencji_KEOK = new BarButtonItem { Caption = "KEOK" };
            Menu_KartaEwidencji = new PopupMenu(components) { Manager = PaskiNarzedzi };
            PaskiNarzedzi.Items.AddRange(new BarItem[] { Menu_KartaEwidencji_KEO, Menu_KartaEwidencji_KEZSEiE, Menu_KartaEwidencji_KEOP, Menu_KartaEwidencji_KEOK });
            Menu_KartaEwidencji.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(Menu_KartaEwidencji_KEO), new LinkPersistInfo(Menu_KartaEwidencji_KEZSEiE), new LinkPersistInfo(Menu_KartaEwidencji_KEOP), new LinkPersistInfo(Menu_KartaEwidencji_KEOK) });
            KartaEwidencji_Wybierz.DropDownControl = Menu_KartaEwidencji;

            gridColumn1 = new GridColumn { FieldName = "KodTowaru", Caption = "Kod", Visible = true };
            gridColumn2 = new GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa", Visible = true };
            gridColumn3 = new GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            gridView1.Columns.AddRange(new[] { gridColumn1, gridColumn2, gridColumn3 });
            cmbTowar.Properties.PopupView = gridView1;
            cmbTowar.Properties.ValueMember = "Id";
            cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            gridColumn6 = new GridColumn { FieldName = "Nazwa", Caption = "Nazwa", Visible = true };
            gridColumn7 = new GridColumn { FieldName = "Miejscowosc", Caption = "Miejscowość", Visible = true };
            gridColumn8 = new GridColumn { FieldName = "Gmina", Caption = "Gmina", Visible = true };
            dsSearchLookUpEdit1View.Columns.AddRange(new[] { gridColumn6, gridColumn7, gridColumn8 });
            cmbMiejsceProwadzenia.Properties.PopupView = dsSearchLookUpEdit1View;
            cmbMiejsceProwadzenia.Properties.ValueMember = "Id";
            cmbMiejsceProwadzenia.Properties.DisplayMember = "Nazwa";
            Jednostka.Properties.Items.AddRange(new object[] { "kg", "Mg", "szt." });
            RodzajBaterii.Properties.Items.AddRange(new object[] { "Nie dotyczy", "Przenośne", "Przemysłowe", "Samochodowe" });
            Obszar.Properties.Items.AddRange(new object[] { "Nie dotyczy", "Miasto", "Wieś" });
            Miejsce_Wojewodztwo.Properties.Items.AddRange(new object[] { "dolnośląskie", "kujawsko-pomorskie", "lubelskie", "lubuskie", "łódzkie", "małopolskie", "mazowieckie", "opolskie", "podkarpackie", "podlaskie", "pomorskie", "śląskie", "świętokrzyskie", "warmińsko-mazurskie", "wielkopolskie", "zachodniopomorskie" });

            layoutControlGroup2 = tabbedControlGroup1.AddTabPage("Towar");
            layoutControlGroup4 = tabbedControlGroup1.AddTabPage("Ewidencja");
            layoutControlGroup5 = tabbedControlGroup1.AddTabPage("Miejsce wytworzenia");
            layoutControlGroup7 = tabbedControlGroup1.AddTabPage("Komunalne");
            Wiersz(layoutControlGroup2, ("Towar:", cmbTowar), ("", Link_WybierzTowar));
            Wiersz(layoutControlGroup2, ("Nazwa:", Towar_Nazwa), ("Kod odpadu towaru:", Towar_KodOdpadu));
            Wiersz(layoutControlGroup2, ("Kod odpadu:", cmbKodOdpadu), ("PKWiU:", PKWUiU));
            Wiersz(layoutControlGroup2, ("Rodzaj odpadu:", Towar_RodzajOdpadu), ("Opis:", opis));
            Wiersz(layoutControlGroup2, ("Data:", data), ("Numer rejestracyjny:", cmbNumerRejestracyjny), ("", cmbNumerRejestracyjny_Wybierz));
            Wiersz(layoutControlGroup2, ("Masa:", MasaOdpadow), ("Jm:", Jednostka), ("Sucha masa:", SuchaMasa));
            Wiersz(layoutControlGroup2, ("Cena netto:", CenaNetto), ("Wartość netto:", WartoscNetto), ("", Prowizja));
            Wiersz(layoutControlGroup2, ("Cena źródłowa:", CenaZrodlowa), ("Ilość wydana:", IloscWydana), ("Numer FVAT:", NumerFVAT));
            Wiersz(layoutControlGroup2, ("Magazyn:", cmbMagazyn), ("Dostępność:", Dostepnosc_Magazyn), ("", Dostepnosc_Magazyn_Sprawdz));
            Wiersz(layoutControlGroup2, ("Rodzaj baterii:", RodzajBaterii));
            Kontener_RodzajBaterii = (LayoutControlItem)layoutControlGroup2.Items.Last();
            Wiersz(layoutControlGroup2, ("Obszar:", Obszar));
            Kontener_Obszar = (LayoutControlItem)layoutControlGroup2.Items.Last();
            Wiersz(layoutControlGroup4, ("Karta ewidencji:", KartaEwidencji), ("", KartaEwidencji_Wybierz));
            Wiersz(layoutControlGroup4, ("Dostępna masa:", KartaEwidencji_Dostepnosc), ("", Przycisk_Dostepnosc_KartaEwidencji));
            Wiersz(layoutControlGroup4, ("Grupa sprzętu źródłowa:", ZrodlowaGrupaSprzetu), ("", ZrodlowaGrupaSprzetu_Wybierz), ("", ZrodlowaGrupaSprzetu_Usun));
            Wiersz(layoutControlGroup4, ("Kwit wagowy:", KwitWagowy_Numer), ("Zanieczyszczenia (%):", Zanieczyszczenia));
            Wiersz(layoutControlGroup4, ("Numer certyfikatu:", NumerCertyfikatu), ("Numer pojemnika:", NumerPojemnika));
            Wiersz(layoutControlGroup4, ("Data wytworzenia:", DataWytworzenia), ("Data zamknięcia worka:", DataZamknieciaWorka), ("", EwidencjaPapierowa));
            Wiersz(layoutControlGroup4, ("BDO UUID:", BDO_UUID), ("Komentarz BDO:", BDO_Komentarz_Ewidencja));
            Wiersz(layoutControlGroup5, ("Miejsce działalności:", cmbMiejsceProwadzenia));
            Wiersz(layoutControlGroup5, ("Województwo:", Miejsce_Wojewodztwo), ("Gmina:", Miejsce_Gmina));
            Wiersz(layoutControlGroup5, ("Miejscowość:", Miejsce_Miasto), ("Kod pocztowy:", Miejsce_KodPocztowy));
            Wiersz(layoutControlGroup5, ("Ulica:", Miejsce_Ulica), ("Nr domu:", Miejsce_NrDomu), ("Nr lokalu:", Miejsce_NrLokalu));
            Wiersz(layoutControlGroup7, ("Składowanie:", Komunalne_Przekazane_Skladowanie), ("Przekształcanie termiczne:", Komunalne_Przekazane_TermiczneP));
            Wiersz(layoutControlGroup7, ("MBP:", Komunalne_Przekazane_MBP), ("Sortowanie:", Komunalne_Przekazane_Sortowanie));
            Wiersz(layoutControlGroup7, ("Inne procesy:", Komunalne_Przekazane_InneProcesy));
            layoutControlGroup8 = new LayoutControlGroup { GroupBordersVisible = false };
            layoutControlGroup1.AddItem(tabbedControlGroup1);
            layoutControlGroup1.AddItem(layoutControlGroup8);
            Wiersz(layoutControlGroup8, ("", new System.Windows.Forms.Label()), ("", Przycisk_OK), ("", Przycisk_Anuluj));
            foreach (var element in new[] { layoutControlGroup2, layoutControlGroup4, layoutControlGroup5, layoutControlGroup7, layoutControlGroup8 }.SelectMany(g => g.Items).OfType<LayoutControlItem>())
                layoutControl1.Controls.Add(element.Control);

            Przycisk_OK.Click += Przycisk_OK_Click;
            Link_WybierzTowar.OpenLink += Link_WybierzTowar_OpenLink;
            cmbTowar.EditValueChanged += cmbTowar_EditValueChanged;
            Menu_KartaEwidencji_KEO.ItemClick += Menu_KartaEwidencji_KEO_ItemClick;
            Menu_KartaEwidencji_KEZSEiE.ItemClick += Menu_KartaEwidencji_KEZSEiE_ItemClick;
            Menu_KartaEwidencji_KEOP.ItemClick += Menu_KartaEwidencji_KEOP_ItemClick;
            Menu_KartaEwidencji_KEOK.ItemClick += Menu_KartaEwidencji_KEOK_ItemClick;
            MasaOdpadow.EditValueChanged += MasaOdpadow_EditValueChanged;
            CenaNetto.EditValueChanged += MasaOdpadow_EditValueChanged;
            MasaOdpadow.Click += MasaOdpadow_Click;
            Przycisk_Dostepnosc_KartaEwidencji.Click += Przycisk_Dostepnosc_KartaEwidencji_Click;
            cmbNumerRejestracyjny_Wybierz.OpenLink += cmbNumerRejestracyjny_Wybierz_OpenLink;
            Dostepnosc_Magazyn_Sprawdz.OpenLink += Dostepnosc_Magazyn_Sprawdz_OpenLink;
            cmbKodOdpadu.SelectedIndexChanged += cmbKodOdpadu_SelectedIndexChanged;
            cmbMiejsceProwadzenia.EditValueChanged += cmbMiejsceProwadzenia_EditValueChanged;
            ZrodlowaGrupaSprzetu_Wybierz.Click += ZrodlowaGrupaSprzetu_Wybierz_Click;
            ZrodlowaGrupaSprzetu_Usun.Click += ZrodlowaGrupaSprzetu_Usun_Click;
            BDO_Ewidencja_Przyjeto_UUID_Obiekt.Click += BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click;
            Controls.Add(layoutControl1);
            ClientSize = new System.Drawing.Size(960, 560);
            Text = "Pozycja KPO - odpad";
            Load += xKPO_Odpady_Okno_Load;
        }
    }
}
