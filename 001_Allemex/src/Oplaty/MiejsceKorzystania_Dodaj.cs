/*
 * Shows eleven text editors for a place's name and address, built in one loop from matching
 * caption and name arrays. The OK handler creates a new place in its own unit of work when Miejsce
 * is unset. Otherwise it edits the place already held, which a subclass sets and shows through
 * Wypelnij. Either way it saves, and it commits when the session is a unit of work. The editors
 * and Przycisk_OK are protected so subclasses can reach them.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Adds a place of use (name and address). OK saves the place (a name is required) in a unit
    /// of work on the program's data and closes with DialogResult.OK.
    /// </summary>
    public class MiejsceKorzystania_Dodaj : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected TextEdit Nazwa, Ulica, NumerDomu, NumerLokalu, KodPocztowy, Miejscowosc, Gmina, Powiat, Wojewodztwo, Telefon, Email;
        protected SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public MiejsceKorzystania_Dodaj()
        {
            InitializeComponent();
        }

        /// <summary>The place edited by the window (the new one once saved).</summary>
        public MiejsceKorzystania Miejsce { get; protected set; }

        /// <summary>
        /// Copies the place into the editors, one for one with the values the OK handler writes
        /// back. A subclass calls it after setting Miejsce.
        /// </summary>
        protected void Wypelnij(MiejsceKorzystania m)
        {
            Nazwa.Text = m.Nazwa; Ulica.Text = m.Ulica; NumerDomu.Text = m.NumerDomu; NumerLokalu.Text = m.NumerLokalu;
            KodPocztowy.Text = m.KodPocztowy; Miejscowosc.Text = m.Miejscowosc; Gmina.Text = m.Gmina; Powiat.Text = m.Powiat;
            Wojewodztwo.Text = m.Wojewodztwo; Telefon.Text = m.Telefon; Email.Text = m.Email;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                Nazwa.ErrorText = "Podaj nazwę miejsca korzystania.";
                Nazwa.Select();
                return;
            }
            UnitOfWork uow = null;
            // An unset Miejsce means adding: a fresh unit of work on the program's main data is
            // opened for this place alone. A place that is already set keeps its own session.
            if (Miejsce == null)
            {
                uow = new UnitOfWork(Allemex.Kasa.Dane.GlowneDane());
                Miejsce = new MiejsceKorzystania(uow);
            }
            MiejsceKorzystania m = Miejsce;
            m.Nazwa = Nazwa.Text.Trim(); m.Ulica = Ulica.Text; m.NumerDomu = NumerDomu.Text; m.NumerLokalu = NumerLokalu.Text;
            m.KodPocztowy = KodPocztowy.Text; m.Miejscowosc = Miejscowosc.Text; m.Gmina = Gmina.Text; m.Powiat = Powiat.Text;
            m.Wojewodztwo = Wojewodztwo.Text; m.Telefon = Telefon.Text; m.Email = Email.Text;
            m.Save();
            // A place created just above is always in a unit of work, so it is always committed.
            // An edited place is committed only if its session is one.
            if (m.Session is UnitOfWork sesja)
                sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption and name arrays are read in step by index. A new field needs an entry in
        /// both arrays and in the field assignments after the loop, where pola[0] to pola[10] map
        /// to the fields in array order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            string[] podpisy = { "Nazwa", "Ulica", "Numer domu", "Numer lokalu", "Kod pocztowy", "Miejscowość", "Gmina", "Powiat", "Województwo", "Telefon", "E-mail" };
            string[] nazwy = { "Nazwa", "Ulica", "NumerDomu", "NumerLokalu", "KodPocztowy", "Miejscowosc", "Gmina", "Powiat", "Wojewodztwo", "Telefon", "Email" };
            TextEdit[] pola = new TextEdit[nazwy.Length];
            for (int i = 0; i < nazwy.Length; i++)
            {
                pola[i] = new TextEdit();
                pola[i].Name = nazwy[i];
                new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, pola[i]).Text = podpisy[i];
            }
            this.Nazwa = pola[0]; this.Ulica = pola[1]; this.NumerDomu = pola[2]; this.NumerLokalu = pola[3]; this.KodPocztowy = pola[4];
            this.Miejscowosc = pola[5]; this.Gmina = pola[6]; this.Powiat = pola[7]; this.Wojewodztwo = pola[8]; this.Telefon = pola[9]; this.Email = pola[10];
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj).TextVisible = false;
            this.Controls.Add(this.layoutControl1);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Name = "MiejsceKorzystania_Dodaj";
            this.Text = "Miejsce korzystania";
            this.ResumeLayout(false);
        }
    }
}
