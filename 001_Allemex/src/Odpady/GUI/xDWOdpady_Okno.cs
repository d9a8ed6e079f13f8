/*
 * The window edits the xDWOdpady handed to it in xModel, so xModel must be set before the form
 * loads: Load reads the header from it and binds the grid straight to its Pozycje collection. The
 * add and delete buttons change that collection in the model's own session. OK writes the header
 * back, then the lines, then the totals, in that order, because the totals are summed from the
 * lines it has just valued.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// A DW Odpady document (internal waste issue), in the plainest form of the opening balance's
    /// window: number, date, warehouse, comment, and its lines typed in the grid. OK values each
    /// line at quantity × price, totals the document and commits its unit of work.
    /// </summary>
    public class xDWOdpady_Okno : OknoFormularza
    {
        public xDWOdpady xModel { get; set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private ComboBoxEdit cmbMagazyn;
        private MemoEdit Komentarz;
        private DevExpress.XtraGrid.GridControl Pozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycji;
        private SimpleButton PrzyciskDodajPozycje, PrzyciskUsunPozycje;

        public xDWOdpady_Okno()
        {
            InitializeComponent();
        }

        private void xDWOdpady_Okno_Load(object sender, EventArgs e)
        {
            cmbMagazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(xModel.Session).ToArray());
            // A document with no warehouse yet gets the first warehouse marked Domyslny; if none
            // is marked, the combo stays empty and OK later stores null.
            cmbMagazyn.SelectedItem = xModel.Magazyn ?? new XPCollection<Magazyn>(xModel.Session).FirstOrDefault(m => m.Domyslny);
            Numer.Text = xModel.Numer;
            // DateTime.MinValue means the date was never set, so a new document opens at today.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
            Pozycje.DataSource = xModel.Pozycje;
        }

        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            // The line is made in the document's session, pointed at the document, and starts in
            // kg; the refresh makes the new row show in the grid.
            new xDWOdpady_Pozycja(xModel.Session) { Dokument = xModel, Jednostka = "kg" };
            WidokPozycji.RefreshData();
        }

        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            // Only the focused row is deleted; with no row focused nothing happens apart from the
            // refresh.
            if (WidokPozycji.GetFocusedRow() is xDWOdpady_Pozycja pozycja) pozycja.Delete();
            WidokPozycji.RefreshData();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Closing the open cell editor puts a value still being typed into the model, so it
            // counts in the totals below.
            WidokPozycji.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            xModel.Komentarz = Komentarz.Text;
            foreach (xDWOdpady_Pozycja pozycja in xModel.Pozycje)
            {
                pozycja.DataWystawienia = xModel.DataWystawienia;
                pozycja.Magazyn = xModel.Magazyn;
                // Rounded to 2 places, with halves going away from zero: 2.5 × 1.01 = 2.525 gives
                // 2.53, not 2.52.
                pozycja.WartoscNetto = Math.Round(pozycja.IloscTowaru * pozycja.CenaNetto, 2, MidpointRounding.AwayFromZero);
                pozycja.Save();
            }
            // The header totals are summed from the lines after rounding, so the document value
            // always equals the sum of its rounded lines.
            xModel.IloscTowaru = xModel.Pozycje.Sum(p => p.IloscTowaru);
            xModel.WartoscNetto = xModel.Pozycje.Sum(p => p.WartoscNetto);
            xModel.Save();
            (xModel.Session as UnitOfWork)?.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.cmbMagazyn = new ComboBoxEdit();
            this.Komentarz = new MemoEdit();
            this.Pozycje = new DevExpress.XtraGrid.GridControl();
            this.WidokPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskDodajPozycje = new SimpleButton { Name = "PrzyciskDodajPozycje", Text = "Dodaj pozycję" };
            this.PrzyciskUsunPozycje = new SimpleButton { Name = "PrzyciskUsunPozycje", Text = "Usuń pozycję" };
            this.SuspendLayout();
            Pole("Numer", this.Numer);
            Pole("Data wystawienia", this.DataWystawienia);
            Pole("Magazyn", this.cmbMagazyn);
            Pole("Komentarz", this.Komentarz, 40);
            this.Pozycje.MainView = this.WidokPozycji;
            this.WidokPozycji.GridControl = this.Pozycje;
            foreach (var (pole, opis) in new[] { ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("RodzajOdpadu", "Rodzaj odpadu"), ("IloscTowaru", "Ilość"), ("Jednostka", "Jm."), ("CenaNetto", "Cena netto"), ("WartoscNetto", "Wartość netto") })
                this.WidokPozycji.Columns.AddVisible(pole, opis);
            Blok(this.Pozycje, 720, 200);
            Przyciski((this.PrzyciskDodajPozycje, this.PrzyciskDodajPozycje_Click), (this.PrzyciskUsunPozycje, this.PrzyciskUsunPozycje_Click));
            Zakoncz(this.PrzyciskOK_Click, "xDWOdpady_Okno", "DW odpadów", 744);
            this.Load += new EventHandler(this.xDWOdpady_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
