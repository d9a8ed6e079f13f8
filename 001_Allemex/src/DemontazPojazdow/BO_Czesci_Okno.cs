using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The header of a parts opening-balance document (BO_Czesci) in its own unit of work: number, date,
    /// parts warehouse and branch. OK recomputes it (Przelicz), stores it and, with a warehouse and a
    /// series, posts its lines to the stock (ZapiszMagazyn).
    /// </summary>
    public class BO_Czesci_Okno : XtraForm
    {
        public BO_Czesci xModel { get; set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private LookUpEdit Magazyn;
        private LookUpEdit Oddzial;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public BO_Czesci_Okno()
        {
            InitializeComponent();
        }

        private void BO_Czesci_Okno_Load(object sender, EventArgs e)
        {
            Magazyn.Properties.DataSource = new XPCollection<MagazynCzesci>(xModel.Session);
            Oddzial.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(xModel.Session);
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            Magazyn.EditValue = xModel.Magazyn;
            Oddzial.EditValue = xModel.Oddzial;
            Text = xModel.Id == 0 ? "BO części - dodawanie" : "BO części - " + xModel.Numer;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = Magazyn.EditValue as MagazynCzesci;
            xModel.Oddzial = Oddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            xModel.Przelicz();
            xModel.Save();
            if (xModel.Magazyn != null && xModel.Seria != null) xModel.ZapiszMagazyn(xModel.Session);
            if (xModel.Session is UnitOfWork Sesja) Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Magazyn = new LookUpEdit();
            this.Oddzial = new LookUpEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.Magazyn.Name = "Magazyn";
            this.Magazyn.Properties.DisplayMember = "Nazwa";
            this.Magazyn.Properties.NullText = "";
            this.Oddzial.Name = "Oddzial";
            this.Oddzial.Properties.DisplayMember = "Nazwa";
            this.Oddzial.Properties.NullText = "";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            LayoutUtil.UlozPola(this, new Control[] { this.Numer, this.DataWystawienia, this.Magazyn, this.Oddzial },
                new[] { "Numer", "Data wystawienia", "Magazyn części", "Oddział" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.Name = "BO_Czesci_Okno";
            this.Text = "BO części";
            this.Load += new EventHandler(this.BO_Czesci_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
