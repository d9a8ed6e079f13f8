/*
 * Edits one pick-up agreement held in Dane. On Load, Dane's four fields are copied into the
 * editors; OK copies the editors back, saves Dane and closes with DialogResult.OK. Anuluj, or
 * Escape through CancelButton, closes with Cancel, and Dane is not touched. Dane must be set
 * before the form is shown, because Load reads it straight away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edit window of one pick-up agreement (UmowaOdbioru): its number, date of signing, whether it
    /// is active, and its comment. The list sets OknoNadrzedne, TrybKiosk and Dane, then shows it;
    /// OK writes the fields into Dane and saves it, Anuluj closes without a change.
    /// </summary>
    public class UmowaOdbioru_Element : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        public TextEdit Numer;
        public DateEdit DataZawarcia;
        public CheckEdit Aktywna;
        public MemoEdit Komentarz;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public UmowaOdbioru_Element()
        {
            InitializeComponent();
        }

        /// <summary>The window that opened this one (the agreements' list).</summary>
        public Form OknoNadrzedne { get; set; }

        /// <summary>The agreement edited; it may be new and not yet saved.</summary>
        public UmowaOdbioru Dane { get; set; }

        /// <summary>
        /// Throws NullReferenceException when Dane was not set before showing.
        /// </summary>
        private void UmowaOdbioru_Element_Load(object sender, EventArgs e)
        {
            Numer.Text = Dane.Numer;
            DataZawarcia.DateTime = Dane.DataZawarcia;
            Aktywna.Checked = Dane.Aktywna;
            Komentarz.Text = Dane.Komentarz;
            // The title shows the number as loaded; editing Numer does not update it.
            Text = "Umowa odbioru " + Dane.Numer;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Dane.Numer = Numer.Text;
            Dane.DataZawarcia = DataZawarcia.DateTime;
            Dane.Aktywna = Aktywna.Checked;
            Dane.Komentarz = Komentarz.Text;
            // If Save throws, the next lines do not run, so the window stays open with the user's
            // edits already written into Dane.
            Dane.Save();
            DialogResult = DialogResult.OK;
            // Setting DialogResult alone closes a modal window; Close also ends one shown
            // modeless.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            Numer = new TextEdit();
            DataZawarcia = new DateEdit();
            Aktywna = new CheckEdit();
            Komentarz = new MemoEdit();
            Przycisk_OK = new SimpleButton();
            Przycisk_Anuluj = new SimpleButton();

            layoutControl1.Controls.Add(Numer);
            layoutControl1.Controls.Add(DataZawarcia);
            layoutControl1.Controls.Add(Aktywna);
            layoutControl1.Controls.Add(Komentarz);
            layoutControl1.Controls.Add(Przycisk_OK);
            layoutControl1.Controls.Add(Przycisk_Anuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            Numer.Name = "Numer";
            DataZawarcia.Name = "DataZawarcia";
            Aktywna.Name = "Aktywna";
            Aktywna.Text = "Aktywna";
            Komentarz.Name = "Komentarz";
            Przycisk_OK.Name = "Przycisk_OK";
            Przycisk_OK.Text = "OK";
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            Przycisk_Anuluj.Text = "Anuluj";
            Przycisk_Anuluj.DialogResult = DialogResult.Cancel;

            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            layoutControlItem1.Control = Numer;
            layoutControlItem1.Text = "Numer";
            layoutControlItem2.Control = DataZawarcia;
            layoutControlItem2.Text = "Data zawarcia";
            layoutControlItem3.Control = Aktywna;
            layoutControlItem4.Control = Komentarz;
            layoutControlItem4.Text = "Komentarz";
            layoutControlItem5.Control = Przycisk_OK;
            layoutControlItem6.Control = Przycisk_Anuluj;

            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new Size(420, 260);
            Controls.Add(layoutControl1);
            Name = "UmowaOdbioru_Element";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Umowa odbioru";
            Load += UmowaOdbioru_Element_Load;
        }
    }
}
