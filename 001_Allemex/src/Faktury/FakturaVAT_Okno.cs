/*
 * Edits a VAT invoice held in the caller's unit of work. On Shown the editors, the series and
 * buyer choices, and the line grid are filled from xModel, with unset dates defaulted. Each grid
 * edit recomputes the line and then the invoice totals. Zapisz copies the editors back, refuses an
 * invoice without a number or lines, and stamps the invoice's dates on every line. It then
 * recomputes the totals and commits the unit of work; closing any other way leaves Sesja
 * uncommitted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The VAT invoice's window (the layout of the internal invoice's window): number, series,
    /// dates, buyer, payment and the lines, edited in the grid; each line's values and the
    /// invoice's totals follow its quantity, net price and rate. Zapisz stores it in Sesja.
    /// </summary>
    public class FakturaVAT_Okno : XtraForm
    {
        public FakturaVAT xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        public FakturaVAT_Okno()
        {
            InitializeComponent();
        }

        private void FakturaVAT_Okno_Shown(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            TytulDokumentu.Text = xModel.TytulDokumentu;
            // The series and buyer lists are read from Sesja, the session that holds xModel, so
            // xModel.Seria and xModel.Nabywca are among the loaded items before they are selected.
            cmbSeria.Properties.Items.AddRange(FakturaVATSeria.GenerujListe(Sesja).ToArray());
            cmbSeria.SelectedItem = xModel.Seria;
            // DateTime.MinValue marks an unset date; this line must run first because the next two
            // default to the issue date shown here.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            DataSprzedazy.DateTime = xModel.DataSprzedazy == DateTime.MinValue ? DataWystawienia.DateTime : xModel.DataSprzedazy;
            TerminPlatnosci.DateTime = xModel.TerminPlatnosci == DateTime.MinValue ? DataWystawienia.DateTime : xModel.TerminPlatnosci;
            cmbNabywca.Properties.Items.AddRange(new XPCollection<xKontrahent>(Sesja).ToArray());
            cmbNabywca.SelectedItem = xModel.Nabywca;
            FormaPlatnosci.Text = xModel.FormaPlatnosci;
            Komentarz.Text = xModel.Komentarz;
            Lista.DataSource = xModel.Pozycje;
            Przelicz();
        }

        /// <summary>A changed quantity, net price or rate works the line out again; the totals follow.</summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Rows that are not invoice lines skip the line update, but the totals are still
            // recomputed.
            if (WidokListy.GetRow(e.RowHandle) is FakturaVATPozycja xPozycja)
            {
                // Only quantity, net price or rate change the line's values; edits in other
                // columns leave them as they are.
                if (e.Column == colIlosc || e.Column == colCenaNetto || e.Column == colStawkaVAT)
                    xPozycja.AktualizujWartosci();
                // The rate's label is rewritten after any edit, e.g. 23 gives "23" and 8.5 gives
                // "8.5".
                xPozycja.NazwaStawkiVat = xPozycja.WartoscStawkiVat.ToString("0.##");
            }
            Przelicz();
            WidokListy.RefreshRow(e.RowHandle);
        }

        /// <summary>The invoice's totals: the sums of its lines.</summary>
        private void Przelicz()
        {
            // The lines are summed as a list; an invoice without lines gets totals of 0.
            var Pozycje = xModel.Pozycje.Cast<FakturaVATPozycja>().ToList();
            xModel.RazemNetto = Pozycje.Sum(p => p.WartoscNetto);
            xModel.RazemVAT = Pozycje.Sum(p => p.WartoscVAT);
            xModel.RazemBrutto = Pozycje.Sum(p => p.WartoscBrutto);
            PokazRazem();
        }

        private void PokazRazem()
        {
            Razem.Text = string.Format("Razem netto: {0:N2}   VAT: {1:N2}   brutto: {2:N2}", xModel.RazemNetto, xModel.RazemVAT, xModel.RazemBrutto);
        }

        private void Link_DodajPozycje_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Lp is taken before the add, so with two lines the new one gets 3; it starts with
            // quantity 1 and rate 23.
            xModel.Pozycje.Add(new FakturaVATPozycja(Sesja) { Lp = xModel.Pozycje.Count + 1, Ilosc = 1, WartoscStawkiVat = 23, NazwaStawkiVat = "23", JM = "szt." });
            WidokListy.RefreshData();
        }

        private void Link_UsunPozycje_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is FakturaVATPozycja xPozycja)
            {
                // The line leaves the collection and is marked deleted in Sesja; the database
                // changes only when Zapisz commits.
                xModel.Pozycje.Remove(xPozycja);
                xPozycja.Delete();
                WidokListy.RefreshData();
                Przelicz();
            }
        }

        /// <summary>
        /// Puts the window into the invoice; an invoice without a number or without lines stays
        /// open with a message. Otherwise its totals are worked out and it is stored.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // CloseEditor posts a cell still being typed into its line, so the copied values and
            // totals include it.
            WidokListy.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.TytulDokumentu = TytulDokumentu.Text;
            xModel.Seria = cmbSeria.SelectedItem as FakturaVATSeria;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.DataSprzedazy = DataSprzedazy.DateTime;
            xModel.TerminPlatnosci = TerminPlatnosci.DateTime;
            xModel.Nabywca = cmbNabywca.SelectedItem as xKontrahent;
            // The receiver is set to the buyer only when the invoice has none.
            xModel.Odbiorca = xModel.Odbiorca ?? xModel.Nabywca;
            xModel.FormaPlatnosci = FormaPlatnosci.Text;
            xModel.Komentarz = Komentarz.Text;
            // Both checks run after the editors have been copied into xModel, so a refused save
            // leaves those values in the model but uncommitted.
            if (string.IsNullOrEmpty(xModel.Numer))
            {
                XtraMessageBox.Show("Uzupełnij numer dokumentu.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (xModel.Pozycje.Count == 0)
            {
                XtraMessageBox.Show("Dokument nie ma pozycji.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each line carries the invoice's issue and sale dates as saved.
            foreach (FakturaVATPozycja xPozycja in xModel.Pozycje)
            {
                xPozycja.DataWystawienia = xModel.DataWystawienia;
                xPozycja.DataSprzedazy = xModel.DataSprzedazy;
            }
            // The totals are recomputed from the lines so the stored sums match them.
            Przelicz();
            xModel.DataModyfikacji = DateTime.Now;
            // One CommitChanges writes the invoice, its lines and any removed lines together; the
            // OK result tells the caller the invoice was stored.
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private TextEdit Numer;
        private ComboBoxEdit cmbSeria;
        private DateEdit DataWystawienia;
        private DateEdit DataSprzedazy;
        private ComboBoxEdit cmbNabywca;
        private TextEdit FormaPlatnosci;
        private TextEdit TytulDokumentu;
        private DateEdit TerminPlatnosci;
        private MemoEdit Komentarz;
        private HyperLinkEdit Link_DodajPozycje;
        private HyperLinkEdit Link_UsunPozycje;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colNazwa, colIlosc, colJM, colCenaNetto, colStawkaVAT, colWartoscNetto, colWartoscVAT, colWartoscBrutto;
        private LabelControl Razem;
        private SimpleButton PrzyciskZapisz;
        private SimpleButton PrzyciskAnuluj;

        /// <summary>
        /// Columns are named "col" plus the field, e.g. "colIlosc"; the cell handler tells them
        /// apart by reference, not by name.
        /// </summary>
        private static GridColumn Kolumna(string Pole, string Tytul, int Indeks) =>
            new GridColumn { FieldName = Pole, Caption = Tytul, Name = "col" + Pole, Visible = true, VisibleIndex = Indeks };

        private void InitializeComponent()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Numer = new TextEdit();
            cmbSeria = new ComboBoxEdit();
            DataWystawienia = new DateEdit();
            DataSprzedazy = new DateEdit();
            cmbNabywca = new ComboBoxEdit();
            FormaPlatnosci = new TextEdit();
            TytulDokumentu = new TextEdit();
            TerminPlatnosci = new DateEdit();
            Komentarz = new MemoEdit();
            Link_DodajPozycje = new HyperLinkEdit { Text = "Dodaj pozycję" };
            Link_UsunPozycje = new HyperLinkEdit { Text = "Usuń pozycję" };
            Lista = new GridControl { Height = 220 };
            WidokListy = new GridView();
            colNazwa = Kolumna("NazwaTowaru", "Nazwa", 0);
            colIlosc = Kolumna("Ilosc", "Ilość", 1);
            colJM = Kolumna("JM", "J.m.", 2);
            colCenaNetto = Kolumna("CenaNetto", "Cena netto", 3);
            colStawkaVAT = Kolumna("WartoscStawkiVat", "VAT %", 4);
            colWartoscNetto = Kolumna("WartoscNetto", "Wartość netto", 5);
            colWartoscVAT = Kolumna("WartoscVAT", "Wartość VAT", 6);
            colWartoscBrutto = Kolumna("WartoscBrutto", "Wartość brutto", 7);
            WidokListy.Columns.AddRange(new[] { colNazwa, colIlosc, colJM, colCenaNetto, colStawkaVAT, colWartoscNetto, colWartoscVAT, colWartoscBrutto });
            WidokListy.GridControl = Lista;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Razem = new LabelControl();
            PrzyciskZapisz = new SimpleButton { Text = "Zapisz" };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };

            layoutControl1.AddItem("Numer", Numer);
            layoutControl1.AddItem("Tytuł dokumentu", TytulDokumentu);
            layoutControl1.AddItem("Seria", cmbSeria);
            layoutControl1.AddItem("Data wystawienia", DataWystawienia);
            layoutControl1.AddItem("Data sprzedaży", DataSprzedazy);
            layoutControl1.AddItem("Nabywca", cmbNabywca);
            layoutControl1.AddItem("Forma płatności", FormaPlatnosci);
            layoutControl1.AddItem("Termin płatności", TerminPlatnosci);
            layoutControl1.AddItem("Komentarz", Komentarz);
            layoutControl1.AddItem("", Link_DodajPozycje);
            layoutControl1.AddItem("", Link_UsunPozycje);
            layoutControl1.AddItem("Pozycje", Lista);
            layoutControl1.AddItem("", Razem);
            layoutControl1.AddItem("", PrzyciskZapisz);
            layoutControl1.AddItem("", PrzyciskAnuluj);

            WidokListy.CellValueChanged += WidokListy_CellValueChanged;
            Link_DodajPozycje.OpenLink += Link_DodajPozycje_OpenLink;
            Link_UsunPozycje.OpenLink += Link_UsunPozycje_OpenLink;
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            Shown += FakturaVAT_Okno_Shown;
            Controls.Add(layoutControl1);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(820, 640);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Faktura VAT";
        }
    }
}
