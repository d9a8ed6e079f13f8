using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A question with its explanation under it: OK answers DialogResult.OK, Anuluj or closing
    /// the window DialogResult.Cancel.
    /// </summary>
    public class SzablonObjasnienie : XtraForm
    {
        private LabelControl Tresc;
        private LabelControl Opis;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public SzablonObjasnienie(string Pytanie, string Objasnienie)
        {
            InitializeComponent();
            Tresc.Text = Pytanie;
            Opis.Text = Objasnienie;
        }

        private void InitializeComponent()
        {
            this.Tresc = new LabelControl();
            this.Opis = new LabelControl();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Tresc.Location = new System.Drawing.Point(12, 12);
            this.Tresc.Name = "Tresc";
            this.Tresc.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Opis.Location = new System.Drawing.Point(12, 40);
            this.Opis.Name = "Opis";
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(196, 80);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(284, 80);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(372, 116);
            this.Controls.Add(this.Tresc);
            this.Controls.Add(this.Opis);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SzablonObjasnienie";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Dialogi.Komunikat_Tytul();
            this.ResumeLayout(false);
        }
    }
}
