/*
 * Edits one correction in a dialog. On Shown the header fields are filled from xModel and its
 * Pozycje are bound to the grid. Each cell change recomputes the whole document through
 * xModel.PrzeliczDokument and redraws the totals. Zapisz copies the header back, checks the
 * number, recomputes once more, saves and commits Sesja. The caller sets xModel and Sesja first.
 * The grid edits the line objects in Pozycje directly, so their changes stay in Sesja until the
 * commit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The correction of a VAT invoice: number, date, reason and the corrected invoice's lines,
    /// each with its change of quantity and net price (Nowa_Ilosc, Nowa_CenaNetto: +/- to the
    /// invoice's); the line's and the correction's amounts follow. Zapisz stores it in Sesja.
    /// </summary>
    public class xFVATKorekta_Okno : XtraForm
    {
        public xFVATKorekta xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        public xFVATKorekta_Okno()
        {
            InitializeComponent();
        }

        private void xFVATKorekta_Okno_Shown(object sender, EventArgs e)
        {
            Numer.Text = xModel.Numer;
            // A correction with no date yet (DateTime.MinValue) starts dated today.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            PowodKorekty.Text = xModel.PowodKorekty;
            Dokument.Text = "Korygowana faktura: " + xModel.NumerDokumentuZrodlowego + ", nabywca: " + xModel.Nabywca_NazwaKontrahenta;
            // The grid is bound to the live line objects, so typed changes land in them at once.
            Lista.DataSource = xModel.Pozycje;
            Przelicz();
        }

        private void WidokListy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Przelicz();
            // RefreshRow redraws the row's computed amounts, which changed without passing through
            // the grid.
            WidokListy.RefreshRow(e.RowHandle);
        }

        private void Przelicz()
        {
            xModel.PrzeliczDokument();
            // The totals line is rebuilt from xModel after each recomputation, with two decimals.
            Razem.Text = string.Format("Przed korektą brutto: {0:N2}   korekta netto: {1:N2}, VAT: {2:N2}, brutto: {3:N2}   po korekcie brutto: {4:N2}",
                xModel.PrzedKorekta_WartoscBrutto, xModel.RazemNetto_Korekta, xModel.RazemVAT_Korekta, xModel.RazemBrutto_Korekta, xModel.PoKorekcie_WartoscBrutto);
        }

        /// <summary>A correction without a number stays open with a message; otherwise it is worked out and stored.</summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Posts a value still being typed in a cell, so it counts in the recomputation and is
            // saved.
            WidokListy.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.PowodKorekty = PowodKorekty.Text;
            // The header is copied in before this check, so a refused save leaves xModel holding
            // what was typed and the window open.
            if (string.IsNullOrEmpty(xModel.Numer))
            {
                XtraMessageBox.Show("Uzupełnij numer dokumentu.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Recomputed once more so the stored amounts match the final lines and header.
            Przelicz();
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private TextEdit PowodKorekty;
        private LabelControl Dokument;
        private GridControl Lista;
        private GridView WidokListy;
        private LabelControl Razem;
        private SimpleButton PrzyciskZapisz;
        private SimpleButton PrzyciskAnuluj;

        private void InitializeComponent()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Numer = new TextEdit();
            DataWystawienia = new DateEdit();
            PowodKorekty = new TextEdit();
            Dokument = new LabelControl();
            Lista = new GridControl { Height = 220 };
            WidokListy = new GridView();
            string[] pola = { "NazwaTowaru", "Ilosc", "CenaNetto", "WartoscStawkiVat", "Nowa_Ilosc", "Nowa_CenaNetto", "Zwrot_WartoscNetto", "Zwrot_WartoscVAT" };
            string[] naglowki = { "Nazwa", "Ilość", "Cena netto", "VAT %", "Zmiana ilości", "Zmiana ceny netto", "Korekta netto", "Korekta VAT" };
            for (int i = 0; i < pola.Length; i++)
            {
                var kolumna = new GridColumn { FieldName = pola[i], Caption = naglowki[i], Name = "col" + pola[i], Visible = true, VisibleIndex = i };
                // Only the changes are typed in; the invoice's values and the amounts are shown.
                kolumna.OptionsColumn.AllowEdit = i == 4 || i == 5;
                WidokListy.Columns.Add(kolumna);
            }
            WidokListy.GridControl = Lista;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Razem = new LabelControl();
            PrzyciskZapisz = new SimpleButton { Text = "Zapisz" };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };

            layoutControl1.AddItem("Numer", Numer);
            layoutControl1.AddItem("Data wystawienia", DataWystawienia);
            layoutControl1.AddItem("Powód korekty", PowodKorekty);
            layoutControl1.AddItem("", Dokument);
            layoutControl1.AddItem("Pozycje", Lista);
            layoutControl1.AddItem("", Razem);
            layoutControl1.AddItem("", PrzyciskZapisz);
            layoutControl1.AddItem("", PrzyciskAnuluj);

            WidokListy.CellValueChanged += WidokListy_CellValueChanged;
            PrzyciskZapisz.Click += PrzyciskZapisz_Click;
            Shown += xFVATKorekta_Okno_Shown;
            Controls.Add(layoutControl1);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Faktura korygująca";
        }
    }
}
