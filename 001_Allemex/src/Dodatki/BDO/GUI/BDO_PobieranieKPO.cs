/*
 * A DevExpress dialog that searches the BDO register for waste transfer cards and runs register
 * operations on the cards the user marks. The search uses either a date range or a whole year,
 * plus optional card number, waste codes, contractor fields and role check boxes. A successful
 * search is kept in Dane and shown in a multi-select grid. The action buttons pass an operation
 * name to Wykonaj, which works through Zaznaczone and stops at the first failed answer through
 * Odpowiedziano. OK places the marked cards in Wybrane, so a caller reads that property after the
 * dialog returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Dodatki.BDO.GUI
{
    /// <summary>
    /// To jest okno pobierania i wyszukiwania KPO na rzecz elektronicznej ewidencji odpadów BDO
    /// </summary>
    public class BDO_PobieranieKPO : dsXtraForm
    {
        /// <summary>
        /// Lista obiektów z adresami MPD
        /// </summary>
        private List<Kontrahent_MiejsceDzialanosci_ViewModel> AdresyMPD = null;

        /// <summary>
        /// Lista danych kontrahentów
        /// </summary>
        private List<Kontrahent_ViewModel> DaneKontrahentow = null;

        // Składowe komponentów BDO
        private PobierzKontrahenta KatalogKontrahentow_ = null;
        private PobierzMPD KatalogMPD_ = null;

        // Pochodne:
        private string Domyslne_MPD_ = "";
        /// <summary>
        /// Stays null until OK is clicked. After OK it is never null, though it can be an empty
        /// list when OK was pressed with nothing marked.
        /// </summary>
        private List<KPO_ViewModel> Wybrane_  = null;

        /// <summary>
        /// Holds the most recent search that returned at least one card, and is the same list the
        /// grid is bound to. A failed search or one that finds nothing leaves it unchanged, and the
        /// JSON export does nothing while it is null.
        /// </summary>
        private List<KPO_ViewModel> Dane = null;

        /// <summary>
        /// Dispose releases this container together with the form.
        /// </summary>
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton Przycisk_Pobierz;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private ImageComboBoxEdit cmbKontekst;
        private DateEdit DataOd;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit searchInSenders;
        private CheckEdit searchInCarriers;
        private CheckEdit searchInReceivers;
        private DateEdit DataDo;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private GridColumn col_cardNumber;
        private GridColumn col_cardStatus;
        private GridColumn col_plannedTransportTime;
        private GridColumn col_wasteCode;
        private GridColumn col_vehicleRegNumber;
        private GridColumn col_senderName;
        private GridColumn col_receiverName;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton Przycisk_PobierzWydruk;
        private SimpleButton Przycisk_PobierzPotwierdzenia;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private LayoutControlGroup layoutControlGroup2;
        private CheckEdit Ustawienia_Pobieraj_MiejscaDzialanosci;
        private LayoutControlItem layoutControlItem14;
        private GridColumn gridColumn4;
        private RepositoryItemMemoEdit Edytor_Memo;
        private GridColumn gridColumn5;
        private SimpleButton Przycisk_Odrzuc;
        private LayoutControlItem Kontener_Przycisk_Odrzuc;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn12;
        private SimpleButton Przycisk_PobierzJSON;
        private LayoutControlItem layoutControlItem15;
        private ImageComboBoxEdit cmbTypOkresu;
        private LayoutControlItem layoutControlItem16;
        private TextEdit Kontrahent_NIP;
        private TextEdit Kontrahent_Nazwa;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem7;
        private TextEdit NumerRejestrowy;
        private LayoutControlItem layoutControlItem19;
        private TextEdit NumerKarty;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem20;
        private SimpleButton Przycisk_PotwierdzPrzejecie;
        private LayoutControlItem Kontener_Przycisk_PotwierdzPrzejecie;
        private SimpleButton Przycisk_PotwierdzTransport;
        private LayoutControlItem Kontener_Przycisk_PotwierdzTransport;
        private CheckedComboBoxEdit cmbStatusy;
        private LayoutControlItem layoutControlItem21;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private TextEdit KodOdpadu;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn gridColumn15;
        private SpinEdit Ustawienia_CzasOpoznienia;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem9;
        private SimpleButton WidokListy_Eksportuj_XLSX;
        private LayoutControlItem layoutControlItem24;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private SpinEdit Rok;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem10;
        private GridColumn gridColumn18;
        private SimpleButton Przycisk_PobierzDaneObiektu;
        private LayoutControlItem layoutControlItem26;
        private SearchLookUpEdit cmbMiejsceDzialalnosci;
        private GridView searchLookUpEdit1View;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;

        #region "Deklaracja właściwości"

        /// <summary>
        /// A plain pass-through to its backing field; setting it changes no control on the form.
        /// </summary>
        public PobierzKontrahenta KatalogKontrahentow
        {
            get
            {
                return KatalogKontrahentow_;
            }
            set
            {
                KatalogKontrahentow_ = value;
            }
        }

        /// <summary>
        /// A plain pass-through to its backing field, like KatalogKontrahentow.
        /// </summary>
        public PobierzMPD KatalogMPD
        {
            get
            {
                return KatalogMPD_;
            }
            set
            {
                KatalogMPD_ = value;
            }
        }

        private List<Oddzial_ViewModel> MiejscaDzialalnosci_ = null;
        /// <summary>
        /// Stored as given by the caller; the setter neither copies the list nor refreshes any
        /// control.
        /// </summary>
        public List<Oddzial_ViewModel> MiejscaDzialalnosci
        {
            get
            {
                return MiejscaDzialalnosci_;
            }
            set
            {
                MiejscaDzialalnosci_ = value;
            }
        }

        /// <summary>
        /// Starts as true, so the form treats the account as a test account until a caller sets it
        /// to false.
        /// </summary>
        private bool KontoTestowe_ = true;
        public bool KontoTestowe
        {
            get
            {
                return KontoTestowe_;
            }
            set
            {
                KontoTestowe_ = value;
            }
        }
       
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string Domyslne_MPD
        {
            get
            {
                return Domyslne_MPD_;
            }
            set
            {
                Domyslne_MPD_ = value;
            }
        }

        /// <summary>
        /// The result of the dialog, filled by Przycisk_OK_Click. The setter is public, so a caller
        /// can also preset it.
        /// </summary>
        public List<KPO_ViewModel> Wybrane
        {
            get
            {
                return Wybrane_;
            }
            set
            {
                Wybrane_ = value;
            }
        }

        /// <summary>
        /// The enum's default until a caller sets Kontekst.
        /// </summary>
        Kontekst_ViewModel Kontekst_ = default;
        public Kontekst_ViewModel Kontekst
        {
            get
            {
                return Kontekst_;
            }
            set
            {
                Kontekst_ = value;
            }
        }

        Oddzial_ViewModel WybraneMiejsce_ = null;
        public Oddzial_ViewModel WybraneMiejsce
        {
            get
            {
                return WybraneMiejsce_;
            }
            set
            {
                WybraneMiejsce_ = value;
            }
        }
        #endregion

        /// <summary>
        /// Only builds the controls and wires their handlers. Default dates, the year and the
        /// period-type items are filled later, in the Load handler.
        /// </summary>
        public BDO_PobieranieKPO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, the grid columns, the layout and the event wiring. The columns come
        /// from two parallel arrays indexed together: entry 0 gives a column named col_cardNumber,
        /// bound to cardNumber, captioned Numer karty, at visible index 0. The two arrays must
        /// therefore stay the same length and in the same order, because a shorter Naglowki throws
        /// IndexOutOfRange. Przycisk_Anuluj is the CancelButton, so Esc closes the form with
        /// Cancel. OK has no DialogResult of its own; its handler sets one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.cmbTypOkresu = new ImageComboBoxEdit();
            this.DataOd = new DateEdit();
            this.DataDo = new DateEdit();
            this.Rok = new SpinEdit();
            this.NumerKarty = new TextEdit();
            this.KodOdpadu = new TextEdit();
            this.Kontrahent_Nazwa = new TextEdit();
            this.Kontrahent_NIP = new TextEdit();
            this.NumerRejestrowy = new TextEdit();
            this.searchInSenders = new CheckEdit();
            this.searchInCarriers = new CheckEdit();
            this.searchInReceivers = new CheckEdit();
            this.Przycisk_Pobierz = new SimpleButton();
            this.Przycisk_PobierzWydruk = new SimpleButton();
            this.Przycisk_PobierzPotwierdzenia = new SimpleButton();
            this.Przycisk_PotwierdzPrzejecie = new SimpleButton();
            this.Przycisk_PotwierdzTransport = new SimpleButton();
            this.Przycisk_Odrzuc = new SimpleButton();
            this.Przycisk_PobierzDaneObiektu = new SimpleButton();
            this.Przycisk_PobierzJSON = new SimpleButton();
            this.WidokListy_Eksportuj_XLSX = new SimpleButton();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(900, 300);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            string[] Pola = { "cardNumber", "cardStatus", "plannedTransportTime", "wasteCode", "wasteMass", "vehicleRegNumber", "senderName", "carrierName", "receiverName" };
            string[] Naglowki = { "Numer karty", "Status", "Planowany transport", "Kod odpadu", "Masa odpadów", "Nr rejestracyjny", "Przekazujący", "Transportujący", "Przejmujący" };
            for (int i = 0; i < Pola.Length; i++)
                this.WidokListy.Columns.Add(new GridColumn { Name = "col_" + Pola[i], FieldName = Pola[i], Caption = Naglowki[i], Visible = true, VisibleIndex = i });
            this.searchInSenders.Text = "Jako przekazujący";
            this.searchInSenders.Checked = true;
            this.searchInCarriers.Text = "Jako transportujący";
            this.searchInReceivers.Text = "Jako przejmujący";
            this.searchInReceivers.Checked = true;
            this.Przycisk_Pobierz.Text = "Wyszukaj karty";
            this.Przycisk_PobierzWydruk.Text = "Pobierz wydruki";
            this.Przycisk_PobierzPotwierdzenia.Text = "Pobierz potwierdzenia";
            this.Przycisk_PotwierdzPrzejecie.Text = "Potwierdź przejęcie";
            this.Przycisk_PotwierdzTransport.Text = "Potwierdź transport";
            this.Przycisk_Odrzuc.Text = "Odrzuć";
            this.Przycisk_PobierzDaneObiektu.Text = "Pobierz dane obiektu";
            this.Przycisk_PobierzJSON.Text = "Zapisz JSON";
            this.WidokListy_Eksportuj_XLSX.Text = "Eksportuj XLSX";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.TextVisible = false;
            this.Root.AddItem("Typ okresu:", this.cmbTypOkresu);
            this.Root.AddItem("Data od:", this.DataOd);
            this.Root.AddItem("Data do:", this.DataDo);
            this.Root.AddItem("Rok:", this.Rok);
            this.Root.AddItem("Numer karty:", this.NumerKarty);
            this.Root.AddItem("Kody odpadów (;):", this.KodOdpadu);
            this.Root.AddItem("Kontrahent:", this.Kontrahent_Nazwa);
            this.Root.AddItem("NIP kontrahenta:", this.Kontrahent_NIP);
            this.Root.AddItem("Numer rejestrowy:", this.NumerRejestrowy);
            foreach (Control Pole in new Control[] { this.searchInSenders, this.searchInCarriers, this.searchInReceivers, this.Przycisk_Pobierz })
                this.Root.AddItem("", Pole);
            this.Root.AddItem("", this.Lista);
            foreach (Control Przycisk in new Control[] { this.Przycisk_PobierzWydruk, this.Przycisk_PobierzPotwierdzenia, this.Przycisk_PotwierdzPrzejecie, this.Przycisk_PotwierdzTransport, this.Przycisk_Odrzuc, this.Przycisk_PobierzDaneObiektu, this.Przycisk_PobierzJSON, this.WidokListy_Eksportuj_XLSX, this.Przycisk_OK, this.Przycisk_Anuluj })
                this.Root.AddItem("", Przycisk);
            this.Controls.Add(this.layoutControl1);
            this.CancelButton = this.Przycisk_Anuluj;
            this.Name = "BDO_PobieranieKPO";
            this.Text = "Pobieranie kart przekazania odpadów (KPO) z BDO";
            this.Load += new System.EventHandler(this.BDO_PobieranieKPO_Load);
            this.Przycisk_Pobierz.Click += this.Przycisk_Pobierz_Click;
            this.Przycisk_PobierzWydruk.Click += this.Przycisk_PobierzWydruk_Click;
            this.Przycisk_PobierzPotwierdzenia.Click += this.Przycisk_PobierzPotwierdzenia_Click;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.WidokListy.FocusedRowChanged += this.WidokListy_FocusedRowChanged;
            this.Przycisk_Odrzuc.Click += this.Przycisk_Odrzuc_Click;
            this.Przycisk_PobierzJSON.Click += this.Przycisk_PobierzJSON_Click;
            this.cmbTypOkresu.SelectedIndexChanged += this.cmbTypOkresu_SelectedIndexChanged;
            this.Przycisk_PotwierdzPrzejecie.Click += this.Przycisk_PotwierdzPrzejecie_Click;
            this.Przycisk_PotwierdzTransport.Click += this.Przycisk_PotwierdzTransport_Click;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BDO_PobieranieKPO_FormClosing);
            this.WidokListy_Eksportuj_XLSX.Click += this.WidokListy_Eksportuj_XLSX_Click;
            this.Przycisk_PobierzDaneObiektu.Click += this.Przycisk_PobierzDaneObiektu_Click;
            this.ResumeLayout(false);
        }

        /// <summary>The last three days, this year, the period types.</summary>
        private void BDO_PobieranieKPO_Load(object sender, EventArgs e)
        {
            // The start date is three days before today; if today is the 10th, DataOd becomes the
            // 7th.
            DataOd.DateTime = DateTime.Today.AddDays(-3);
            DataDo.DateTime = DateTime.Today;
            Rok.Value = DateTime.Today.Year;
            // Each item's value is the enum member cast to int. EditValue is therefore a boxed
            // int, which is why the later checks compare it with Equals against
            // (int)TypOkresu.Rok.
            foreach (TypOkresu Typ in (TypOkresu[])Enum.GetValues(typeof(TypOkresu)))
                cmbTypOkresu.Properties.Items.Add(new ImageComboBoxItem(Allemex.Dodatki.ViewModel.EnumEx.GetDescription(Typ), (int)Typ, 0));
            // Selecting the first item fires SelectedIndexChanged. That enables either the year
            // field or the date fields to match the first period type.
            cmbTypOkresu.SelectedIndex = 0;
        }

        /// <summary>
        /// True when the register answered with data; else its message (the register can't be
        /// reached, as it answers here) is shown and the caller stops.
        /// </summary>
        private bool Odpowiedziano<T>(DodatekBDO.Odpowiedz<T> Odpowiedz) where T : class
        {
            // Only Wynik is tested. A response with a null result counts as a failure whatever
            // Komunikat holds.
            if (Odpowiedz.Wynik != null) return true;
            XtraMessageBox.Show(Odpowiedz.Komunikat, "BDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>The cards marked in the list (none: a message, and the list is empty).</summary>
        private List<KPO_ViewModel> Zaznaczone()
        {
            var Karty = new List<KPO_ViewModel>();
            // GetSelectedRows returns row handles. The type test skips any handle whose row is not
            // a card, such as a group row.
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(Wiersz) is KPO_ViewModel Karta) Karty.Add(Karta);
            // The message is shown here, so callers only need to check Count or iterate the
            // returned list.
            if (Karty.Count == 0)
                XtraMessageBox.Show("Nie zaznaczono kart.", "BDO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return Karty;
        }

        /// <summary>Runs the register's operation on each card marked, until the register fails to answer.</summary>
        private void Wykonaj(string Operacja)
        {
            // When nothing is marked the loop runs zero times. Cards are sent one at a time by
            // kpoId. At the first failure the remaining cards are skipped, and cards already sent
            // stay sent.
            foreach (KPO_ViewModel Karta in Zaznaczone())
                if (!Odpowiedziano(DodatekBDO.PobieranieKPO.Wykonaj(Operacja, Karta.kpoId))) return;
        }

        private void SzukajMPD(string UUID)
        {
        }

        private void SzukajKontrahenta(string UUID)
        {
        }

        /// <summary>Searches the register's cards by the window's criteria (the whole year Rok when the period type is a year).</summary>
        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
            // Same test as in cmbTypOkresu_SelectedIndexChanged: when the year is chosen,
            // Rok.Value is passed, otherwise 0. The two dates are passed in both cases.
            bool CalyRok = Equals(cmbTypOkresu.EditValue, (int)TypOkresu.Rok);
            // Waste codes are split on semicolons: "A;B" gives two codes, and empty text gives
            // null. Entries are not trimmed, so "A; B" gives "A" and " B".
            var Wynik = DodatekBDO.PobieranieKPO.PobierzKPOWidok(DataOd.DateTime, DataDo.DateTime, CalyRok ? Rok.Value : 0, NumerKarty.Text, Kontrahent_NIP.Text, NumerRejestrowy.Text, Kontrahent_Nazwa.Text,
                string.IsNullOrEmpty(KodOdpadu.Text) ? null : KodOdpadu.Text.Split(';'), searchInSenders.Checked, searchInCarriers.Checked, searchInReceivers.Checked);
            if (!Odpowiedziano(Wynik)) return;
            // An empty result leaves the grid and Dane showing the previous search.
            if (Wynik.Wynik.DaneLista.Count == 0)
            {
                XtraMessageBox.Show("Nie znaleziono kart", "Brak Wyników", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Binding the same list that Dane holds keeps the JSON export equal to what the grid
            // shows.
            Dane = Wynik.Wynik.DaneLista;
            Lista.DataSource = Dane;
        }

        private void Przycisk_PobierzWydruk_Click(object sender, EventArgs e)
        {
            // The button only names the operation; Wykonaj handles the marked cards and any failed
            // answer.
            Wykonaj("Wydruk");
        }

        private void Przycisk_PobierzPotwierdzenia_Click(object sender, EventArgs e)
        {
            // Same pattern as the print button, with the confirmation operation.
            Wykonaj("Potwierdzenie");
        }

        /// <summary>The cards marked are the window's choice (Wybrane); the window closes with OK.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Zaznaczone already shows a message when nothing is marked, so the window simply
            // stays open in that case.
            Wybrane = Zaznaczone();
            if (Wybrane.Count == 0) return;
            // DialogResult is set before Close so that ShowDialog returns OK rather than Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void WidokListy_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void Przycisk_Odrzuc_Click(object sender, EventArgs e)
        {
            // Runs the rejection operation on each marked card in turn, stopping at the first
            // failure.
            Wykonaj("Odrzuc");
        }

        /// <summary>Saves the cards found as JSON in a file the user chooses.</summary>
        private void Przycisk_PobierzJSON_Click(object sender, EventArgs e)
        {
            // Before any successful search there is nothing to save.
            if (Dane == null) return;
            // The suggested name joins the two date fields in yyyy-MM-dd form. In year mode those
            // are still the disabled date fields' values, not the year.
            using (SaveFileDialog Dialog = new SaveFileDialog { FileName = "Pobieranie_KPO_" + DataOd.DateTime.ToString("yyyy-MM-dd") + "_" + DataDo.DateTime.ToString("yyyy-MM-dd") + ".json", Filter = "*.json|*.json" })
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                    System.IO.File.WriteAllText(Dialog.FileName, Newtonsoft.Json.JsonConvert.SerializeObject(Dane, Newtonsoft.Json.Formatting.Indented));
        }

        /// <summary>A year searched as a whole takes the year field, a period the dates.</summary>
        private void cmbTypOkresu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only one of the two ways of choosing a period is editable at a time, which matches
            // what the search passes.
            bool CalyRok = Equals(cmbTypOkresu.EditValue, (int)TypOkresu.Rok);
            Rok.Enabled = CalyRok;
            DataOd.Enabled = DataDo.Enabled = !CalyRok;
        }

        private void Przycisk_PotwierdzPrzejecie_Click(object sender, EventArgs e)
        {
            // Runs the takeover confirmation on each marked card until one fails.
            Wykonaj("PotwierdzPrzejecie");
        }

        private void Przycisk_PotwierdzTransport_Click(object sender, EventArgs e)
        {
            // Runs the transport confirmation on each marked card until one fails.
            Wykonaj("PotwierdzTransport");
        }

        private void BDO_PobieranieKPO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        private void WidokListy_Eksportuj_XLSX_Click(object sender, EventArgs e)
        {
            // Passes the grid control itself, so the export follows the grid's current view of the
            // data.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void Przycisk_PobierzDaneObiektu_Click(object sender, EventArgs e)
        {
            // Runs the object-data operation on each marked card until one fails.
            Wykonaj("DaneObiektu");
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
