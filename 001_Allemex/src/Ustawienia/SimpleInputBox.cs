using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// Asks for one line of text (a surname) under a question; OK gives it back in Nazwisko.
    /// </summary>
    public class SimpleInputBox : XtraForm
    {
        private LabelControl Pytanie;
        private TextEdit Wartosc;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public SimpleInputBox(string Pytanie, string Tytul)
        {
            InitializeComponent();
            this.Pytanie.Text = Pytanie;
            Text = Tytul;
        }

        /// <summary>The text entered, trimmed.</summary>
        public string Nazwisko => (Wartosc.Text ?? "").Trim();

        private void InitializeComponent()
        {
            this.Pytanie = new LabelControl();
            this.Wartosc = new TextEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            // Pytanie
            this.Pytanie.Location = new System.Drawing.Point(12, 12);
            this.Pytanie.Name = "Pytanie";
            // Wartosc
            this.Wartosc.Location = new System.Drawing.Point(12, 36);
            this.Wartosc.Name = "Wartosc";
            this.Wartosc.Size = new System.Drawing.Size(310, 20);
            this.Wartosc.TabIndex = 0;
            // Przycisk_OK
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(136, 70);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_OK.TabIndex = 1;
            this.Przycisk_OK.Text = "OK";
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(232, 70);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_Anuluj.TabIndex = 2;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // SimpleInputBox
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(334, 107);
            this.Controls.Add(this.Pytanie);
            this.Controls.Add(this.Wartosc);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SimpleInputBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
