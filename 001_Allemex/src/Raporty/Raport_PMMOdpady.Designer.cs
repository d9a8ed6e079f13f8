namespace Allemex.Raporty
{
    partial class Raport_PMMOdpady
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit2, this.repositoryItemDateEdit1, this.repositoryItemHyperLinkEdit1, this.repositoryItemTextEdit1 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Generuj Raport"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.Raport_PMMOdpady_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.Raport_PMMOdpady_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.Raport_PMMOdpady_NowaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NowaNazwaTowaru", Caption = "Nowa nazwa towaru", Visible = true };
            this.Raport_PMMOdpady_NowyKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NowyKodOdpadu", Caption = "Nowy kod odpadu", Visible = true };
            this.Raport_PMMOdpady_Masa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Masa", Caption = "Masa", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Raport_PMMOdpady_NazwaTowaru, this.Raport_PMMOdpady_KodOdpadu, this.Raport_PMMOdpady_NowaNazwaTowaru, this.Raport_PMMOdpady_NowyKodOdpadu, this.Raport_PMMOdpady_Masa });
            this.PrzyciskGenerujRaport.ItemClick += this.PrzyciskGenerujRaport_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_PMMOdpady";
            this.Text = "Raport PMM odpadów";
        }

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_PMMOdpady_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_PMMOdpady_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_PMMOdpady_NowaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_PMMOdpady_NowyKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_PMMOdpady_Masa;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
    }
}
