/*
 * Builds the parts list window in code: InitializeComponent creates the grid, its XPCollection
 * source, the toolbar and the OK/Anuluj buttons, and a constructor then adds the columns. The
 * default constructor lists MagazynPojazdy_Czesci; the other points the same collection at any
 * type and filter. Toolbar actions work on the grid or its focused row, and OK stores that row in
 * xModel before closing with DialogResult.OK, so a caller reads xModel after ShowDialog returns
 * OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Magazyn części: the parts stock (MagazynPojazdy_Czesci), the parts booked from dismantled vehicles
    /// with what was received, issued and is left; Odśwież, Usuń, print and export as the other lists.
    /// Opened to pick a part, OK gives the focused part (xModel).
    /// </summary>
    public class MagazynPojazdy_Czesci_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskUsun;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        /// <summary>The part chosen with OK.</summary>
        public MagazynPojazdy_Czesci xModel { get; set; }

        public MagazynPojazdy_Czesci_Lista()
        {
            InitializeComponent();
            // Each row is field name, caption; the field names must be properties of
            // MagazynPojazdy_Czesci, the collection's default type.
            Kolumny(new[,] {
                { "NazwaCzesci", "Nazwa części" }, { "RodzajCzesci", "Rodzaj części" }, { "Marka", "Marka" }, { "Model", "Model" },
                { "RokProdukcji", "Rok produkcji" }, { "NumerRejestracyjny", "Nr rej. pojazdu" }, { "KodKreskowy", "Kod kreskowy" },
                { "IloscPrzyjeta", "Przyjęto" }, { "IloscWydana", "Wydano" }, { "IloscSztuk", "Stan [szt.]" }, { "MasaCzesci", "Masa sztuki" },
                { "CenaNetto", "Cena netto" }, { "Wartosc", "Wartość" }, { "DataPrzyjecia", "Data przyjęcia" } });
        }

        /// <summary>
        /// The same list over the records of Typ that fit Kryteria, titled Tytul, in the columns Pola
        /// (field, caption), without Usuń: PPNK, the intakes of incomplete vehicles, is one.
        /// </summary>
        public MagazynPojazdy_Czesci_Lista(string Tytul, Type Typ, string Kryteria, string[,] Pola)
        {
            // Must run first: it creates Dane and WidokListy, which the following lines change.
            InitializeComponent();
            Text = Tytul;
            // Replaces the default type set in InitializeComponent; for any type other than
            // MagazynPojazdy_Czesci, OK leaves xModel null because its cast fails.
            Dane.ObjectType = Typ;
            // An unparsable criteria text throws here, before the window is shown.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(Kryteria);
            PrzyciskUsun.Visibility = BarItemVisibility.Never;
            Kolumny(Pola);
        }

        private void Kolumny(string[,] Pola)
        {
            // Columns appear in the array's order: row i gets VisibleIndex i, so with the default
            // columns NazwaCzesci is first and DataPrzyjecia fourteenth; an empty array adds none.
            for (int i = 0; i < Pola.GetLength(0); i++)
                this.WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Pola[i, 0], Caption = Pola[i, 1], Visible = true, VisibleIndex = i });
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row of another type, the pattern fails and nothing is
            // deleted.
            if (!(WidokListy.GetFocusedRow() is MagazynPojazdy_Czesci Czesc)) return;
            // No is the default button, so Enter keeps the part.
            if (MessageBox.Show("Część " + Czesc.NazwaCzesci + " zostanie usunięta z magazynu. Czy kontynuować?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            Czesc.Delete();
            // Reload refetches the rows so the deleted part leaves the grid.
            Dane.Reload();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Null when no row is focused; the dialog still closes with OK, so callers must check
            // xModel.
            xModel = WidokListy.GetFocusedRow() as MagazynPojazdy_Czesci;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_Anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Dane is wrapped in BeginInit/EndInit so its settings take effect together. Lista is
        /// added before the bottom button panel so the panel takes its strip and the grid fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem { Name = "PrzyciskOdswiez", Caption = "Odśwież" };
            this.PrzyciskUsun = new BarButtonItem { Name = "PrzyciskUsun", Caption = "Usuń" };
            this.MenuDrukuj = new BarSubItem { Name = "MenuDrukuj", Caption = "Drukuj" };
            this.MenuDrukuj_Drukuj = new BarButtonItem { Name = "MenuDrukuj_Drukuj", Caption = "Drukuj" };
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem { Name = "MenuDrukuj_PodgladWydruku", Caption = "Podgląd wydruku" };
            this.MenuEksportuj = new BarSubItem { Name = "MenuEksportuj", Caption = "Eksportuj" };
            this.MenuEksportuj_XLS = new BarButtonItem { Name = "MenuEksportuj_XLS", Caption = "XLS" };
            this.MenuEksportuj_XLSX = new BarButtonItem { Name = "MenuEksportuj_XLSX", Caption = "XLSX" };
            this.MenuEksportuj_PDF = new BarButtonItem { Name = "MenuEksportuj_PDF", Caption = "PDF" };
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();

            this.Dane.ObjectType = typeof(MagazynPojazdy_Czesci);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.Lista.Dock = DockStyle.Fill;

            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Click += this.Przycisk_Anuluj_Click;
            var Przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Przyciski.Controls.Add(this.Przycisk_Anuluj);
            Przyciski.Controls.Add(this.Przycisk_OK);

            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.PrzyciskOdswiez, this.PrzyciskUsun, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF });
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.bar1.AddItem(this.MenuDrukuj);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;

            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(Przyciski);
            this.Name = "MagazynPojazdy_Czesci_Lista";
            this.Text = "Magazyn części";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
