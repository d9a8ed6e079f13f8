/*
 * Dialog that asks for a search text. A DevExpress LayoutControl places the public Tekst field
 * above OK and Anuluj, and those buttons close the form with DialogResult OK or Cancel. The caller
 * reads Tekst.Text after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class OknoSzukanyTekst : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Tekst is public so the caller can read the entered text, or set it before showing the
        /// dialog.
        /// </summary>
        public TextEdit Tekst;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public OknoSzukanyTekst()
        {
            InitializeComponent();
        }

        private void OknoSzukanyTekst_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new SimpleButton();
            this.PrzyciskOK = new SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Tekst = new TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Tekst);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(380, 80);
            this.layoutControl1.TabIndex = 0;
            // 
            // Tekst
            // 
            this.Tekst.Name = "Tekst";
            this.Tekst.StyleController = this.layoutControl1;
            this.Tekst.TabIndex = 0;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.TabIndex = 1;
            this.PrzyciskOK.Text = "OK";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 2;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(380, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Tekst;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem3.Text = "Szukany tekst:";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(360, 10);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Location = new System.Drawing.Point(200, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(280, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // OknoSzukanyTekst
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(380, 80);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoSzukanyTekst";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Szukaj";
            this.Load += new EventHandler(this.OknoSzukanyTekst_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
