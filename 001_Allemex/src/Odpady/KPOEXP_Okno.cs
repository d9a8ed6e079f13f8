/*
 * An edit window for one KPO export document. The constructor lays out captioned editors and wires
 * the events. Load fills the editors from xModel, drawing the contractor and KEO lookups from the
 * document's own session. Typing a waste code fills in its kind from the catalogue. OK writes
 * every editor back into xModel and closes only when the document stores itself, so Load and both
 * handlers need xModel already assigned.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// The KPO export document (xKPOEXP) in its plainest form: number, issue date, kind (receipt or issue), the passing,
    /// receiving and carrying contractors, waste code and kind, mass, KEO card and comment. OK
    /// stores it through xKPOEXP.Zapisz.
    /// </summary>
    public class KPOEXP_Okno : XtraForm
    {
        private TextEdit Numer = new TextEdit();
        private DateEdit DataWystawienia = new DateEdit();
        private ComboBoxEdit cmbTyp = new ComboBoxEdit();
        private LookUpEdit cmbPrzekazujacy = new LookUpEdit();
        private LookUpEdit cmbPrzejmujacy = new LookUpEdit();
        private LookUpEdit cmbTransportujacy = new LookUpEdit();
        private TextEdit KodOdpadu = new TextEdit();
        private TextEdit RodzajOdpadu = new TextEdit();
        private SpinEdit MasaOdpadow = new SpinEdit();
        private LookUpEdit cmbKEO = new LookUpEdit();
        private TextEdit Komentarz = new TextEdit();
        private SimpleButton PrzyciskOK = new SimpleButton { Text = "OK" };
        private SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        public KPOEXP_Okno()
        {
            var uklad = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            // Each editor gets a layout item captioned with its label; the two buttons get empty
            // captions.
            foreach (var (opis, pole) in new (string, Control)[] { ("Numer", Numer), ("Data wystawienia", DataWystawienia), ("Rodzaj", cmbTyp), ("Przekazujący", cmbPrzekazujacy),
                ("Przejmujący", cmbPrzejmujacy), ("Transportujący", cmbTransportujacy), ("Kod odpadu", KodOdpadu), ("Rodzaj odpadu", RodzajOdpadu),
                ("Masa odpadów", MasaOdpadow), ("KEO", cmbKEO), ("Komentarz", Komentarz), ("", PrzyciskOK), ("", PrzyciskAnuluj) })
                new DevExpress.XtraLayout.LayoutControlItem(uklad, pole) { Text = opis };
            Controls.Add(uklad);
            // The item index is the document's Typ: 0 is receipt, 1 is issue. Load sets
            // SelectedIndex from Typ and OK reads it back.
            cmbTyp.Properties.Items.AddRange(new[] { "Przyjęcie", "Wydanie" });
            // Lifts the spinner's upper bound so any mass the document holds can be shown and
            // entered.
            MasaOdpadow.Properties.MaxValue = decimal.MaxValue;
            KodOdpadu.EditValueChanged += new EventHandler(this.KodOdpadu_EditValueChanged);
            PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            Load += new EventHandler(this.KPOEXP_Okno_Load);
            // Enter clicks OK; Esc closes through the Cancel button's DialogResult without saving
            // anything.
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(520, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "KPO - eksport";
        }

        /// <summary>The document edited; set before the window is shown.</summary>
        public xKPOEXP xModel { get; set; }

        private void KPOEXP_Okno_Load(object sender, EventArgs e)
        {
            // The three contractor lookups get the same setup. Each gets its own collection of
            // contractors in the document's session, so the rows OK reads back belong to that
            // session.
            foreach (var (lista, wybrany) in new[] { (cmbPrzekazujacy, xModel.Przekazujacy), (cmbPrzejmujacy, xModel.Przejmujacy), (cmbTransportujacy, xModel.Transportujacy) })
            {
                lista.Properties.DataSource = new XPCollection<xKontrahent>(xModel.Session);
                lista.Properties.DisplayMember = "Nazwa";
                // The value is the contractor object itself; OK reads the choice back with
                // GetSelectedDataRow.
                lista.EditValue = wybrany;
            }
            cmbKEO.Properties.DataSource = new XPCollection<xKEO>(xModel.Session);
            cmbKEO.Properties.DisplayMember = "Numer";
            cmbKEO.EditValue = xModel.KEO;
            Numer.Text = xModel.Numer;
            cmbTyp.SelectedIndex = xModel.Typ;
            // A date never set (DateTime.MinValue) shows as today; OK also falls back to today
            // when the editor is empty.
            DataWystawienia.EditValue = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            // Setting the code fires KodOdpadu_EditValueChanged, and the next line then sets the
            // stored kind. That order keeps the document's own kind over the catalogue's.
            KodOdpadu.Text = xModel.KodOdpadu;
            RodzajOdpadu.Text = xModel.RodzajOdpadu;
            MasaOdpadow.Value = xModel.MasaOdpadow;
            Komentarz.Text = xModel.Komentarz;
        }

        /// <summary>A code the catalogue holds gives the waste's kind.</summary>
        private void KodOdpadu_EditValueChanged(object sender, EventArgs e)
        {
            // Blank text skips the lookup and other text is trimmed before the search. An unknown
            // code leaves the kind as it is.
            var Kod = string.IsNullOrWhiteSpace(KodOdpadu.Text) ? null : xKodOdpadu.Find_ByKod(xModel.Session, KodOdpadu.Text.Trim());
            if (Kod != null) RodzajOdpadu.Text = Kod.Rodzaj;
        }

        /// <summary>The editors go back into the document, which stores itself.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text.Trim();
            // With nothing selected the index is -1, which is stored as 0 (receipt).
            xModel.Typ = Math.Max(0, cmbTyp.SelectedIndex);
            xModel.DataWystawienia = DataWystawienia.EditValue is DateTime Data ? Data : DateTime.Today;
            // Nothing chosen in a lookup leaves that contractor null.
            xModel.Przekazujacy = cmbPrzekazujacy.GetSelectedDataRow() as xKontrahent;
            xModel.Przejmujacy = cmbPrzejmujacy.GetSelectedDataRow() as xKontrahent;
            xModel.Transportujacy = cmbTransportujacy.GetSelectedDataRow() as xKontrahent;
            xModel.KodOdpadu = KodOdpadu.Text.Trim();
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.MasaOdpadow = MasaOdpadow.Value;
            xModel.KEO = cmbKEO.GetSelectedDataRow() as xKEO;
            xModel.Komentarz = Komentarz.Text;
            // When Zapisz returns false the window stays open, and xModel already holds the edited
            // values.
            if (!xModel.Zapisz()) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
