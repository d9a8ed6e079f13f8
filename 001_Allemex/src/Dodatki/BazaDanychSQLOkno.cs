/*
 * A dialog that asks for a database name and a description in two public text fields, which the
 * caller reads after it closes. OK closes it only when the name has text; Anuluj and Escape close
 * it with DialogResult.Cancel through the button's DialogResult and the form's CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Utils;
using System.Data.SqlClient;

namespace Allemex.Dodatki
{
    public class BazaDanychSQLOkno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        public int Id;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        public DevExpress.XtraEditors.TextEdit nazwa;
        public DevExpress.XtraEditors.TextEdit opis;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public BazaDanychSQLOkno()
        {
            InitializeComponent();
        }



        public SqlConnection BazaDanych = null;

        private void BazaDanychSQLOkno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK has no DialogResult, so the form stays open unless this handler sets one: it closes
        /// with OK once a database name is entered.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, so "   " is refused like "" and the form stays
            // open.
            if (string.IsNullOrWhiteSpace(nazwa.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Podaj nazwę bazy danych.", Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modal form closes it, and this value is what ShowDialog
            // returns.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the Nazwa and Opis rows, then two empty spacers below them, with OK and then
        /// Anuluj to the right of the lower spacer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.nazwa = new DevExpress.XtraEditors.TextEdit();
            this.opis = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.nazwa.Name = "nazwa";
            this.opis.Name = "opis";

            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);

            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";

            this.layoutControl1.Controls.Add(this.nazwa);
            this.layoutControl1.Controls.Add(this.opis);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;

            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";

            this.layoutControlItem1.Control = this.nazwa;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Nazwa";

            this.layoutControlItem2.Control = this.opis;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Opis";

            this.layoutControlItem3.Control = this.PrzyciskOK;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem4.Control = this.PrzyciskAnuluj;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;

            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";

            this.Root.AddItem(this.layoutControlItem1);
            this.Root.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Bottom);
            this.Root.AddItem(this.emptySpaceItem1, this.layoutControlItem2, InsertType.Bottom);
            this.Root.AddItem(this.emptySpaceItem2, this.emptySpaceItem1, InsertType.Bottom);
            this.Root.AddItem(this.layoutControlItem3, this.emptySpaceItem2, InsertType.Right);
            this.Root.AddItem(this.layoutControlItem4, this.layoutControlItem3, InsertType.Right);

            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BazaDanychSQLOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BazaDanychSQLOkno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
