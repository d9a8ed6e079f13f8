/*
 * A fixed-size dialog showing a bold question, its explanation, an optional sign at the right and
 * a closing question. It is answered by OK or Anuluj through their DialogResult values, also
 * reachable with Enter and Escape.
 */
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
        private LabelControl Znak;
        private LabelControl PytanieKoncowe;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        /// <summary>
        /// This Pytanie fills the bold heading. The Pytanie property fills the separate closing
        /// line.
        /// </summary>
        public SzablonObjasnienie(string Pytanie, string Objasnienie)
        {
            InitializeComponent();
            Tresc.Text = Pytanie;
            Opis.Text = Objasnienie;
        }

        /// <summary>The sign shown beside the question (for example a warning's).</summary>
        public string Symbol
        {
            get { return Znak.Text; }
            set { Znak.Text = value; }
        }

        /// <summary>The question asked under the explanation, answered by OK or Anuluj.</summary>
        public string Pytanie
        {
            get { return PytanieKoncowe.Text; }
            set { PytanieKoncowe.Text = value; }
        }

        private void InitializeComponent()
        {
            this.Tresc = new LabelControl();
            this.Opis = new LabelControl();
            this.Znak = new LabelControl();
            this.PytanieKoncowe = new LabelControl();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Tresc.Location = new System.Drawing.Point(12, 12);
            this.Tresc.Name = "Tresc";
            this.Tresc.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Opis.Location = new System.Drawing.Point(12, 40);
            this.Opis.Name = "Opis";
            this.Znak.Location = new System.Drawing.Point(340, 12);
            this.Znak.Name = "Znak";
            this.Znak.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.PytanieKoncowe.Location = new System.Drawing.Point(12, 60);
            this.PytanieKoncowe.Name = "PytanieKoncowe";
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
            this.Controls.Add(this.Znak);
            this.Controls.Add(this.PytanieKoncowe);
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
