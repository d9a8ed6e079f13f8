/*
 * Edits one equipment-dismantling document (xPDS) held in a unit of work. Load copies the document
 * into the editors, and ZapiszDokument copies them back, validates them with SprawdzSprzet,
 * recosts the document and stores it. OK closes the form only when that save succeeds. Waste lines
 * (xPDS_Odpad) live in model.Odpady, which the grid shows directly; lines are added or recoded
 * through the waste-code catalogue in WybierzKod. The linked PZ is kept only as model.DokumentId
 * and shown as its number, which PrzyciskUaktualnijPowiazania_Click refreshes at load and on
 * demand. Booked or archived documents are locked once Load has filled every editor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// The caller reads DialogResult: OK after a successful save, Cancel from Anuluj.
    /// </summary>
    public class PDSOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The document edited; set through xModel before the form loads, or created in Load when
        /// none is given.
        /// </summary>
        private xPDS model;
        /// <summary>
        /// The unit of work in which the form builds all its lookups, collections and new waste
        /// lines; Load supplies it when the caller did not.
        /// </summary>
        private UnitOfWork sesja;
        /// <summary>
        /// The last equipment definition picked in the list; the editors are filled from it once,
        /// and later edits to them do not change it.
        /// </summary>
        private Sprzet definicja;
        /// <summary>
        /// Collected mass from the last press of the refresh button; nothing recomputes it
        /// automatically.
        /// </summary>
        private decimal masa_zebranego;
        /// <summary>
        /// Processed mass from that same refresh, over the document's year up to its issue date.
        /// </summary>
        private decimal masa_przetworzonego;
        private System.ComponentModel.IContainer components;
        private CalcEdit Masa;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton PrzyciskUsunPowiazanie;
        private SimpleButton PrzyciskWybierzDokument;
        /// <summary>
        /// Read-only; only the link handlers write it, from the linked PZ's number.
        /// </summary>
        private TextEdit NumerDokumentuPowiazanego;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskDrukuj;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private SimpleButton PrzyciskUsun;
        private SimpleButton PrzyciskModyfikuj;
        private SimpleButton PrzyciskDodaj;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup Grupa_Masy;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton PrzyciskPrzeladujDaneZebranego;
        private LabelControl Etykieta_Przycisk_Odswiez;
        private LabelControl MasaZebranegoTekst;
        private LabelControl MasaPrzetworzonegoTekst;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem Kontener_Etykieta_Przycisk_Odswiez;
        private LayoutControlItem Kontener_PrzyciskPrzeladujDaneZebranego;
        private SimpleButton PrzyciskWybierzDefinicjeSprzetu;
        private LayoutControlItem layoutControlItem19;
        private GridColumn KolumnaCena;
        private GridColumn KolumnaWartosc;
        private TextEdit metoda_demontazu;
        private DateEdit DataDemontazu;
        private LabelControl labelControl3;
        private LayoutControlItem KontenerStanMagazynowy_Etykieta;
        private LabelControl StanMagazynowyTekst;
        private LayoutControlItem KontenerStanMagazynowy_Wartosc;
        private SimpleButton PrzyciskUaktualnijPowiazania;
        private LayoutControlItem kontener_UaktualnijPowiazania;
        private CalcEdit ilosc_sztuk;
        private SimpleButton PrzyciskWybierzMetodeDemontazu;
        private GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem Kontener_IloscSztuk;
        private LayoutControlItem Kontener_Masa;
        private EmptySpaceItem OpisRodzajuPrzetwarzania;
        private GridColumn PDSOkno_KartaEwidencji;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem26;
        private MemoEdit Komentarz;
        private TabbedControlGroup Zakladki;
        private LayoutControlGroup Zakladka_Odpady;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup Zakladka_Komentarz;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Read-only; collected minus processed from the last refresh, which can be negative.
        /// </summary>
        private CalcEdit MasaPozostala;
        private LayoutControlItem Kontener_MasaPozostala;
        private LayoutControlGroup Grupa_Sprzet;
        private HyperLinkEdit Link_WybierzSprzet;
        private LayoutControlItem layoutControlItem27;
        private TextEdit NazwaSprzetu;
        private LayoutControlItem layoutControlItem28;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlGroup Zakladka_Zleceniodawca;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem8;
        private RichEditControl Wprowadzajacy_Info;
        private LayoutControlItem layoutControlItem7;
        private HyperLinkEdit Link_WybierzKontrahenta;
        private LayoutControlItem layoutControlItem31;
        private HyperLinkEdit Link_Wprowadzajacy_UsunPowiazanie;
        private LayoutControlItem layoutControlItem32;
        private dsSearchLookUpEdit cmbTowar;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colKodTowaru;
        private GridColumn colNazwa;
        private GridColumn colKodOdpadu;
        private GridColumn colNumerGrupy;
        private GridColumn colNumerRodzaju;
        private MemoEdit RodzajOdpadu;
        private LayoutControlItem layoutControlItem33;
        private TextEdit NazwaRodzaju;
        private TextEdit NumerRodzaju;
        private TextEdit NazwaGrupy;
        private TextEdit NumerGrupy;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem40;
        private ComboBoxEdit MagazynDocelowy;
        private ComboBoxEdit MagazynZrodlowy;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem3;
        private DropDownButton Przycisk_Drukowanie;
        private LayoutControlItem layoutControlItem44;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem MenuDrukuj_RW;
        private BarButtonItem MenuDrukuj_PW;
        private PopupMenu MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private dsSearchLookUpEdit cmbKontrahent;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem41;
        private GridColumn colKodKontrahenta;
        private GridColumn colNazwa1;
        private GridColumn colPeselNip;
        private GridColumn colUlica;
        private GridColumn colMiasto;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit cmbSeria;
        private LayoutControlItem layoutControlItem21;
        private ComboBoxEdit ZrodloPochodzenia;
        private LayoutControlItem layoutControlItem45;
        private ComboBoxEdit cmbOddzial;
        private LayoutControlItem layoutControlItem46;
        private CalcEdit CenaZrodlowa;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem2;
        private ComboBoxEdit cmbStanowisko;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private TextEdit Wystawiajacy;
        private LayoutControlItem layoutControlItem12;
        private CheckEdit BezMagazynu;
        private LayoutControlItem layoutControlItem25;
        private CheckEdit Inwentaryzacja;
        private LayoutControlGroup Zakladka_Inwentaryzacja;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem11;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem18;
        private GridColumn gridColumn6;
        private CheckEdit BDO_Przeslij;
        private LayoutControlItem layoutControlItem48;
        private GridColumn colBDO_Przeslij;
        private RepositoryItemCheckEdit Edytor_Flaga;
        private ComboBoxEdit cmbJednostka;
        private LayoutControlItem layoutControlItem39;
        private GridColumn gridColumn7;
        private SimpleButton Przycisk_KEZSEiE_Znajdz;
        private LayoutControlItem layoutControlItem49;
        public PDSOkno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read once by Load, so it must be set before the form is shown; setting it later does not
        /// refill the editors.
        /// </summary>
        public xPDS xModel
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// When left null, Load takes the model's session if it is a UnitOfWork, otherwise a new
        /// one.
        /// </summary>
        public UnitOfWork Sesja
        {
            get { return sesja; }
            set { sesja = value; }
        }
        /// <summary>
        /// Only stored; the editors are filled from a definition only when one is picked in the
        /// definitions list.
        /// </summary>
        public Sprzet Definicja
        {
            get { return definicja; }
            set { definicja = value; }
        }
        /// <summary>A booked or archived document is only shown: its fields, lines and OK are locked.</summary>
        private void DezAktywuj_Interfejs()
        {
            // The lock applies to the direct child controls of layoutControl1.
            bool zamkniety = model.Zaksiegowano || model.Archiwalny;
            // Anuluj and both print buttons stay enabled, so a locked document can still be closed
            // and printed.
            foreach (Control pole in layoutControl1.Controls)
                if (pole != PrzyciskAnuluj && pole != Przycisk_Drukowanie && pole != PrzyciskDrukuj) pole.Enabled = !zamkniety;
        }
        private void PDSOkno_Load(object sender, EventArgs e)
        {
            // The document given (a new one of today in a unit of work of its own when none).
            if (sesja == null) sesja = model?.Session as UnitOfWork ?? new UnitOfWork();
            // The logged-in user's name is taken through ?., so it is null when nobody is logged
            // in.
            if (model == null) model = new xPDS(sesja) { DataWystawienia = DateTime.Today, DataDemontazu = DateTime.Today, Wystawiajacy = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa };
            // Each predicate matches the document's current reference by Id (the workstation by
            // reference); a null reference gives a null Id, which matches no item with an Id.
            Combo.Wypelnij(cmbSeria, new XPCollection<PDS_SeriaDokumentow>(sesja), s => s.Id == model.Seria?.Id);
            Combo.Wypelnij(cmbOddzial, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(sesja), o => o.Id == model.Oddzial?.Id);
            Combo.Wypelnij(cmbStanowisko, new XPCollection<Allemex.Dodatki.Slowniki.StanowiskoRobocze>(sesja), s => s == model.Stanowisko);
            Combo.Wypelnij(MagazynZrodlowy, Magazyn.GenerujListe(sesja), m => m.Id == model.MagazynZrodlowy?.Id);
            Combo.Wypelnij(MagazynDocelowy, Magazyn.GenerujListe(sesja), m => m.Id == model.MagazynDocelowy?.Id);
            // The items are filled before the next line applies the stored value, which is the
            // item's position in this list.
            EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(ZrodloPochodzenia);
            ZrodloPochodzenia.SelectedIndex = model.ZrodloPochodzenia;
            // Kept in a field so the contractor link can reload it; the lookup's EditValue is an
            // Id because ValueMember is "Id".
            Dane_Kontrahenci = new XPCollection(sesja, typeof(Allemex.Kontrahenci.xKontrahent));
            cmbKontrahent.Properties.DataSource = Dane_Kontrahenci;
            cmbKontrahent.Properties.ValueMember = "Id";
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            cmbKontrahent.EditValue = model.Wprowadzajacy?.Id;
            Numer.Text = model.Numer;
            DataWystawienia.DateTime = model.DataWystawienia;
            DataDemontazu.DateTime = model.DataDemontazu;
            NazwaSprzetu.Text = model.NazwaSprzetu;
            KodOdpadu.Text = model.KodOdpadu;
            RodzajOdpadu.Text = model.RodzajOdpadu;
            NumerGrupy.Text = model.NumerGrupy;
            NazwaGrupy.Text = model.NazwaGrupy;
            NumerRodzaju.Text = model.NumerRodzaju;
            NazwaRodzaju.Text = model.NazwaRodzaju;
            cmbJednostka.Text = model.Jednostka;
            Masa.Value = model.MasaSprzetu;
            ilosc_sztuk.Value = model.IloscSztuk;
            CenaZrodlowa.Value = model.CenaZrodlowa;
            metoda_demontazu.Text = model.RodzajDemontazu;
            BezMagazynu.Checked = model.BezMagazynu;
            Inwentaryzacja.Checked = model.Inwentaryzacja;
            BDO_Przeslij.Checked = model.BDO_Przeslij;
            Wystawiajacy.Text = model.Wystawiajacy;
            Komentarz.Text = model.Komentarz;
            // Called with null arguments so the linked PZ's number is shown, and a link to a PZ no
            // longer stored is dropped, before the user sees the form.
            PrzyciskUaktualnijPowiazania_Click(null, null);
            // Bound to the document's own collection; the add and remove handlers change that
            // collection, not the grid.
            Lista.DataSource = model.Odpady;
            // Runs last, after every editor has been filled, so the lock covers the loaded values.
            DezAktywuj_Interfejs();
        }
        /// <summary>The fields into the document, checked (SprawdzSprzet), costed and stored; false with the error shown.</summary>
        private bool ZapiszDokument()
        {
            // An `as` cast of an empty selection gives null, which clears the reference on the
            // document.
            model.Seria = cmbSeria.SelectedItem as PDS_SeriaDokumentow;
            model.Oddzial = cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu;
            model.Stanowisko = cmbStanowisko.SelectedItem as Allemex.Dodatki.Slowniki.StanowiskoRobocze;
            model.MagazynZrodlowy = MagazynZrodlowy.SelectedItem as Magazyn;
            model.MagazynDocelowy = MagazynDocelowy.SelectedItem as Magazyn;
            // The row behind the lookup's current Id, or null when nothing is chosen.
            model.Wprowadzajacy = cmbKontrahent.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            // An empty selection (-1) is stored as 0, the first item.
            model.ZrodloPochodzenia = Math.Max(ZrodloPochodzenia.SelectedIndex, 0);
            // Number, equipment name and waste code are trimmed; the other texts are stored as
            // typed.
            model.Numer = Numer.Text.Trim();
            model.DataWystawienia = DataWystawienia.DateTime;
            model.DataDemontazu = DataDemontazu.DateTime;
            model.NazwaSprzetu = NazwaSprzetu.Text.Trim();
            model.KodOdpadu = KodOdpadu.Text.Trim();
            model.RodzajOdpadu = RodzajOdpadu.Text;
            model.NumerGrupy = NumerGrupy.Text;
            model.NazwaGrupy = NazwaGrupy.Text;
            model.NumerRodzaju = NumerRodzaju.Text;
            model.NazwaRodzaju = NazwaRodzaju.Text;
            model.Jednostka = cmbJednostka.Text;
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even (2.5 gives
            // 2, 3.5 gives 4), and throws OverflowException beyond the int range.
            model.IloscSztuk = Convert.ToInt32(ilosc_sztuk.Value);
            model.CenaZrodlowa = CenaZrodlowa.Value;
            model.RodzajDemontazu = metoda_demontazu.Text;
            model.BezMagazynu = BezMagazynu.Checked;
            model.Inwentaryzacja = Inwentaryzacja.Checked;
            model.BDO_Przeslij = BDO_Przeslij.Checked;
            model.Wystawiajacy = Wystawiajacy.Text;
            model.Komentarz = Komentarz.Text;
            // Runs after all fields are copied, because it reads model.NazwaSprzetu and
            // model.Odpady; the mass it checks comes from the editor.
            SprawdzSprzet();
            if (!string.IsNullOrEmpty(model.Blad))
            {
                // The values already copied stay on the model, but nothing is recosted or stored.
                Komunikaty.Blad(model.Blad);
                return false;
            }
            // Recosting happens only after validation passes.
            model.PrzeliczKosztMagazynowy();
            // The equipment's mass is the one entered (Przelicz sums the lines' equipment masses).
            model.MasaSprzetu = Masa.Value;
            // Its result decides whether OK closes the form.
            return model.Zapisz();
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // On a failed save the form stays open with the user's values.
            if (ZapiszDokument()) DialogResult = DialogResult.OK;
        }
        /// <summary>The waste code picked in the catalogue for the line (its kind with it); false when none is picked.</summary>
        private bool WybierzKod(xPDS_Odpad Pozycja)
        {
            // The using block disposes the catalogue dialog on every path.
            using (var okno = new xKodOdpadu_Szukaj { Sesja = sesja, Klasyfikacja = -1 })
            {
                // The dialog must close with Yes; a null code counts as nothing picked.
                if (okno.ShowDialog(this) != DialogResult.Yes || okno.KodOdpadu == null) return false;
                Pozycja.KodOdpadu = okno.KodOdpadu;
                // The kind is looked up by code among the stored xKodOdpadu objects and is null
                // when the code has none.
                Pozycja.RodzajOdpadu = sesja.FindObject<xKodOdpadu>(new DevExpress.Data.Filtering.BinaryOperator("Kod", okno.KodOdpadu))?.Rodzaj;
                // The line's name falls back to the code: a code without a catalogue entry is
                // named by the code itself.
                Pozycja.NazwaTowaru = Pozycja.RodzajOdpadu ?? Pozycja.KodOdpadu;
                return true;
            }
        }
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // A line of the waste picked in the catalogue; its mass (kg) is entered in the grid.
            var pozycja = new xPDS_Odpad(sesja) { Jednostka = "kg", DataWystawienia = DataWystawienia.DateTime, Nowa = true };
            // A line joins the document only once a code is picked; otherwise the new object is
            // deleted so it does not stay in the unit of work.
            if (WybierzKod(pozycja)) model.Odpady.Add(pozycja);
            else pozycja.Delete();
        }
        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // Nothing happens when no line is focused; RefreshData shows the new code and kind in
            // the grid.
            if (WidokListy.GetFocusedRow() is xPDS_Odpad pozycja && WybierzKod(pozycja)) WidokListy.RefreshData();
        }
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // The question is asked only when a line is focused.
            if (WidokListy.GetFocusedRow() is xPDS_Odpad pozycja && Komunikaty.PytanieTakNie("Czy na pewno chcesz usunąć wybraną pozycję z listy ?"))
            {
                // Removing the line detaches it from the document, and Delete marks the object
                // deleted in the session; both steps are needed.
                model.Odpady.Remove(pozycja);
                pozycja.Delete();
            }
        }
        private void PrzyciskWybierzDokument_Click(object sender, EventArgs e)
        {
            // The PZ Sprzęt the dismantled equipment came in with.
            var dokumenty = new XPCollection<Allemex.Odpady.ZSEiE.PWSprzet>(sesja).Cast<object>().ToArray();
            // Every PWSprzet in the session is offered, listed by Numer.
            using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz dokument PZ sprzętu", "Numer", dokumenty))
            {
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                var pz = okno.Wybrany<Allemex.Odpady.ZSEiE.PWSprzet>();
                // Only the Id is stored; the number shown is a copy that
                // PrzyciskUaktualnijPowiazania_Click refreshes.
                model.DokumentId = pz.Id;
                NumerDokumentuPowiazanego.Text = pz.Numer;
            }
        }
        private void PrzyciskUsunPowiazanie_Click(object sender, EventArgs e)
        {
            // 0 means no link, the value PrzyciskUaktualnijPowiazania_Click treats as none.
            model.DokumentId = 0;
            NumerDokumentuPowiazanego.Text = "";
        }
        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            // Prints RW and then PW with false; the preview menu item makes the same two calls
            // with true.
            model.DrukujRW(false);
            model.DrukujPW(false);
        }
        private void Masa_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>The equipment of the document: named, and its waste lines weigh no more than it (model.Blad, empty when right).</summary>
        private void SprawdzSprzet()
        {
            // Sum of the lines' kilograms; it is 0 when there are no lines.
            decimal masaOdpadow = model.Odpady.Sum(p => p.IloscTowaruKg);
            // The name is checked first, so a missing name hides any mass error; a mass of 0 or
            // less skips the mass check. For a 100 kg unit with lines of 60 and 50 kg, 110 > 100
            // gives the error, while exactly 100 kg passes.
            if (string.IsNullOrEmpty(model.NazwaSprzetu)) model.Blad = "Wybierz sprzęt, którego demontaż dokumentujesz.";
            else if (Masa.Value > 0 && masaOdpadow > Masa.Value) model.Blad = "Masa odpadów (" + masaOdpadow + " kg) przekracza masę sprzętu (" + Masa.Value + " kg).";
            else model.Blad = "";
        }
        private void PrzyciskPrzeladujDaneZebranego_Click(object sender, EventArgs e)
        {
            // Collected: the receipts of the equipment's group and kind (in the source warehouse when chosen);
            // processed: the PDS documents of the equipment this year until the document's date.
            var magazyn = MagazynZrodlowy.SelectedItem as Magazyn;
            // The receipts are filtered in memory with LINQ over the loaded collection, using the
            // group and kind texts as they are in the editors now, not as saved.
            masa_zebranego = new XPCollection<Allemex.Dodatki.MagazynSprzet_Przyjecie>(sesja).Where(p => p.NumerGrupy == NumerGrupy.Text && p.NumerRodzaju == NumerRodzaju.Text && (magazyn == null || p.IdMagazynu == magazyn.Id)).Sum(p => p.Masa);
            // The range runs from 1 January of the issue date's year up to the issue date itself.
            masa_przetworzonego = xPDS.WyliczMasePrzetworzona(sesja, NazwaSprzetu.Text, KodOdpadu.Text, NumerGrupy.Text, NumerRodzaju.Text, new DateTime(DataWystawienia.DateTime.Year, 1, 1), DataWystawienia.DateTime);
            MasaZebranegoTekst.Text = "Zebrano: " + masa_zebranego + " kg";
            MasaPrzetworzonegoTekst.Text = "Przetworzono: " + masa_przetworzonego + " kg";
            // For example, 500 kg collected and 620 kg processed show -120.
            MasaPozostala.Value = masa_zebranego - masa_przetworzonego;
        }
        private void PrzyciskWybierzDefinicjeSprzetu_Click(object sender, EventArgs e)
        {
            // The equipment definition picked in the definitions list fills the equipment fields.
            using (var okno = new Sprzet_Lista())
            {
                // Cancelling, or closing without a selection, leaves the editors and definicja
                // unchanged.
                if (okno.ShowDialog(this) != DialogResult.OK || okno.xModel == null) return;
                definicja = okno.xModel;
            }
            // Overwrites whatever the user typed in the equipment fields.
            NazwaSprzetu.Text = definicja.Nazwa;
            KodOdpadu.Text = definicja.KodOdpadu;
            RodzajOdpadu.Text = definicja.RodzajOdpadu;
            NumerGrupy.Text = definicja.NumerGrupy;
            NazwaGrupy.Text = definicja.NazwaGrupy;
            NumerRodzaju.Text = definicja.NumerRodzaju;
            NazwaRodzaju.Text = definicja.NazwaRodzaju;
            ZrodloPochodzenia.SelectedIndex = definicja.ZrodloPochodzenia;
            // The unit is replaced only when the definition has one.
            if (!string.IsNullOrEmpty(definicja.Jednostka)) cmbJednostka.Text = definicja.Jednostka;
        }
        private void PrzyciskUaktualnijPowiazania_Click(object sender, EventArgs e)
        {
            // The linked PZ's number as it is stored now (the link is dropped when the PZ is gone).
            var pz = model.DokumentId == 0 ? null : sesja.GetObjectByKey<Allemex.Odpady.ZSEiE.PWSprzet>(model.DokumentId);
            // Clearing the Id means the next save stores the document without the stale link.
            if (pz == null) model.DokumentId = 0;
            // A null PZ leaves the field empty.
            NumerDokumentuPowiazanego.Text = pz?.Numer;
        }
        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            // Acts on the focused row, like the Modyfikuj button.
            PrzyciskModyfikuj_Click(sender, e);
        }
        private void PrzyciskWybierzMetodeDemontazu_Click(object sender, EventArgs e)
        {
            MetodaOdzysku.Utworz();
            MetodaOdzysku Metoda = null;
            Obsluga.WyborSlownika(typeof(MetodaOdzysku), null, ref Metoda, metoda_demontazu.Text, null, "PelnaNazwa");
            // Only the picked method's Nazwa is kept, as plain text; without a pick the text is
            // unchanged.
            if (Metoda != null) metoda_demontazu.Text = Metoda.Nazwa;
        }
        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Closes without ZapiszDokument; changes already made straight on the model or session
            // (added or removed lines, link changes, a KEZSEiE card) are not undone here.
            DialogResult = DialogResult.Cancel;
        }
        private void Link_WybierzSprzet_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Same as the definitions button.
            PrzyciskWybierzDefinicjeSprzetu_Click(sender, e);
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent wybrany = SI.WybierzKontrahenta();
            if (wybrany == null) return;
            // The lookup's list is read again before EditValue is set to the chosen Id, which must
            // be in the list to be shown.
            Dane_Kontrahenci.Reload();
            cmbKontrahent.EditValue = wybrany.Id;
        }
        private void Link_Wprowadzajacy_UsunPowiazanie_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Clears the model and the editor together; a later save reads the editor again
            // anyway.
            model.Wprowadzajacy = null;
            cmbKontrahent.EditValue = null;
        }
        private void MenuDrukuj_PW_ItemClick(object sender, ItemClickEventArgs e)
        {
            model.DrukujPW(false);
        }
        private void MenuDrukuj_RW_ItemClick(object sender, ItemClickEventArgs e)
        {
            model.DrukujRW(false);
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview of both printouts, RW first.
            model.DrukujRW(true);
            model.DrukujPW(true);
        }
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void cmbSeria_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void BezMagazynu_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void Przycisk_KEZSEiE_Znajdz_Click(object sender, EventArgs e)
        {
            // The KEZSEiE card of the equipment's waste code for the document's year (and branch).
            model.KEZSEiE = KEZSEiE.Znajdz(sesja, KodOdpadu.Text.Trim(), DataWystawienia.DateTime.Year, cmbOddzial.SelectedItem as Allemex.Kontrahenci.DefinicjaOddzialu);
            // The message repeats the code as typed, untrimmed.
            if (model.KEZSEiE == null) Komunikaty.Informacja("Nie znaleziono karty KEZSEiE dla kodu " + KodOdpadu.Text + " w roku " + DataWystawienia.DateTime.Year + ".");
            else Komunikaty.Informacja("Karta KEZSEiE: " + model.KEZSEiE.Numer);
        }
        private void Masa_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the BarManager and the popup menu built in InitializeComponent.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the editors in code, wires every handler, and adds each control to the layout
        /// with its caption hidden when the caption is empty. In the grid, only the mass and unit
        /// columns are editable. Load is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Numer = new TextEdit { Name = "Numer" };
            cmbSeria = new ComboBoxEdit { Name = "cmbSeria" };
            DataWystawienia = new DateEdit { Name = "DataWystawienia" };
            DataDemontazu = new DateEdit { Name = "DataDemontazu" };
            cmbOddzial = new ComboBoxEdit { Name = "cmbOddzial" };
            cmbStanowisko = new ComboBoxEdit { Name = "cmbStanowisko" };
            MagazynZrodlowy = new ComboBoxEdit { Name = "MagazynZrodlowy" };
            MagazynDocelowy = new ComboBoxEdit { Name = "MagazynDocelowy" };
            BezMagazynu = new CheckEdit { Name = "BezMagazynu", Text = "Bez magazynu" };
            Inwentaryzacja = new CheckEdit { Name = "Inwentaryzacja", Text = "Inwentaryzacja" };
            gridView1 = new GridView { Name = "gridView1" };
            cmbKontrahent = new dsSearchLookUpEdit { Name = "cmbKontrahent" };
            Link_WybierzKontrahenta = new HyperLinkEdit { Name = "Link_WybierzKontrahenta", EditValue = "Wybierz wprowadzającego" };
            Link_Wprowadzajacy_UsunPowiazanie = new HyperLinkEdit { Name = "Link_Wprowadzajacy_UsunPowiazanie", EditValue = "Usuń powiązanie" };
            NazwaSprzetu = new TextEdit { Name = "NazwaSprzetu" };
            Link_WybierzSprzet = new HyperLinkEdit { Name = "Link_WybierzSprzet", EditValue = "Wybierz sprzęt" };
            PrzyciskWybierzDefinicjeSprzetu = new SimpleButton { Name = "PrzyciskWybierzDefinicjeSprzetu", Text = "Definicje sprzętu..." };
            KodOdpadu = new TextEdit { Name = "KodOdpadu" };
            RodzajOdpadu = new MemoEdit { Name = "RodzajOdpadu" };
            NumerGrupy = new TextEdit { Name = "NumerGrupy" };
            NazwaGrupy = new TextEdit { Name = "NazwaGrupy" };
            NumerRodzaju = new TextEdit { Name = "NumerRodzaju" };
            NazwaRodzaju = new TextEdit { Name = "NazwaRodzaju" };
            ZrodloPochodzenia = new ComboBoxEdit { Name = "ZrodloPochodzenia" };
            cmbJednostka = new ComboBoxEdit { Name = "cmbJednostka" };
            cmbJednostka.Properties.Items.AddRange(new object[] { "kg", "szt" });
            Masa = new CalcEdit { Name = "Masa" };
            ilosc_sztuk = new CalcEdit { Name = "ilosc_sztuk" };
            CenaZrodlowa = new CalcEdit { Name = "CenaZrodlowa" };
            metoda_demontazu = new TextEdit { Name = "metoda_demontazu" };
            PrzyciskWybierzMetodeDemontazu = new SimpleButton { Name = "PrzyciskWybierzMetodeDemontazu", Text = "Wybierz metodę..." };
            NumerDokumentuPowiazanego = new TextEdit { Name = "NumerDokumentuPowiazanego" };
            NumerDokumentuPowiazanego.Properties.ReadOnly = true;
            PrzyciskWybierzDokument = new SimpleButton { Name = "PrzyciskWybierzDokument", Text = "Wybierz dokument..." };
            PrzyciskUsunPowiazanie = new SimpleButton { Name = "PrzyciskUsunPowiazanie", Text = "Usuń powiązanie" };
            PrzyciskUaktualnijPowiazania = new SimpleButton { Name = "PrzyciskUaktualnijPowiazania", Text = "Uaktualnij powiązania" };
            Przycisk_KEZSEiE_Znajdz = new SimpleButton { Name = "Przycisk_KEZSEiE_Znajdz", Text = "Znajdź kartę KEZSEiE" };
            PrzyciskPrzeladujDaneZebranego = new SimpleButton { Name = "PrzyciskPrzeladujDaneZebranego", Text = "Odśwież masy" };
            MasaZebranegoTekst = new LabelControl { Name = "MasaZebranegoTekst" };
            MasaPrzetworzonegoTekst = new LabelControl { Name = "MasaPrzetworzonegoTekst" };
            MasaPozostala = new CalcEdit { Name = "MasaPozostala" };
            MasaPozostala.Properties.ReadOnly = true;
            Wystawiajacy = new TextEdit { Name = "Wystawiajacy" };
            BDO_Przeslij = new CheckEdit { Name = "BDO_Przeslij", Text = "BDO" };
            Komentarz = new MemoEdit { Name = "Komentarz" };
            Lista = new GridControl { Name = "Lista" };
            WidokListy = new GridView { Name = "WidokListy", GridControl = Lista };
            WidokListy.Columns.AddRange(new[] {
                gridColumn1 = new GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true, OptionsColumn = { AllowEdit = false } },
                gridColumn2 = new GridColumn { FieldName = "RodzajOdpadu", Caption = "Rodzaj odpadu", Visible = true, OptionsColumn = { AllowEdit = false } },
                gridColumn3 = new GridColumn { FieldName = "IloscTowaruKg", Caption = "Masa [kg]", Visible = true },
                gridColumn4 = new GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true },
                PDSOkno_KartaEwidencji = new GridColumn { FieldName = "KEZSEiE.Numer", Caption = "Karta ewidencji", Visible = true, OptionsColumn = { AllowEdit = false } } });
            Lista.MainView = WidokListy;
            PrzyciskDodaj = new SimpleButton { Name = "PrzyciskDodaj", Text = "Dodaj" };
            PrzyciskModyfikuj = new SimpleButton { Name = "PrzyciskModyfikuj", Text = "Modyfikuj" };
            PrzyciskUsun = new SimpleButton { Name = "PrzyciskUsun", Text = "Usuń" };
            PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK" };
            PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj" };
            PrzyciskDrukuj = new SimpleButton { Name = "PrzyciskDrukuj", Text = "Drukuj" };
            PaskiNarzedzi = new BarManager(components) { Form = this };
            MenuDrukuj_RW = new BarButtonItem { Name = "MenuDrukuj_RW", Caption = "RW" };
            MenuDrukuj_PW = new BarButtonItem { Name = "MenuDrukuj_PW", Caption = "PW" };
            MenuDrukuj_PodgladWydruku = new BarButtonItem { Name = "MenuDrukuj_PodgladWydruku", Caption = "Podgląd wydruku" };
            PaskiNarzedzi.Items.AddRange(new BarItem[] { MenuDrukuj_RW, MenuDrukuj_PW, MenuDrukuj_PodgladWydruku });
            MenuDrukuj = new PopupMenu(components) { Manager = PaskiNarzedzi };
            MenuDrukuj.AddItems(new BarItem[] { MenuDrukuj_RW, MenuDrukuj_PW, MenuDrukuj_PodgladWydruku });
            Przycisk_Drukowanie = new DropDownButton { Name = "Przycisk_Drukowanie", Text = "Wydruki", DropDownControl = MenuDrukuj };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj.Click += PrzyciskAnuluj_Click;
            PrzyciskDrukuj.Click += PrzyciskDrukuj_Click;
            PrzyciskDodaj.Click += PrzyciskDodaj_Click;
            PrzyciskModyfikuj.Click += PrzyciskModyfikuj_Click;
            PrzyciskUsun.Click += PrzyciskUsun_Click;
            Lista.DoubleClick += Lista_DoubleClick;
            PrzyciskWybierzDokument.Click += PrzyciskWybierzDokument_Click;
            PrzyciskUsunPowiazanie.Click += PrzyciskUsunPowiazanie_Click;
            PrzyciskUaktualnijPowiazania.Click += PrzyciskUaktualnijPowiazania_Click;
            PrzyciskWybierzDefinicjeSprzetu.Click += PrzyciskWybierzDefinicjeSprzetu_Click;
            PrzyciskWybierzMetodeDemontazu.Click += PrzyciskWybierzMetodeDemontazu_Click;
            PrzyciskPrzeladujDaneZebranego.Click += PrzyciskPrzeladujDaneZebranego_Click;
            Przycisk_KEZSEiE_Znajdz.Click += Przycisk_KEZSEiE_Znajdz_Click;
            Link_WybierzSprzet.OpenLink += Link_WybierzSprzet_OpenLink;
            Link_WybierzKontrahenta.OpenLink += Link_WybierzKontrahenta_OpenLink;
            Link_Wprowadzajacy_UsunPowiazanie.OpenLink += Link_Wprowadzajacy_UsunPowiazanie_OpenLink;
            MenuDrukuj_PW.ItemClick += MenuDrukuj_PW_ItemClick;
            MenuDrukuj_RW.ItemClick += MenuDrukuj_RW_ItemClick;
            MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;
            Masa.EditValueChanged += Masa_EditValueChanged;
            Masa.Click += Masa_Click;
            cmbKontrahent.EditValueChanged += cmbKontrahent_EditValueChanged;
            cmbSeria.SelectedIndexChanged += cmbSeria_SelectedIndexChanged;
            BezMagazynu.CheckedChanged += BezMagazynu_CheckedChanged;
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Root = layoutControlGroup1 = new LayoutControlGroup { Name = "Root", TextVisible = false }, Dock = DockStyle.Fill };
            foreach (var (tytul, pole) in new (string, Control)[] {
                ("Numer", Numer), ("Seria", cmbSeria), ("Data wystawienia", DataWystawienia), ("Data demontażu", DataDemontazu),
                ("Oddział", cmbOddzial), ("Stanowisko", cmbStanowisko), ("Magazyn źródłowy", MagazynZrodlowy), ("Magazyn docelowy", MagazynDocelowy),
                ("", BezMagazynu), ("", Inwentaryzacja), ("Wprowadzający", cmbKontrahent), ("", Link_WybierzKontrahenta), ("", Link_Wprowadzajacy_UsunPowiazanie),
                ("Sprzęt", NazwaSprzetu), ("", Link_WybierzSprzet), ("", PrzyciskWybierzDefinicjeSprzetu), ("Kod odpadu", KodOdpadu), ("Rodzaj odpadu", RodzajOdpadu),
                ("Numer grupy", NumerGrupy), ("Nazwa grupy", NazwaGrupy), ("Numer rodzaju", NumerRodzaju), ("Nazwa rodzaju", NazwaRodzaju),
                ("Źródło pochodzenia", ZrodloPochodzenia), ("Jednostka", cmbJednostka), ("Masa sprzętu", Masa), ("Ilość sztuk", ilosc_sztuk), ("Cena źródłowa", CenaZrodlowa),
                ("Metoda demontażu", metoda_demontazu), ("", PrzyciskWybierzMetodeDemontazu), ("Dokument", NumerDokumentuPowiazanego), ("", PrzyciskWybierzDokument),
                ("", PrzyciskUsunPowiazanie), ("", PrzyciskUaktualnijPowiazania), ("", Przycisk_KEZSEiE_Znajdz), ("", PrzyciskPrzeladujDaneZebranego),
                ("", MasaZebranegoTekst), ("", MasaPrzetworzonegoTekst), ("Masa pozostała", MasaPozostala), ("Wystawiający", Wystawiajacy), ("", BDO_Przeslij),
                ("Komentarz", Komentarz), ("", Lista), ("", PrzyciskDodaj), ("", PrzyciskModyfikuj), ("", PrzyciskUsun), ("", Przycisk_Drukowanie), ("", PrzyciskDrukuj),
                ("", PrzyciskOK), ("", PrzyciskAnuluj) })
                layoutControl1.AddItem(tytul, pole).TextVisible = tytul.Length > 0;
            Controls.Add(layoutControl1);
            AcceptButton = PrzyciskOK;
            ClientSize = new System.Drawing.Size(720, 900);
            StartPosition = FormStartPosition.CenterParent;
            Name = "PDSOkno";
            Text = "Dokument PDS - demontaż sprzętu";
            Load += PDSOkno_Load;
        }
        private XPCollection Dane_Sprzet;
        /// <summary>
        /// The contractor lookup's data, created in Load and reloaded after a contractor is picked
        /// through the link.
        /// </summary>
        private XPCollection Dane_Kontrahenci;
    }
}
