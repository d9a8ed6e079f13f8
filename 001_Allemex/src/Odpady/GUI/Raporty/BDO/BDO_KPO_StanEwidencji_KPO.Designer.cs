namespace Allemex.Odpady.GUI.Raporty.BDO
{
    partial class BDO_KPO_StanEwidencji_KPO
    {
        /// <summary>
        /// The places of business, the year (or all years), the warehouse effect setting and the
        /// fetch button above the lists of received and handed over cards with their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbMiejsceDzialalnosci = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbMiejsceDzialanosci_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRok = new DevExpress.XtraEditors.SpinEdit();
            this.cmbRok_Wszystkie = new DevExpress.XtraEditors.CheckEdit();
            this.Ustawienia_WywolujSkutekMagazynowy = new DevExpress.XtraEditors.CheckEdit();
            this.Przycisk_PobierzDane = new DevExpress.XtraEditors.SimpleButton();
            this.Przyjete_Lista = new DevExpress.XtraGrid.GridControl();
            this.Przyjete_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_Przyjete_Eksportuj_XLSX = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Przyjete_Przyjmij_KEO = new DevExpress.XtraEditors.SimpleButton();
            this.Przekazane_Lista = new DevExpress.XtraGrid.GridControl();
            this.Przekazane_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_Przekazane_Eksportuj_XLSX = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Przekazane_Przyjmij_KEO = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Przekazane_Zweryfikuj_KEO = new DevExpress.XtraEditors.SimpleButton();

            this.cmbMiejsceDzialanosci_Wybierz.Text = "Wybierz";
            this.cmbMiejsceDzialanosci_Wybierz.Click += new System.EventHandler(this.cmbMiejsceDzialanosci_Wybierz_Click);
            this.cmbRok_Wszystkie.Properties.Caption = "Wszystkie lata";
            this.Ustawienia_WywolujSkutekMagazynowy.Properties.Caption = "Wywołuj skutek magazynowy";
            this.Przycisk_PobierzDane.Text = "Pobierz dane";
            this.Przycisk_PobierzDane.Click += new System.EventHandler(this.Przycisk_PobierzDane_Click);
            this.Przyjete_Lista.MainView = this.Przyjete_WidokListy;
            this.Przyjete_WidokListy.OptionsBehavior.Editable = false;
            this.Przyjete_WidokListy.DoubleClick += new System.EventHandler(this.Przyjete_WidokListy_DoubleClick);
            this.Przycisk_Przyjete_Eksportuj_XLSX.Text = "Eksportuj do XLSX";
            this.Przycisk_Przyjete_Eksportuj_XLSX.Click += new System.EventHandler(this.Przycisk_Przyjete_Eksportuj_XLSX_Click);
            this.Przycisk_Przyjete_Przyjmij_KEO.Text = "Przyjmij do KEO";
            this.Przycisk_Przyjete_Przyjmij_KEO.Click += new System.EventHandler(this.Przycisk_Przyjete_Przyjmij_KEO_Click);
            this.Przekazane_Lista.MainView = this.Przekazane_WidokListy;
            this.Przekazane_WidokListy.OptionsBehavior.Editable = false;
            this.Przekazane_WidokListy.DoubleClick += new System.EventHandler(this.Przekazane_WidokListy_DoubleClick);
            this.Przycisk_Przekazane_Eksportuj_XLSX.Text = "Eksportuj do XLSX";
            this.Przycisk_Przekazane_Eksportuj_XLSX.Click += new System.EventHandler(this.Przycisk_Przekazane_Eksportuj_XLSX_Click);
            this.Przycisk_Przekazane_Przyjmij_KEO.Text = "Przyjmij do KEO";
            this.Przycisk_Przekazane_Przyjmij_KEO.Click += new System.EventHandler(this.Przycisk_Przekazane_Przyjmij_KEO_Click);
            this.Przycisk_Przekazane_Zweryfikuj_KEO.Text = "Zweryfikuj KEO";
            this.Przycisk_Przekazane_Zweryfikuj_KEO.Click += new System.EventHandler(this.Przycisk_Przekazane_Zweryfikuj_KEO_Click);

            this.Root = this.layoutControl1.Root;
            this.layoutControlItem12 = this.layoutControl1.AddItem("Miejsca działalności", this.cmbMiejsceDzialalnosci);
            this.layoutControl1.AddItem("", this.cmbMiejsceDzialanosci_Wybierz);
            this.layoutControlItem1 = this.layoutControl1.AddItem("Rok", this.cmbRok);
            this.layoutControlItem8 = this.layoutControl1.AddItem("", this.cmbRok_Wszystkie);
            this.layoutControlItem11 = this.layoutControl1.AddItem("", this.Ustawienia_WywolujSkutekMagazynowy);
            this.layoutControlItem2 = this.layoutControl1.AddItem("", this.Przycisk_PobierzDane);
            this.layoutControlItem3 = this.layoutControl1.AddItem("Przyjęte", this.Przyjete_Lista);
            this.layoutControlItem5 = this.layoutControl1.AddItem("", this.Przycisk_Przyjete_Eksportuj_XLSX);
            this.layoutControlItem9 = this.layoutControl1.AddItem("", this.Przycisk_Przyjete_Przyjmij_KEO);
            this.layoutControlItem4 = this.layoutControl1.AddItem("Przekazane", this.Przekazane_Lista);
            this.layoutControlItem6 = this.layoutControl1.AddItem("", this.Przycisk_Przekazane_Eksportuj_XLSX);
            this.layoutControlItem10 = this.layoutControl1.AddItem("", this.Przycisk_Przekazane_Przyjmij_KEO);
            this.layoutControlItem13 = this.layoutControl1.AddItem("", this.Przycisk_Przekazane_Zweryfikuj_KEO);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.layoutControl1);

            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Name = "BDO_KPO_StanEwidencji_KPO";
            this.Text = "BDO - stan ewidencji KPO";
            this.Load += new System.EventHandler(this.BDO_KPO_StanEwidencji_KPO_Load);
        }
    }
}
