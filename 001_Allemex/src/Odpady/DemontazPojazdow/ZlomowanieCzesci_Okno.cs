/*
 * The caller must set xModel before showing the window, since Load takes every editor's start
 * value from it and the part list from its session. Picking a part fills the mass and value from
 * that part times the quantity. OK writes the editors back and moves the issued count from the old
 * part to the new one. It then recomputes, saves and commits, and saves and commits a second time
 * only when ZapiszMagazyn reports true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// A parts scrapping document (ZlomowanieCzesci) in the list's session: its number, date, the part
    /// scrapped from the parts stock, the quantity, mass and value. OK recomputes it (Przelicz), stores it,
    /// takes the quantity off the part's stock and books the scrapping (ZapiszMagazyn).
    /// </summary>
    public class ZlomowanieCzesci_Okno : XtraForm
    {
        public ZlomowanieCzesci xModel { get; set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private LookUpEdit Czesc;
        private SpinEdit IloscCzesci;
        private CalcEdit MasaCzesci;
        private CalcEdit WartoscNetto;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public ZlomowanieCzesci_Okno()
        {
            InitializeComponent();
        }

        private void ZlomowanieCzesci_Okno_Load(object sender, EventArgs e)
        {
            // Only parts still in stock are offered, plus the document's own part even at zero
            // stock, so an edited document can still show the part it already took.
            Czesc.Properties.DataSource = new XPCollection<MagazynPojazdy_Czesci>(xModel.Session).Where(c => c.IloscSztuk > 0 || c == xModel.Czesc).ToList();
            Czesc.EditValue = xModel.Czesc;
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            // A new document, whose quantity is 0, starts at one piece.
            IloscCzesci.EditValue = xModel.IloscCzesci == 0 ? 1 : xModel.IloscCzesci;
            MasaCzesci.EditValue = xModel.MasaCzesci;
            WartoscNetto.EditValue = xModel.WartoscNetto;
            Text = xModel.Id == 0 ? "Złomowanie części - dodawanie" : "Złomowanie części - " + xModel.Numer;
        }

        /// <summary>A part picked gives its mass and value for the quantity.</summary>
        private void Czesc_EditValueChanged(object sender, EventArgs e)
        {
            // Selecting the document's own part, as Load does when it sets EditValue, keeps the
            // stored mass and value instead of overwriting them.
            if (!(Czesc.EditValue is MagazynPojazdy_Czesci Wybrana) || Wybrana == xModel.Czesc) return;
            int Ilosc = Convert.ToInt32(IloscCzesci.Value);
            // For example, a part of 12.5 kg and net price 40 taken 3 times gives 37.5 kg and 120;
            // changing the quantity later does not recompute these.
            MasaCzesci.EditValue = Wybrana.MasaCzesci * Ilosc;
            WartoscNetto.EditValue = Wybrana.CenaNetto * Ilosc;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (!(Czesc.EditValue is MagazynPojazdy_Czesci Wybrana))
            {
                XtraMessageBox.Show("Wybierz złomowaną część z magazynu części.", "Złomowanie części", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // What the document took off a part's stock before goes back, and its new quantity leaves the chosen part.
            if (xModel.Czesc != null) { xModel.Czesc.IloscWydana -= xModel.IloscCzesci; xModel.Czesc.Save(); }
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Czesc = Wybrana;
            xModel.IloscCzesci = Convert.ToInt32(IloscCzesci.Value);
            xModel.MasaCzesci = Convert.ToDecimal(MasaCzesci.EditValue ?? 0m);
            xModel.WartoscNetto = Convert.ToDecimal(WartoscNetto.EditValue ?? 0m);
            // If the document held 2 pieces of this same part and now holds 5, the part's issued
            // count first drops by 2 and then rises by 5, a net change of +3.
            Wybrana.IloscWydana += xModel.IloscCzesci;
            Wybrana.Save();
            xModel.Przelicz();
            xModel.Save();
            // This commit stores the document and the stock changes whatever ZapiszMagazyn later
            // returns; a session that is not a unit of work is not committed here.
            if (xModel.Session is UnitOfWork Sesja) Sesja.CommitChanges();
            // Only when ZapiszMagazyn returns true is the document saved and committed a second
            // time.
            if (xModel.ZapiszMagazyn()) { xModel.Save(); if (xModel.Session is UnitOfWork Sesja2) Sesja2.CommitChanges(); }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Czesc = new LookUpEdit();
            this.IloscCzesci = new SpinEdit();
            this.MasaCzesci = new CalcEdit();
            this.WartoscNetto = new CalcEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.Czesc.Name = "Czesc";
            this.Czesc.Properties.DisplayMember = "NazwaCzesci";
            this.Czesc.Properties.NullText = "";
            this.Czesc.EditValueChanged += new EventHandler(this.Czesc_EditValueChanged);
            this.IloscCzesci.Name = "IloscCzesci";
            this.MasaCzesci.Name = "MasaCzesci";
            this.WartoscNetto.Name = "WartoscNetto";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            Allemex.DemontazPojazdow.LayoutUtil.UlozPola(this, new Control[] { this.Numer, this.DataWystawienia, this.Czesc, this.IloscCzesci, this.MasaCzesci, this.WartoscNetto },
                new[] { "Numer", "Data wystawienia", "Część", "Ilość [szt.]", "Masa części [kg]", "Wartość netto" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.Name = "ZlomowanieCzesci_Okno";
            this.Text = "Złomowanie części";
            this.Load += new EventHandler(this.ZlomowanieCzesci_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
