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
