using System;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// Window for editing one contract number series: a series prefix, a description and the next
    /// number to assign.
    /// </summary>
    public class UWNSeriaOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private key of the series being edited, with 0 meaning none; the public Id property
        /// keeps its own separate value.
        /// </summary>
        int id = 0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Next sequence number of the series. A SpinEdit holds a decimal, so it has to be
        /// converted when it is stored as an integer.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit kolejny_numer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit seria;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit opis;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        public int Id { get; set; }
        public UWNSeriaOkno()
        {
            InitializeComponent();
        }

        private void UWNSeriaOkno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the series and closes the window.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
