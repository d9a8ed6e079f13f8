/*
 * Dialog that fills a file record. The user picks a file on disk, whose name goes into an editable
 * text box, and types a description. OK copies both into xModel, saves it and commits Sesja when
 * one is set. Anuluj closes with Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    public class Plik_Okno : XtraForm
    {
        /// <summary>
        /// Full path from the open dialog; only its file-name part is shown in NazwaPliku.
        /// </summary>
        private String SciezkaZrodlowa;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit NazwaPliku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton NazwaPliku_Wybierz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public Plik_Okno()
        {
            InitializeComponent();
        }
        public Plik xModel { get; set; }

        public UnitOfWork Sesja { get; set; }

        /// <summary>A file picked on disk: its path is kept, its name shown.</summary>
        private void NazwaPliku_Wybierz_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog okno = new OpenFileDialog())
            {
                // A cancelled dialog keeps the previous path and name.
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                SciezkaZrodlowa = okno.FileName;
                NazwaPliku.Text = System.IO.Path.GetFileName(okno.FileName);
            }
        }

        /// <summary>The file's name and description go into the record, which is stored.</summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The text box value is taken as it stands, so a name edited after picking is the one
            // stored.
            xModel.NazwaPliku = NazwaPliku.Text;
            xModel.Opis = Opis.Text;
            xModel.Save();
            // With no Sesja set, Save is the only storing step taken here.
            Sesja?.CommitChanges();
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaPliku = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaPliku_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Opis = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.NazwaPliku.Name = "NazwaPliku";
            this.NazwaPliku_Wybierz.Name = "NazwaPliku_Wybierz";
            this.NazwaPliku_Wybierz.Text = "NazwaPliku Wybierz";
            this.Opis.Name = "Opis";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.NazwaPliku);
            this.layoutControlItem3.Control = this.NazwaPliku;
            this.layoutControlItem3.Text = "NazwaPliku";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.NazwaPliku_Wybierz);
            this.layoutControlItem4.Control = this.NazwaPliku_Wybierz;
            this.layoutControlItem4.Text = "NazwaPliku_Wybierz";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.Opis);
            this.layoutControlItem5.Control = this.Opis;
            this.layoutControlItem5.Text = "Opis";
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.Controls.Add(this.layoutControl1);
            this.NazwaPliku_Wybierz.Click += this.NazwaPliku_Wybierz_Click;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Name = "Plik_Okno";
            this.ResumeLayout(false);
        }
    }
}
