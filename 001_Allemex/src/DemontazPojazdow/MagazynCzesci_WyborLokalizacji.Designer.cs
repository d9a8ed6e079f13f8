namespace Allemex.DemontazPojazdow
{
    partial class MagazynCzesci_WyborLokalizacji
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DrzewoLokalizacji = new DevExpress.XtraTreeList.TreeList();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // DrzewoLokalizacji
            this.DrzewoLokalizacji.Location = new System.Drawing.Point(12, 12);
            this.DrzewoLokalizacji.Name = "DrzewoLokalizacji";
            this.DrzewoLokalizacji.Size = new System.Drawing.Size(360, 380);
            // Przycisk_OK
            this.Przycisk_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(196, 404);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(284, 404);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // MagazynCzesci_WyborLokalizacji
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(384, 440);
            this.Controls.Add(this.DrzewoLokalizacji);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "MagazynCzesci_WyborLokalizacji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór lokalizacji";
            this.Load += new System.EventHandler(this.MagazynCzesci_WyborLokalizacji_Load);
            this.ResumeLayout(false);
        }
    }
}
