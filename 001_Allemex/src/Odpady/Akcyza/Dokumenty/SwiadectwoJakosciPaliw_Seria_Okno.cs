/*
 * A dialog that edits one quality-certificate numbering series. On Load it copies the model's
 * name, series, next number and numbering type into the editors. OK writes them back, saves the
 * model, commits Sesja when it is set and closes with DialogResult.OK. xModel must be assigned
 * before the form is shown, because Load reads it without a null check.
 */
namespace Allemex.Odpady.Akcyza.Dokumenty {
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
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public SwiadectwoJakosciPaliw_Seria_Okno() { InitializeComponent(); }

        #region Właściwości sesji i modelu

        /// <summary>
        /// The unit of work holding xModel. OK commits it; when it is null, committing is left to
        /// the caller.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        public Allemex.Akcyza.SwiadectwoJakosciPaliw_SeriaNumeracji xModel { get; set; }
        #endregion

        #region Mechanizm formularza

        private void SwiadectwoJakosciPaliw_Seria_Okno_Okno_Load(System.Object sender, System.EventArgs e)
        {
            Nazwa.Text = xModel.Nazwa;
            Seria.Text = xModel.Seria;
            // The int counter becomes the spin editor's decimal value.
            KolejnyNumer.Value = xModel.KolejnyNumer;
            cmbTypNumeracji.EditValue = xModel.TypNumeracji;
        }

        private void Przycisk_OK_Click(System.Object sender, System.EventArgs e)
        {
            xModel.Nazwa = Nazwa.Text;
            xModel.Seria = Seria.Text;
            // The cast drops any fraction, so 12.7 becomes 12. A value outside the int range
            // throws OverflowException before anything is saved.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            // The combo holds enum members, added in InitializeComponent. If nothing is selected,
            // the model keeps its previous numbering type.
            if (cmbTypNumeracji.EditValue is Allemex.Dodatki.TypNumeracji typ) xModel.TypNumeracji = typ;
            // Save only marks the object for saving; the data reaches the database when the unit
            // of work is committed on the next line.
            xModel.Save();
            Sesja?.CommitChanges();
            // Setting DialogResult on a modal form closes it.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion

        #region Kod fabryczny

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Nazwa = new DevExpress.XtraEditors.TextEdit { Name = "Nazwa", Dock = System.Windows.Forms.DockStyle.Top };
            Seria = new DevExpress.XtraEditors.TextEdit { Name = "Seria", Dock = System.Windows.Forms.DockStyle.Top };
            KolejnyNumer = new DevExpress.XtraEditors.SpinEdit { Name = "KolejnyNumer", Dock = System.Windows.Forms.DockStyle.Top };
            cmbTypNumeracji = new DevExpress.XtraEditors.ImageComboBoxEdit { Name = "cmbTypNumeracji", Dock = System.Windows.Forms.DockStyle.Top };
            cmbTypNumeracji.Properties.Items.AddEnum(typeof(Allemex.Dodatki.TypNumeracji));
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = System.Windows.Forms.DockStyle.Bottom };
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { Przycisk_OK, Przycisk_Anuluj, cmbTypNumeracji, KolejnyNumer, Seria, Nazwa });
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(360, 180);
            Name = "SwiadectwoJakosciPaliw_Seria_Okno";
            Text = "Seria numeracji świadectw jakości";
            Load += SwiadectwoJakosciPaliw_Seria_Okno_Okno_Load;
        }

        #endregion

    }
}
