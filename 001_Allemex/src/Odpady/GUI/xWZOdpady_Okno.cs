/*
 * Edits a waste issue document and its lines in the unit of work Sesja, which the caller sets
 * together with xModel before Load. Load fills the header editors, defaulting the date, UUID,
 * series and warehouse, and binds the grid to the document's lines. Adding writes the header back
 * first, so a new line copies the current UUID and date. OK writes the header, numbers and totals
 * the document, posts stock and commits. Closing a new, already stored document without OK deletes
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The waste issue document (WZ Odpady): series, number, date, warehouse, contractor, issuer and
    /// comment, with its lines edited in xWZOdpadyPozycja_Okno. OK numbers a new document in its
    /// series, totals it and commits its unit of work.
    /// </summary>
    public class xWZOdpady_Okno : XtraForm
    {
        public UnitOfWork Sesja { get; set; }
        public xWZOdpady xModel { get; set; }

        private ComboBoxEdit cmbSeria, cmbMagazyn, cmbKontrahent;
        private TextEdit Numer, Wystawil;
        private DateEdit DataWystawienia;
        private MemoEdit Komentarz;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private SimpleButton PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK, PrzyciskAnuluj;

        public xWZOdpady_Okno()
        {
            InitializeComponent();
        }

        /// <summary>Whether the window was opened on a new document.</summary>
        private bool nowy;

        private void xWZOdpady_Okno_Load(object sender, EventArgs e)
        {
            // Captured at load: Id 0 means not yet stored. A line save can store the document
            // later, and FormClosed needs to know it started new.
            nowy = xModel.Id == 0;
            if (xModel.DataWystawienia == DateTime.MinValue) xModel.DataWystawienia = DateTime.Today;
            // Every new line copies this UUID into UUID_Dokumentu, so the document needs one
            // before any line is added.
            if (string.IsNullOrEmpty(xModel.UUID)) xModel.UUID = Guid.NewGuid().ToString();
            // A database without WZ series gets the default one first, so that the list offers it.
            var seria = xModel.Seria ?? WZOdpadySeria.PobierzDomyslna(Sesja);
            cmbSeria.Properties.Items.AddRange(WZOdpadySeria.GenerujListe(Sesja).ToArray());
            // The chosen series is added when the generated list lacks it, so SelectedItem can
            // show it.
            if (!cmbSeria.Properties.Items.Contains(seria)) cmbSeria.Properties.Items.Add(seria);
            cmbSeria.SelectedItem = seria;
            cmbMagazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(Sesja).ToArray());
            cmbMagazyn.SelectedItem = xModel.Magazyn ?? new XPCollection<Magazyn>(Sesja).FirstOrDefault(m => m.Domyslny);
            cmbKontrahent.Properties.Items.AddRange(new XPCollection<xKontrahent>(Sesja).ToArray());
            cmbKontrahent.SelectedItem = xModel.Kontrahent;
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Wystawil.Text = xModel.Wystawil;
            Komentarz.Text = xModel.Komentarz;
            Lista.DataSource = xModel.Pozycje;
            // A document without a number is titled as being added; otherwise the title carries
            // its number.
            Text = string.IsNullOrEmpty(xModel.Numer) ? "WZ odpadów - dodawanie" : "WZ odpadów " + xModel.Numer;
        }

        /// <summary>A new line (in kilograms) in the line window; it stays on the document when that window saves it.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // The header is written first so the new line takes the document's current UUID and
            // issue date.
            UstawNaglowek();
            // Lp is one past the current line count; with three lines the new one gets 4.
            int lp = xModel.Pozycje.Count + 1;
            var pozycja = new xWZOdpadyPozycja(Sesja)
            {
                Dokument = xModel, Lp = lp, Status = DaneStatus.Add, UUID = Guid.NewGuid().ToString(),
                UUID_Dokumentu = xModel.UUID, DataWystawienia = xModel.DataWystawienia, Jednostka = "kg"
            };
            // A cancelled line window deletes the new line object, so it does not remain in the
            // unit of work.
            if (!EdytujPozycje(pozycja)) pozycja.Delete();
            Lista.RefreshDataSource();
        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused, for example in an empty grid.
            if (!(WidokListy.GetFocusedRow() is xWZOdpadyPozycja pozycja)) return;
            pozycja.Status = DaneStatus.Edit;
            EdytujPozycje(pozycja);
            Lista.RefreshDataSource();
        }

        /// <summary>The line in its window, which reads its goods item: a line without one gets an empty one (in its unit), as the window's save gives it.</summary>
        private bool EdytujPozycje(xWZOdpadyPozycja pozycja)
        {
            if (pozycja.Towar == null) pozycja.Towar = new xTOWMaster { Jednostka = pozycja.Jednostka };
            using (var okno = new xWZOdpadyPozycja_Okno { xModel = pozycja })
                return okno.ShowDialog(this) == DialogResult.OK;
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // The line is deleted only after the user answers Yes to the confirmation naming its
            // goods.
            if (!(WidokListy.GetFocusedRow() is xWZOdpadyPozycja pozycja) || Okna.Tak(this, "Czy usunąć pozycję " + pozycja.NazwaTowaru + "?") != DialogResult.Yes) return;
            pozycja.Delete();
            Lista.RefreshDataSource();
        }

        /// <summary>Puts what the header editors show on the document.</summary>
        private void UstawNaglowek()
        {
            xModel.Seria = cmbSeria.SelectedItem as WZOdpadySeria;
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
            xModel.Kontrahent = cmbKontrahent.SelectedItem as xKontrahent;
            xModel.Wystawil = Wystawil.Text;
            xModel.Komentarz = Komentarz.Text;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            UstawNaglowek();
            // As in PWO, a number is drawn only for an empty number field with a series chosen; a
            // typed number is kept.
            if (string.IsNullOrEmpty(xModel.Numer) && xModel.Seria != null)
            {
                WZOdpadySeria.GenerujNumer(xModel);
                xModel.DataUtworzenia = DateTime.Now;
            }
            xModel.DataModyfikacji = DateTime.Now;
            // The totals are computed before the stock posting and the save, and one CommitChanges
            // then stores them all together.
            xModel.Przelicz();
            xModel.ZapiszMagazyn();
            xModel.Zapisz();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The line window stores a line by committing the unit of work, and with it a new
        /// document: a new document left without OK is deleted again, with its lines.
        /// </summary>
        private void xWZOdpady_Okno_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing is undone after OK, for a document that was opened already stored, or for
            // one still unstored (Id 0).
            if (DialogResult == DialogResult.OK || !nowy || xModel.Id == 0) return;
            xModel.Delete();
            Sesja.CommitChanges();
        }

        /// <summary>
        /// Lays out the header editors in a column 26 pixels apart, with 46 after the memo, then
        /// the grid, then a button row with a wider gap after the delete button. Anuluj has no
        /// click handler and closes the form through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbSeria = new ComboBoxEdit();
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.cmbMagazyn = new ComboBoxEdit();
            this.cmbKontrahent = new ComboBoxEdit();
            this.Wystawil = new TextEdit();
            this.Komentarz = new MemoEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskDodaj = new SimpleButton { Name = "PrzyciskDodaj", Text = "Dodaj pozycję" };
            this.PrzyciskModyfikuj = new SimpleButton { Name = "PrzyciskModyfikuj", Text = "Modyfikuj pozycję" };
            this.PrzyciskUsun = new SimpleButton { Name = "PrzyciskUsun", Text = "Usuń pozycję" };
            this.PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK" };
            this.PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.SuspendLayout();
            int y = 12;
            foreach (var (opis, pole) in new (string, Control)[] { ("Seria", cmbSeria), ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Magazyn", cmbMagazyn), ("Kontrahent", cmbKontrahent), ("Wystawił", Wystawil), ("Komentarz", Komentarz) })
            {
                this.Controls.Add(new LabelControl { Text = opis, Location = new System.Drawing.Point(12, y + 3), AutoSize = true });
                pole.Location = new System.Drawing.Point(130, y);
                pole.Size = new System.Drawing.Size(360, pole == Komentarz ? 40 : 20);
                this.Controls.Add(pole);
                y += pole == Komentarz ? 46 : 26;
            }
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            foreach (var (pole, opis) in new[] { ("Lp", "Lp"), ("NazwaTowaru", "Nazwa towaru"), ("KodOdpadu", "Kod odpadu"), ("IloscTowaru", "Ilość"), ("Jednostka", "Jm."), ("CenaNetto", "Cena netto"), ("WartoscNetto", "Wartość netto"), ("NazwaStawkiVAT", "VAT") })
                this.WidokListy.Columns.AddVisible(pole, opis);
            this.WidokListy.DoubleClick += new EventHandler(this.PrzyciskModyfikuj_Click);
            this.Lista.Location = new System.Drawing.Point(12, y + 6);
            this.Lista.Size = new System.Drawing.Size(760, 220);
            this.Controls.Add(this.Lista);
            y += 232;
            int x = 12;
            foreach (var (przycisk, akcja) in new (SimpleButton, EventHandler)[] { (PrzyciskDodaj, PrzyciskDodaj_Click), (PrzyciskModyfikuj, PrzyciskModyfikuj_Click), (PrzyciskUsun, PrzyciskUsun_Click), (PrzyciskOK, PrzyciskOK_Click), (PrzyciskAnuluj, null) })
            {
                przycisk.Location = new System.Drawing.Point(x, y);
                przycisk.Size = new System.Drawing.Size(120, 24);
                if (akcja != null) przycisk.Click += akcja;
                this.Controls.Add(przycisk);
                x += przycisk == PrzyciskUsun ? 280 : 126;
            }
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(784, y + 36);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "xWZOdpady_Okno";
            this.Text = "WZ odpadów";
            this.Load += new EventHandler(this.xWZOdpady_Okno_Load);
            this.FormClosed += new FormClosedEventHandler(this.xWZOdpady_Okno_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
