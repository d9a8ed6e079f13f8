/*
 * Edits one produced item in a dialog. The caller sets Sesja and xModel before showing it. Load
 * copies the model's five values into the editors, OK writes them back and commits Sesja, and
 * Anuluj closes without writing anything.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// Edits a produced item of a processing protocol (name, quantity, granulate, share and content)
    /// in the item's own unit of work, which OK commits into the protocol window's session.
    /// </summary>
    public class ProtokolPrzerobu_PozycjaWytworzona_Okno : DevExpress.XtraEditors.XtraForm
    {
        private TextEdit NazwaTowaru;
        private CalcEdit Ilosc;
        private CalcEdit IloscGranulatu;
        private CalcEdit UdzialProcentowy;
        private CalcEdit Zawartosc;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public ProtokolPrzerobu_PozycjaWytworzona_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this and xModel before the form loads, because Load and OK use both without null
        /// checks.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        public Model.ProtokolPrzerobu_PozycjaWytworzona xModel { get; set; }

        private void ProtokolPrzerobu_PozycjaWytworzona_Okno_Load(object sender, EventArgs e)
        {
            NazwaTowaru.EditValue = xModel.NazwaTowaru;
            Ilosc.EditValue = xModel.Ilosc;
            IloscGranulatu.EditValue = xModel.IloscGranulatu;
            UdzialProcentowy.EditValue = xModel.UdzialProcentowy;
            Zawartosc.EditValue = xModel.Zawartosc;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.NazwaTowaru = NazwaTowaru.Text;
            // A cleared editor has a null EditValue, which is stored as 0, so an emptied Ilosc
            // saves 0 rather than failing.
            xModel.Ilosc = Convert.ToDecimal(Ilosc.EditValue ?? 0m);
            xModel.IloscGranulatu = Convert.ToDecimal(IloscGranulatu.EditValue ?? 0m);
            xModel.UdzialProcentowy = Convert.ToDecimal(UdzialProcentowy.EditValue ?? 0m);
            xModel.Zawartosc = Convert.ToDecimal(Zawartosc.EditValue ?? 0m);
            // If the commit throws, DialogResult stays unset and the window stays open.
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_Anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The editors step down 26 px from y 12, so the buttons sit at y 142 and the client area
        /// is 178 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.Ilosc = new DevExpress.XtraEditors.CalcEdit();
            this.IloscGranulatu = new DevExpress.XtraEditors.CalcEdit();
            this.UdzialProcentowy = new DevExpress.XtraEditors.CalcEdit();
            this.Zawartosc = new DevExpress.XtraEditors.CalcEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            int y = 12;
            foreach (Control Pole in new Control[] { this.NazwaTowaru, this.Ilosc, this.IloscGranulatu, this.UdzialProcentowy, this.Zawartosc })
            {
                Pole.Location = new System.Drawing.Point(12, y);
                Pole.Size = new System.Drawing.Size(300, 20);
                y += 26;
                this.Controls.Add(Pole);
            }
            this.NazwaTowaru.Name = "NazwaTowaru";
            this.Ilosc.Name = "Ilosc";
            this.IloscGranulatu.Name = "IloscGranulatu";
            this.UdzialProcentowy.Name = "UdzialProcentowy";
            this.Zawartosc.Name = "Zawartosc";
            this.Przycisk_OK.Location = new System.Drawing.Point(156, y);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(237, y);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Click += new System.EventHandler(this.Przycisk_Anuluj_Click);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.ClientSize = new System.Drawing.Size(324, y + 36);
            this.Name = "ProtokolPrzerobu_PozycjaWytworzona_Okno";
            this.Text = "Pozycja wytworzona";
            this.Load += new System.EventHandler(this.ProtokolPrzerobu_PozycjaWytworzona_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
