/*
 * Edits a single RWSprzet document and its lines inside the unit of work that the caller passes in
 * through Sesja and xModel, and both must be set before the window is shown. Load copies the
 * header into the editors, fills the series, branch and warehouse combos from the document's
 * session, and binds the grid to Pozycje. Lines are added from the equipment list, deleted, edited
 * in the grid (which recalculates costs) and linked to a KEO card, all inside that unit of work.
 * OK writes the editors back, numbers and costs every line through ZapiszDokument, then saves and
 * commits; a missing warehouse keeps the window open. Cancel leaves the unit uncommitted.
 */
namespace Allemex.Odpady
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.Diagnostics;
    using System.Linq;
    /// <summary>
    /// Okno dodawania oraz modyfikacji operacji magazynowych
    /// </summary>
    public class RWSprzet_Okno : XtraForm
    {
        /// <summary>
        /// Sesja dokumentu
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevExpress.Xpo.UnitOfWork sesja;

		/// <summary>
		/// Właściwy model
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RWSprzet xml;

		/// <summary>
		/// Tworzwenie kontrolki
		/// </summary>
		private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The hyperlink editors act as buttons: their OpenLink events add, delete or link lines.
        /// </summary>
        private HyperLinkEdit Link_Dodaj;
        private LayoutControlItem layoutControlItem4;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Filled at Load from the document's session, and its selected item is written back to
        /// xModel.Magazyn in ZapiszDokument.
        /// </summary>
        private ComboBoxEdit cmbMagazyn;
        private LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        /// <summary>
        /// Holds RWSprzet_Seria objects from the document's session; the selected one becomes the
        /// document's numbering series.
        /// </summary>
        private ComboBoxEdit SeriaNumeracji;
        private LayoutControlItem layoutControlItem8;
        private HyperLinkEdit Link_Usun;
        private LayoutControlItem layoutControlItem9;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem5;
        private ComboBoxEdit cmbOddzial;
        private LayoutControlItem layoutControlItem11;
        private DropDownButton dropDownButton1;
        private LayoutControlItem layoutControlItem12;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Both print items share Wydruk_ItemClick, which tells preview from print by comparing
        /// e.Item with MenuDrukuj_Podglad.
        /// </summary>
        private BarSubItem MenuDrukuj_Drukuj;
        private BarSubItem MenuDrukuj_Podglad;
        private PopupMenu MenuDrukuj;
        private TextEdit Komentarz;
        private LayoutControlItem layoutControlItem10;
        private CheckEdit PrzekazanieOddzial;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// The FieldName is a path, so the column shows the linked card's Numer and stays empty for
        /// lines without a card.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colKEO;
        private DropDownButton dropDownButton2;
        private LayoutControlItem layoutControlItem14;
        private BarButtonItem MenuEksportuj_Wygenerowane_CSV;
        private PopupMenu MenuEksportuj;
        private BarButtonItem MenuEksportuj_Wygenerowane_XML;
        private HyperLinkEdit Link_KEO;
        private LayoutControlItem layoutControlItem15;

        #region Konstruktor
        /// <summary>
        /// Must be the unit of work that xModel was loaded in, because OK commits this unit to
        /// store the document and its lines.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get; set;
        }

		/// <summary>
		/// The document being edited. Load reads it at once, so it has to be assigned before
		/// ShowDialog.
		/// </summary>
		public RWSprzet xModel
		{
			get; set;
		}
        /// <summary>
        /// Only builds the controls. Filling them waits for Load, when xModel is known.
        /// </summary>
        public RWSprzet_Okno()
        {
            InitializeComponent();

        }
		#endregion

		#region Formatowanie kontrolek
		/// <summary>
		/// Zdarzenie generowane po wyświetleniu okna
		/// </summary>
		private void RWSprzet_Okno_Shown(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Wstaw dokument
        /// <summary>
        /// The line is created in xModel.Session so it is stored together with the document. The
        /// equipment's fields are copied as values, so the line keeps them even if the definition
        /// changes later. Cost and totals are left to Przelicz, which runs on a cell edit or on OK.
        /// </summary>
        private void Link_Dodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The equipment picked in the definitions list becomes a line of quantity 1 (edited in the grid).
            using (var okno = new Sprzet_Lista())
            {
                // Returns when the list is closed without OK or with nothing picked.
                if (okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || okno.xModel == null) return;
                Sprzet sprzet = okno.xModel;
                xModel.Pozycje.Add(new RWSprzet_Pozycja(xModel.Session)
                {
                    NazwaTowaru = sprzet.Nazwa, KodOdpadu = sprzet.KodOdpadu, Jednostka = sprzet.Jednostka,
                    NumerGrupy = sprzet.NumerGrupy, NazwaGrupy = sprzet.NazwaGrupy, NumerRodzaju = sprzet.NumerRodzaju, NazwaRodzaju = sprzet.NazwaRodzaju,
                    CenaNetto = sprzet.CenaNetto, IloscTowaru = 1m
                });
            }
        }

        /// <summary>
        /// Reads the header from the fields and gives each line the document's warehouse, date,
        /// its number and its cost (quantity × price), then the totals; false, with a message,
        /// when no warehouse is chosen, as the balance window does.
        /// </summary>
        private bool ZapiszDokument()
        {
            // Combos with no selection yield null through `as`. The series and branch may stay
            // null; the warehouse may not.
            xModel.SeriaNumeracji = SeriaNumeracji.SelectedItem as RWSprzet_Seria;
            xModel.Oddzial = cmbOddzial.SelectedItem as Kontrahenci.DefinicjaOddzialu;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            // By this point the header fields are already in xModel, but returning false stops OK
            // before Save and commit, so the window stays open.
            if (xModel.Magazyn == null)
            {
                Komunikaty.Blad("Brak wybranego magazynu, z którego chcesz wydać sprzęt.");
                return false;
            }
            // Numbers the lines from 1 in Pozycje order: three lines become 1, 2 and 3, whatever
            // numbers they had before.
            int lp = 0;
            foreach (RWSprzet_Pozycja pozycja in xModel.Pozycje)
            {
                pozycja.Lp = ++lp;
                pozycja.Magazyn = xModel.Magazyn;
                pozycja.DataWystawienia = xModel.DataWystawienia;
                // The totals are recomputed for every line, so after the last line they cover all
                // of them.
                Przelicz(pozycja);
            }
            return true;
        }

        /// <summary>The line's cost (quantity × price), then the document's cost and quantity.</summary>
        private void Przelicz(RWSprzet_Pozycja pozycja)
        {
            // Example: quantity 2.5 × price 40 = 100.
            pozycja.KosztMagazynowy = pozycja.IloscTowaru * pozycja.CenaNetto;
            // The sums run over all lines. Lines costing 100 and 30 with quantities 2.5 and 1 give
            // a cost of 130 and a quantity of 3.5.
            xModel.KosztMagazynowy = xModel.Pozycje.Sum(p => p.KosztMagazynowy);
            xModel.IloscTowaru = xModel.Pozycje.Sum(p => p.IloscTowaru);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The editors back into the document, stored with its lines in the window's unit of work.
            xModel.Numer = Numer.Text;
            // DateEdit.DateTime carries the date chosen in the editor into the document.
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Komentarz = Komentarz.Text;
            xModel.PrzekazanieOddzial = PrzekazanieOddzial.Checked;
            // Nothing is saved or committed when the check fails.
            if (!ZapiszDokument()) return;
            xModel.Save();
            // Lines added, changed or deleted in this window live in the same unit of work, so
            // this one commit writes them together with the header.
            Sesja.CommitChanges();
            // Setting DialogResult closes the modal window and tells the caller the changes were
            // stored.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Metoda usuwająca pozycje
        /// </summary>
        private void Link_Usun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Returns when no line is focused.
            if (!(WidokListy.GetFocusedRow() is RWSprzet_Pozycja pozycja)) return;
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != System.Windows.Forms.DialogResult.Yes) return;
            // In a unit of work the deletion takes effect only at CommitChanges, so Cancel keeps
            // the line in storage.
            pozycja.Delete();
        }

        /// <summary>
        /// Zmiana wartości komórki pozycji
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A changed quantity or price shows the line's cost at once.
            if (!(WidokListy.GetRow(e.RowHandle) is RWSprzet_Pozycja pozycja)) return;
            // Any changed cell recalculates, not only quantity or price; the result is the same
            // when neither changed.
            Przelicz(pozycja);
            // Redraws the row so the new cost shows without refreshing the whole grid.
            WidokListy.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// Formatowanie wierszy listy
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        #region Drukuj
        
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Drukuj"
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // e?.Item equal to MenuDrukuj_Podglad asks for the preview; any other item prints. The
            // document's UUID goes along.
            xModel.Drukuj(e?.Item == MenuDrukuj_Podglad, xModel.UUID);
        }

        /// <summary>The generated documents to the folder the user picks, by the export given; a failure is shown.</summary>
        private void Eksportuj(Action<string, bool> Eksport)
        {
            // The using block disposes the folder dialog after the choice.
            using (var folder = new System.Windows.Forms.FolderBrowserDialog { Description = "Wybierz folder docelowy eksportu" })
            {
                if (folder.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                // The export gets the chosen path and true. Any exception is reported through
                // BladTechniczny instead of reaching the form.
                try { Eksport(folder.SelectedPath, true); }
                catch (Exception ex) { Komunikaty.BladTechniczny(ex); }
            }
        }

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku CSV
        /// </summary>
        private void MenuEksportuj_Wygenerowane_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The method group is converted to Action<string, bool>, so Eksportuj_CSV must take a
            // path and a flag.
            Eksportuj(xModel.Eksportuj_CSV);
        }

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku XML
        /// </summary>
        private void MenuEksportuj_Wygenerowane_XML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksportuj(xModel.Eksportuj_XML);
        }
        #endregion

        /// <summary>
        /// Ładowanie okna
        /// </summary>
        private void RWSprzet_Okno_Load(object sender, EventArgs e)
        {
            // Copies the document header into the editors; OK copies it back.
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
            PrzekazanieOddzial.Checked = xModel.PrzekazanieOddzial;
            // Each combo gets the objects of xModel.Session and selects the one whose Id matches
            // the document's current reference. The `?.` means a null reference matches nothing,
            // leaving no selection. Objects picked later are already in the document's session.
            Combo.Wypelnij(SeriaNumeracji, new DevExpress.Xpo.XPCollection<RWSprzet_Seria>(xModel.Session), s => s.Id == xModel.SeriaNumeracji?.Id);
            Combo.Wypelnij(cmbOddzial, Kontrahenci.DefinicjaOddzialu.GenerujListe(xModel.Session), o => o.Id == xModel.Oddzial?.Id);
            Combo.Wypelnij(cmbMagazyn, Magazyn.GenerujListe(xModel.Session), m => m.Id == xModel.Magazyn?.Id);
            // Binding to Pozycje itself means lines added or deleted through the links show up in
            // the grid.
            Lista.DataSource = xModel.Pozycje;
        }

        #region Dispose
        /// <summary>
        /// Metoda czyszczaca zasoby po wyłączeniu kontrolki
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the BarManager and the popup menus.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Metoda wymagana do prawidłowego działania kontrolki
        /// </summary>
        private void InitializeComponent()
		{
		    components = new System.ComponentModel.Container();
		    Numer = new TextEdit { Name = "Numer", Dock = System.Windows.Forms.DockStyle.Top };
		    DataWystawienia = new DateEdit { Name = "DataWystawienia", Dock = System.Windows.Forms.DockStyle.Top };
		    Komentarz = new TextEdit { Name = "Komentarz", Dock = System.Windows.Forms.DockStyle.Top };
		    PrzekazanieOddzial = new CheckEdit { Name = "PrzekazanieOddzial", Text = "Przekazanie do oddziału", Dock = System.Windows.Forms.DockStyle.Top };
		    Link_Dodaj = new HyperLinkEdit { Name = "Link_Dodaj", EditValue = "Dodaj", Dock = System.Windows.Forms.DockStyle.Top };
		    Link_Usun = new HyperLinkEdit { Name = "Link_Usun", EditValue = "Usuń", Dock = System.Windows.Forms.DockStyle.Top };
		    Link_KEO = new HyperLinkEdit { Name = "Link_KEO", EditValue = "KEO", Dock = System.Windows.Forms.DockStyle.Top };
		    SeriaNumeracji = new ComboBoxEdit { Name = "SeriaNumeracji", Dock = System.Windows.Forms.DockStyle.Top };
		    cmbOddzial = new ComboBoxEdit { Name = "cmbOddzial", Dock = System.Windows.Forms.DockStyle.Top };
		    cmbMagazyn = new ComboBoxEdit { Name = "cmbMagazyn", Dock = System.Windows.Forms.DockStyle.Top };
		    PaskiNarzedzi = new BarManager(components) { Form = this };
		    MenuDrukuj_Drukuj = new BarSubItem { Name = "MenuDrukuj_Drukuj", Caption = "Drukuj" };
		    MenuDrukuj_Podglad = new BarSubItem { Name = "MenuDrukuj_Podglad", Caption = "Podgląd wydruku" };
		    MenuEksportuj_Wygenerowane_CSV = new BarButtonItem { Name = "MenuEksportuj_Wygenerowane_CSV", Caption = "Wygenerowane do CSV" };
		    MenuEksportuj_Wygenerowane_XML = new BarButtonItem { Name = "MenuEksportuj_Wygenerowane_XML", Caption = "Wygenerowane do XML" };
		    PaskiNarzedzi.Items.AddRange(new BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad, MenuEksportuj_Wygenerowane_CSV, MenuEksportuj_Wygenerowane_XML });
		    MenuDrukuj = new PopupMenu(components) { Manager = PaskiNarzedzi };
		    MenuDrukuj.AddItems(new BarItem[] { MenuDrukuj_Drukuj, MenuDrukuj_Podglad });
		    MenuEksportuj = new PopupMenu(components) { Manager = PaskiNarzedzi };
		    MenuEksportuj.AddItems(new BarItem[] { MenuEksportuj_Wygenerowane_CSV, MenuEksportuj_Wygenerowane_XML });
		    MenuDrukuj_Drukuj.ItemClick += Wydruk_ItemClick;
		    MenuDrukuj_Podglad.ItemClick += Wydruk_ItemClick;
		    MenuEksportuj_Wygenerowane_CSV.ItemClick += MenuEksportuj_Wygenerowane_CSV_ItemClick;
		    MenuEksportuj_Wygenerowane_XML.ItemClick += MenuEksportuj_Wygenerowane_XML_ItemClick;
		    dropDownButton1 = new DropDownButton { Name = "dropDownButton1", Text = "Drukuj", DropDownControl = MenuDrukuj, Dock = System.Windows.Forms.DockStyle.Bottom };
		    dropDownButton2 = new DropDownButton { Name = "dropDownButton2", Text = "Eksportuj", DropDownControl = MenuEksportuj, Dock = System.Windows.Forms.DockStyle.Bottom };
		    Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista", Dock = System.Windows.Forms.DockStyle.Fill };
		    WidokListy = new GridView { Name = "WidokListy", GridControl = Lista };
		    WidokListy.Columns.AddRange(new[] {
		        colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Towar", Visible = true },
		        colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerGrupy", Caption = "Grupa", Visible = true },
		        colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerRodzaju", Caption = "Rodzaj", Visible = true },
		        colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true },
		        colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true },
		        colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true },
		        colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KosztMagazynowy", Caption = "Koszt magazynowy", Visible = true },
		        colKEO = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KEO.Numer", Caption = "KEO", Visible = true } });
		    WidokListy.CellValueChanged += WidokListy_CellValueChanged;
		    WidokListy.RowStyle += WidokListy_RowStyle;
		    Lista.MainView = WidokListy;
		    PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK", Dock = System.Windows.Forms.DockStyle.Bottom };
		    PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };
		    PrzyciskOK.Click += PrzyciskOK_Click;
		    Link_Dodaj.OpenLink += Link_Dodaj_OpenLink;
		    Link_Usun.OpenLink += Link_Usun_OpenLink;
		    Link_KEO.OpenLink += Link_KEO_OpenLink;
		    Controls.AddRange(new System.Windows.Forms.Control[] { Lista, PrzyciskOK, PrzyciskAnuluj, dropDownButton1, dropDownButton2, Link_KEO, Link_Usun, Link_Dodaj, PrzekazanieOddzial, Komentarz, cmbMagazyn, cmbOddzial, SeriaNumeracji, DataWystawienia, Numer });
		    CancelButton = PrzyciskAnuluj;
		    ClientSize = new System.Drawing.Size(800, 520);
		    Name = "RWSprzet_Okno";
		    Text = "Rozchód wewnętrzny sprzętu";
		    Load += RWSprzet_Okno_Load;
		    Shown += RWSprzet_Okno_Shown;
		}
        #endregion

        /// <summary>
        /// The card is fetched again by Id in xModel.Session, so the line refers to an object of
        /// its own session. The link is stored only when OK commits. RefreshData redraws the KEO
        /// column.
        /// </summary>
        private void Link_KEO_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The record card picked goes on the focused line (shown in its KEO column).
            if (!(WidokListy.GetFocusedRow() is RWSprzet_Pozycja pozycja)) return;
            xKEO Karta = null;
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            if (Karta == null) return;
            pozycja.KEO = xModel.Session.GetObjectByKey<xKEO>(Karta.Id);
            WidokListy.RefreshData();
        }
    }
}
