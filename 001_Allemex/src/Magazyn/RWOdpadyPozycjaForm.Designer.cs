namespace Allemex.Magazyn
{
    partial class RWOdpadyPozycjaForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.TextEdit RodzajOdpadu;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraEditors.TextEdit Jednostka;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraEditors.CalcEdit StawkaVAT;
        private DevExpress.XtraEditors.TextEdit OpisPozycji;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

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
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            this.Jednostka = new DevExpress.XtraEditors.TextEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.StawkaVAT = new DevExpress.XtraEditors.CalcEdit();
            this.OpisPozycji = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.AddItem("Nazwa towaru", this.NazwaTowaru);
            this.layoutControl1.AddItem("Kod odpadu", this.KodOdpadu);
            this.layoutControl1.AddItem("Rodzaj odpadu", this.RodzajOdpadu);
            this.layoutControl1.AddItem("Ilość", this.IloscTowaru);
            this.layoutControl1.AddItem("J.m.", this.Jednostka);
            this.layoutControl1.AddItem("Cena netto", this.CenaNetto);
            this.layoutControl1.AddItem("Stawka VAT [%]", this.StawkaVAT);
            this.layoutControl1.AddItem("Opis", this.OpisPozycji);
            this.layoutControl1.AddItem("", this.PrzyciskOK);
            this.layoutControl1.AddItem("", this.PrzyciskAnuluj);
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.Controls.Add(this.layoutControl1);
            this.Name = "RWOdpadyPozycjaForm";
            this.Text = "Pozycja RW Odpady";
            this.Load += new System.EventHandler(this.RWOdpadyPozycjaForm_Load);
            this.ResumeLayout(false);
        }
    }
}
