/*
 * Lets the user build a mapping from named import fields to spreadsheet column numbers, keep it as
 * a template, and pick an Excel file to import from. The mapping lives as a
 * List<KPO_PoleImportowane> bound to the Lista grid. The add, modify and remove handlers edit that
 * list in place and refresh the grid, while the template buttons swap it with the one stored as
 * Import.kpo. The import handler checks the mapping and file path, copies the bound list into
 * Kolumny and loads the workbook. PobierzWartosc then reads a cell by field name through Kolumny,
 * so Kolumny must be set before it is called.
 */
using DevExpress.Spreadsheet;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using DevExpress.XtraEditors.Repository;


using DevExpress.Xpo;
using Allemex.Odpady;
using Allemex.Odpady.ImportowanieDanych;
using DevExpress.XtraEditors;


namespace Allemex.Odpady.ImportowanieDanych
{
    public class KPO_Import_MSExcel_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row of the mapping: Kolejnosc is the 1-based spreadsheet column that holds the field
        /// named by Nazwa, and Szukaj starts as true and is later copied back from the edit dialog.
        /// </summary>
        public class KPO_PoleImportowane
        {
            public int Kolejnosc { get; set; }
            public string Nazwa { get; set; }
            public bool Szukaj { get; set; } = true;

            /// <summary>
            /// Returns a new list of twelve field names on each call, used to fill the name combo
            /// box in the add and modify dialogs.
            /// </summary>
            public static List<string> DostepnePola()
            {
                List<string> Lista = new List<string>();
                Lista.Add("Nr rejestracyjny");
                Lista.Add("Transportujący (BDO)");
                Lista.Add("Przejmujący (BDO)");
                Lista.Add("Pojemnik (MPD)");
                Lista.Add("Miasto");
                Lista.Add("Ulica");
                Lista.Add("Kod");
                Lista.Add("Odpad");
                Lista.Add("Numer pojazdu");
                Lista.Add("Masa");
                Lista.Add("Przekazujący (MPD)");
                Lista.Add("Przejmujący (MPD)");
                return Lista;
            }

            /// <summary>
            /// Returns the column number of the first entry whose Nazwa is equal to the given name
            /// by case-sensitive ordinal comparison. If several entries share a name, the earliest
            /// one wins. A missing name gives 0, which PobierzWartosc treats as unmapped.
            /// </summary>
            public static int ZnajdzKolejnosc(List<KPO_PoleImportowane> Lista, string Nazwa)
            {
                KPO_PoleImportowane Pozycja = Lista.Where(x => x.Nazwa == Nazwa).FirstOrDefault();
                if (Pozycja != null) return Pozycja.Kolejnosc;
                return 0;
            }
        }

        /// <summary>
        /// Mapping read by PobierzWartosc. It is the same list object that is bound to the grid,
        /// assigned only once the import button passes its checks, and null until then.
        /// </summary>
        private List<KPO_PoleImportowane> Kolumny;

        public KPO_Import_MSExcel_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the trimmed text of the cell at (Wiersz, column) for the named field. Kolejnosc is
        /// 1-based while the cell collection is 0-based, hence the minus one: a field mapped to 3
        /// reads column index 2, the third column. An unmapped field returns an empty string
        /// instead of reading any cell.
        /// </summary>
        public string PobierzWartosc(CellCollection Komorki, int Wiersz, string Pole)
        {
            int Kolejnosc = KPO_PoleImportowane.ZnajdzKolejnosc(Kolumny, Pole);
            // TextValue is null for non-text cells such as numbers, so those fall back to the
            // value's ToString form before trimming.
            if (Kolejnosc > 0) return (Komorki[Wiersz, Kolejnosc - 1].Value.TextValue ?? Komorki[Wiersz, Kolejnosc - 1].Value.ToString()).Trim();
            return "";
        }

        /// <summary>
        /// Asks before replacing an already bound list, then makes whatever Wczytaj returns for
        /// Import.kpo the grid's data source.
        /// </summary>
        private void Przycisk_ZaladujSzablon_Click(object sender, EventArgs e)
        {
            if (Lista.DataSource != null)
            {
                if (MessageBox.Show("Czy chcesz zastąpić bieżąca listę pól?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;
            }

            PoliSoft xPerzystencja = new PoliSoft(x.Lokalizacja_KPO_Import_MSExcel);
            Lista.DataSource = xPerzystencja.Wczytaj<List<KPO_PoleImportowane>>("Import.kpo");
        }

        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            // Creating the list on first use guarantees that the cast below succeeds and gives the
            // new entry a list to join.
            if (Lista.DataSource == null) Lista.DataSource = new List<KPO_PoleImportowane>();
            List<KPO_PoleImportowane> xLista = (List<KPO_PoleImportowane>)Lista.DataSource;

            // Worked example: with numbers 1, 2 and 5 already in use the new entry gets 6, and an
            // empty list yields DefaultIfEmpty's 0 and so 1.
            KPO_PoleImportowane Pozycja = new KPO_PoleImportowane();
            // Column numbers follow the highest number already in use, so entries never share one.
            Pozycja.Kolejnosc = xLista.Select(p => p.Kolejnosc).DefaultIfEmpty(0).Max() + 1;
            Pozycja.Nazwa = "";
            Pozycja.Szukaj = true;

            // The dialog's result comes back through GetData and is copied onto the entry only
            // when the dialog was not cancelled, so cancelling adds nothing to the list.
            UzupelnijPole_Okno Okno = new UzupelnijPole_Okno();
            Okno.Nazwa.Properties.Items.AddRange(KPO_PoleImportowane.DostepnePola());
            Okno.Pozycja = Pozycja;
            Okno.Pobierz();

            if (Okno.Anulowano == false)
            {
                UzupelnijPole_Okno.KPO_PolePlik xDane = (UzupelnijPole_Okno.KPO_PolePlik)Okno.GetData();
                Pozycja.Nazwa = xDane.Nazwa;
                Pozycja.Szukaj = xDane.Szukaj;
                xLista.Add(Pozycja);
                // Reassigning the same list and then calling RefreshDataSource makes the grid show
                // the appended row.
                Lista.DataSource = xLista;
                Lista.RefreshDataSource();
            }
        }

        /// <summary>
        /// Edits the focused row's entry in place. SelectedRowsCount only gates the action, so when
        /// several rows are checked it is still the focused row that changes. Kolejnosc keeps its
        /// value.
        /// </summary>
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            if (WidokListy.SelectedRowsCount > 0)
            {
                KPO_PoleImportowane Pozycja = (KPO_PoleImportowane)WidokListy.GetRow(WidokListy.FocusedRowHandle);
                if (Pozycja != null)
                {
                    UzupelnijPole_Okno Okno = new UzupelnijPole_Okno();
                    Okno.Nazwa.Properties.Items.AddRange(KPO_PoleImportowane.DostepnePola());
                    Okno.Pozycja = Pozycja;
                    Okno.Pobierz();

                    if (Okno.Anulowano == false)
                    {
                        UzupelnijPole_Okno.KPO_PolePlik xDane = (UzupelnijPole_Okno.KPO_PolePlik)Okno.GetData();
                        Pozycja.Nazwa = xDane.Nazwa;
                        Pozycja.Szukaj = xDane.Szukaj;
                        Lista.RefreshDataSource();
                        WidokListy.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, removes only the focused row's entry from the bound list, regardless
        /// of which other rows are checked. The remaining entries are not renumbered, so gaps can
        /// appear in the column numbers.
        /// </summary>
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            if (WidokListy.SelectedRowsCount > 0)
            {
                KPO_PoleImportowane Pozycja = (KPO_PoleImportowane)WidokListy.GetRow(WidokListy.FocusedRowHandle);
                if (Pozycja != null)
                {
                    if (MessageBox.Show("Czy chcesz usunąć to pole?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<KPO_PoleImportowane> xLista = (List<KPO_PoleImportowane>)Lista.DataSource;
                        xLista.Remove(Pozycja);
                        Lista.RefreshDataSource();
                        WidokListy.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the path box only when the user confirms a file, so cancelling keeps the previous
        /// text. The dialog title reuses the form's caption.
        /// </summary>
        private void SciezkaPliku_Wybierz_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.Title = Text;
            Dialog.Filter = "Pliki programu Excel (*.xls, *.xlsx)|*.xls;*.xlsx|Wszystkie pliki|*.*";
            Dialog.FilterIndex = 0;
            Dialog.CheckFileExists = true;
            Dialog.CheckPathExists = true;
            Dialog.Multiselect = false;

            if (Dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SciezkaPliku.Text = Dialog.FileName;
            }
        }

        /// <summary>
        /// Refuses to save a missing or empty mapping. Otherwise it stores the bound list under
        /// Import.kpo, the same name both load handlers read back.
        /// </summary>
        private void Przycisk_ZapiszSzablon_Click(object sender, EventArgs e)
        {
            if (Lista.DataSource == null || ((List<KPO_PoleImportowane>)Lista.DataSource).Count == 0)
            {
                MessageBox.Show("Brak danych do wyświetlenia.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PoliSoft xPerzystencja = new PoliSoft(x.Lokalizacja_KPO_Import_MSExcel);
            xPerzystencja.Zapisz("Import.kpo", Lista.DataSource);
        }

        /// <summary>
        /// Wired to the load-template button: asks the same confirmation as the handler above, then
        /// the list read from Import.kpo becomes the grid's data source and the current list is
        /// discarded.
        /// </summary>
        private void Przycisk_ZaladujSzablon_Click_1(object sender, EventArgs e)
        {
            if (Lista.DataSource != null)
            {
                if (MessageBox.Show("Czy chcesz zastąpić bieżąca listę pól?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;
            }

            PoliSoft xPerzystencja = new PoliSoft(x.Lokalizacja_KPO_Import_MSExcel);
            Lista.DataSource = xPerzystencja.Wczytaj<List<KPO_PoleImportowane>>("Import.kpo");
        }

        /// <summary>
        /// The checks run in this order: a non-empty mapping, a path, an existing file, then a
        /// readable workbook. The first failure shows a message and returns.
        /// </summary>
        private void Przycisk_Importuj_Click(object sender, EventArgs e)
        {
            if (Lista.DataSource == null || ((List<KPO_PoleImportowane>)Lista.DataSource).Count == 0)
            {
                MessageBox.Show("Brak danych do wyświetlenia.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (String.IsNullOrEmpty(SciezkaPliku.Text))
            {
                MessageBox.Show("Nie wskazano pliku do importu danych.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (File.Exists(SciezkaPliku.Text) == false)
            {
                MessageBox.Show("Nie można odnaleźć pliku do importu danych.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Set before the workbook is loaded so that PobierzWartosc sees the mapping shown on
            // screen. Because this is the same list object, later grid edits also show through
            // Kolumny.
            Kolumny = (List<KPO_PoleImportowane>)Lista.DataSource;

            var xSpredsheet = new Workbook();
            // LoadDocument returns false when the file cannot be read as a spreadsheet, and that
            // case is reported as a wrong file format.
            if (xSpredsheet.LoadDocument(SciezkaPliku.Text) == false)
            {
                MessageBox.Show("Pliku do importu danych ma niewłaściwy format.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_ZapiszSzablon = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_ZaladujSzablon = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Kolejnosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Nazwa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.SciezkaPliku_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.SciezkaPliku = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kolejnosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Nazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SciezkaPliku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_ZapiszSzablon);
            this.layoutControl1.Controls.Add(this.Przycisk_ZaladujSzablon);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_Modyfikuj);
            this.layoutControl1.Controls.Add(this.Przycisk_Importuj);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.SciezkaPliku_Wybierz);
            this.layoutControl1.Controls.Add(this.SciezkaPliku);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(673, 362);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Przycisk_ZapiszSzablon
            // 
            this.Przycisk_ZapiszSzablon.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.zapisz_16x;
            this.Przycisk_ZapiszSzablon.Location = new System.Drawing.Point(324, 319);
            this.Przycisk_ZapiszSzablon.Name = "Przycisk_ZapiszSzablon";
            this.Przycisk_ZapiszSzablon.Size = new System.Drawing.Size(150, 24);
            this.Przycisk_ZapiszSzablon.StyleController = this.layoutControl1;
            this.Przycisk_ZapiszSzablon.TabIndex = 8;
            this.Przycisk_ZapiszSzablon.Text = "Zapisz jako szablon";
            this.Przycisk_ZapiszSzablon.Click += new System.EventHandler(this.Przycisk_ZapiszSzablon_Click);
            // 
            // Przycisk_ZaladujSzablon
            // 
            this.Przycisk_ZaladujSzablon.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.otworz_16x;
            this.Przycisk_ZaladujSzablon.Location = new System.Drawing.Point(324, 4);
            this.Przycisk_ZaladujSzablon.Name = "Przycisk_ZaladujSzablon";
            this.Przycisk_ZaladujSzablon.Size = new System.Drawing.Size(150, 24);
            this.Przycisk_ZaladujSzablon.StyleController = this.layoutControl1;
            this.Przycisk_ZaladujSzablon.TabIndex = 0;
            this.Przycisk_ZaladujSzablon.Text = "Załaduj szablon";
            this.Przycisk_ZaladujSzablon.Click += new System.EventHandler(this.Przycisk_ZaladujSzablon_Click_1);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.dodaj_16x;
            this.Przycisk_Dodaj.Location = new System.Drawing.Point(4, 4);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Size = new System.Drawing.Size(150, 24);
            this.Przycisk_Dodaj.StyleController = this.layoutControl1;
            this.Przycisk_Dodaj.TabIndex = 1;
            this.Przycisk_Dodaj.Text = "Dodaj pole";
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.modyfikuj_16x;
            this.Przycisk_Modyfikuj.Location = new System.Drawing.Point(164, 4);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Size = new System.Drawing.Size(150, 24);
            this.Przycisk_Modyfikuj.StyleController = this.layoutControl1;
            this.Przycisk_Modyfikuj.TabIndex = 2;
            this.Przycisk_Modyfikuj.Text = "Modyfikuj pole";
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            // 
            // Przycisk_Importuj
            // 
            this.Przycisk_Importuj.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.import_16x;
            this.Przycisk_Importuj.Location = new System.Drawing.Point(4, 319);
            this.Przycisk_Importuj.Name = "Przycisk_Importuj";
            this.Przycisk_Importuj.Size = new System.Drawing.Size(160, 24);
            this.Przycisk_Importuj.StyleController = this.layoutControl1;
            this.Przycisk_Importuj.TabIndex = 3;
            this.Przycisk_Importuj.Text = "Importuj dane";
            this.Przycisk_Importuj.Click += new System.EventHandler(this.Przycisk_Importuj_Click);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.ImageOptions.Image = global::Allemex.Administrator.Properties.Resources.usun_16x;
            this.Przycisk_Usun.Location = new System.Drawing.Point(484, 4);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Size = new System.Drawing.Size(185, 24);
            this.Przycisk_Usun.StyleController = this.layoutControl1;
            this.Przycisk_Usun.TabIndex = 4;
            this.Przycisk_Usun.Text = "Usuń pole";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            // 
            // Lista
            // 
            this.Lista.Location = new System.Drawing.Point(4, 32);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Edytor_Kolejnosc,
            this.Edytor_Nazwa});
            this.Lista.Size = new System.Drawing.Size(665, 263);
            this.Lista.TabIndex = 5;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsFind.AlwaysVisible = true;
            this.WidokListy.OptionsSelection.CheckBoxSelectorColumnWidth = 70;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.WidokListy.OptionsView.EnableAppearanceEvenRow = true;
            this.WidokListy.OptionsView.EnableAppearanceOddRow = true;
            this.WidokListy.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kolejność";
            this.gridColumn1.ColumnEdit = this.Edytor_Kolejnosc;
            this.gridColumn1.FieldName = "Kolejnosc";
            this.gridColumn1.MaxWidth = 80;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 73;
            // 
            // Edytor_Kolejnosc
            // 
            this.Edytor_Kolejnosc.AutoHeight = false;
            this.Edytor_Kolejnosc.Name = "Edytor_Kolejnosc";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.ColumnEdit = this.Edytor_Nazwa;
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // Edytor_Nazwa
            // 
            this.Edytor_Nazwa.AutoHeight = false;
            this.Edytor_Nazwa.Name = "Edytor_Nazwa";
            // 
            // SciezkaPliku_Wybierz
            // 
            this.SciezkaPliku_Wybierz.Location = new System.Drawing.Point(619, 299);
            this.SciezkaPliku_Wybierz.Name = "SciezkaPliku_Wybierz";
            this.SciezkaPliku_Wybierz.Size = new System.Drawing.Size(50, 22);
            this.SciezkaPliku_Wybierz.StyleController = this.layoutControl1;
            this.SciezkaPliku_Wybierz.TabIndex = 9;
            this.SciezkaPliku_Wybierz.Text = "&&&&";
            this.SciezkaPliku_Wybierz.Click += new System.EventHandler(this.SciezkaPliku_Wybierz_Click);
            // 
            // SciezkaPliku
            // 
            this.SciezkaPliku.Location = new System.Drawing.Point(169, 299);
            this.SciezkaPliku.Name = "SciezkaPliku";
            this.SciezkaPliku.Size = new System.Drawing.Size(446, 20);
            this.SciezkaPliku.StyleController = this.layoutControl1;
            this.SciezkaPliku.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(673, 362);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_Modyfikuj;
            this.layoutControlItem1.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_ZaladujSzablon;
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 28);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Przycisk_Dodaj;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(160, 28);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Przycisk_Usun;
            this.layoutControlItem4.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(189, 28);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.SciezkaPliku;
            this.layoutControlItem6.Location = new System.Drawing.Point(165, 295);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(450, 27);
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SciezkaPliku_Wybierz;
            this.layoutControlItem7.Location = new System.Drawing.Point(615, 295);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 322);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(165, 40);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.SciezkaPliku_Wybierz;
            this.layoutControlItem5.Location = new System.Drawing.Point(615, 295);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.FontSizeDelta = 2;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(100, 50);
            this.simpleLabelItem1.Size = new System.Drawing.Size(100, 50);
            this.simpleLabelItem1.Text = "Mapowanie pól";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(93, 17);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(669, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Przycisk_Importuj;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(320, 27);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Przycisk_ZapiszSzablon;
            this.layoutControlItem10.Location = new System.Drawing.Point(320, 295);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(154, 27);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Mapowanie pól";
            this.layoutControlGroup2.ItemOptions.Alignment = DevExpress.Utils.Locations.Left;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.simpleLabelItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.ShowInCustomizationForm = false;
            this.layoutControlGroup2.Size = new System.Drawing.Size(669, 60);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // KPO_Import_MSExcel_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(673, 392);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Allemex.Administrator.Properties.Resources.system_Administrator;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KPO_Import_MSExcel_Okno";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import odpadów (Microsoft Excel)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kolejnosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Nazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SciezkaPliku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ZapiszSzablon;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ZaladujSzablon;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Importuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        /// <summary>
        /// Grid whose DataSource, once set, holds the List&lt;KPO_PoleImportowane&gt; that every
        /// handler casts back and edits.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Checkbox multi-select view whose focused row is the one that the modify and remove
        /// handlers act on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Edytor_Kolejnosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton SciezkaPliku_Wybierz;
        /// <summary>
        /// Path box filled by the browse button and read by the import handler. The user can also
        /// type into it, so import checks again that the file exists.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit SciezkaPliku;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Nazwa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    }
}
