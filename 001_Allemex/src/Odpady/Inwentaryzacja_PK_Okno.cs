/*
 * The Load handler fills the editors from xModel and binds the grid straight to the document's
 * line collection. Each cell edit recomputes that line's difference. OK first writes the editors
 * back into the document. It then recomputes every line, calls Przelicz and asks Zapisz whether to
 * go on. Only after that does it commit, once for the document and once more after its warehouse
 * effect is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The inventory document window the inventory list opens: a new document (adding) or the
    /// given one (editing), its number, date, warehouse and comment, and its stock lines: for each
    /// waste the book stock and the counted stock; OK counts the lines' differences, saves it and sets its effect in the warehouse.
    /// </summary>
    public class Inwentaryzacja_PK_Okno : XtraForm
    {
        /// <summary>False: a new document is added; true: xModel is edited.</summary>
        public bool DodawanieEdytowanie { get; set; }

        /// <summary>The document edited (its own session is used); a new one is made when adding.</summary>
        public Inwentaryzacja xModel { get; set; }

        public Inwentaryzacja_PK_Okno()
        {
            InitializeComponent();
        }

        private void Inwentaryzacja_PK_Okno_Load(object sender, EventArgs e)
        {
            // Editing without a given document also starts a new one, dated today, in a fresh unit
            // of work, so the code below always has a document to fill from.
            if (!DodawanieEdytowanie || xModel == null)
            {
                xModel = new Inwentaryzacja(new UnitOfWork(DARConnection.ConnectionProvider)) { DataWystawienia = DateTime.Today };
            }
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
            // The warehouses come from the document's own session, so the one chosen can be
            // assigned to xModel.Magazyn.
            cmbMagazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(xModel.Session).ToArray());
            cmbMagazyn.SelectedItem = xModel.Magazyn;
            Pozycje.DataSource = xModel.Pozycje;
        }

        /// <summary>A new stock line, in kilograms, to be filled in the list.</summary>
        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            // Setting Dokument is what puts the line into xModel.Pozycje; focusing Count - 1
            // relies on it being added last.
            new Inwentaryzacja_Pozycja(xModel.Session) { Dokument = xModel, Jednostka = "kg" };
            WidokPozycji.RefreshData();
            WidokPozycji.FocusedRowHandle = xModel.Pozycje.Count - 1;
        }

        /// <summary>The focused stock line is taken off the document.</summary>
        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            if (!(WidokPozycji.GetFocusedRow() is Inwentaryzacja_Pozycja pozycja)) return;
            // The line leaves the bound collection first so the grid stops showing it; its
            // deletion is stored only by the commit on OK.
            xModel.Pozycje.Remove(pozycja);
            pozycja.Delete();
            WidokPozycji.RefreshData();
        }

        /// <summary>
        /// The difference of a line's counted and book stock: a surplus is an inflow (+) valued at
        /// the net price, a shortage an outflow (-) at that price as its stock cost.
        /// </summary>
        private static void PrzeliczRoznice(Inwentaryzacja_Pozycja pozycja)
        {
            // Example: book 10, counted 7 gives -3, so TypOperacji -1 and IloscTowaru 3; at price
            // 1.115, 3.345 rounds to 3.35, which is also KosztMagazynowy. A zero difference counts
            // as +1 with quantity 0.
            decimal roznica = pozycja.StanRzeczywisty - pozycja.StanMagazynowy;
            pozycja.TypOperacji = roznica < 0 ? -1 : 1;
            pozycja.IloscTowaru = Math.Abs(roznica);
            pozycja.WartoscNetto = Math.Round(pozycja.IloscTowaru * pozycja.CenaNetto, 2, MidpointRounding.AwayFromZero);
            pozycja.KosztMagazynowy = pozycja.TypOperacji == -1 ? pozycja.WartoscNetto : 0;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Komentarz = Komentarz.Text;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            // Ends the edit of the current cell so the value being typed reaches the line before
            // the recomputation.
            WidokPozycji.CloseEditor();
            foreach (Inwentaryzacja_Pozycja pozycja in xModel.Pozycje) PrzeliczRoznice(pozycja);
            xModel.Przelicz();
            // When Zapisz gives false the window stays open and nothing is committed.
            if (!xModel.Zapisz()) return;
            xModel.Save();
            if (xModel.Session is UnitOfWork uow) uow.CommitChanges();
            // Stored, it takes its effect in the warehouse (its lines' receipts and issues).
            xModel.UstawSkutekMagazynowy();
            // A second commit stores what UstawSkutekMagazynowy changed after the document itself
            // was stored.
            if (xModel.Session is UnitOfWork uow2) uow2.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Nothing is committed here.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private LabelControl etykietaNumer;
        private LabelControl etykietaData;
        private LabelControl etykietaKomentarz;
        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private MemoEdit Komentarz;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private LabelControl etykietaMagazyn;
        private ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraGrid.GridControl Pozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycji;
        private SimpleButton PrzyciskDodajPozycje;
        private SimpleButton PrzyciskUsunPozycje;

        private void InitializeComponent()
        {
            this.etykietaNumer = new LabelControl();
            this.etykietaData = new LabelControl();
            this.etykietaKomentarz = new LabelControl();
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Komentarz = new MemoEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.etykietaMagazyn = new LabelControl();
            this.cmbMagazyn = new ComboBoxEdit();
            this.Pozycje = new DevExpress.XtraGrid.GridControl();
            this.WidokPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskDodajPozycje = new SimpleButton();
            this.PrzyciskUsunPozycje = new SimpleButton();
            this.SuspendLayout();
            this.etykietaNumer.Location = new System.Drawing.Point(12, 15);
            this.etykietaNumer.Text = "Numer";
            this.Numer.Location = new System.Drawing.Point(110, 12);
            this.Numer.Size = new System.Drawing.Size(260, 20);
            this.etykietaData.Location = new System.Drawing.Point(12, 41);
            this.etykietaData.Text = "Data wystawienia";
            this.DataWystawienia.Location = new System.Drawing.Point(110, 38);
            this.DataWystawienia.Size = new System.Drawing.Size(140, 20);
            this.etykietaKomentarz.Location = new System.Drawing.Point(12, 67);
            this.etykietaKomentarz.Text = "Komentarz";
            this.Komentarz.Location = new System.Drawing.Point(110, 64);
            this.Komentarz.Size = new System.Drawing.Size(260, 80);
            this.etykietaMagazyn.Location = new System.Drawing.Point(12, 153);
            this.etykietaMagazyn.Text = "Magazyn";
            this.cmbMagazyn.Location = new System.Drawing.Point(110, 150);
            this.cmbMagazyn.Size = new System.Drawing.Size(260, 20);
            this.Pozycje.Location = new System.Drawing.Point(12, 180);
            this.Pozycje.Size = new System.Drawing.Size(760, 220);
            this.Pozycje.MainView = this.WidokPozycji;
            this.WidokPozycji.GridControl = this.Pozycje;
            foreach (var (pole, opis) in new[] { ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("Jednostka", "Jm."), ("StanMagazynowy", "Stan magazynowy"), ("StanRzeczywisty", "Stan rzeczywisty"),
                ("CenaNetto", "Cena netto"), ("TypOperacji_Opis", "+/-"), ("IloscTowaru", "Różnica"), ("WartoscNetto", "Wartość netto") })
                this.WidokPozycji.Columns.AddVisible(pole, opis);
            this.WidokPozycji.CellValueChanged += (s, e) => { if (this.WidokPozycji.GetRow(e.RowHandle) is Inwentaryzacja_Pozycja p) PrzeliczRoznice(p); };
            this.PrzyciskDodajPozycje.Location = new System.Drawing.Point(12, 406);
            this.PrzyciskDodajPozycje.Size = new System.Drawing.Size(120, 23);
            this.PrzyciskDodajPozycje.Text = "Dodaj pozycję";
            this.PrzyciskDodajPozycje.Click += new System.EventHandler(this.PrzyciskDodajPozycje_Click);
            this.PrzyciskUsunPozycje.Location = new System.Drawing.Point(138, 406);
            this.PrzyciskUsunPozycje.Size = new System.Drawing.Size(120, 23);
            this.PrzyciskUsunPozycje.Text = "Usuń pozycję";
            this.PrzyciskUsunPozycje.Click += new System.EventHandler(this.PrzyciskUsunPozycje_Click);
            this.PrzyciskOK.Location = new System.Drawing.Point(616, 436);
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(697, 436);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.ClientSize = new System.Drawing.Size(784, 471);
            this.Controls.Add(this.etykietaNumer);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.etykietaData);
            this.Controls.Add(this.DataWystawienia);
            this.Controls.Add(this.etykietaKomentarz);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.etykietaMagazyn);
            this.Controls.Add(this.cmbMagazyn);
            this.Controls.Add(this.Pozycje);
            this.Controls.Add(this.PrzyciskDodajPozycje);
            this.Controls.Add(this.PrzyciskUsunPozycje);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inwentaryzacja";
            this.Load += new System.EventHandler(this.Inwentaryzacja_PK_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
