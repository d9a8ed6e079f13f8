/*
 * A fixed dialog whose two buttons end ShowDialog with their DialogResult; Enter picks OK and
 * Escape picks Cancel, as AcceptButton and CancelButton set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The choice window before the documents go to the "Rewizor GT" program: OK exports them,
    /// Cancel leaves them.
    /// </summary>
    public class ImportowanieWFormacieRewizorGT : XtraForm
    {
        private LabelControl Opis;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public ImportowanieWFormacieRewizorGT()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Opis = new LabelControl();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Opis.Location = new System.Drawing.Point(12, 12);
            this.Opis.Name = "Opis";
            this.Opis.Size = new System.Drawing.Size(360, 40);
            this.Opis.Text = "Dokumenty listy zostaną zaimportowane do programu \"Rewizor GT\".";
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(216, 64);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(297, 64);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(384, 99);
            this.Controls.Add(this.Opis);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ImportowanieWFormacieRewizorGT";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import w formacie \"Rewizor GT\"";
            this.ResumeLayout(false);
        }
    }
}
