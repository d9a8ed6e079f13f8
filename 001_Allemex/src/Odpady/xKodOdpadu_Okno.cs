/*
 * Edit dialog for one waste-code record. Assigning xModel copies its code, description and six
 * flags into the controls. Pressing OK validates, sets DialogResult, hides the form, writes the
 * control values back into the same object, saves it and commits the session it belongs to. Cancel
 * closes only through the designer's DialogResult. On load, both buttons take their captions from
 * the editors' active localizer.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;


namespace Allemex.Odpady
{
    //===============================================================================================
    public partial class xKodOdpadu_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Exposed to callers through Sesja, but the OK handler commits through the model's own
        /// Session instead.
        /// </summary>
        DevExpress.Xpo.UnitOfWork _Sesja;
        xKodOdpadu _xModel;

        //---------------------------------------------------------------------------------------
        public xKodOdpadu_Okno()
        {
            Allemex.Tools.Zakres_True fdg = new Allemex.Tools.Zakres_True(); fdg.Sprawdz();

            InitializeComponent();
        }

        //---------------------------------------------------------------------------------------
        public UnitOfWork Sesja
        {
            get { return _Sesja; }
            set { _Sesja = value; }
        }

        //---------------------------------------------------------------------------------------
        public xKodOdpadu xModel
        {
            get { return _xModel; }
            set
            {
                // The value must be non-null, because its fields are read straight into the
                // controls. Assign it before the user can press OK, since the OK handler writes
                // into this object.
                _xModel = value;

                Kod.Text = _xModel.Kod;
                Rodzaj.Text = _xModel.Rodzaj;
                Komunalne.Checked = _xModel.Komunalne;
                Zablokowany.Checked = _xModel.Zablokowany;
                Biodegradowalne.Checked = _xModel.Biodegradowalne;
                SelektywnieZbierane.Checked = _xModel.SelektywnieZbierane;
                Budowlane.Checked = _xModel.Budowlane;
                Niebezpieczne.Checked = _xModel.Niebezpieczne;
            }
        }

        //---------------------------------------------------------------------------------------
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // DialogResult and Hide come first, but the rest of this handler still runs before
            // control returns to whoever showed the dialog.
            this.ValidateChildren();
            this.DialogResult = DialogResult.OK;
            this.Hide();

            _xModel.Kod = Kod.Text;
            _xModel.Rodzaj = Rodzaj.Text;
            _xModel.Komunalne = Komunalne.Checked;
            _xModel.Zablokowany = Zablokowany.Checked;
            _xModel.Biodegradowalne = Biodegradowalne.Checked;
            _xModel.SelektywnieZbierane = SelektywnieZbierane.Checked;
            _xModel.Budowlane = Budowlane.Checked;
            _xModel.Niebezpieczne = Niebezpieczne.Checked;

            // Save and CommitChanges act on the model's Session, so any other pending changes in
            // that session are committed as well.
            _xModel.Save();
            _xModel.Session.CommitChanges();
        }

        //---------------------------------------------------------------------------------------
        private void xKodOdpadu_Okno_Load(object sender, EventArgs e)
        {
            // The captions come from the active DevExpress localizer and replace the designer
            // texts "&OK" and "&Anuluj".
            this.Przycisk_OK.Text = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.OK);
            this.Przycisk_Anuluj.Text = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.Cancel);
        }
    }
    //===============================================================================================
}
