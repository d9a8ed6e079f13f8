/*
 * A dialog that edits the Nazwa, Seria and KolejnyNumer of a BOSprzet_SeriaDokumentow handed in
 * through xModel. Load copies the model into the editors. OK converts the number, writes all three
 * values back and closes with DialogResult.OK, while Anuluj closes a ShowDialog call with Cancel
 * and leaves the model untouched. The form commits nothing itself; storing the changed model is
 * left to the caller.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace Allemex.Odpady.Ustawienia
{
    public class BOSprzet_SeriaDokumentow_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Must be set before the form is shown: Load dereferences it, so a null model throws
        /// there.
        /// </summary>
        public BOSprzet_SeriaDokumentow xModel { get; set; }

        public UnitOfWork Sesja {get; set; }

        public BOSprzet_SeriaDokumentow_Okno()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // IsFloatValue false keeps the spinner integral. Text that is not a whole number makes
            // Convert throw, before anything is written to xModel.
            int kolejnyNumer = Convert.ToInt32(this.KolejnyNumer.Text);
            xModel.Nazwa = this.Nazwa.Text;
            xModel.Seria = this.Seria.Text;
            xModel.KolejnyNumer = kolejnyNumer;
            // The caller can check for OK to know that xModel was changed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BOSprzet_SeriaDokumentow_Okno_Load(object sender, EventArgs e)
        {
            // Example: KolejnyNumer 15 becomes the text "15", which OK turns back into 15 with
            // Convert.ToInt32.
            this.Seria.Text = xModel.Seria;
            this.Nazwa.Text = xModel.Nazwa;
            this.KolejnyNumer.Text = xModel.KolejnyNumer.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter run the OK handler, and CancelButton plus the Cancel result on
        /// Anuluj make Escape or that button close without writing to xModel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.Seria = new DevExpress.XtraEditors.TextEdit();
            this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // layoutControl1
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.layoutControl1.Controls.Add(this.Seria);
            this.layoutControl1.Controls.Add(this.KolejnyNumer);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // pictureEdit1
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            // memoEdit1
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Text = "Seria dokumentów";
            // Nazwa
            this.Nazwa.Name = "Nazwa";
            // Seria
            this.Seria.Name = "Seria";
            // KolejnyNumer
            this.KolejnyNumer.Name = "KolejnyNumer";
            this.KolejnyNumer.Properties.IsFloatValue = false;
            // Przycisk_OK
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.emptySpaceItem2,
                this.emptySpaceItem3 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // layoutControlItem2
            this.layoutControlItem2.Control = this.memoEdit1;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // layoutControlItem3
            this.layoutControlItem3.Control = this.Nazwa;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Nazwa";
            // layoutControlItem4
            this.layoutControlItem4.Control = this.Seria;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Seria";
            // layoutControlItem5
            this.layoutControlItem5.Control = this.KolejnyNumer;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Kolejny numer";
            // layoutControlItem6
            this.layoutControlItem6.Control = this.Przycisk_OK;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            // layoutControlItem7
            this.layoutControlItem7.Control = this.Przycisk_Anuluj;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            // emptySpaceItem2
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem3
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // BOSprzet_SeriaDokumentow_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BOSprzet_SeriaDokumentow_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seria dokumentów";
            this.Load += new System.EventHandler(this.BOSprzet_SeriaDokumentow_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
