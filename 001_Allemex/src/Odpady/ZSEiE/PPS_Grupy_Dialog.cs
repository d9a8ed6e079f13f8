/*
 * Lays out two text editors, a check box and OK/Anuluj buttons. Enter and Esc act as those buttons
 * and close the dialog with DialogResult OK or Cancel. After that, the caller reads the three
 * properties.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// Asks for the goods group to give an attachment's lines: the group, whether to add it after
    /// the lines' own group, and the symbol of the transaction type it is meant for.
    /// </summary>
    public class PPS_Grupy_Dialog : XtraForm
    {
        TextEdit Grupy;
        CheckEdit Dolacz;
        TextEdit RodzajTransakcji;
        SimpleButton Przycisk_OK;
        SimpleButton Przycisk_Anuluj;

        public PPS_Grupy_Dialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each property reads its editor at the time of the call; none keeps a copy taken when OK
        /// was pressed.
        /// </summary>
        public string VGrupy => Grupy.Text;
        public bool Polaczenie => Dolacz.Checked;
        public string FiltrRodzajTransakcji => RodzajTransakcji.Text;

        private void InitializeComponent()
        {
            this.Grupy = new DevExpress.XtraEditors.TextEdit();
            this.Dolacz = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajTransakcji = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Grupy.Location = new System.Drawing.Point(12, 12);
            this.Grupy.Name = "Grupy";
            this.Grupy.Size = new System.Drawing.Size(260, 20);
            this.Dolacz.Location = new System.Drawing.Point(12, 38);
            this.Dolacz.Name = "Dolacz";
            this.Dolacz.Properties.Caption = "Dołącz do grup pozycji";
            this.Dolacz.Size = new System.Drawing.Size(260, 19);
            this.RodzajTransakcji.Location = new System.Drawing.Point(12, 63);
            this.RodzajTransakcji.Name = "RodzajTransakcji";
            this.RodzajTransakcji.Size = new System.Drawing.Size(260, 20);
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(116, 95);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(197, 95);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.Grupy);
            this.Controls.Add(this.Dolacz);
            this.Controls.Add(this.RodzajTransakcji);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "PPS_Grupy_Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przypisz grupę";
            this.ResumeLayout(false);
        }
    }
}
