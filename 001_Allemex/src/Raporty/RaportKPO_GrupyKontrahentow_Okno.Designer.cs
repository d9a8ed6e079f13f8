namespace Allemex.Raporty
{
    partial class RaportKPO_GrupyKontrahentow_Okno
    {
        System.Data.SQLite.SQLiteConnection connection;

        /// <summary>The open connection to the local database (Allemex.Dane.bd), closed with the window.</summary>
        System.Data.SQLite.SQLiteConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new System.Data.SQLite.SQLiteConnection(new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = Allemex.Dane.bd.Plik }.ConnectionString);
                    connection.Open();
                    components.Add(connection);
                }
                return connection;
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Kontrahenci = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Kontrahenci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TypKontrahenta = new DevExpress.XtraEditors.RadioGroup();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskGenerujRaport = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodajKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsunKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.Link_WybierzGrupe = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NazwaGrupy = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Grupa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakladkaRaport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakladkaKontrahenci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SuspendLayout();
            // Lista
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            // Lista_Kontrahenci
            this.Lista_Kontrahenci.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lista_Kontrahenci.MainView = this.WidokListy_Kontrahenci;
            // TypKontrahenta
            this.TypKontrahenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.TypKontrahenta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Lista kontrahentów"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Grupa kontrahentów")});
            this.TypKontrahenta.SelectedIndexChanged += new System.EventHandler(this.TypKontrahenta_SelectedIndexChanged);
            // data_od, data_do
            this.data_od.Dock = System.Windows.Forms.DockStyle.Top;
            this.data_do.Dock = System.Windows.Forms.DockStyle.Top;
            // PrzyciskGenerujRaport
            this.PrzyciskGenerujRaport.Dock = System.Windows.Forms.DockStyle.Top;
            this.PrzyciskGenerujRaport.Text = "Generuj raport";
            this.PrzyciskGenerujRaport.Click += new System.EventHandler(this.PrzyciskGenerujRaport_Click);
            // PrzyciskDodajKontrahenta
            this.PrzyciskDodajKontrahenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.PrzyciskDodajKontrahenta.Text = "Dodaj kontrahenta";
            this.PrzyciskDodajKontrahenta.Click += new System.EventHandler(this.PrzyciskDodajKontrahenta_Click);
            // PrzyciskUsunKontrahenta
            this.PrzyciskUsunKontrahenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.PrzyciskUsunKontrahenta.Text = "Usuń kontrahenta";
            this.PrzyciskUsunKontrahenta.Click += new System.EventHandler(this.PrzyciskUsunKontrahenta_Click);
            // Link_WybierzGrupe
            this.Link_WybierzGrupe.Dock = System.Windows.Forms.DockStyle.Top;
            this.Link_WybierzGrupe.EditValue = "Wybierz grupę kontrahentów";
            this.Link_WybierzGrupe.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzGrupe_OpenLink);
            // Grupa
            this.Grupa.Text = "Grupa kontrahentów";
            this.Grupa.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // ZakladkaRaport
            this.ZakladkaRaport.Text = "Raport";
            // ZakladkaKontrahenci
            this.ZakladkaKontrahenci.Text = "Kontrahenci";
            // RaportKPO_GrupyKontrahentow_Okno
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Lista_Kontrahenci);
            this.Controls.Add(this.PrzyciskGenerujRaport);
            this.Controls.Add(this.PrzyciskUsunKontrahenta);
            this.Controls.Add(this.PrzyciskDodajKontrahenta);
            this.Controls.Add(this.Link_WybierzGrupe);
            this.Controls.Add(this.data_do);
            this.Controls.Add(this.data_od);
            this.Controls.Add(this.TypKontrahenta);
            this.Name = "RaportKPO_GrupyKontrahentow_Okno";
            this.Text = "Raport KPO grup kontrahentów";
            this.Load += new System.EventHandler(this.RaportKPO_GrupyKontrahentow_Okno_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
