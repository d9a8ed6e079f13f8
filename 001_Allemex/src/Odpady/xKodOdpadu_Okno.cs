using System;
using System.Windows.Forms;
using DevExpress.Xpo;


namespace Allemex.Odpady
{
    //===============================================================================================
    public partial class xKodOdpadu_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sesja is only stored; saving below goes through the record's own session, not this one.
        /// </summary>
        DevExpress.Xpo.UnitOfWork buw;
        xKodOdpadu bux;

        //---------------------------------------------------------------------------------------
        public xKodOdpadu_Okno()
        {
            Allemex.Tools.Zakres_True fdg = new Allemex.Tools.Zakres_True(); fdg.Sprawdz();

            InitializeComponent();
        }

        //---------------------------------------------------------------------------------------
        public UnitOfWork Sesja
        {
            get { return buw; }
            set { buw = value; }
        }

        //---------------------------------------------------------------------------------------
        public xKodOdpadu xModel
        {
            get { return bux; }
            // Fills every editor from the record at once, so assign this after construction; a
            // null value throws on the first field read.
            set
            {
                bux = value;

                Kod.Text = bux.Kod;
                Rodzaj.Text = bux.Rodzaj;
                Komunalne.Checked = bux.Komunalne;
                Zablokowany.Checked = bux.Zablokowany;
                Biodegradowalne.Checked = bux.Biodegradowalne;
                SelektywnieZbierane.Checked = bux.SelektywnieZbierane;
                Budowlane.Checked = bux.Budowlane;
                Niebezpieczne.Checked = bux.Niebezpieczne;
            }
        }

        //---------------------------------------------------------------------------------------
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.DialogResult = DialogResult.OK;
            // The form is hidden before the values are copied back; the editors keep their
            // contents, so the copy still reads what was typed.
            this.Hide();

            bux.Kod = Kod.Text;
            bux.Rodzaj = Rodzaj.Text;
            bux.Komunalne = Komunalne.Checked;
            bux.Zablokowany = Zablokowany.Checked;
            bux.Biodegradowalne = Biodegradowalne.Checked;
            bux.SelektywnieZbierane = SelektywnieZbierane.Checked;
            bux.Budowlane = Budowlane.Checked;
            bux.Niebezpieczne = Niebezpieczne.Checked;

            // Save marks the record in its session and CommitChanges writes it; a failure here
            // comes after DialogResult is already OK.
            bux.Save();
            bux.Session.CommitChanges();
        }

        //---------------------------------------------------------------------------------------
        private void xKodOdpadu_Okno_Load(object sender, EventArgs e)
        {
            // Overrides the designer captions with the active DevExpress localizer strings, so
            // designer texts for these buttons never show.
            this.Przycisk_OK.Text = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.OK);
            this.Przycisk_Anuluj.Text = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(DevExpress.XtraEditors.Controls.StringId.Cancel);
        }
    }
    //===============================================================================================
}
