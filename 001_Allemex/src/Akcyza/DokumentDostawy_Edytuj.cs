/*
 * Edits one delivery document's header fields and lines. Stan and Dane must be set before the form
 * loads, since Load and OK read them. Load copies the document into the editors, or, with no
 * document, sets all three dates to now. The line links open DokumentDostawy_Pozycja_Okno and
 * refresh the grid afterwards. When adding, the new document is made in Controller.Session, either
 * by the first added line or by OK, and kept in Nowy so lines and header land on one object. OK
 * copies the editors back, numbers a blank document, and only then clears Zapisuj.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Edits a delivery document: number, dates of issue, dispatch and receipt, place of delivery,
    /// remarks and its lines (each in DokumentDostawy_Pozycja_Okno). Adding makes a new document
    /// (Dane becomes it); OK writes the editors into it and clears Zapisuj, which tells the list
    /// the content is confirmed.
    /// </summary>
    public class DokumentDostawy_Edytuj : XtraForm
    {
        /// <summary>
        /// In Dodawanie the document comes from Nowy, not from Dane.
        /// </summary>
        public Stany Stan { get; set; }

        /// <summary>The document edited; for adding, the list's collection until OK makes the new document.</summary>
        public object Dane { get; set; }

        /// <summary>True until OK: the list then rolls the changes back.</summary>
        public bool Zapisuj { get; private set; } = true;

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private DateEdit DataWysylki;
        private DateEdit DataOdbioru;
        private TextEdit Odbior_Miasto;
        private TextEdit Odbior_KodPocztowy;
        private MemoEdit Uwagi;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraGrid.GridControl Pozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycji;
        private HyperLinkEdit Link_DodajPozycje;
        private HyperLinkEdit Link_ModyfikujPozycje;
        private HyperLinkEdit Link_UsunPozycje;

        /// <summary>The document being added, made with its first line (or at OK).</summary>
        private DokumentDostawy Nowy;

        /// <summary>
        /// Controls docked Top are added bottom to top, with Numer last, so Numer ends up topmost.
        /// Each label is added right after its editor so it docks just above it. Likewise OK, added
        /// last, sits below Anuluj.
        /// </summary>
        public DokumentDostawy_Edytuj()
        {
            Numer = new TextEdit { Name = "Numer" };
            DataWystawienia = new DateEdit { Name = "DataWystawienia" };
            DataWysylki = new DateEdit { Name = "DataWysylki" };
            DataOdbioru = new DateEdit { Name = "DataOdbioru" };
            Odbior_Miasto = new TextEdit { Name = "Odbior_Miasto" };
            Odbior_KodPocztowy = new TextEdit { Name = "Odbior_KodPocztowy" };
            Uwagi = new MemoEdit { Name = "Uwagi", Height = 60 };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Pozycje = new DevExpress.XtraGrid.GridControl { Name = "Pozycje", Height = 140 };
            WidokPozycji = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = Pozycje };
            // pola and naglowki pair by index and must keep the same length.
            string[] pola = { "LP", "NazwaWyrobu", "KodCN", "Jednostka", "Ilosc", "Cena", "WartoscZAkcyza" };
            string[] naglowki = { "Lp", "Wyrób", "Kod CN", "J.m.", "Ilość", "Cena", "Wartość z akcyzą" };
            for (int i = 0; i < pola.Length; i++)
                WidokPozycji.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pola[i], Caption = naglowki[i], Visible = true, VisibleIndex = i });
            WidokPozycji.OptionsBehavior.Editable = false;
            Pozycje.MainView = WidokPozycji;
            Pozycje.ViewCollection.Add(WidokPozycji);
            // Double-clicking the grid does the same as Modyfikuj pozycję; the event args are not
            // used.
            Pozycje.DoubleClick += (s, e) => Link_ModyfikujPozycje_OpenLink(s, null);
            Link_DodajPozycje = new HyperLinkEdit { Name = "Link_DodajPozycje", Text = "Dodaj pozycję" };
            Link_DodajPozycje.OpenLink += Link_DodajPozycje_OpenLink;
            Link_ModyfikujPozycje = new HyperLinkEdit { Name = "Link_ModyfikujPozycje", Text = "Modyfikuj pozycję" };
            Link_ModyfikujPozycje.OpenLink += Link_ModyfikujPozycje_OpenLink;
            Link_UsunPozycje = new HyperLinkEdit { Name = "Link_UsunPozycje", Text = "Usuń pozycję" };
            Link_UsunPozycje.OpenLink += Link_UsunPozycje_OpenLink;
            var Pola = new Control[] { Link_UsunPozycje, Link_ModyfikujPozycje, Link_DodajPozycje, Pozycje, Uwagi, Odbior_KodPocztowy, Odbior_Miasto, DataOdbioru, DataWysylki, DataWystawienia, Numer };
            var Opisy = new[] { null, null, null, "Pozycje:", "Uwagi:", "Kod pocztowy odbioru:", "Miejscowość odbioru:", "Data odbioru:", "Data wysyłki:", "Data wystawienia:", "Numer:" };
            for (int i = 0; i < Pola.Length; i++)
            {
                Pola[i].Dock = DockStyle.Top;
                Controls.Add(Pola[i]);
                if (Opisy[i] != null)
                    Controls.Add(new LabelControl { Text = Opisy[i], Dock = DockStyle.Top });
            }
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            // Esc or Anuluj closes the form without reaching the OK handler, so Zapisuj stays
            // true.
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(620, 620);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dokument dostawy";
            Load += DokumentDostawy_Edytuj_Load;
        }

        /// <summary>
        /// When Dane is not a DokumentDostawy, as when adding, the editors stay empty apart from
        /// the dates. The grid stays unbound until a first line creates Nowy.
        /// </summary>
        private void DokumentDostawy_Edytuj_Load(object sender, EventArgs e)
        {
            DokumentDostawy Dokument = Dane as DokumentDostawy;
            if (Dokument == null)
            {
                DataWystawienia.DateTime = DataWysylki.DateTime = DataOdbioru.DateTime = DateTime.Now;
                return;
            }
            Pozycje.DataSource = Dokument.Pozycje;
            Numer.Text = Dokument.Numer;
            DataWystawienia.DateTime = Dokument.DataWystawienia;
            DataWysylki.DateTime = Dokument.DataWysylki;
            DataOdbioru.DateTime = Dokument.DataOdbioru;
            Odbior_Miasto.Text = Dokument.Odbior_Miasto;
            Odbior_KodPocztowy.Text = Dokument.Odbior_KodPocztowy;
            Uwagi.Text = Dokument.Uwagi;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // When adding, this reuses Nowy if a line already created it, otherwise it makes the
            // document now, so one form adds at most one document. When editing, a Dane that is
            // not a document gives null: nothing is written and Zapisuj stays true.
            DokumentDostawy Dokument = Stan == Stany.Dodawanie ? Nowy ?? new DokumentDostawy(Controller.Session) : Dane as DokumentDostawy;
            if (Dokument != null)
            {
                Dokument.Numer = Numer.Text;
                Dokument.DataWystawienia = DataWystawienia.DateTime;
                Dokument.DataWysylki = DataWysylki.DateTime;
                Dokument.DataOdbioru = DataOdbioru.DateTime;
                Dokument.Odbior_Miasto = Odbior_Miasto.Text;
                Dokument.Odbior_KodPocztowy = Odbior_KodPocztowy.Text;
                Dokument.Uwagi = Uwagi.Text;
                // With no number typed, the document is numbered from the delivery documents' series.
                if (string.IsNullOrWhiteSpace(Dokument.Numer))
                    DokumentDostawy_Ustawienia.GenerujNumer(Dokument);
                // Dane is replaced by the document so the caller can read what was added.
                Dane = Dokument;
                Zapisuj = false;
            }
            Close();
        }

        /// <summary>The document the lines belong to: the edited one, or the one being added (made now).</summary>
        private DokumentDostawy Dokument()
        {
            // While editing, lines belong to Dane's document. While adding, the first call creates
            // Nowy and binds the grid to its lines, and later calls return the same object.
            if (Stan != Stany.Dodawanie)
                return Dane as DokumentDostawy;
            if (Nowy == null)
            {
                Nowy = new DokumentDostawy(Controller.Session);
                Pozycje.DataSource = Nowy.Pozycje;
            }
            return Nowy;
        }

        /// <summary>Opens the line's window; a line saved there shows in the grid.</summary>
        private void EdytujPozycje(DokumentDostawy_Pozycja Pozycja)
        {
            // The line is edited in place. The dialog result is not checked, so the grid is
            // refreshed either way.
            using (DokumentDostawy_Pozycja_Okno Okno = new DokumentDostawy_Pozycja_Okno { Pozycja = Pozycja, Numer = Pozycja.LP })
                Okno.ShowDialog(this);
            WidokPozycji.RefreshData();
        }

        private void Link_DodajPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            DokumentDostawy Dokument = this.Dokument();
            if (Dokument == null)
                return;
            // LP is one past the current line count, so with three lines the new one gets 4. Text
            // fields start as empty strings.
            DokumentDostawy_Pozycja Pozycja = new DokumentDostawy_Pozycja(Dokument.Session) { LP = Dokument.Pozycje.Count + 1, NazwaWyrobu = "", Kod_CN = "", Jednostka = "", Adnotacja = "" };
            // The line exists in the document's session before the dialog opens. OK attaches it to
            // the document, and any other result deletes the unattached object.
            using (DokumentDostawy_Pozycja_Okno Okno = new DokumentDostawy_Pozycja_Okno { Pozycja = Pozycja, Numer = Pozycja.LP })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Dokument.Pozycje.Add(Pozycja);
                else
                    Pozycja.Delete();
            WidokPozycji.RefreshData();
        }

        private void Link_ModyfikujPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Does nothing when no row is focused or the focused row is not a line.
            if (WidokPozycji.GetFocusedRow() is DokumentDostawy_Pozycja Pozycja)
                EdytujPozycje(Pozycja);
        }

        private void Link_UsunPozycje_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (WidokPozycji.GetFocusedRow() is DokumentDostawy_Pozycja Pozycja)
            {
                // Deletes the line through its session. The LP of the remaining lines is not
                // renumbered.
                Pozycja.Delete();
                WidokPozycji.RefreshData();
            }
        }
    }
}
