/*
 * The window edits the xPPO2 handed to it in xModel, so xModel must be set before Load binds the
 * two grids to its Przetworzone and Wytworzone collections. Both warehouse combos are filled from
 * one array of the session's warehouses. The buttons add lines to, or delete lines from, these
 * collections in the model's session. OK saves the header and both kinds of line, commits, then
 * sets the stock effects and commits a second time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// A PPO 2 document (waste processing): number, date, source and target warehouse, comment,
    /// the wastes processed (xPPO2_PozycjaZrodlowa) and the wastes made (xPPO2_PozycjaDocelowa),
    /// both typed in their grids. OK values each made waste at mass × price, totals the processed
    /// mass, the made (dry) mass and the value, and commits the document's unit of work.
    /// </summary>
    public class xPPO2_Okno : OknoFormularza
    {
        public xPPO2 xModel { get; set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private ComboBoxEdit cmbMagazynZrodlowy, cmbMagazynDocelowy;
        private MemoEdit Komentarz;
        private DevExpress.XtraGrid.GridControl Lista_Przetworzone, Lista_Wytworzone;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Przetworzone, WidokListy_Wytworzone;
        private SimpleButton Przycisk_DodajPrzetworzony, Przycisk_UsunPrzetworzony, Przycisk_DodajWytworzony, Przycisk_UsunWytworzony;

        public xPPO2_Okno()
        {
            InitializeComponent();
        }

        private void xPPO2_Okno_Load(object sender, EventArgs e)
        {
            var magazyny = new XPCollection<Magazyn>(xModel.Session).ToArray();
            cmbMagazynZrodlowy.Properties.Items.AddRange(magazyny);
            cmbMagazynDocelowy.Properties.Items.AddRange(magazyny);
            // Unlike the DW window, there is no default warehouse here: a document with no
            // warehouses leaves both combos empty, and OK then stores null.
            cmbMagazynZrodlowy.SelectedItem = xModel.MagazynZrodlowy;
            cmbMagazynDocelowy.SelectedItem = xModel.MagazynDocelowy;
            Numer.Text = xModel.Numer;
            // DateTime.MinValue means the date was never set, so a new document opens at today.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
            Lista_Przetworzone.DataSource = xModel.Przetworzone;
            Lista_Wytworzone.DataSource = xModel.Wytworzone;
        }

        private void Przycisk_DodajPrzetworzony_Click(object sender, EventArgs e)
        {
            // A new processed line is made in the document's session, pointed at the document, and
            // starts in kg.
            new xPPO2_PozycjaZrodlowa(xModel.Session) { Dokument = xModel, Jednostka = "kg" };
            WidokListy_Przetworzone.RefreshData();
        }

        /// <summary>
        /// Only the focused row is deleted; with no focused row, or a row of another type, only the
        /// refresh happens.
        /// </summary>
        private void Przycisk_UsunPrzetworzony_Click(object sender, EventArgs e)
        {
            (WidokListy_Przetworzone.GetFocusedRow() as xPPO2_PozycjaZrodlowa)?.Delete();
            WidokListy_Przetworzone.RefreshData();
        }

        private void Przycisk_DodajWytworzony_Click(object sender, EventArgs e)
        {
            new xPPO2_PozycjaDocelowa(xModel.Session) { Dokument = xModel, Jednostka = "kg" };
            WidokListy_Wytworzone.RefreshData();
        }

        private void Przycisk_UsunWytworzony_Click(object sender, EventArgs e)
        {
            (WidokListy_Wytworzone.GetFocusedRow() as xPPO2_PozycjaDocelowa)?.Delete();
            WidokListy_Wytworzone.RefreshData();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Both grids may hold a cell still being edited; closing them puts those values into
            // the model before the totals are summed.
            WidokListy_Przetworzone.CloseEditor();
            WidokListy_Wytworzone.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.MagazynZrodlowy = cmbMagazynZrodlowy.SelectedItem as Magazyn;
            xModel.MagazynDocelowy = cmbMagazynDocelowy.SelectedItem as Magazyn;
            xModel.Komentarz = Komentarz.Text;
            // A UUID is made only while the field is empty, so later saves keep the first one.
            if (string.IsNullOrEmpty(xModel.UUID)) xModel.UUID = Guid.NewGuid().ToString();
            foreach (xPPO2_PozycjaZrodlowa pozycja in xModel.Przetworzone)
            {
                // Processed lines take the header's date and source warehouse; the made lines
                // below take its date and target warehouse.
                pozycja.DataWystawienia = xModel.DataWystawienia;
                pozycja.MagazynZrodlowy = xModel.MagazynZrodlowy;
                pozycja.Save();
            }
            foreach (xPPO2_PozycjaDocelowa pozycja in xModel.Wytworzone)
            {
                pozycja.DataWystawienia = xModel.DataWystawienia;
                pozycja.MagazynDocelowy = xModel.MagazynDocelowy;
                // The value uses the wet Masa, not SuchaMasa, for example 3 × 0.125 = 0.375, which
                // gives 0.38 when halves go away from zero.
                pozycja.WartoscNetto = Math.Round(pozycja.Masa * pozycja.CenaNetto, 2, MidpointRounding.AwayFromZero);
                pozycja.Save();
            }
            xModel.MasaPrzetwarzana = xModel.Przetworzone.Sum(p => p.Masa);
            // The made mass totals SuchaMasa, while the processed mass above totals Masa, so the
            // two totals are not taken on the same basis.
            xModel.MasaWytworzona = xModel.Wytworzone.Sum(p => p.SuchaMasa);
            xModel.Wytworzone_WartoscNetto = xModel.Wytworzone.Sum(p => p.WartoscNetto);
            xModel.Save();
            (xModel.Session as UnitOfWork)?.CommitChanges();
            // Keyed now, the document takes its processed lines out of the source warehouse and its products into the target one.
            xModel.UstawSkutekMagazynowy_Wydanie();
            // Both stock effects are stored by the commit that follows; if the session isn't a
            // UnitOfWork, neither commit in this method runs.
            xModel.UstawSkutekMagazynowy_Przyjecie();
            (xModel.Session as UnitOfWork)?.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds a caption, then the grid at 720 × 150, bound to the view with one visible column
        /// for each pair of field and caption.
        /// </summary>
        private void Siatka(string Opis, DevExpress.XtraGrid.GridControl Lista, DevExpress.XtraGrid.Views.Grid.GridView Widok, params (string Pole, string Opis)[] Kolumny)
        {
            Blok(new LabelControl { Text = Opis }, 720, 16);
            Lista.MainView = Widok;
            Widok.GridControl = Lista;
            foreach (var (pole, opis) in Kolumny)
                Widok.Columns.AddVisible(pole, opis);
            Blok(Lista, 720, 150);
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.cmbMagazynZrodlowy = new ComboBoxEdit();
            this.cmbMagazynDocelowy = new ComboBoxEdit();
            this.Komentarz = new MemoEdit();
            this.Lista_Przetworzone = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Przetworzone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Wytworzone = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Wytworzone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_DodajPrzetworzony = new SimpleButton { Name = "Przycisk_DodajPrzetworzony", Text = "Dodaj przetworzony" };
            this.Przycisk_UsunPrzetworzony = new SimpleButton { Name = "Przycisk_UsunPrzetworzony", Text = "Usuń przetworzony" };
            this.Przycisk_DodajWytworzony = new SimpleButton { Name = "Przycisk_DodajWytworzony", Text = "Dodaj wytworzony" };
            this.Przycisk_UsunWytworzony = new SimpleButton { Name = "Przycisk_UsunWytworzony", Text = "Usuń wytworzony" };
            this.SuspendLayout();
            Pole("Numer", this.Numer);
            Pole("Data wystawienia", this.DataWystawienia);
            Pole("Magazyn źródłowy", this.cmbMagazynZrodlowy);
            Pole("Magazyn docelowy", this.cmbMagazynDocelowy);
            Pole("Komentarz", this.Komentarz, 40);
            Siatka("Odpady przetworzone", this.Lista_Przetworzone, this.WidokListy_Przetworzone, ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("Masa", "Masa"), ("Jednostka", "Jm."));
            Przyciski((this.Przycisk_DodajPrzetworzony, this.Przycisk_DodajPrzetworzony_Click), (this.Przycisk_UsunPrzetworzony, this.Przycisk_UsunPrzetworzony_Click));
            Siatka("Odpady wytworzone", this.Lista_Wytworzone, this.WidokListy_Wytworzone, ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("Masa", "Masa"), ("SuchaMasa", "Sucha masa"), ("Jednostka", "Jm."), ("CenaNetto", "Cena netto"), ("WartoscNetto", "Wartość netto"));
            Przyciski((this.Przycisk_DodajWytworzony, this.Przycisk_DodajWytworzony_Click), (this.Przycisk_UsunWytworzony, this.Przycisk_UsunWytworzony_Click));
            Zakoncz(this.PrzyciskOK_Click, "xPPO2_Okno", "PPO 2 - przetwarzanie odpadów", 744);
            this.Load += new EventHandler(this.xPPO2_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
