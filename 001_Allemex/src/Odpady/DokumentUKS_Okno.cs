using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The UKS purchase document window the UKS list opens: issues a new document, edits the
    /// number, date and comment of one, or deletes it; the list's refresh runs after a change.
    /// </summary>
    public class DokumentUKS_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        private ItemClickEventHandler odswiez;

        public xUKS xModel { get; set; }

        public UnitOfWork Sesja { get; set; }

        public DokumentUKS_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a new document (Nowy) or the given one in the window's own unit of work; with
        /// Usun an existing document is deleted once the user confirms. Odswiez runs after a save
        /// or a deletion.
        /// </summary>
        public void Otworz(bool Nowy, xUKS Dokument, bool Usun, ItemClickEventHandler Odswiez)
        {
            odswiez = Odswiez;
            Sesja = new UnitOfWork(Program.Session.DataLayer);
            xModel = Nowy ? new xUKS(Sesja) : Sesja.GetObjectByKey<xUKS>(Dokument.Id);

            if (!Nowy && Usun)
            {
                if (XtraMessageBox.Show("Czy na pewno usunąć dokument " + xModel.Numer + "?", "Usuwanie dokumentu", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    xModel.Delete();
                    Sesja.CommitChanges();
                    odswiez?.Invoke(this, null);
                }
                Close();
                return;
            }

            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Komentarz.Text = xModel.Komentarz;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Komentarz = Komentarz.Text;
            xModel.Save();
            Sesja.CommitChanges();
            odswiez?.Invoke(this, null);
            Close();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            //
            // Numer
            //
            this.Numer.Name = "Numer";
            //
            // DataWystawienia
            //
            this.DataWystawienia.Name = "DataWystawienia";
            //
            // Komentarz
            //
            this.Komentarz.Name = "Komentarz";
            //
            // PrzyciskZapisz
            //
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            //
            // PrzyciskAnuluj
            //
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            //
            // DokumentUKS_Okno
            //
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DokumentUKS_Okno";
            this.Text = "Dokument UKS";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
