/*
 * Small modal editor for one ignored name. Load copies Ignorowany.Nazwa into the text box, Zapisz
 * writes the text back and calls Save, and Anuluj closes with DialogResult.Cancel without touching
 * the object, because values are copied back only in Zapisz. Ignorowany must be assigned before
 * the form is shown, since Load dereferences it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    public class Pojazd_Spalanie_Ignorowane_Okno : XtraForm
    {
        private Pojazd_Spalanie_Ignorowane ignorowany;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public Pojazd_Spalanie_Ignorowane_Okno()
        {
            InitializeComponent();
        }
        public Pojazd_Spalanie_Ignorowane Ignorowany
        {
            get { return ignorowany; }
            set { ignorowany = value; }
        }
        private void Pojazd_Spalanie_Ignorowane_Okno_Load(object sender, EventArgs e)
        {
            Nazwa.EditValue = ignorowany.Nazwa;
        }
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // The cast yields null when the box holds no value, and that null is stored as the
            // name.
            ignorowany.Nazwa = (string)Nazwa.EditValue;
            // Save is called on the object itself, so it persists in whatever session the caller
            // created it with.
            ignorowany.Save();
            this.Close();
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            // kontrolki
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;

            // layoutControlGroup2
            this.layoutControlGroup2.Text = "Ignorowany wpis";
            this.layoutControlItem3.Control = this.Nazwa;
            this.layoutControlItem3.Text = "Nazwa";
            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);

            // przyciski
            this.layoutControlItem2.Control = this.PrzyciskZapisz;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem1.Control = this.PrzyciskAnuluj;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlGroup2, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);

            // Pojazd_Spalanie_Ignorowane_Okno
            this.AcceptButton = this.PrzyciskZapisz;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.Add(this.layoutControl1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ignorowany wpis";
            this.Load += new EventHandler(this.Pojazd_Spalanie_Ignorowane_Okno_Load);
        }
    }
}
