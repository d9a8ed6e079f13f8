/*
 * Load fills the name and freight-cost editors from xModel when a record is given. The OK handler
 * checks the name, then writes the trimmed name and the cost into xModel, first creating a record
 * in XpoDefault.Session if none was given. It saves the record, and commits only when its session
 * is a UnitOfWork. Cancel closes the window without touching the record.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Adds a vehicle type, or edits the one given in xModel: its name and freight cost. OK saves
    /// the record (a name is required) and closes with DialogResult.OK.
    /// </summary>
    public class Slownik_RodzajSamochodu_Nowy : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit Nazwa;
        private SpinEdit KosztFrachtu;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public Slownik_RodzajSamochodu_Nowy()
        {
            InitializeComponent();
        }

        /// <summary>The record edited; a new one is made in the program's session when none is given.</summary>
        public Slownik_RodzajSamochodu xModel { get; set; }

        private void Slownik_RodzajSamochodu_Nowy_Load(object sender, EventArgs e)
        {
            // With no record given, the editors keep their designer values, so a new entry starts
            // from them.
            if (xModel == null)
                return;
            Nazwa.Text = xModel.Nazwa;
            KosztFrachtu.Value = xModel.KosztFrachtu;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops here: the error shows on the editor, focus
            // moves to it, and the window stays open with nothing saved.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                Nazwa.ErrorText = "Podaj nazwę rodzaju samochodu.";
                Nazwa.Select();
                return;
            }
            // Callers read xModel after OK to get a record created here.
            if (xModel == null)
                xModel = new Slownik_RodzajSamochodu(XpoDefault.Session);
            xModel.Nazwa = Nazwa.Text.Trim();
            xModel.KosztFrachtu = KosztFrachtu.Value;
            xModel.Save();
            // The commit happens only for a UnitOfWork session; for any other session nothing is
            // committed in this method.
            if (xModel.Session is UnitOfWork uow)
                uow.CommitChanges();
            DialogResult = DialogResult.OK;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Nazwa = new TextEdit();
            this.KosztFrachtu = new SpinEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            this.Nazwa.Name = "Nazwa";
            this.KosztFrachtu.Name = "KosztFrachtu";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Nazwa).Text = "Nazwa";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KosztFrachtu).Text = "Koszt frachtu";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj).TextVisible = false;
            this.Controls.Add(this.layoutControl1);
            this.Load += this.Slownik_RodzajSamochodu_Nowy_Load;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Name = "Slownik_RodzajSamochodu_Nowy";
            this.Text = "Rodzaj samochodu";
            this.ResumeLayout(false);
        }
    }
}
