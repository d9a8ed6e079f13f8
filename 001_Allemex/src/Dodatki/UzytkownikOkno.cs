/*
 * Edits one operator record. The caller sets Id, and Load fetches that record, or starts a new
 * one, in a private unit of work and fills the name and password boxes. OK writes the boxes back
 * and commits. Id therefore works both ways: it is the key to open and, after OK, the key of what
 * was stored. The uzytkownik field carries the loaded object, and through its Session the unit of
 * work, from Load to the OK handler, so Load must have run before OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public class UzytkownikOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only in Load. Its Session is the unit of work that OK commits, so the object has to
        /// stay the one created there.
        /// </summary>
        Uzytkownik uzytkownik;

        /// <summary>
        /// Load reads this as the key to fetch; 0 or an unknown key yields a new empty operator. OK
        /// rewrites it with the committed object's key.
        /// </summary>
        public int Id { get; set; }

        #region "Windows Form Designer generated code"
        public UzytkownikOkno()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(230, 170) };
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK", Location = new System.Drawing.Point(140, 170) };
            this.PrzyciskPomoc = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskPomoc", Text = "Pomoc", Location = new System.Drawing.Point(12, 170) };
            this.nazwa = new DevExpress.XtraEditors.TextEdit { Name = "nazwa" };
            this.pelna_nazwa = new DevExpress.XtraEditors.TextEdit { Name = "pelna_nazwa" };
            this.haslo = new DevExpress.XtraEditors.TextEdit { Name = "haslo" };
            this.potwierdzenie_hasla = new DevExpress.XtraEditors.TextEdit { Name = "potwierdzenie_hasla" };
            this.typ = new DevExpress.XtraEditors.ComboBoxEdit { Name = "typ" };
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl { Text = "Nazwa:" };
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl { Text = "Pełna nazwa:" };
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl { Text = "Hasło:" };
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl { Text = "Potwierdzenie hasła:" };
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl { Text = "Typ:" };
            this.haslo.Properties.PasswordChar = this.potwierdzenie_hasla.Properties.PasswordChar = '*';
            this.SuspendLayout();
            var wiersze = new (Control Etykieta, Control Pole)[] { (labelControl1, nazwa), (labelControl3, pelna_nazwa), (labelControl2, haslo), (labelControl4, potwierdzenie_hasla), (labelControl5, typ) };
            for (int i = 0; i < wiersze.Length; i++)
            {
                wiersze[i].Etykieta.SetBounds(12, 15 + i * 30, 120, 20);
                wiersze[i].Pole.SetBounds(140, 12 + i * 30, 170, 22);
                this.Controls.Add(wiersze[i].Etykieta);
                this.Controls.Add(wiersze[i].Pole);
            }
            this.Controls.AddRange(new Control[] { this.PrzyciskOK, this.PrzyciskAnuluj, this.PrzyciskPomoc });
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.PrzyciskPomoc.Click += this.PrzyciskPomoc_Click;
            this.Load += this.UzytkownikOkno_Load;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(330, 210);
            this.Name = "UzytkownikOkno";
            this.Text = "Operator";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.TextEdit pelna_nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit haslo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit potwierdzenie_hasla;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit typ;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPomoc;

        #endregion
        /// <summary>The operator of Id (a new one for an Id that is stored nowhere), in a unit of work of its own.</summary>
        private void UzytkownikOkno_Load(object sender, System.EventArgs e)
        {
            var sesja = new UnitOfWork();
            // GetObjectByKey gives null when no row has this key. The fallback creates the new
            // object inside the same unit of work, so a single commit stores it.
            uzytkownik = sesja.GetObjectByKey<Uzytkownik>(Id) ?? new Uzytkownik(sesja);
            nazwa.Text = uzytkownik.Nazwa;
            pelna_nazwa.Text = uzytkownik.PelnaNazwa;
            // Both boxes get the stored password, so pressing OK without touching them passes the
            // equality check in the OK handler.
            haslo.Text = potwierdzenie_hasla.Text = uzytkownik.Haslo;
        }

        /// <summary>Stores the login, full name and password, once the password and its confirmation agree (as Uzytkownik_Okno does).</summary>
        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            // This is an exact string comparison. On a mismatch nothing is written and the dialog
            // stays open.
            if (haslo.Text != potwierdzenie_hasla.Text)
            {
                XtraMessageBox.Show("Hasło i jego potwierdzenie różnią się.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            uzytkownik.Nazwa = nazwa.Text;
            uzytkownik.PelnaNazwa = pelna_nazwa.Text;
            uzytkownik.Haslo = haslo.Text;
            // Save queues the object in its unit of work, and the commit that follows writes it.
            // The cast holds because Load created the object in a UnitOfWork.
            uzytkownik.Save();
            ((UnitOfWork)uzytkownik.Session).CommitChanges();
            // Id is read back after the commit, so the caller sees the key of the stored object,
            // including one just created.
            Id = uzytkownik.Id;
            // Setting DialogResult on a modal form closes it and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }
        private void PrzyciskPomoc_Click(object sender, System.EventArgs e)
        {
        }
    }
}
