/*
 * Load copies Dane's six values into the editors, or returns early and leaves them blank when Dane
 * is unset. The OK handler checks the name, copies the values back and saves Dane without
 * committing any session. InitializeComponent builds the layout items and hooks both handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Edits a boiler below 5 MW (name, municipality, fuel, boiler kind, rated power, inactive
    /// flag). OK writes the values into Dane and closes with DialogResult.OK; the list commits or
    /// rolls back its session.
    /// </summary>
    public class Kociol_5MW_Modyfikuj : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit Nazwa, Gmina, RodzajPaliwa, RodzajKotla;
        private SpinEdit MocNominalna;
        private CheckEdit Nieaktywny;
        private SimpleButton Przycisk_OK, Przycisk_Anuluj;

        public Kociol_5MW_Modyfikuj()
        {
            InitializeComponent();
        }

        /// <summary>The boiler edited; set it before the window opens.</summary>
        public Kociol_5MW Dane { get; set; }

        private void Kociol_5MW_Modyfikuj_Load(object sender, EventArgs e)
        {
            if (Dane == null)
                return;
            Nazwa.Text = Dane.Nazwa; Gmina.Text = Dane.Gmina; RodzajPaliwa.Text = Dane.RodzajPaliwa; RodzajKotla.Text = Dane.RodzajKotla;
            MocNominalna.Value = Dane.MocNominalna; Nieaktywny.Checked = Dane.Nieaktywny;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save. The error text marks the field,
            // focus returns to it, and the dialog stays open with no DialogResult set.
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                Nazwa.ErrorText = "Podaj nazwę kotła.";
                Nazwa.Select();
                return;
            }
            // Only the name is trimmed: "  K1 " is stored as "K1", while the other texts go in as
            // typed.
            Dane.Nazwa = Nazwa.Text.Trim(); Dane.Gmina = Gmina.Text; Dane.RodzajPaliwa = RodzajPaliwa.Text; Dane.RodzajKotla = RodzajKotla.Text;
            Dane.MocNominalna = MocNominalna.Value; Dane.Nieaktywny = Nieaktywny.Checked;
            // No commit is made here, so the change stays in Dane's session until its owner
            // commits or rolls back.
            Dane.Save();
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
            this.Nazwa = new TextEdit { Name = "Nazwa" };
            this.Gmina = new TextEdit { Name = "Gmina" };
            this.RodzajPaliwa = new TextEdit { Name = "RodzajPaliwa" };
            this.RodzajKotla = new TextEdit { Name = "RodzajKotla" };
            this.MocNominalna = new SpinEdit { Name = "MocNominalna" };
            this.Nieaktywny = new CheckEdit { Name = "Nieaktywny", Text = "Nieaktywny" };
            this.Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK" };
            this.Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.SuspendLayout();
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Nazwa).Text = "Nazwa";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Gmina).Text = "Gmina";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.RodzajPaliwa).Text = "Rodzaj paliwa";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.RodzajKotla).Text = "Rodzaj kotła";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.MocNominalna).Text = "Moc nominalna";
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Nieaktywny).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_OK).TextVisible = false;
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Anuluj).TextVisible = false;
            this.Controls.Add(this.layoutControl1);
            this.Load += this.Kociol_5MW_Modyfikuj_Load;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "Kociol_5MW_Modyfikuj";
            this.Text = "Kocioł do 5 MW";
            this.ResumeLayout(false);
        }
    }
}
