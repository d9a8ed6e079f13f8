/*
 * A dialog asking one amount: the caller fills do_rozliczenia with the sum to settle and kwota
 * with a proposal, then reads kwota back. OK closes it with DialogResult.OK, and Anuluj closes it
 * with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	public class KwotaOkno : XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskOK;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		public CalcEdit do_rozliczenia;
		public CalcEdit kwota;

		public KwotaOkno()
		{
			InitializeComponent();
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta formularzy Windows

		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    var layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		    var layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		    this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
		    this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
		    this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		    this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		    this.do_rozliczenia = new DevExpress.XtraEditors.CalcEdit();
		    this.kwota = new DevExpress.XtraEditors.CalcEdit();
		    var kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
		    var kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
		    var kontener_labelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
		    var kontener_labelControl2 = new DevExpress.XtraLayout.LayoutControlItem();
		    var kontener_do_rozliczenia = new DevExpress.XtraLayout.LayoutControlItem();
		    var kontener_kwota = new DevExpress.XtraLayout.LayoutControlItem();
		    ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
		    layoutControl1.SuspendLayout();
		    this.SuspendLayout();
		    this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
		    this.PrzyciskAnuluj.Text = "Anuluj";
		    this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    layoutControl1.Controls.Add(this.PrzyciskAnuluj);
		    this.PrzyciskOK.Name = "PrzyciskOK";
		    this.PrzyciskOK.Text = "OK";
		    this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
		    layoutControl1.Controls.Add(this.PrzyciskOK);
		    this.labelControl1.Name = "labelControl1";
		    this.labelControl1.Text = "Do rozliczenia";
		    layoutControl1.Controls.Add(this.labelControl1);
		    this.labelControl2.Name = "labelControl2";
		    this.labelControl2.Text = "Kwota";
		    layoutControl1.Controls.Add(this.labelControl2);
		    this.do_rozliczenia.Name = "do_rozliczenia";
		    layoutControl1.Controls.Add(this.do_rozliczenia);
		    this.kwota.Name = "kwota";
		    layoutControl1.Controls.Add(this.kwota);
		    layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    layoutControl1.Name = "layoutControl1";
		    layoutControl1.Root = layoutControlGroup1;
		    layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		    kontener_labelControl1,
		    kontener_do_rozliczenia,
		    kontener_labelControl2,
		    kontener_kwota,
		    kontener_PrzyciskAnuluj,
		    kontener_PrzyciskOK});
		    layoutControlGroup1.Name = "Root";
		    layoutControlGroup1.TextVisible = false;
		    kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
		    kontener_PrzyciskAnuluj.Name = "kontener_PrzyciskAnuluj";
		    kontener_PrzyciskAnuluj.TextVisible = false;
		    kontener_PrzyciskOK.Control = this.PrzyciskOK;
		    kontener_PrzyciskOK.Name = "kontener_PrzyciskOK";
		    kontener_PrzyciskOK.TextVisible = false;
		    kontener_labelControl1.Control = this.labelControl1;
		    kontener_labelControl1.Name = "kontener_labelControl1";
		    kontener_labelControl1.TextVisible = false;
		    kontener_labelControl2.Control = this.labelControl2;
		    kontener_labelControl2.Name = "kontener_labelControl2";
		    kontener_labelControl2.TextVisible = false;
		    kontener_do_rozliczenia.Control = this.do_rozliczenia;
		    kontener_do_rozliczenia.Name = "kontener_do_rozliczenia";
		    kontener_do_rozliczenia.TextVisible = false;
		    kontener_kwota.Control = this.kwota;
		    kontener_kwota.Name = "kontener_kwota";
		    kontener_kwota.TextVisible = false;
		    this.ClientSize = new System.Drawing.Size(360, 200);
		    this.Controls.Add(layoutControl1);
		    this.Name = "KwotaOkno";
		    this.Text = "Kwota";
		    ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
		    layoutControl1.ResumeLayout(false);
		    this.ResumeLayout(false);
		}
		#endregion
	}
}
