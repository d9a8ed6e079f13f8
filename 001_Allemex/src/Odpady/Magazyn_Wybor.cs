/*
 * A dialog for picking one warehouse: it lists every Magazyn when shown, preselects the given one
 * and writes the choice back to WybranyMagazyn on OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Printing;
using System.Drawing.Printing;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public class Magazyn_Wybor : XtraForm
    {
		private System.ComponentModel.IContainer components;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskOK;
		private LabelControl labelControl1;
		private ComboBoxEdit Magazyny;

		public Magazyn_Wybor()
		{
			InitializeComponent();
		}
		public DevExpress.Xpo.Session Sesja { get; set; }
		public Magazyn WybranyMagazyn { get; set; }

		private void Magazyn_Wybor_Shown(object sender, EventArgs e)
		{
			// Reads the Magazyn objects from Sesja, or from the default session when Sesja is
			// null, when the dialog is shown; Sesja and WybranyMagazyn must therefore be set
			// before showing it.
			foreach (Magazyn magazyn in new XPCollection<Magazyn>(Sesja ?? Session.DefaultSession))
				Magazyny.Properties.Items.Add(magazyn);
			if (WybranyMagazyn != null) Magazyny.EditValue = WybranyMagazyn;
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
			WybranyMagazyn = Magazyny.EditValue as Magazyn;
			// With nothing chosen, DialogResult stays None, so the modal dialog stays open until a
			// warehouse is picked or Anuluj returns Cancel.
			DialogResult = WybranyMagazyn == null ? DialogResult.None : DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Magazyny = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Magazyn:";
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Magazyny.Name = "Magazyny";
            this.Magazyny.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.Magazyny);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Shown += this.Magazyn_Wybor_Shown;
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.Name = "Magazyn_Wybor";
            this.Text = "Wybór magazynu";
            this.ResumeLayout(false);
        }
	}
}
