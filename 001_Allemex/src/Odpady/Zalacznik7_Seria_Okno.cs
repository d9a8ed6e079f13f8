using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;
using Refit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Markup;
using DevExpress.Printing.Native.ConvertationInWords;
using DevExpress.XtraPdfViewer;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edit dialog for a single numbering series: the series code, name, next number and type.
    /// </summary>
    public class Zalacznik7_Seria_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTyp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        public Zalacznik7_Seria_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The series object the dialog shows and edits.
        /// </summary>
        public Zalacznik7_Seria xModel { get; set; }

        /// <summary>
        /// The unit of work the edited series belongs to. Changes made through it are stored only
        /// when it is committed.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Runs when the form opens, so xModel and Sesja have to be set before the form is shown.
        /// </summary>
        private void Zalacznik7_Seria_Okno_Load(object sender, EventArgs e)
        {
        }
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
