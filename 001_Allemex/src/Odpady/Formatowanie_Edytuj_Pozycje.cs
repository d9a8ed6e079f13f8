/*
 * A fixed confirmation dialog. Each button's DialogResult closes the form, and callers read that
 * result from ShowDialog. AcceptButton maps Enter to OK, and CancelButton maps Escape to Anuluj.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Confirms adjusting the look of the line editing (the equipment line window's "Dostosuj
    /// wygląd"): OK applies the layout of the line's calculation version, Anuluj leaves it.
    /// </summary>
    public class Formatowanie_Edytuj_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        public Formatowanie_Edytuj_Pozycje()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Opis = new DevExpress.XtraEditors.LabelControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Opis.Location = new System.Drawing.Point(12, 12);
            this.Opis.Name = "Opis";
            this.Opis.Text = "Dostosować wygląd edycji pozycji do wersji pozycji?";
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(12, 40);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(100, 40);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.Opis);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "Formatowanie_Edytuj_Pozycje";
            this.Text = "Formatowanie";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl Opis;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
    }
}
