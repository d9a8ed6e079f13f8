/*
 * Edits one xKPO_Sprzet line in a modal dialog. Load copies xModel into the editors, or, when
 * xModel is null, fills defaults from Program.ustawienia and the caller's
 * Dokument_DataWystawienia; OK checks Dokument_KodOdpadu and the contamination percentage, then
 * ZapiszPozycje writes the editors back before the form closes with DialogResult.OK. Editor events
 * chain: picking goods copies their waste code into the code combo and reprices through
 * Masa_EditValueChanged, a new piece count recomputes Masa and so reprices again, and a new code
 * selection refills the group and kind fields from the waste catalogue. The counterparty lookup
 * writes its BDO texts into xModel as soon as its value changes, before OK. The private
 * Formatowanie mode steers visibility, defaults and numbering in several handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public partial class xKPO_Sprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Display mode that UstawFormatowanie, Load, Wykryj_KEO and the kind and counterparty
        /// handlers branch on (values 0 to 4 are tested); Load sets it to 0 when it finishes, so
        /// handlers that run afterwards see mode 0 unless it is set again.
        /// </summary>
        private int Formatowanie;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_Anuluj;
        private SimpleButton Przycisk_OK;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit KodOdpadu_Info;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit NazwaSprzetu;
        private LayoutControlItem layoutControlItem4;
        private MemoEdit RodzajOdpadu_Info;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit NazwaRodzaju;
        private TextEdit NazwaGrupy;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private HyperLinkEdit Link_WybierzRodzaj;
        private LayoutControlItem layoutControlItem8;
        public ComboBoxEdit ZrodloPochodzenia;
        private DateEdit Data;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem9;
        private CalcEdit CenaZrodlowa;
        private CalcEdit WartoscNetto;
        private CalcEdit CenaNetto;
        private CalcEdit IloscSztuk;
        private CalcEdit Masa;
        private EmptySpaceItem emptySpaceItem7;
        private DropDownButton KartaEwidencji_Wybierz;
        private TextEdit KartaEwidencji;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu Menu_KartaEwidencji;
        private ComboBoxEdit Jednostka;
        private TextEdit KartaEwidencji_Komentarz;
        private EmptySpaceItem emptySpaceItem8;
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private TextEdit NumerRodzaju;
        private TextEdit NumerGrupy;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup4;
        private HyperLinkEdit Link_Wprowadzajacy_UsunPowiazanie;
        private HyperLinkEdit Link_WybierzKontrahenta;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LayoutControlItem Kontener_cmbKontrahent;
        private DevExpress.XtraRichEdit.RichEditControl Wprowadzajacy_Info;
        private LayoutControlItem layoutControlItem26;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private CalcEdit MasaWydana;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private HyperLinkEdit Link_WybierzTowar;
        private LayoutControlItem layoutControlItem27;
        private ComboBoxEdit cmbNumerRejestracyjny;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem6;
        private CalcEdit Dostepnosc_Magazyn;
        private HyperLinkEdit Dostepnosc_Magazyn_Sprawdz;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private TextEdit Komentarz;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem17;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem14;
        private CalcEdit KartaEwidencji_Dostepnosc;
        private SimpleButton Przycisk_Dostepnosc_KartaEwidencji;
        private TextEdit PKWUiU;
        private LayoutControlItem layoutControlItem30;
        private EmptySpaceItem emptySpaceItem10;
        private CheckEdit Prowizja;
        private LayoutControlItem layoutControlItem31;
        private CheckEdit SprawozdaniaZSEiE_Pomin;
        private LayoutControlItem layoutControlItem32;
        private TextEdit KwitWagowy_Numer;
        private LayoutControlItem layoutControlItem33;
        private CalcEdit Zanieczyszczenia;
        private TextEdit BDO_UUID;
        private DateEdit DataWytworzenia;
        private MemoEdit BDO_Komentarz_Ewidencja;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem Kontener_KartaEwidencji_Wybierz;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem Kontener_MasaWydana;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem Kontener_CenaNetto;
        private LayoutControlItem Kontener_CenaZrodlowa;
        private LayoutControlItem Kontener_WartoscNetto;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem111;
        public xKPO_Sprzet_Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The line being edited. Null means a new line: Load fills defaults instead of reading it,
        /// and ZapiszPozycje then stores nothing, so OK only closes the dialog. The counterparty
        /// handler and Link_WybierzTowar read it without a null check and expect it to be set.
        /// </summary>
        public xKPO_Sprzet xModel { get; set; }
        /// <summary>
        /// Issue date of the parent document: the default Data and DataWytworzenia of a new line,
        /// the fallback when a stored Data is DateTime.MinValue, and the date passed when Load
        /// generates new KEO and BO numbers.
        /// </summary>
        public System.DateTime Dokument_DataWystawienia { get; set; }
        /// <summary>
        /// Must be non-empty for OK to accept the line; only Przycisk_OK_Click reads it, and modes
        /// 2 and 3 of UstawFormatowanie preset it.
        /// </summary>
        public string Dokument_KodOdpadu { get; set; }
        /// <summary>
        /// Warehouse passed to Wystawianie.Dostepnosc when stock is checked from the link or after
        /// a unit change.
        /// </summary>
        public Magazyn Dokument_Magazyn { get; set; }
        /// <summary>
        /// Mode 1 collapses the root layout group behind its expand button; modes 2 and 3 preset
        /// Dokument_KodOdpadu to two fixed codes and relabel the card button "Wydrukuj"; any other
        /// mode changes nothing.
        /// </summary>
        private void UstawFormatowanie()
        {
            switch (Formatowanie)
            {
                case 1:
                    layoutControlGroup1.ExpandButtonVisible = true;
                    layoutControlGroup1.Expanded = false;
                    break;
                case 2:
                    Dokument_KodOdpadu = "130205";
                    KartaEwidencji_Wybierz.Text = "Wydrukuj";
                    break;
                case 3:
                    Dokument_KodOdpadu = "130204";
                    KartaEwidencji_Wybierz.Text = "Wydrukuj";
                    break;
            }
        }
        /// <summary>
        /// Checks run in order, and the first failure shows a warning and leaves the dialog open,
        /// because Przycisk_OK has no DialogResult of its own; only when both pass is the line
        /// saved and the dialog closed.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            // The code test reads Dokument_KodOdpadu, not the combo; on failure, focus and
            // selection move to the code combo so a code can be picked straight away.
            if (string.IsNullOrEmpty(Dokument_KodOdpadu))
            {
                XtraMessageBox.Show("Wybierz kod odpadu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbKodOdpadu.Focus();
                cmbKodOdpadu.SelectAll();
            }
            else if (Zanieczyszczenia.Value < 0M || Zanieczyszczenia.Value > 100M)
            {
                // Both bounds are inclusive: 0 and 100 pass, while values such as -0.5 or 100.01
                // end up here.
                XtraMessageBox.Show("Zawartość zanieczyszczeń powinna zawierać się w przedziale od 0% do 100%", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Saving comes before DialogResult is set; setting it closes the modal dialog once
                // this handler returns.
                ZapiszPozycje();
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        /// <summary>The editors written back into the line (its name, code, group and kind, dates, unit, pieces, masses, prices and notes).</summary>
        void ZapiszPozycje()
        {
            // Without a model there is nothing to write into, so a new line opened without xModel
            // leaves the editors unsaved.
            if (xModel == null) return;
            xModel.NazwaSprzetu = NazwaSprzetu.Text;
            xModel.RodzajOdpadu = RodzajOdpadu_Info.Text;
            // Convert.ToString turns an empty combo (null EditValue) into an empty string, not
            // null.
            xModel.KodOdpadu = Convert.ToString(cmbKodOdpadu.EditValue);
            xModel.NumerGrupy = NumerGrupy.Text;
            xModel.NazwaGrupy = NazwaGrupy.Text;
            xModel.NumerRodzaju = NumerRodzaju.Text;
            xModel.NazwaRodzaju = NazwaRodzaju.Text;
            xModel.PKWUiU = PKWUiU.Text;
            // SelectedIndex is -1 when no source is selected; Math.Max stores that as 0, the first
            // source.
            xModel.ZrodloPochodzenia = Math.Max(ZrodloPochodzenia.SelectedIndex, 0);
            xModel.Data = Data.DateTime;
            xModel.DataWytworzenia = DataWytworzenia.DateTime;
            xModel.Jednostka = Jednostka.Text;
            // The cast truncates toward zero, so 2.9 pieces are stored as 2.
            xModel.IloscSztuk = (int)IloscSztuk.Value;
            xModel.Masa = Masa.Value;
            xModel.MasaWydana = MasaWydana.Value;
            xModel.Zanieczyszczenia = Zanieczyszczenia.Value;
            // Without goods the prices hold decimal.MinValue (not worked out): the line keeps its own.
            if (CenaNetto.Value != decimal.MinValue) xModel.CenaNetto = CenaNetto.Value;
            if (WartoscNetto.Value != decimal.MinValue) xModel.WartoscNetto = WartoscNetto.Value;
            if (CenaZrodlowa.Value != decimal.MinValue) xModel.CenaZrodlowa = CenaZrodlowa.Value;
            xModel.Prowizja = Prowizja.Checked;
            xModel.SprawozdaniaZSEiE_Pomin = SprawozdaniaZSEiE_Pomin.Checked;
            xModel.KwitWagowy_Numer = KwitWagowy_Numer.Text;
            xModel.BDO_Komentarz_Ewidencja = BDO_Komentarz_Ewidencja.Text;
            // Only a boxed int from the lookup matches the pattern; null leaves XpoKontrahent as
            // it was. The lookup's rows are loaded through Sesja.Instancja, and re-reading by key
            // gives an object of the line's own session, which XPO needs for references between
            // persistent objects.
            if (cmbKontrahent.EditValue is int Id) xModel.XpoKontrahent = xModel.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Id);
        }
        private void xKPO_Sprzet_Okno_Load(object sender, System.EventArgs e)
        {
            // The source combo is filled before any EditValue is assigned, so the source from
            // xModel can pick its item.
            EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_OgladajAktualizuj(ZrodloPochodzenia);
            if (xModel != null)
            {
                Jednostka.EditValue = xModel.Jednostka;
                NazwaSprzetu.Text = xModel.NazwaSprzetu;
                RodzajOdpadu_Info.Text = xModel.RodzajOdpadu;
                NumerGrupy.Text = xModel.NumerGrupy;
                NazwaGrupy.Text = xModel.NazwaGrupy;
                NumerRodzaju.Text = xModel.NumerRodzaju;
                NazwaRodzaju.Text = xModel.NazwaRodzaju;
                IloscSztuk.Value = xModel.IloscSztuk;
                Masa.Value = xModel.Masa;
                MasaWydana.Value = xModel.MasaWydana;
                // Prices are assigned after Masa, whose change handler may have just set them (to
                // decimal.MinValue while no goods are chosen); if the line has goods, assigning
                // cmbTowar below reprices them from the goods price.
                CenaNetto.Value = xModel.CenaNetto;
                WartoscNetto.Value = xModel.WartoscNetto;
                CenaZrodlowa.Value = xModel.CenaZrodlowa;
                KartaEwidencji.EditValue = xModel.KartaEwidencji;
                if (xModel.XpoKontrahent != null)
                {
                    // Assigning the id raises cmbKontrahent_EditValueChanged, which rewrites the
                    // line's BDO counterparty and handover address, and by mode Wytworzyl or the
                    // introducer text, from the lookup row.
                    cmbKontrahent.EditValue = xModel.XpoKontrahent.Id;
                }
                if (xModel.Wprowadzajacy_Info != null)
                {
                    Wprowadzajacy_Info.Text = xModel.Wprowadzajacy_Info;
                    // The Visible set here is overridden after the if/else, where the text and its
                    // link are shown only in modes 2 and 3.
                    Link_Wprowadzajacy_UsunPowiazanie.Visible = true;
                }
                if (xModel.Towar != null)
                {
                    // Raises cmbTowar_EditValueChanged, which copies the goods' waste code into
                    // the info box and code combo and recalculates the prices from the goods
                    // price.
                    cmbTowar.EditValue = xModel.Towar.Oid;
                }
                if (xModel.ZrodloPochodzenia != null)
                {
                    ZrodloPochodzenia.SelectedIndex = xModel.ZrodloPochodzenia;
                }
                // DateTime.MinValue marks an unset date, so a line saved without a date shows the
                // parent document's issue date instead.
                if (xModel.Data == DateTime.MinValue)
                {
                    Data.DateTime = Dokument_DataWystawienia;
                }
                else
                {
                    Data.DateTime = xModel.Data;
                }
                if (!(xModel.NumerEwidencyjny == DateTime.MinValue))
                {
                    // A set number is shown as its ToString text; in modes 0, 2, 3 and 4 with the
                    // combo enabled, Wykryj_KEO at the end of Load replaces this text.
                    cmbNumerRejestracyjny.Text = xModel.NumerEwidencyjny.ToString();
                }
                // Assigned after cmbTowar so that the stored code, not the goods' code, ends up in
                // the combo.
                cmbKodOdpadu.EditValue = xModel.KodOdpadu;
                PKWUiU.Text = xModel.PKWUiU;
                KartaEwidencji_Komentarz.Text = xModel.KartaEwidencji_Komentarz;
                Zanieczyszczenia.Value = xModel.Zanieczyszczenia;
                KwitWagowy_Numer.Text = xModel.KwitWagowy_Numer;
                Prowizja.Checked = xModel.Prowizja;
                SprawozdaniaZSEiE_Pomin.Checked = xModel.SprawozdaniaZSEiE_Pomin;
                BDO_UUID.Text = xModel.UUID;
                DataWytworzenia.EditValue = xModel.DataWytworzenia;
                BDO_Komentarz_Ewidencja.Text = xModel.BDO_Komentarz_Ewidencja;
                // Card availability is requested in the line's unit: the flag is true when the
                // first unit item, "kg", is selected.
                KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
            }
            else
            {
                EwidencjaOdpadow.KPO_Zrodlo_PoulozenieSprzetu_InicjujDomyslnymi(ZrodloPochodzenia);
                Jednostka.SelectedIndex = 0;
                KwitWagowy_Numer.Text = Program.ustawienia.KwitWagowy_NumerAutomatyczny;
                // The card number is built by Przelicza.NumerDokumentu from the KEO settings with
                // the document's issue date; the registration combo two lines below gets a number
                // built the same way from the BO settings, which Wykryj_KEO may replace at the end
                // of Load.
                KartaEwidencji.Text = Przelicza.NumerDokumentu("KEO", Program.ustawienia.KEO_Matryca, Przelicza.toint(Program.ustawienia.KEO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KartaEwidencji, Dokument_DataWystawienia);
                Data.DateTime = Dokument_DataWystawienia;
                cmbNumerRejestracyjny.Text = Przelicza.NumerDokumentu("BO", Program.ustawienia.BO_Matryca, Przelicza.toint(Program.ustawienia.BO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KwitWagowy, Dokument_DataWystawienia);
                ZrodloPochodzenia.SelectedIndex = 0;
                Jednostka.SelectedIndex = 0;
                // A new line starts with one piece (its mass worked out from it), the PKWiU code,
                // the comment and the first waste code; a stored line keeps its own.
                IloscSztuk.Value = 1.0M;
                DataWytworzenia.EditValue = Dokument_DataWystawienia;
                Komentarz.Text = "Odbiory selektywne odpadu na zasadzie wzajemności";
                PKWUiU.Text = "95.12.80.0";
                cmbKodOdpadu.SelectedIndex = 0;
            }
            // A new line's ZSEiE report skip box is checked for every mode except 1; a stored line
            // keeps its own.
            SprawozdaniaZSEiE_Pomin.Checked = xModel?.SprawozdaniaZSEiE_Pomin ?? (Formatowanie != 1);
            // A stored line keeps its introducer text; a new line starts with the user's company.
            Wprowadzajacy_Info.Text = xModel?.Wprowadzajacy_Info ?? Program.ustawienia.UzytkownikFirma;
            // Runs for stored and new lines alike and overrides the Visible set while loading: the
            // introducer text and its remove link show only in modes 2 and 3.
            Wprowadzajacy_Info.Visible = (Formatowanie == 2 || Formatowanie == 3);
            Link_Wprowadzajacy_UsunPowiazanie.Visible = (Formatowanie == 2 || Formatowanie == 3);
            // Wykryj_KEO reads Formatowanie before it is reset below, so the mode the dialog was
            // opened in decides whether the registration number is regenerated.
            Wykryj_KEO();
            Formatowanie = 0;
        }
        /// <summary>
        /// Cancelling the kind picker, or in mode 4 the package dialog that follows it, leaves
        /// every editor unchanged. In mode 4 the package dialog receives the chosen kind's code,
        /// and its package text and count fill the name, kind and piece count; otherwise the
        /// picker's description fills both the name and the kind box.
        /// </summary>
        private void Link_WybierzRodzaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Dopisz_Opcje_Okno odpady_Dopisz_Opcje_Okno = new Odpady_Dopisz_Opcje_Okno())
            {
                if (odpady_Dopisz_Opcje_Okno.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (Formatowanie == 4)
                {
                    Opakowania_Okno opakowania_Okno = new Opakowania_Okno()
                    {
                        Dokument_KodOdpadu = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue.ToString()
                    };
                    if (opakowania_Okno.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    cmbKodOdpadu.EditValue = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue;
                    NazwaSprzetu.Text = opakowania_Okno.RodzajOpakowania_Edit.Text;
                    RodzajOdpadu_Info.Text = opakowania_Okno.RodzajOpakowania_Edit.Text;
                    // Setting IloscSztuk raises its handler, which recalculates Masa and, through
                    // it, the prices.
                    IloscSztuk.Value = opakowania_Okno.Ilosc_Edit.Value;
                }
                else
                {
                    cmbKodOdpadu.EditValue = odpady_Dopisz_Opcje_Okno.RodzajOdpadu_Edit.EditValue;
                    NazwaSprzetu.Text = odpady_Dopisz_Opcje_Okno.Opis_Edit.Text;
                    RodzajOdpadu_Info.Text = odpady_Dopisz_Opcje_Okno.Opis_Edit.Text;
                }
            }
        }
        /// <summary>
        /// When NowaOproznieniaOkno returns null for this card number (first argument 0 here, 1 in
        /// the ZSEiE handler), the template document named in the settings is opened through
        /// Przelicza.xDarFileStart with the Temp folder under Program.AppFolder.
        /// </summary>
        private void Menu_KartaEwidencji_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EwidencjaOdpadow.NowaOproznieniaOkno(0, KartaEwidencji.Text) == null)
            {
                Przelicza.xDarFileStart(Program.ustawienia.KartaEwidencji_PlikWzorcowyDocx, Path.Combine(Program.AppFolder, "Temp"), "Nowy dokument");
            }
        }
        private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EwidencjaOdpadow.NowaOproznieniaOkno(1, KartaEwidencji.Text) == null)
            {
                Przelicza.xDarFileStart(Program.ustawienia.SprawozdanieZSEiE_PlikWzorcowyDocx, Path.Combine(Program.AppFolder, "Temp"), "Nowy dokument");
            }
        }
        /// <summary>
        /// Copies the goods' KodOdpadu column into both the info box and the code combo; clearing
        /// the goods only disables the info box and keeps the last code. Masa_EditValueChanged is
        /// called directly with null arguments, which it ignores, so prices follow the goods even
        /// when the mass did not change.
        /// </summary>
        private void cmbTowar_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbTowar.EditValue != null)
            {
                KodOdpadu_Info.Enabled = true;
                KodOdpadu_Info.EditValue = cmbTowar.GetColumnValue("KodOdpadu");
                cmbKodOdpadu.EditValue = cmbTowar.GetColumnValue("KodOdpadu");
            }
            else
            {
                KodOdpadu_Info.Enabled = false;
            }
            Masa_EditValueChanged(null, null);
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Kontrahenci_Opcje_Okno kontrahenci_Opcje_Okno = new Kontrahenci_Opcje_Okno())
            {
                if (kontrahenci_Opcje_Okno.ShowDialog() != DialogResult.OK) return;
                // The id assignment raises cmbKontrahent_EditValueChanged, which does the rest of
                // the work.
                cmbKontrahent.EditValue = kontrahenci_Opcje_Okno.xKontrahent.Id;
            }
        }
        /// <summary>
        /// Clears the introducer and the name and kind texts and deselects the waste code; the
        /// introducer stays visible only in modes 2 and 3, and Wykryj_KEO may regenerate the
        /// registration number.
        /// </summary>
        private void Link_Wprowadzajacy_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Wprowadzajacy_Info.Text = string.Empty;
            NazwaRodzaju.Text = string.Empty;
            NazwaSprzetu.Text = string.Empty;
            cmbKodOdpadu.SelectedIndex = -1;
            Wprowadzajacy_Info.Visible = (Formatowanie == 3 || Formatowanie == 2);
            Link_Wprowadzajacy_UsunPowiazanie.Visible = (Formatowanie == 3 || Formatowanie == 2);
            Wykryj_KEO();
        }
        /// <summary>
        /// Builds the BDO counterparty text from what FakturaOkno.WyciagnijIdentyfikator returns
        /// for the PeselNip, DowodRegon and KodKontrahenta columns, then appends name parts. It
        /// writes straight into xModel while the dialog is still open, so Cancel does not undo it.
        /// Clearing the lookup (null value) changes nothing.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbKontrahent.EditValue != null)
            {
                string identyfikator = FakturaOkno.WyciagnijIdentyfikator(cmbKontrahent.GetColumnValue("PeselNip").ToString(), cmbKontrahent.GetColumnValue("DowodRegon").ToString(), cmbKontrahent.GetColumnValue("KodKontrahenta").ToString());
                string[] array = cmbKontrahent.GetColumnValue("Nazwa1").ToString().Split(new char[] { ';' });
                foreach (string czesc in array)
                {
                    // Each ';'-separated name part is appended with a ';' only if the text stays
                    // at most 25 characters long; a part that does not fit is skipped, but later,
                    // shorter parts may still be added. E.g. a 10-character identifier and the
                    // name "Abc;Long part name xx;Def": 10+3+1=14 is added, 14+17+1=32 is skipped,
                    // and 14+3+1=18 is added.
                    if (identyfikator.Length + czesc.Length + 1 <= 25)
                    {
                        identyfikator += string.Format(";{0}", czesc);
                    }
                }
                xModel.BDO_Kontrahent = identyfikator;
                // The address format is "Ulica NumerDomu NumerLokalu, Miasto" with single spaces,
                // so an empty NumerLokalu leaves a space before the comma, e.g. "A 5 , B".
                xModel.BDO_MiejscePrzekazaniaOdpadu = $"{cmbKontrahent.GetColumnValue("Ulica").ToString()} {cmbKontrahent.GetColumnValue("NumerDomu").ToString()} {cmbKontrahent.GetColumnValue("NumerLokalu").ToString()}, {cmbKontrahent.GetColumnValue("Miasto").ToString()}";
                // In modes 2 and 3 the counterparty becomes the introducer: its BDO text, a
                // carriage return, then its NUTS value or, when that is empty, the same address.
                // In other modes it is stored as Wytworzyl instead.
                if (Formatowanie == 3 || Formatowanie == 2)
                {
                    xModel.Wprowadzajacy_Info = string.Empty;
                    xModel.Wprowadzajacy_Info = xModel.BDO_Kontrahent;
                    xModel.Wprowadzajacy_Info += "\r";
                    if (!string.IsNullOrEmpty(cmbKontrahent.GetColumnValue("NUTS").ToString()))
                    {
                        xModel.Wprowadzajacy_Info += cmbKontrahent.GetColumnValue("NUTS").ToString();
                    }
                    else
                    {
                        xModel.Wprowadzajacy_Info += $"{cmbKontrahent.GetColumnValue("Ulica").ToString()} {cmbKontrahent.GetColumnValue("NumerDomu").ToString()} {cmbKontrahent.GetColumnValue("NumerLokalu").ToString()}, {cmbKontrahent.GetColumnValue("Miasto").ToString()}";
                    }
                    Wprowadzajacy_Info.Text = xModel.Wprowadzajacy_Info;
                }
                else
                {
                    xModel.Wytworzyl = xModel.BDO_Kontrahent;
                }
                if (Formatowanie == 3 || Formatowanie == 2)
                {
                    // Modes 3 and 2 force the same two codes that UstawFormatowanie puts into
                    // Dokument_KodOdpadu for those modes.
                    cmbKodOdpadu.EditValue = ((Formatowanie == 3) ? "130204" : "130205");
                }
                Przelicza.xDarString("KartaEwidencji.any");
            }
        }
        /// <summary>
        /// With goods, prices come from the goods' CenaNetto column. Example: price 0.50 and mass
        /// 0.25 give 0.125, which banker's rounding makes 0.12, where away-from-zero rounding would
        /// give 0.13. CenaZrodlowa is left untouched when goods are set.
        /// </summary>
        private void Masa_EditValueChanged(object sender, System.EventArgs e)
        {
            if (cmbTowar.EditValue != null)
            {
                WartoscNetto.Value = decimal.Round(Convert.ToDecimal(cmbTowar.GetColumnValue("CenaNetto")) * Masa.Value, 2, MidpointRounding.ToEven);
                CenaNetto.Value = Convert.ToDecimal(cmbTowar.GetColumnValue("CenaNetto"));
            }
            else if (Prowizja.Checked)
            {
                // Checked or not, Prowizja leads to the same result: all three price editors get
                // the decimal.MinValue marker that ZapiszPozycje skips.
                CenaNetto.Value = decimal.MinValue;
                WartoscNetto.Value = decimal.MinValue;
                CenaZrodlowa.Value = CenaNetto.Value;
            }
            else
            {
                CenaNetto.Value = decimal.MinValue;
                WartoscNetto.Value = decimal.MinValue;
                CenaZrodlowa.Value = CenaNetto.Value;
            }
        }
        /// <summary>
        /// Regenerates the registration number from the KEO settings, dated DateTime.Now rather
        /// than the document date, in modes 0, 2, 3 and 4 while the combo is enabled; mode 1 keeps
        /// the current text. The | operators evaluate all four comparisons, which have no side
        /// effects.
        /// </summary>
        public void Wykryj_KEO()
        {
            if (((Formatowanie == 0) | (Formatowanie == 2) | (Formatowanie == 3) | (Formatowanie == 4)) && cmbNumerRejestracyjny.Enabled)
            {
                cmbNumerRejestracyjny.Text = Przelicza.NumerDokumentu("KEO", Program.ustawienia.KEO_Matryca, Przelicza.toint(Program.ustawienia.KEO_NumerAutomatyczny), true, EwidencjaOdpadow.opt.KartaEwidencji, DateTime.Now);
            }
        }
        /// <summary>
        /// The picker is given the line's session; its selection goes into cmbTowar and so runs
        /// cmbTowar_EditValueChanged.
        /// </summary>
        private void Link_WybierzTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Wybierz_Towar_Okno odpady_Wybierz_Towar_Okno = new Odpady_Wybierz_Towar_Okno())
            {
                odpady_Wybierz_Towar_Okno.xXpoSession = xModel.Session;
                if (odpady_Wybierz_Towar_Okno.ShowDialog() == DialogResult.OK)
                {
                    cmbTowar.EditValue = odpady_Wybierz_Towar_Okno.cmbTowar.EditValue;
                }
            }
        }
        /// <summary>
        /// Passes the unit flag (true for "kg"), a factor of 1 and the selected goods' key as text;
        /// this link expects goods to be selected.
        /// </summary>
        private void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Dostepnosc_Magazyn.Value = Wystawianie.Dostepnosc(Dokument_Magazyn, (Jednostka.SelectedIndex == 0), 1, cmbTowar.EditValue.ToString());
        }
        /// <summary>
        /// Each piece-count change recomputes Masa through Przelicza.NaTona(count, 7, 1), rounded
        /// to three decimals with banker's rounding (e.g. 0.0125 becomes 0.012); the new Masa in
        /// turn reprices the line.
        /// </summary>
        private void IloscSztuk_EditValueChanged(object sender, System.EventArgs e)
        {
            Masa.Value = decimal.Round(Przelicza.NaTona(IloscSztuk.Value, 7, 1), 3, MidpointRounding.ToEven);
        }
        /// <summary>
        /// The catalogue list is fetched on every call, and the first entry whose code equals the
        /// combo text, compared ordinally by ==, is used.
        /// </summary>
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string kodOdpadu = Convert.ToString(cmbKodOdpadu.EditValue);
            // An unknown code leaves the group and kind fields showing their previous values, and so does a part the catalogue leaves empty.
            Allemex.Odpady_BDO_Stare.xODPAD xODPADNowy = EwidencjaOdpadow.KlasyfikacjaOdpowdowList().FirstOrDefault((Allemex.Odpady_BDO_Stare.xODPAD p) => p.KodOdpadu == kodOdpadu);
            if (xODPADNowy != null)
            {
                NazwaGrupy.Text = xODPADNowy.NazwaGrupy ?? NazwaGrupy.Text;
                NazwaRodzaju.Text = xODPADNowy.NazwaRodzaju ?? NazwaRodzaju.Text;
                NumerGrupy.Text = xODPADNowy.NumerGrupy ?? NumerGrupy.Text;
                NumerRodzaju.Text = xODPADNowy.NumerRodzaju ?? NumerRodzaju.Text;
            }
        }
        /// <summary>
        /// Re-reads card availability on demand, with the same unit flag as Load.
        /// </summary>
        private void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, System.EventArgs e)
        {
            KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
        }
        /// <summary>
        /// A unit change refreshes both the warehouse stock and the card availability, each in the
        /// newly selected unit.
        /// </summary>
        private void Jednostka_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // This also runs when the unit changes with no goods selected; the stock is then 0.
            Dostepnosc_Magazyn.Value = Wystawianie.Dostepnosc(Dokument_Magazyn, (Jednostka.SelectedIndex == 0), 1, Convert.ToString(cmbTowar.EditValue));
            KartaEwidencji_Dostepnosc.Value = PrzemiescMag.DostepnoscKarta(KartaEwidencji.Text, Jednostka.SelectedIndex == 0);
        }
        /// <summary>
        /// Builds and wires the controls. Both lookups list persistent objects from Sesja.Instancja
        /// and carry only keys (Oid for goods, Id for counterparties); the waste code combo is
        /// filled once, at construction, with every xKodOdpadu code in collection order, and
        /// Jednostka lists "kg" before "Mg". Anuluj closes with Cancel without saving, while OK
        /// closes only when its handler sets DialogResult. Handlers are attached last, so setting
        /// properties here runs none of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.Dane_Towary = new DevExpress.Xpo.XPCollection(Sesja.Instancja, typeof(MagazynOdpady_Towary));
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(Sesja.Instancja, typeof(Allemex.Kontrahenci.xKontrahent));
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Link_WybierzTowar = new HyperLinkEdit();
            this.KodOdpadu_Info = new TextEdit();
            this.cmbKodOdpadu = new ComboBoxEdit();
            this.Link_WybierzRodzaj = new HyperLinkEdit();
            this.NazwaSprzetu = new TextEdit();
            this.RodzajOdpadu_Info = new MemoEdit();
            this.NumerGrupy = new TextEdit();
            this.NazwaGrupy = new TextEdit();
            this.NumerRodzaju = new TextEdit();
            this.NazwaRodzaju = new TextEdit();
            this.PKWUiU = new TextEdit();
            this.ZrodloPochodzenia = new ComboBoxEdit();
            this.Data = new DateEdit();
            this.DataWytworzenia = new DateEdit();
            this.cmbNumerRejestracyjny = new ComboBoxEdit();
            this.Jednostka = new ComboBoxEdit();
            this.IloscSztuk = new CalcEdit();
            this.Masa = new CalcEdit();
            this.MasaWydana = new CalcEdit();
            this.Zanieczyszczenia = new CalcEdit();
            this.CenaNetto = new CalcEdit();
            this.WartoscNetto = new CalcEdit();
            this.CenaZrodlowa = new CalcEdit();
            this.Prowizja = new CheckEdit();
            this.Dostepnosc_Magazyn = new CalcEdit();
            this.Dostepnosc_Magazyn_Sprawdz = new HyperLinkEdit();
            this.KartaEwidencji = new TextEdit();
            this.KartaEwidencji_Wybierz = new DropDownButton();
            this.KartaEwidencji_Komentarz = new TextEdit();
            this.KartaEwidencji_Dostepnosc = new CalcEdit();
            this.Przycisk_Dostepnosc_KartaEwidencji = new SimpleButton();
            this.SprawozdaniaZSEiE_Pomin = new CheckEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDowodRegon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Link_WybierzKontrahenta = new HyperLinkEdit();
            this.Wprowadzajacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.Link_Wprowadzajacy_UsunPowiazanie = new HyperLinkEdit();
            this.KwitWagowy_Numer = new TextEdit();
            this.BDO_UUID = new TextEdit();
            this.BDO_Komentarz_Ewidencja = new MemoEdit();
            this.Komentarz = new TextEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.Menu_KartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_KartaEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);

            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Menu_KartaEwidencji_KEO,
                this.Menu_KartaEwidencji_KEZSEiE});
            this.Menu_KartaEwidencji_KEO.Caption = "Karta ewidencji odpadu (KEO)";
            this.Menu_KartaEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEO_ItemClick);
            this.Menu_KartaEwidencji_KEZSEiE.Caption = "Karta ewidencji ZSEiE (KEZSEiE)";
            this.Menu_KartaEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEZSEiE_ItemClick);
            this.Menu_KartaEwidencji.Manager = this.PaskiNarzedzi;
            this.Menu_KartaEwidencji.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartaEwidencji_KEO),
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartaEwidencji_KEZSEiE)});
            this.KartaEwidencji_Wybierz.Text = "Karta ewidencji";
            this.KartaEwidencji_Wybierz.DropDownControl = this.Menu_KartaEwidencji;

            this.colNazwa.FieldName = "NazwaTowaru";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKodTowaru, this.colNazwa, this.colKodOdpadu });
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbTowar.Properties.DataSource = this.Dane_Towary;
            this.cmbTowar.Properties.ValueMember = "Oid";
            this.cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colNazwa1.Name = "Nazwa1";
            this.colNazwa1.FieldName = "Nazwa";
            this.colPeselNip.FieldName = "PeselNip";
            this.colDowodRegon.FieldName = "DowodRegon";
            this.colMiasto.FieldName = "Miasto";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKodKontrahenta, this.colNazwa1, this.colPeselNip, this.colDowodRegon, this.colMiasto });
            this.cmbKontrahent.Properties.PopupView = this.gridView1;
            this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Properties.ValueMember = "Id";
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.Jednostka.Properties.Items.AddRange(new object[] { "kg", "Mg" });
            this.cmbKodOdpadu.Properties.Items.AddRange(new DevExpress.Xpo.XPCollection<xKodOdpadu>(Sesja.Instancja).Select(k => (object)k.Kod).ToArray());
            this.Link_WybierzTowar.EditValue = "Wybierz towar";
            this.Link_WybierzRodzaj.EditValue = "Wybierz rodzaj";
            this.Link_WybierzKontrahenta.EditValue = "Wybierz kontrahenta";
            this.Link_Wprowadzajacy_UsunPowiazanie.EditValue = "Usuń powiązanie";
            this.Dostepnosc_Magazyn_Sprawdz.EditValue = "Sprawdź dostępność";
            this.Prowizja.Text = "Prowizja";
            this.SprawozdaniaZSEiE_Pomin.Text = "Pomiń w sprawozdaniach ZSEiE";
            this.Przycisk_Dostepnosc_KartaEwidencji.Text = "Dostępność";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControlGroup1.AddItem("Towar", this.cmbTowar);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzTowar);
            this.layoutControlGroup1.AddItem("Kod odpadu towaru", this.KodOdpadu_Info);
            this.layoutControlGroup1.AddItem("Kod odpadu", this.cmbKodOdpadu);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzRodzaj);
            this.layoutControlGroup1.AddItem("Nazwa sprzętu", this.NazwaSprzetu);
            this.layoutControlGroup1.AddItem("Rodzaj odpadu", this.RodzajOdpadu_Info);
            this.layoutControlGroup2.Text = "Grupa i rodzaj";
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup2.AddItem("Numer grupy", this.NumerGrupy);
            this.layoutControlGroup2.AddItem("Nazwa grupy", this.NazwaGrupy);
            this.layoutControlGroup2.AddItem("Numer rodzaju", this.NumerRodzaju);
            this.layoutControlGroup2.AddItem("Nazwa rodzaju", this.NazwaRodzaju);
            this.layoutControlGroup1.AddItem("PKWiU", this.PKWUiU);
            this.layoutControlGroup1.AddItem("Źródło pochodzenia", this.ZrodloPochodzenia);
            this.layoutControlGroup1.AddItem("Data", this.Data);
            this.layoutControlGroup1.AddItem("Data wytworzenia", this.DataWytworzenia);
            this.layoutControlGroup1.AddItem("Numer ewidencyjny", this.cmbNumerRejestracyjny);
            this.layoutControlGroup1.AddItem("Jednostka", this.Jednostka);
            this.layoutControlGroup1.AddItem("Ilość sztuk", this.IloscSztuk);
            this.layoutControlGroup1.AddItem("Masa", this.Masa);
            this.layoutControlGroup1.AddItem("Masa wydana", this.MasaWydana);
            this.layoutControlGroup1.AddItem("Zanieczyszczenia (%)", this.Zanieczyszczenia);
            this.layoutControlGroup1.AddItem("Cena netto", this.CenaNetto);
            this.layoutControlGroup1.AddItem("Wartość netto", this.WartoscNetto);
            this.layoutControlGroup1.AddItem("Cena źródłowa", this.CenaZrodlowa);
            this.layoutControlGroup1.AddItem("", this.Prowizja);
            this.layoutControlGroup1.AddItem("Dostępność w magazynie", this.Dostepnosc_Magazyn);
            this.layoutControlGroup1.AddItem("", this.Dostepnosc_Magazyn_Sprawdz);
            this.layoutControlGroup1.AddItem("Karta ewidencji", this.KartaEwidencji);
            this.layoutControlGroup1.AddItem("", this.KartaEwidencji_Wybierz);
            this.layoutControlGroup1.AddItem("Komentarz karty", this.KartaEwidencji_Komentarz);
            this.layoutControlGroup1.AddItem("Dostępność na karcie", this.KartaEwidencji_Dostepnosc);
            this.layoutControlGroup1.AddItem("", this.Przycisk_Dostepnosc_KartaEwidencji);
            this.layoutControlGroup1.AddItem("", this.SprawozdaniaZSEiE_Pomin);
            this.layoutControlGroup1.AddItem("Kontrahent", this.cmbKontrahent);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzKontrahenta);
            this.layoutControlGroup1.AddItem("Wprowadzający", this.Wprowadzajacy_Info);
            this.layoutControlGroup1.AddItem("", this.Link_Wprowadzajacy_UsunPowiazanie);
            this.layoutControlGroup1.AddItem("Kwit wagowy", this.KwitWagowy_Numer);
            this.layoutControlGroup1.AddItem("BDO UUID", this.BDO_UUID);
            this.layoutControlGroup1.AddItem("Komentarz BDO", this.BDO_Komentarz_Ewidencja);
            this.layoutControlGroup1.AddItem("Komentarz", this.Komentarz);
            this.layoutControlGroup1.AddItem("", this.Przycisk_OK);
            this.layoutControlGroup1.AddItem("", this.Przycisk_Anuluj);

            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
            this.Jednostka.SelectedValueChanged += new System.EventHandler(this.Jednostka_SelectedValueChanged);
            this.IloscSztuk.EditValueChanged += new System.EventHandler(this.IloscSztuk_EditValueChanged);
            this.Masa.EditValueChanged += new System.EventHandler(this.Masa_EditValueChanged);
            this.Link_WybierzTowar.OpenLink += new OpenLinkEventHandler(this.Link_WybierzTowar_OpenLink);
            this.Link_WybierzRodzaj.OpenLink += new OpenLinkEventHandler(this.Link_WybierzRodzaj_OpenLink);
            this.Link_WybierzKontrahenta.OpenLink += new OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Link_Wprowadzajacy_UsunPowiazanie.OpenLink += new OpenLinkEventHandler(this.Link_Wprowadzajacy_UsunPowiazanie_OpenLink);
            this.Dostepnosc_Magazyn_Sprawdz.OpenLink += new OpenLinkEventHandler(this.Dostepnosc_Magazyn_Sprawdz_OpenLink);
            this.Przycisk_Dostepnosc_KartaEwidencji.Click += new System.EventHandler(this.Przycisk_Dostepnosc_KartaEwidencji_Click);
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(560, 760);
            this.Text = "Pozycja KPO - sprzęt";
            this.Load += new System.EventHandler(this.xKPO_Sprzet_Okno_Load);
        }
        /// <summary>
        /// Disposes the container that owns the bar manager and popup menu, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
