/*
 * Edits one ZPO document through a form. Setting Dokument or Wzorzec copies that document's fields
 * into the editors. Przelicz recomputes the total label whenever the mass or the SumujSaldo box
 * changes. OK writes the editors back into the edited document, saves it and passes its LP to the
 * unit. Closing, with or without OK, takes the document off the shared list and reloads
 * RefreshData.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits a ZPO document of vehicles (year, recovering firm, waste mass, opening balance,
    /// comment); OK saves it. The total shows the mass in Mg, with the year's opening balance of
    /// the same supplier added while SumujSaldo is on.
    /// </summary>
    public class ZPO_PojazdyDokument_Okno : XtraForm
    {
        private ZPO_PojazdyDokument dokument;
        private ZPO_PojazdyDokument wzorzec;
        public SpinEdit Rok;
        private TextEdit NazwaOdzyskujacego;
        private CalcEdit MasaOdpadow;
        private CheckEdit SaldoNaPoczatekRoku;
        private MemoEdit Komentarz;
        public CheckEdit SumujSaldo;
        private LabelControl Razem;
        private SimpleButton PrzyciskOK;

        /// <summary>The unit the document is saved through; it keeps the LP of the saved document.</summary>
        public DarUnit jednostka;

        /// <summary>The documents open in editor windows, shared with the list; this window's leaves it when it closes.</summary>
        public ArrayList lista_dokumentow;

        public ZPO_PojazdyDokument_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The stored document the window edits.</summary>
        public ZPO_PojazdyDokument Dokument
        {
            get { return dokument; }
            set { dokument = value; Pokaz(value); }
        }

        /// <summary>A new, not yet saved document the window fills; it is saved by OK when no Dokument is set.</summary>
        public ZPO_PojazdyDokument Wzorzec
        {
            get { return wzorzec; }
            set { wzorzec = value; Pokaz(value); }
        }

        /// <summary>A document reloaded when the window closes.</summary>
        public ZPO_PojazdyDokument RefreshData { get; set; }

        /// <summary>
        /// Dokument takes precedence over Wzorzec when both are set; it is null while neither is,
        /// and Przelicz then shows the typed mass alone.
        /// </summary>
        private ZPO_PojazdyDokument Edytowany => dokument ?? wzorzec;

        private void Pokaz(ZPO_PojazdyDokument d)
        {
            Rok.Value = d.Rok;
            NazwaOdzyskujacego.EditValue = d.NazwaOdzyskujacego;
            MasaOdpadow.EditValue = d.MasaOdpadow;
            SaldoNaPoczatekRoku.Checked = d.SaldoNaPoczatekRoku;
            Komentarz.EditValue = d.Komentarz;
        }

        /// <summary>Shows the total mass in Mg.</summary>
        public void Przelicz()
        {
            decimal masa = Convert.ToDecimal(MasaOdpadow.EditValue);
            if (SumujSaldo.Checked && Edytowany != null)
            {
                // Adds the masses of the session's other opening-balance documents for the year in
                // the spinner and the same supplier; excluding the edited document keeps its own
                // mass from being counted twice.
                masa += new XPCollection<ZPO_PojazdyDokument>(Edytowany.Session).Where(d => d != Edytowany && d.SaldoNaPoczatekRoku
                    && d.Rok == (int)Rok.Value && d.FkDostawcaIdOsFizycznej == Edytowany.FkDostawcaIdOsFizycznej).Sum(d => d.MasaOdpadow);
            }
            // Converts kg to Mg with four decimals: e.g. 2500 kg typed plus a 500 kg balance gives
            // 3000 / 1000 = 3.0000.
            Razem.Text = "= " + (masa / 1000.0M).ToString("n4", Program.FormatKulturyPolskiej) + " [Mg]";
        }

        private void Edytor_EditValueChanged(object sender, EventArgs e)
        {
            Przelicz();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            ZPO_PojazdyDokument d = Edytowany;
            // The spinner's decimal value is cast to int, so any fraction is truncated.
            d.Rok = (int)Rok.Value;
            d.NazwaOdzyskujacego = Convert.ToString(NazwaOdzyskujacego.EditValue);
            d.MasaOdpadow = Convert.ToDecimal(MasaOdpadow.EditValue);
            d.SaldoNaPoczatekRoku = SaldoNaPoczatekRoku.Checked;
            d.Komentarz = Convert.ToString(Komentarz.EditValue);
            d.Save();
            // The unit is given the LP of whichever document was saved, Dokument or Wzorzec.
            if (jednostka != null)
                jednostka.ZPO_PojazdyDokument = d.LP;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ZPO_PojazdyDokument_Okno_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, with or without OK, so the list stops counting the document as
            // open.
            lista_dokumentow?.Remove(Edytowany);
            RefreshData?.Reload();
        }

        private void InitializeComponent()
        {
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.NazwaOdzyskujacego = new DevExpress.XtraEditors.TextEdit();
            this.MasaOdpadow = new DevExpress.XtraEditors.CalcEdit();
            this.SaldoNaPoczatekRoku = new DevExpress.XtraEditors.CheckEdit();
            this.Komentarz = new DevExpress.XtraEditors.MemoEdit();
            this.SumujSaldo = new DevExpress.XtraEditors.CheckEdit();
            this.Razem = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Rok.Location = new System.Drawing.Point(12, 12);
            this.Rok.Name = "Rok";
            this.NazwaOdzyskujacego.Location = new System.Drawing.Point(12, 40);
            this.NazwaOdzyskujacego.Name = "NazwaOdzyskujacego";
            this.NazwaOdzyskujacego.Size = new System.Drawing.Size(300, 20);
            this.MasaOdpadow.Location = new System.Drawing.Point(12, 68);
            this.MasaOdpadow.Name = "MasaOdpadow";
            this.MasaOdpadow.EditValueChanged += new System.EventHandler(this.Edytor_EditValueChanged);
            this.SaldoNaPoczatekRoku.Location = new System.Drawing.Point(12, 96);
            this.SaldoNaPoczatekRoku.Name = "SaldoNaPoczatekRoku";
            this.SaldoNaPoczatekRoku.Text = "Saldo na początek roku";
            this.Komentarz.Location = new System.Drawing.Point(12, 124);
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Size = new System.Drawing.Size(300, 60);
            this.SumujSaldo.Location = new System.Drawing.Point(12, 192);
            this.SumujSaldo.Name = "SumujSaldo";
            this.SumujSaldo.Text = "Sumuj saldo";
            this.SumujSaldo.CheckedChanged += new System.EventHandler(this.Edytor_EditValueChanged);
            this.Razem.Location = new System.Drawing.Point(12, 220);
            this.Razem.Name = "Razem";
            this.PrzyciskOK.Location = new System.Drawing.Point(237, 244);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.ClientSize = new System.Drawing.Size(324, 280);
            this.Controls.Add(this.Rok);
            this.Controls.Add(this.NazwaOdzyskujacego);
            this.Controls.Add(this.MasaOdpadow);
            this.Controls.Add(this.SaldoNaPoczatekRoku);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.SumujSaldo);
            this.Controls.Add(this.Razem);
            this.Controls.Add(this.PrzyciskOK);
            this.Name = "ZPO_PojazdyDokument_Okno";
            this.Text = "Zaległe rozliczenia ZPO - pojazdy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZPO_PojazdyDokument_Okno_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
