namespace Allemex.Odpady.GUI.Raporty.BDO
{
    partial class BDO_Raport_PorowananiePojazdow
    {
        /// <summary>
        /// The direction choice (0: from the vehicles, 1: from the reports), the two buttons and
        /// the list below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbSprawozdanie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Przycisk_GenerujRaport = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Eksportuj_MSExcel = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();

            this.cmbSprawozdanie.Properties.Items.AddRange(new object[] { 0, 1 });
            this.cmbSprawozdanie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Przycisk_GenerujRaport.Text = "Generuj raport";
            this.Przycisk_GenerujRaport.Click += new System.EventHandler(this.Przycisk_GenerujRaport_Click);
            this.Przycisk_Eksportuj_MSExcel.Text = "Eksportuj do MS Excel";
            this.Przycisk_Eksportuj_MSExcel.Click += new System.EventHandler(this.Przycisk_Eksportuj_MSExcel_Click);
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsBehavior.Editable = false;

            this.Root = this.layoutControl1.Root;
            this.layoutControlItem1 = this.layoutControl1.AddItem("Porównanie", this.cmbSprawozdanie);
            this.layoutControlItem2 = this.layoutControl1.AddItem("", this.Przycisk_GenerujRaport);
            this.layoutControlItem4 = this.layoutControl1.AddItem("", this.Przycisk_Eksportuj_MSExcel);
            this.layoutControlItem3 = this.layoutControl1.AddItem("", this.Lista);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem(this.Root);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.layoutControl1);

            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "BDO_Raport_PorowananiePojazdow";
            this.Text = "BDO - porównanie pojazdów";
            this.Load += new System.EventHandler(this.BDO_Raport_PorowananiePojazdow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BDO_Raport_PorowananiePojazdow_FormClosing);
        }
    }
}
