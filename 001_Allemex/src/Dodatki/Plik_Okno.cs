using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Window that attaches a file to a document and records its description.
    /// </summary>
    public class Plik_Okno : XtraForm
    {
        /// <summary>
        /// The path of the file picked on disk, kept apart from the name shown in NazwaPliku.
        /// </summary>
        private String SciezkaZrodlowa;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit NazwaPliku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton NazwaPliku_Wybierz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// A multi-line editor to match the unlimited length of Plik.Opis.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public Plik_Okno()
        {
            InitializeComponent();
        }
        public Plik xModel { get; set; }

        /// <summary>
        /// Commit this unit of work to store the file record. xModel should be loaded in it.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private void NazwaPliku_Wybierz_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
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
