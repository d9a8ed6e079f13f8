namespace Allemex.DemontazPojazdow
{
    partial class OknoPDP
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbKEO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PodlegajacyUstawie = new DevExpress.XtraEditors.CheckEdit();
            this.Specjalny = new DevExpress.XtraEditors.CheckEdit();
            this.Link_WybierzSposobDemontazu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.OpisRodzajuPrzetwarzania = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaOdpadow = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaCzesci = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_RoznicaMas = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_CenaKg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Etykieta_WartoscPojazdu = new DevExpress.XtraLayout.SimpleLabelItem();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // PrzyciskOK, PrzyciskAnuluj
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // PodlegajacyUstawie
            this.PodlegajacyUstawie.Properties.Caption = "Podlegający ustawie";
            this.PodlegajacyUstawie.CheckedChanged += new System.EventHandler(this.PodlegajacyUstawie_CheckedChanged);
            // Specjalny
            this.Specjalny.Properties.Caption = "Specjalny";
            this.Specjalny.CheckedChanged += new System.EventHandler(this.Specjalny_CheckedChanged);
            // gridColumn5
            this.gridColumn5.Caption = "Podlegający ustawie";
            this.gridColumn5.FieldName = "PodlegajacyUstawie";
            // gridColumn6
            this.gridColumn6.Caption = "Specjalny";
            this.gridColumn6.FieldName = "Specjalny";
            // OknoPDP
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.DataWystawienia);
            this.Controls.Add(this.cmbKEO);
            this.Controls.Add(this.PodlegajacyUstawie);
            this.Controls.Add(this.Specjalny);
            this.Controls.Add(this.Link_WybierzSposobDemontazu);
            this.Controls.Add(this.OpisRodzajuPrzetwarzania);
            this.Controls.Add(this.Etykieta_MasaPojazdu);
            this.Controls.Add(this.Etykieta_MasaOdpadow);
            this.Controls.Add(this.Etykieta_MasaCzesci);
            this.Controls.Add(this.Etykieta_RoznicaMas);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.Name = "OknoPDP";
            this.Text = "Pozycja Dziennika Przyjęć w PDP";
            this.Load += new System.EventHandler(this.OknoPDP_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
