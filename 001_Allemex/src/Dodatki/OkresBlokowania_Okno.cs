using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Edit window for one lock period. Each editor is named after the property it shows.
    /// </summary>
    public class OkresBlokowania_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit Aktywny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        public OkresBlokowania_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes made through this unit of work reach the database only when it is committed.
        /// Objects loaded in another session are not saved by it.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Should be loaded in Sesja so that committing Sesja saves the edits.
        /// </summary>
        public OkresBlokowania xModel { get; set; }

        private void OkresBlokowania_Okno_Load(object sender, EventArgs e)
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
