using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Window for editing a single user; Id identifies which user is opened.
    /// </summary>
    public class UzytkownikOkno : DevExpress.XtraEditors.XtraForm
    {
        Uzytkownik uzytkownik;

        /// <summary>
        /// Set by the caller before the window is shown.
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
            // Only managed components are released when disposing is true; the finalizer path
            // skips them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal must run last so the form's own handles are released after its
            // components.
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
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.pelna_nazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.haslo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.potwierdzenie_hasla = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.typ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.pelna_nazwa.Name = "pelna_nazwa";
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "labelControl3";
            this.haslo.Name = "haslo";
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "labelControl2";
            this.nazwa.Name = "nazwa";
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "labelControl1";
            this.potwierdzenie_hasla.Name = "potwierdzenie_hasla";
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "labelControl4";
            this.typ.Name = "typ";
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "labelControl5";
            this.PrzyciskPomoc.Name = "PrzyciskPomoc";
            this.PrzyciskPomoc.Text = "Pomoc";
            this.PrzyciskAnuluj.Dock = System.Windows.Forms.DockStyle.Top;
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelna_nazwa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.haslo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.nazwa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.potwierdzenie_hasla.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.typ.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.PrzyciskPomoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.pelna_nazwa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.haslo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.nazwa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.potwierdzenie_hasla);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.typ);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.PrzyciskPomoc);
            this.Load += new System.EventHandler(this.UzytkownikOkno_Load);
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.PrzyciskPomoc.Click += this.PrzyciskPomoc_Click;
            this.Name = "UzytkownikOkno";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.TextEdit pelna_nazwa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The password and its confirmation are separate fields so the two entries can be compared
        /// before saving.
        /// </summary>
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
        private void UzytkownikOkno_Load(object sender, System.EventArgs e)
        {
        }
        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
        }
        private void PrzyciskPomoc_Click(object sender, System.EventArgs e)
        {
        }
    }
}
