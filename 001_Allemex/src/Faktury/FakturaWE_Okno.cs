/*
 * Edits one WE invoice inside the UnitOfWork it is given, so Sesja and xModel must both be set
 * before the window is shown. Shown copies the invoice into the controls and loads the series and
 * buyers from that same session. Edits in the grid work out the changed line and the invoice
 * totals again. Zapisz copies the controls back into the invoice, checks it, picks its number and
 * stores it, then closes with OK.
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
    /// The Faktura WE's window (the layout of the VAT invoice's window): number, series, dates,
    /// buyer, payment, currency and the lines, edited in the grid; each line's values and the
    /// invoice's totals follow its quantity, net price and rate. Zapisz stores it in Sesja; an
    /// empty number is taken from the chosen series.
    /// </summary>
    public class FakturaWE_Okno : XtraForm
    {
        public FakturaWE xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        public FakturaWE_Okno()
        {
            InitializeComponent();
        }

        private void FakturaWE_Okno_Shown(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            // Series and buyers are read through Sesja, so the objects picked in the combos belong
            // to the invoice's own session.
            cmbSeria.Properties.Items.AddRange(new XPCollection<FakturaWE_SeriaNumeracji>(Sesja).ToArray());
            // An invoice without a series gets the first series in the list, or none when no
            // series exists.
            cmbSeria.SelectedItem = xModel.Seria ?? (cmbSeria.Properties.Items.Count > 0 ? cmbSeria.Properties.Items[0] : null);
            DataWystawienia.DateTime = xModel.DataWystawienia;
            DataSprzedazy.DateTime = xModel.DataSprzedazy;
            TerminPlatnosci.DateTime = xModel.TerminPlatnosci;
            cmbNabywca.Properties.Items.AddRange(new XPCollection<xKontrahent>(Sesja).ToArray());
            cmbNabywca.SelectedItem = xModel.Kontrahent;
            FormaPlatnosci.Text = xModel.FormaPlatnosci;
            Waluta.Text = string.IsNullOrEmpty(xModel.Waluta) ? "PLN" : xModel.Waluta;
            Komentarz.Text = xModel.Komentarz;
            Lista.DataSource = xModel.Pozycje;
            // Working out the totals on show fills the Razem label and the derived totals before
            // any edit.
            Przelicz();
        }

        /// <summary>A changed quantity, net price or rate works the line out again; the totals follow.</summary>
        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (WidokListy.GetRow(e.RowHandle) is FakturaWE_Pozycja xPozycja)
            {
                xPozycja.Przelicz();
                // The rate's name is rewritten from its percent, so a rate of 23 becomes "23" and
                // replaces any other name.
                xPozycja.NazwaStawkiVAT = xPozycja.WartoscStawkiVAT.ToString();
            }
            Przelicz();
            // Redraws the row so the line values just worked out become visible.
            WidokListy.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// The invoice's totals: net and stock cost by FakturaWE.Przelicz, gross and the mass (lines
        /// in kg or Mg) summed here, the PLN net value by the rate (1 for PLN).
        /// </summary>
        private void Przelicz()
        {
            xModel.Przelicz();
            xModel.WartoscBrutto = xModel.Pozycje.Sum(p => p.WartoscBrutto);
            // Mg is turned into kg and other units are left out, so 2 Mg plus 500 kg gives 2500.
            xModel.RazemIlosc_Kg = xModel.Pozycje.Where(p => p.Jednostka == "kg").Sum(p => p.Ilosc) + xModel.Pozycje.Where(p => p.Jednostka == "Mg").Sum(p => p.Ilosc * 1000m);
            // Reads the currency from the text box, not from the invoice. A zero rate counts as 1,
            // so 100.00 EUR at 4.30 gives 430.00, and at rate 0 it gives 100.00.
            xModel.WartoscNetto_PLN = Math.Round(xModel.WartoscNetto * (Waluta.Text == "PLN" || xModel.Waluta_Kurs == 0 ? 1m : xModel.Waluta_Kurs), 2);
            Razem.Text = string.Format("Razem netto: {0:N2}   VAT: {1:N2}   brutto: {2:N2}", xModel.WartoscNetto, xModel.WartoscBrutto - xModel.WartoscNetto, xModel.WartoscBrutto);
        }

        private void Link_DodajPozycje_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The new line is numbered after the last one and starts at quantity 1, in kg, at 0%
            // VAT.
            xModel.Pozycje.Add(new FakturaWE_Pozycja(Sesja) { Lp = xModel.Pozycje.Count + 1, Ilosc = 1, WartoscStawkiVAT = 0, NazwaStawkiVAT = "0", Jednostka = "kg" });
            WidokListy.RefreshData();
        }

        private void Link_UsunPozycje_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (WidokListy.GetFocusedRow() is FakturaWE_Pozycja xPozycja)
            {
                xModel.Pozycje.Remove(xPozycja);
                xPozycja.Delete();
                int Lp = 1;
                foreach (var p in xModel.Pozycje.OrderBy(p => p.Lp)) p.Lp = Lp++;
                WidokListy.RefreshData();
                Przelicz();
            }
        }

        /// <summary>
        /// Puts the window into the invoice; an empty number is the chosen series' next one. An
        /// invoice without a number (no series) or without lines stays open with a message.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value reaches the line before the totals
            // are read.
            WidokListy.CloseEditor();
            xModel.Seria = cmbSeria.SelectedItem as FakturaWE_SeriaNumeracji;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.DataSprzedazy = DataSprzedazy.DateTime;
            xModel.TerminPlatnosci = TerminPlatnosci.DateTime;
            xModel.Kontrahent = cmbNabywca.SelectedItem as xKontrahent;
            // When no recipient is set, the buyer becomes the recipient.
            xModel.Odbiorca = xModel.Odbiorca ?? xModel.Kontrahent;
            xModel.FormaPlatnosci = FormaPlatnosci.Text;
            xModel.Waluta = Waluta.Text;
            xModel.Komentarz = Komentarz.Text;
            // The checks run after the fields are copied, so a refused invoice keeps the window's
            // values in memory while staying open.
            if (string.IsNullOrWhiteSpace(Numer.Text) && xModel.Seria == null)
            {
                XtraMessageBox.Show("Uzupełnij numer dokumentu albo wybierz serię numeracji (Ustawienia).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (xModel.Pozycje.Count == 0)
            {
                XtraMessageBox.Show("Dokument nie ma pozycji.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Seria is non-null here because of the first check. GenerujNumer also moves the
            // series' next number on, so this runs only when the number field is empty.
            xModel.Numer = string.IsNullOrWhiteSpace(Numer.Text) ? xModel.Seria.GenerujNumer(xModel.DataWystawienia) : Numer.Text;
            Przelicz();
            xModel.Zapisz();
            DialogResult = DialogResult.OK;
            Close();
        }

        private TextEdit Numer;
        private ComboBoxEdit cmbSeria;
        private DateEdit DataWystawienia;
        private DateEdit DataSprzedazy;
        private ComboBoxEdit cmbNabywca;
        private TextEdit FormaPlatnosci;
        private TextEdit Waluta;
        private DateEdit TerminPlatnosci;
        private MemoEdit Komentarz;
        private HyperLinkEdit Link_DodajPozycje;
        private HyperLinkEdit Link_UsunPozycje;
        private GridControl Lista;
        private GridView WidokListy;
        private LabelControl Razem;
        private SimpleButton PrzyciskZapisz;
        private SimpleButton PrzyciskAnuluj;

        /// <summary>
        /// Only Nazwa through VAT % are editable; Lp and the three values are worked out by the
        /// code. Anuluj closes the window with Cancel through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Numer = new TextEdit();
            cmbSeria = new ComboBoxEdit();
            DataWystawienia = new DateEdit();
            DataSprzedazy = new DateEdit();
            cmbNabywca = new ComboBoxEdit();
            FormaPlatnosci = new TextEdit();
            Waluta = new TextEdit();
            TerminPlatnosci = new DateEdit();
            Komentarz = new MemoEdit();
            Link_DodajPozycje = new HyperLinkEdit { Text = "Dodaj pozycję" };
            Link_UsunPozycje = new HyperLinkEdit { Text = "Usuń pozycję" };
            Lista = new GridControl { Height = 220 };
            WidokListy = new GridView();
            string[] Pola = { "Lp", "Nazwa", "Ilosc", "Jednostka", "CenaNetto", "WartoscStawkiVAT", "WartoscNetto", "WartoscVAT", "WartoscBrutto" };
            string[] Naglowki = { "Lp", "Nazwa", "Ilość", "J.m.", "Cena netto", "VAT %", "Wartość netto", "Wartość VAT", "Wartość brutto" };
            for (int i = 0; i < Pola.Length; i++)
                WidokListy.Columns.Add(new GridColumn { FieldName = Pola[i], Caption = Naglowki[i], Name = "col" + Pola[i], Visible = true, VisibleIndex = i, OptionsColumn = { AllowEdit = i >= 1 && i <= 5 } });
            WidokListy.GridControl = Lista;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Razem = new LabelControl();
            PrzyciskZapisz = new SimpleButton { Text = "Zapisz" };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };

            layoutControl1.AddItem("Numer (pusty: z serii)", Numer);
            layoutControl1.AddItem("Seria", cmbSeria);
            layoutControl1.AddItem("Data wystawienia", DataWystawienia);
            layoutControl1.AddItem("Data sprzedaży", DataSprzedazy);
            layoutControl1.AddItem("Nabywca", cmbNabywca);
            layoutControl1.AddItem("Forma płatności", FormaPlatnosci);
            layoutControl1.AddItem("Termin płatności", TerminPlatnosci);
            layoutControl1.AddItem("Waluta", Waluta);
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
            Shown += FakturaWE_Okno_Shown;
            Controls.Add(layoutControl1);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(820, 660);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Faktura WE";
        }
    }
}
