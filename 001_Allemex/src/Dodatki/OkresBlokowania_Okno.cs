/*
 * Edits one lock period inside a unit of work set by the caller. Sesja and xModel must both be set
 * before the form is shown: Load binds the editors to xModel, and OK stamps, saves and commits
 * through Sesja. Changes go into the object as they are typed but reach the database only on OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class OkresBlokowania_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit Aktywny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        public OkresBlokowania_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The unit of work that owns xModel; committing it is what writes the period.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        public OkresBlokowania xModel { get; set; }

        private void OkresBlokowania_Okno_Load(object sender, EventArgs e)
        {
            if (xModel == null) return;
            // OnPropertyChanged pushes each edit into xModel at once, and the true argument turns
            // on formatting so editor values convert to the property types. Binding by EditValue
            // relies on each listed control exposing that property.
            foreach (var p in new (System.Windows.Forms.Control, string)[] { (Aktywny, "Aktywny"), (DataOd, "DataOd"), (DataDo, "DataDo"), (Komentarz, "Komentarz") })
                p.Item1.DataBindings.Add("EditValue", xModel, p.Item2, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>Stores the period, stamped with who made it and when (a new one) and who changed it last and when.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // IsNewObject is true only before the first commit, so the creation stamp is set once
            // and later edits change only the modification stamp.
            if (Sesja.IsNewObject(xModel))
            {
                xModel.DataUtworzenia = DateTime.Now;
                xModel.Utworzyl = Global.UzytkownicyRobocze;
            }
            xModel.DataModyfikacji = DateTime.Now;
            xModel.Zmodyfikowal = Global.UzytkownicyRobocze;
            // Save only marks the object in the unit of work; CommitChanges sends it. A
            // conflicting change saved elsewhere meanwhile makes the commit fail under optimistic
            // locking, before the dialog result is set.
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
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
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Aktywny = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Aktywny.Name = "Aktywny";
            this.Aktywny.Text = "Aktywny";
            this.Komentarz.Name = "Komentarz";
            this.DataDo.Name = "DataDo";
            this.DataOd.Name = "DataOd";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Aktywny);
            this.layoutControlItem3.Control = this.Aktywny;
            this.layoutControlItem3.Text = "Aktywny";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControlItem4.Control = this.Komentarz;
            this.layoutControlItem4.Text = "Komentarz";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.DataDo);
            this.layoutControlItem5.Control = this.DataDo;
            this.layoutControlItem5.Text = "DataDo";
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.layoutControl1.Controls.Add(this.DataOd);
            this.layoutControlItem6.Control = this.DataOd;
            this.layoutControlItem6.Text = "DataOd";
            this.layoutControl1.Root.AddItem(this.layoutControlItem6);
            this.Controls.Add(this.layoutControl1);
            this.Load += new System.EventHandler(this.OkresBlokowania_Okno_Load);
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Name = "OkresBlokowania_Okno";
            this.ResumeLayout(false);
        }
    }
}
