namespace Allemex.Odpady.Akcyza.Dokumenty {
    /// <summary>
    /// Dialog for editing one numbering series of fuel quality certificates: name, series,
    /// numbering type and next number.
    /// </summary>
    public class SwiadectwoJakosciPaliw_Seria_Okno : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTypNumeracji;
        /// <summary>
        /// Next number the series will hand out.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public SwiadectwoJakosciPaliw_Seria_Okno() { }

        #region Właściwości sesji i modelu

        /// <summary>
        /// Unit of work the edited series belongs to; changes stay pending until it is committed.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Series record edited by this dialog, expected to belong to Sesja.
        /// </summary>
        public Allemex.Akcyza.SwiadectwoJakosciPaliw_SeriaNumeracji xModel { get; set; }
        #endregion

        #region Mechanizm formularza

        private void SwiadectwoJakosciPaliw_Seria_Okno_Okno_Load(System.Object sender, System.EventArgs e) { }

        /// <summary>
        /// Confirms the dialog; cancelling goes through the separate button.
        /// </summary>
        private void Przycisk_OK_Click(System.Object sender, System.EventArgs e) { }

        #endregion

        #region Kod fabryczny

        protected override void Dispose(bool disposing) { }

        private void InitializeComponent() { }

        #endregion

    }
}
