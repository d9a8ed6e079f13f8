using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace Allemex.Dodatki.Interfejs
{
    #region dsXtraForm_WyborKolumn : DevExpress.XtraEditors.XtraForm
    public class dsXtraForm_WyborKolumn : DevExpress.XtraEditors.XtraForm
    {
        #region DefinicjaKolumny
        /// <summary>
        /// This type is nested, so outside code names it as
        /// dsXtraForm_WyborKolumn.DefinicjaKolumny. Widoczna defaults to false, so a definition
        /// added without setting it counts as hidden.
        /// </summary>
        public class DefinicjaKolumny
        {
            public string Nazwa { get; set; }
            public string PoleDanych { get; set; }
            public bool Widoczna { get; set; }
        }
        #endregion

        /// <summary>
        /// Kolumny starts as an empty list, so entries can be added right after construction. The
        /// public setter can still replace it with null.
        /// </summary>
        public List<DefinicjaKolumny> Kolumny { get; set; } = new List<DefinicjaKolumny>();
        /// <summary>
        /// vModel has no initializer and stays null until set.
        /// </summary>
        public DefinicjaKolumny vModel { get; set; }

        public dsXtraForm_WyborKolumn()
        {

        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }
        #region "Designer generated code"

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        #endregion
    }
    #endregion
}
