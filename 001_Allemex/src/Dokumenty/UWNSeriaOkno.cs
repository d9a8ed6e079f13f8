/*
 * Edits one numbering series for the contract numbers in a modal dialog. On Load it reads the
 * series whose key is Id from the default session, or creates a new one whose next number is 1; OK
 * writes the trimmed code, the description and the next number back, saves the series and returns
 * its key in Id. UWNOkno reads that Id after OK.
 */
using System;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Dokumenty
{
    public class UWNSeriaOkno : DevExpress.XtraEditors.XtraForm
    {
        int id = 0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit kolejny_numer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit seria;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit opis;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        public int Id { get; set; }
        public UWNSeriaOkno()
        {
            InitializeComponent();
        }

        /// <summary>The series of Id (a new one, numbered from 1, with Id 0).</summary>
        UmowaWywozuNieczystosciSeria Seria;

        private void UWNSeriaOkno_Load(object sender, EventArgs e)
        {
            id = Id;
            // A key of 0, or one with no stored series, gives a new series.
            Seria = (id == 0 ? null : DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<UmowaWywozuNieczystosciSeria>(id))
                ?? new UmowaWywozuNieczystosciSeria { KolejnyNumer = 1 };
            seria.Text = Seria.Seria;
            opis.Text = Seria.Opis;
            kolejny_numer.Value = Seria.KolejnyNumer;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Seria.Seria = seria.Text.Trim();
            Seria.Opis = opis.Text;
            // The spin value is rounded to an int, ties to even.
            Seria.KolejnyNumer = Convert.ToInt32(kolejny_numer.Value);
            Seria.Save();
            // Read after Save, so a new series also returns its key.
            Id = Seria.Id;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            var layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.kolejny_numer = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seria = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.opis = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            var kontener_labelControl3 = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_kolejny_numer = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_labelControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_seria = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_labelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_opis = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            var kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Kolejny numer";
            layoutControl1.Controls.Add(this.labelControl3);
            this.kolejny_numer.Name = "kolejny_numer";
            layoutControl1.Controls.Add(this.kolejny_numer);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Seria";
            layoutControl1.Controls.Add(this.labelControl2);
            this.seria.Name = "seria";
            layoutControl1.Controls.Add(this.seria);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Opis";
            layoutControl1.Controls.Add(this.labelControl1);
            this.opis.Name = "opis";
            layoutControl1.Controls.Add(this.opis);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            layoutControl1.Controls.Add(this.PrzyciskOK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            kontener_labelControl3,
            kontener_kolejny_numer,
            kontener_labelControl2,
            kontener_seria,
            kontener_labelControl1,
            kontener_opis,
            kontener_PrzyciskAnuluj,
            kontener_PrzyciskOK});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.TextVisible = false;
            kontener_labelControl3.Control = this.labelControl3;
            kontener_labelControl3.Name = "kontener_labelControl3";
            kontener_labelControl3.TextVisible = false;
            kontener_kolejny_numer.Control = this.kolejny_numer;
            kontener_kolejny_numer.Name = "kontener_kolejny_numer";
            kontener_kolejny_numer.TextVisible = false;
            kontener_labelControl2.Control = this.labelControl2;
            kontener_labelControl2.Name = "kontener_labelControl2";
            kontener_labelControl2.TextVisible = false;
            kontener_seria.Control = this.seria;
            kontener_seria.Name = "kontener_seria";
            kontener_seria.TextVisible = false;
            kontener_labelControl1.Control = this.labelControl1;
            kontener_labelControl1.Name = "kontener_labelControl1";
            kontener_labelControl1.TextVisible = false;
            kontener_opis.Control = this.opis;
            kontener_opis.Name = "kontener_opis";
            kontener_opis.TextVisible = false;
            kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            kontener_PrzyciskAnuluj.Name = "kontener_PrzyciskAnuluj";
            kontener_PrzyciskAnuluj.TextVisible = false;
            kontener_PrzyciskOK.Control = this.PrzyciskOK;
            kontener_PrzyciskOK.Name = "kontener_PrzyciskOK";
            kontener_PrzyciskOK.TextVisible = false;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(layoutControl1);
            this.Name = "UWNSeriaOkno";
            this.Text = "Seria numeracji umów";
            this.Load += new System.EventHandler(this.UWNSeriaOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
