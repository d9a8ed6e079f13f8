/*
 * Edits one demand-for-payment letter (xModel) inside the caller's unit of work (Sesja). Load
 * copies the letter into the editors, and the handlers add, edit, delete and price its lines.
 * PrzepiszDoModelu copies the editors back into the letter before every save or print. Contractors
 * picked for the letter are read as objects of Sesja. Nothing is stored until Zapisz commits
 * Sesja; Anuluj returns Cancel without committing, though added or deleted lines already sit in
 * Sesja. Load fills nothing when xModel is null, and the other handlers expect both xModel and
 * Sesja to be set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraBars;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;

namespace Allemex.Odpady
{
    public class WezwanieDoZaplaty_Okno : XtraForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private TextEdit NumerKonta;
        private TextEdit NazwaBanku;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup4;
        private RichEditControl KontrahentInfo;
        private dsSearchLookUpEdit cmbKontrahent;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton PrzyciskUsun;
        private HyperLinkEdit LinkWybierzKonto;
        private LayoutControlItem layoutControlItem12;
        private ComboBoxEdit cmbSeria;
        private LayoutControlItem layoutControlItem13;
        private GridColumn colKodKontrahenta;
        private GridColumn colNazwa;
        private GridColumn colMiasto;
        private GridColumn colUlica;
        private GridColumn kolNumerFaktury;
        private GridColumn kolDataWystawieniaFaktury;
        private GridColumn kolDataPlatnosci;
        private GridColumn kolKwotaNetto;
        private GridColumn kolKwotaBrutto;
        private GridColumn kolPozostaloDoZaplaty;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DropDownButton dropDownButton1;
        private LayoutControlItem layoutControlItem14;
        private BarSubItem MenuDrukuj_Drukuj;
        private BarSubItem MenuDrukuj_Podglad;
        private PopupMenu MenuDrukuj;
        private LayoutControlItem layoutControlItem15;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private DropDownButton dropDownButton2;
        private BarButtonItem MenuDodaj_FS;
        private BarButtonItem MenuDodaj_Pozycja;
        private PopupMenu MenuDodaj;
        private SimpleButton Przycisk_PrzeliczOdsetki;
        private CalcEdit StawkaOdsetek;
        private SimpleButton Przycisk_Modyfikuj;
        private SimpleButton cmbKontrahent_Wybierz;
        private LayoutControlItem layoutControlItem18;
        private XPServerCollectionSource Dane_Kontrahenci;
        private GridColumn colNIP;
        private ComboBoxEdit cmbTyp;
        private LayoutControlItem layoutControlItem19;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup layoutControlGroup6;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The letter being edited: read by Load, written by PrzepiszDoModelu, and its Pozycje are
        /// the grid's data source.
        /// </summary>
        public WezwanieDoZaplaty xModel { get; set; }

        /// <summary>
        /// Unit of work that owns the letter, its new lines and the contractor picked for it; only
        /// Zapisz commits it here, so what Anuluj leaves in it is up to the caller.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        public WezwanieDoZaplaty_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. The default series is looked up before the list is
        /// filled, and the selection falls back to the default only when the letter has none.
        /// PokazKontrahenta comes last; its EditValue change fires
        /// KontrahentSzukaj_EditValueChanged, which returns early because the contractor is already
        /// the letter's.
        /// </summary>
        private void WezwanieDoZaplaty_Okno_Load(object sender, EventArgs e)
        {
            if (xModel == null) return;
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            NumerKonta.Text = xModel.NumerKonta;
            NazwaBanku.Text = xModel.NazwaBanku;
            StawkaOdsetek.Value = xModel.StawkaOdsetek;
            Lista.DataSource = xModel.Pozycje;
            // The series of the letter, the default one for a new letter (Wybierz makes it when missing).
            if (xModel.Seria == null && WezwanieDoZaplaty_Seria.PobierzDomyslna(Sesja) == null)
                WezwanieDoZaplaty_Seria.Wybierz(cmbSeria, null);
            foreach (WezwanieDoZaplaty_Seria Seria in WezwanieDoZaplaty_Seria.GenerujListe(Sesja))
                cmbSeria.Properties.Items.Add(Seria);
            cmbSeria.SelectedItem = xModel.Seria ?? WezwanieDoZaplaty_Seria.PobierzDomyslna(Sesja);
            PokazKontrahenta();
        }

        /// <summary>Shows the letter's contractor in its box and its data in the panel beside.</summary>
        private void PokazKontrahenta()
        {
            // Null when there is no contractor, which clears the box; setting the Id fires
            // KontrahentSzukaj_EditValueChanged, whose equality check keeps it from reading the
            // same contractor again.
            cmbKontrahent.EditValue = xModel.Kontrahent?.Id;
            Allemex.Kontrahenci.xKontrahent.PokazDane(xModel.Kontrahent, KontrahentInfo);
        }

        /// <summary>The demand letter of what is typed: Podgląd shows it, Drukuj prints it.</summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editors go into the letter first, so the printout shows what is typed even before
            // saving, and a letter without a number gets one here.
            PrzepiszDoModelu();
            // The first argument is true for every item except Drukuj, so Podgląd (or a null
            // event) passes true and Drukuj passes false.
            xModel.Drukuj(e?.Item != MenuDrukuj_Drukuj, false, "");
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // The editors go back into the letter, its totals are summed from its lines, and the
            // window's unit of work is committed.
            PrzepiszDoModelu();
            xModel.Save();
            // Commits everything pending in Sesja, including lines added or deleted since the form
            // opened; the OK result then closes the dialog.
            Sesja.CommitChanges();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Puts the editors into the letter and sums its totals from its lines; a letter without
        /// a number is numbered in the series picked.
        /// </summary>
        private void PrzepiszDoModelu()
        {
            // The series is set before the number so that GenerujNumer below numbers in the series
            // picked; it is null when nothing is selected.
            xModel.Seria = cmbSeria.SelectedItem as WezwanieDoZaplaty_Seria;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Numer = Numer.Text;
            // Only an empty number is generated and a typed one is kept; writing the generated
            // number back to the editor means a later call keeps it instead of generating again.
            if (string.IsNullOrEmpty(xModel.Numer))
            {
                xModel.GenerujNumer();
                Numer.Text = xModel.Numer;
            }
            xModel.NumerKonta = NumerKonta.Text;
            xModel.NazwaBanku = NazwaBanku.Text;
            xModel.StawkaOdsetek = StawkaOdsetek.Value;
            // Runs after every field is copied, so the totals use the current values.
            xModel.Przelicz();
        }

        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            // A contractor picked in the box becomes the letter's (read in its unit of work).
            if (!(cmbKontrahent.EditValue is int Id) || xModel == null || xModel.Kontrahent?.Id == Id) return;
            // Read by key in Sesja so the letter points to an object of its own session. The check
            // before this returns when the box is empty or holds a non-int, leaving the old
            // contractor, and when the Id is already the letter's, which ends the loop with
            // PokazKontrahenta.
            xModel.Kontrahent = Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Id);
            PokazKontrahenta();
        }

        /// <summary>The account to pay into, picked from the bank accounts.</summary>
        private void LinkWybierzKonto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (var Okno = new Allemex.Faktury.KontoBankoweListaOkno())
            {
                // Cancel, or no account chosen, leaves both fields unchanged; the account reaches
                // the letter only through PrzepiszDoModelu on save or print.
                if (Okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || Okno.xModel == null) return;
                NumerKonta.Text = Okno.xModel.NumerRachunku;
                NazwaBanku.Text = Okno.xModel.NazwaBanku;
            }
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // Acts on the focused row only; with no row focused nothing happens.
            if (!(WidokListy.GetFocusedRow() is WezwanieDoZaplaty_Pozycja pozycja)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != System.Windows.Forms.DialogResult.Yes) return;
            // Marks the line deleted in Sesja; it leaves the database only when Zapisz commits.
            pozycja.Delete();
            // Totals are recomputed at once so the letter reflects the removal.
            xModel.Przelicz();
        }

        /// <summary>
        /// Adds the contractor's sales invoices not yet paid in full and not yet on the letter, a
        /// line each, with what is left to pay (as FakturaVAT.NierozliczoneDokumenty picks them).
        /// </summary>
        private void MenuDodaj_FS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a contractor there are no invoices to look for.
            if (xModel.Kontrahent == null) return;
            // Loads the invoices of Sesja and filters them in memory: the contractor's, with
            // IdDokumentuZrodlowego 0, TypDokumentu other than 5, more than zero left to pay, and
            // no line already holding their Id. Gross 1230 with 1000 settled leaves 230 and is
            // added; 1230 with 1230 settled leaves 0 and is skipped. Running the command twice
            // adds nothing new.
            var Faktury = new XPCollection<Allemex.Faktury.FakturaVAT>(Sesja).Where(f => f.Nabywca == xModel.Kontrahent && f.IdDokumentuZrodlowego == 0 && f.TypDokumentu != 5
                && f.RazemBrutto - f.KwotaRozliczona > 0 && !xModel.Pozycje.Any(p => p.IdFaktury == f.Id)).ToList();
            foreach (var Faktura in Faktury)
                xModel.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(Sesja)
                {
                    IdFaktury = Faktura.Id,
                    NumerFaktury = Faktura.Numer,
                    DataWystawieniaFaktury = Faktura.DataWystawienia,
                    DataPlatnosci = Faktura.TerminPlatnosci,
                    KwotaNetto = Faktura.RazemNetto,
                    KwotaBrutto = Faktura.RazemBrutto,
                    PozostaloDoZaplaty = Faktura.RazemBrutto - Faktura.KwotaRozliczona,
                });
            // One recalculation after all the new lines are in.
            xModel.Przelicz();
        }

        /// <summary>A line typed by hand, in its own window.</summary>
        private void MenuDodaj_Pozycja_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Created in Sesja before the window opens; the window edits this object directly.
            var Pozycja = new WezwanieDoZaplaty_Pozycja(Sesja);
            if (!EdytujPozycje(Pozycja))
            {
                // A cancelled line is deleted so the next commit of Sesja does not store it.
                Pozycja.Delete();
                return;
            }
            xModel.Pozycje.Add(Pozycja);
            xModel.Przelicz();
        }

        /// <summary>Opens the line in its window; true when it was confirmed.</summary>
        private bool EdytujPozycje(WezwanieDoZaplaty_Pozycja Pozycja)
        {
            // The window is disposed when it closes; only OK counts as confirmed.
            using (var Okno = new WezwanieDoZaplaty_Pozycja_Okno { xModel = Pozycja })
                return Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Modyfikuj_Click(sender, e);
        }

        private void StawkaOdsetek_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>Each line's days past its payment date up to the letter's date and the interest on what is left at the yearly rate.</summary>
        private void Przycisk_PrzeliczOdsetki_Click(object sender, EventArgs e)
        {
            // Uses the date and rate in the editors, not the letter's fields, so values typed but
            // not yet saved apply; each run overwrites every line's days and interest.
            foreach (WezwanieDoZaplaty_Pozycja Pozycja in xModel.Pozycje)
            {
                // Whole days from the payment date to the editor's date, never below 0, so a line
                // paid on time or not yet due gets 0 days and 0 interest.
                Pozycja.LiczbaDni = Math.Max(0, (DataWystawienia.DateTime.Date - Pozycja.DataPlatnosci.Date).Days);
                // Simple interest on what is left, over a 365-day year: 1000 left at rate 10 for
                // 30 days is 1000*10/100*30/365 = 8.219…, rounded to 8.22. Math.Round on decimal
                // rounds exact halves to even.
                Pozycja.Odsetki = Math.Round(Pozycja.PozostaloDoZaplaty * StawkaOdsetek.Value / 100 * Pozycja.LiczbaDni / 365, 2);
            }
            xModel.Przelicz();
            // Redraws the grid with the new days and interest.
            WidokListy.RefreshData();
        }

        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Acts on the focused row; a double-click on the grid also comes here.
            if (!(WidokListy.GetFocusedRow() is WezwanieDoZaplaty_Pozycja Pozycja)) return;
            // Totals and grid are refreshed only when the line window returns OK.
            if (EdytujPozycje(Pozycja))
            {
                xModel.Przelicz();
                WidokListy.RefreshData();
            }
        }

        private void cmbKontrahent_Wybierz_Click(object sender, EventArgs e)
        {
            // The contractor picked in the contractor picker (as the container confirmation's link does), read in the letter's unit of work.
            Allemex.Kontrahenci.xKontrahent wybrany = SI.WybierzKontrahenta();
            // Null when the picker returns nothing, and the letter keeps its contractor.
            if (wybrany == null) return;
            // Read again by Oid in Sesja so the letter points to an object of its own session;
            // PokazKontrahenta then sets the box, whose change handler finds the same Id and
            // returns.
            xModel.Kontrahent = Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(wybrany.Oid);
            PokazKontrahenta();
        }

        /// <summary>
        /// The components container holds the bar manager, both popup menus and the contractor data
        /// source, so they are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler in code: both print items go to
        /// Wydruk_ItemClick, the Dodaj menu goes to the two add handlers, and a grid double-click
        /// goes to Modyfikuj. cmbKontrahent takes contractors from an XPServerCollectionSource with
        /// Id as its value, which is why its handler tests for an int. The lines grid is read-only,
        /// so lines change only through the line window. Anuluj returns Cancel and is the
        /// CancelButton, so Esc closes the form too.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            PrzyciskAnuluj = new SimpleButton();
            PrzyciskZapisz = new SimpleButton();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem15 = new LayoutControlItem();
            layoutControlItem16 = new LayoutControlItem();
            layoutControlItem17 = new LayoutControlItem();
            layoutControlItem18 = new LayoutControlItem();
            layoutControlItem19 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlGroup5 = new LayoutControlGroup();
            layoutControlGroup6 = new LayoutControlGroup();
            tabbedControlGroup1 = new TabbedControlGroup();
            DataWystawienia = new DateEdit();
            Numer = new TextEdit();
            NumerKonta = new TextEdit();
            NazwaBanku = new TextEdit();
            KontrahentInfo = new RichEditControl();
            cmbKontrahent = new dsSearchLookUpEdit();
            dsSearchLookUpEdit1View = new GridView();
            Lista = new GridControl();
            WidokListy = new GridView();
            PrzyciskUsun = new SimpleButton();
            LinkWybierzKonto = new HyperLinkEdit();
            cmbSeria = new ComboBoxEdit();
            colKodKontrahenta = new GridColumn();
            colNazwa = new GridColumn();
            colMiasto = new GridColumn();
            colUlica = new GridColumn();
            colNIP = new GridColumn();
            kolNumerFaktury = new GridColumn();
            kolDataWystawieniaFaktury = new GridColumn();
            kolDataPlatnosci = new GridColumn();
            kolKwotaNetto = new GridColumn();
            kolKwotaBrutto = new GridColumn();
            kolPozostaloDoZaplaty = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            PaskiNarzedzi = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            MenuDrukuj_Drukuj = new BarSubItem();
            MenuDrukuj_Podglad = new BarSubItem();
            MenuDodaj_FS = new BarButtonItem();
            MenuDodaj_Pozycja = new BarButtonItem();
            MenuDrukuj = new PopupMenu(components);
            MenuDodaj = new PopupMenu(components);
            dropDownButton1 = new DropDownButton();
            dropDownButton2 = new DropDownButton();
            Przycisk_PrzeliczOdsetki = new SimpleButton();
            StawkaOdsetek = new CalcEdit();
            Przycisk_Modyfikuj = new SimpleButton();
            cmbKontrahent_Wybierz = new SimpleButton();
            Dane_Kontrahenci = new XPServerCollectionSource(components);
            cmbTyp = new ComboBoxEdit();

            SuspendLayout();
            layoutControl1.SuspendLayout();

            // PaskiNarzedzi
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Items.AddRange(new BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad, MenuDodaj_FS, MenuDodaj_Pozycja });
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlRight.Manager = PaskiNarzedzi;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;

            // MenuDrukuj
            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Podglad.Caption = "Podgląd";
            MenuDrukuj_Drukuj.ItemClick += Wydruk_ItemClick;
            MenuDrukuj_Podglad.ItemClick += Wydruk_ItemClick;
            MenuDrukuj.Manager = PaskiNarzedzi;
            MenuDrukuj.AddItems(new BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad });

            // MenuDodaj
            MenuDodaj_FS.Caption = "Faktura sprzedaży";
            MenuDodaj_FS.ItemClick += MenuDodaj_FS_ItemClick;
            MenuDodaj_Pozycja.Caption = "Pozycja";
            MenuDodaj_Pozycja.ItemClick += MenuDodaj_Pozycja_ItemClick;
            MenuDodaj.Manager = PaskiNarzedzi;
            MenuDodaj.AddItems(new BarItem[] { MenuDodaj_FS, MenuDodaj_Pozycja });

            // Przyciski
            PrzyciskZapisz.Text = "Zapisz";
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            PrzyciskUsun.Text = "Usuń";
            PrzyciskUsun.Click += PrzyciskUsun_Click;
            Przycisk_PrzeliczOdsetki.Text = "Przelicz odsetki";
            Przycisk_PrzeliczOdsetki.Click += Przycisk_PrzeliczOdsetki_Click;
            Przycisk_Modyfikuj.Text = "Modyfikuj";
            Przycisk_Modyfikuj.Click += Przycisk_Modyfikuj_Click;
            cmbKontrahent_Wybierz.Text = "Wybierz";
            cmbKontrahent_Wybierz.Click += cmbKontrahent_Wybierz_Click;
            dropDownButton1.Text = "Drukuj";
            dropDownButton1.DropDownControl = MenuDrukuj;
            dropDownButton2.Text = "Dodaj";
            dropDownButton2.DropDownControl = MenuDodaj;

            // Edytory
            LinkWybierzKonto.EditValue = "Wybierz konto";
            LinkWybierzKonto.OpenLink += LinkWybierzKonto_OpenLink;
            StawkaOdsetek.EditValueChanged += StawkaOdsetek_EditValueChanged;
            cmbSeria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            KontrahentInfo.ReadOnly = true;

            // cmbKontrahent
            colKodKontrahenta.FieldName = "KodKontrahenta";
            colKodKontrahenta.Caption = "Kod";
            colKodKontrahenta.VisibleIndex = 0;
            colNazwa.FieldName = "Nazwa";
            colNazwa.Caption = "Nazwa";
            colNazwa.VisibleIndex = 1;
            colMiasto.FieldName = "Miasto";
            colMiasto.Caption = "Miasto";
            colMiasto.VisibleIndex = 2;
            colUlica.FieldName = "Ulica";
            colUlica.Caption = "Ulica";
            colUlica.VisibleIndex = 3;
            colNIP.FieldName = "NIP";
            colNIP.Caption = "NIP";
            colNIP.VisibleIndex = 4;
            dsSearchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colKodKontrahenta, colNazwa, colMiasto, colUlica, colNIP });
            dsSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            cmbKontrahent.Properties.DataSource = Dane_Kontrahenci;
            cmbKontrahent.Properties.ValueMember = "Id";
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            cmbKontrahent.Properties.PopupView = dsSearchLookUpEdit1View;
            cmbKontrahent.EditValueChanged += KontrahentSzukaj_EditValueChanged;

            // Lista
            kolNumerFaktury.FieldName = "NumerFaktury";
            kolNumerFaktury.Caption = "Numer faktury";
            kolNumerFaktury.VisibleIndex = 0;
            kolDataWystawieniaFaktury.FieldName = "DataWystawieniaFaktury";
            kolDataWystawieniaFaktury.Caption = "Data wystawienia";
            kolDataWystawieniaFaktury.VisibleIndex = 1;
            kolDataPlatnosci.FieldName = "DataPlatnosci";
            kolDataPlatnosci.Caption = "Data płatności";
            kolDataPlatnosci.VisibleIndex = 2;
            kolKwotaNetto.FieldName = "KwotaNetto";
            kolKwotaNetto.Caption = "Kwota netto";
            kolKwotaNetto.VisibleIndex = 3;
            kolKwotaBrutto.FieldName = "KwotaBrutto";
            kolKwotaBrutto.Caption = "Kwota brutto";
            kolKwotaBrutto.VisibleIndex = 4;
            kolPozostaloDoZaplaty.FieldName = "PozostaloDoZaplaty";
            kolPozostaloDoZaplaty.Caption = "Pozostało do zapłaty";
            kolPozostaloDoZaplaty.VisibleIndex = 5;
            gridColumn1.FieldName = "Odsetki";
            gridColumn1.Caption = "Odsetki";
            gridColumn1.VisibleIndex = 6;
            gridColumn2.FieldName = "LiczbaDni";
            gridColumn2.Caption = "Liczba dni";
            gridColumn2.VisibleIndex = 7;
            WidokListy.Columns.AddRange(new GridColumn[] { kolNumerFaktury, kolDataWystawieniaFaktury, kolDataPlatnosci, kolKwotaNetto, kolKwotaBrutto, kolPozostaloDoZaplaty, gridColumn1, gridColumn2 });
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            Lista.MainView = WidokListy;

            // layoutControl1
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Controls.Add(PrzyciskZapisz);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Controls.Add(Numer);
            layoutControl1.Controls.Add(DataWystawienia);
            layoutControl1.Controls.Add(NumerKonta);
            layoutControl1.Controls.Add(NazwaBanku);
            layoutControl1.Controls.Add(cmbKontrahent);
            layoutControl1.Controls.Add(KontrahentInfo);
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(PrzyciskUsun);
            layoutControl1.Controls.Add(dropDownButton2);
            layoutControl1.Controls.Add(LinkWybierzKonto);
            layoutControl1.Controls.Add(cmbSeria);
            layoutControl1.Controls.Add(dropDownButton1);
            layoutControl1.Controls.Add(StawkaOdsetek);
            layoutControl1.Controls.Add(Przycisk_PrzeliczOdsetki);
            layoutControl1.Controls.Add(Przycisk_Modyfikuj);
            layoutControl1.Controls.Add(cmbKontrahent_Wybierz);
            layoutControl1.Controls.Add(cmbTyp);
            layoutControl1.Root = layoutControlGroup1;

            // Elementy układu
            layoutControlItem1.Control = PrzyciskZapisz;
            layoutControlItem1.TextVisible = false;
            layoutControlItem2.Control = PrzyciskAnuluj;
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = Numer;
            layoutControlItem3.Text = "Numer";
            layoutControlItem4.Control = DataWystawienia;
            layoutControlItem4.Text = "Data wystawienia";
            layoutControlItem5.Control = NumerKonta;
            layoutControlItem5.Text = "Numer konta";
            layoutControlItem6.Control = NazwaBanku;
            layoutControlItem6.Text = "Nazwa banku";
            layoutControlItem7.Control = cmbKontrahent;
            layoutControlItem7.Text = "Kontrahent";
            layoutControlItem8.Control = KontrahentInfo;
            layoutControlItem8.TextVisible = false;
            layoutControlItem9.Control = Lista;
            layoutControlItem9.TextVisible = false;
            layoutControlItem10.Control = PrzyciskUsun;
            layoutControlItem10.TextVisible = false;
            layoutControlItem11.Control = dropDownButton2;
            layoutControlItem11.TextVisible = false;
            layoutControlItem12.Control = LinkWybierzKonto;
            layoutControlItem12.TextVisible = false;
            layoutControlItem13.Control = cmbSeria;
            layoutControlItem13.Text = "Seria";
            layoutControlItem14.Control = dropDownButton1;
            layoutControlItem14.TextVisible = false;
            layoutControlItem15.Control = StawkaOdsetek;
            layoutControlItem15.Text = "Stawka odsetek";
            layoutControlItem16.Control = Przycisk_PrzeliczOdsetki;
            layoutControlItem16.TextVisible = false;
            layoutControlItem17.Control = Przycisk_Modyfikuj;
            layoutControlItem17.TextVisible = false;
            layoutControlItem18.Control = cmbKontrahent_Wybierz;
            layoutControlItem18.TextVisible = false;
            layoutControlItem19.Control = cmbTyp;
            layoutControlItem19.Text = "Typ";

            layoutControlGroup2.Text = "Dokument";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem13, layoutControlItem19, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup3.Text = "Konto bankowe";
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5, layoutControlItem6, layoutControlItem12 });
            layoutControlGroup4.Text = "Kontrahent";
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem7, layoutControlItem18, layoutControlItem8 });
            layoutControlGroup5.Text = "Pozycje";
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { layoutControlItem9, layoutControlItem11, layoutControlItem17, layoutControlItem10, emptySpaceItem3, layoutControlItem15, layoutControlItem16 });
            layoutControlGroup6.Text = "Wydruk";
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutControlItem14, emptySpaceItem1 });
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup5, layoutControlGroup6 });

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, layoutControlGroup4, tabbedControlGroup1, emptySpaceItem2, layoutControlItem1, layoutControlItem2 });

            // WezwanieDoZaplaty_Okno
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 650);
            CancelButton = PrzyciskAnuluj;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "WezwanieDoZaplaty_Okno";
            Text = "Wezwanie do zapłaty";
            Load += WezwanieDoZaplaty_Okno_Load;

            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
