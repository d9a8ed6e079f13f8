namespace Allemex.Odpady
{
    partial class PrzeliczanieKosztow_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPrzeliczKosztMagazynowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolStaryKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNowyKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.PrzyciskOdswiez,
                this.PrzyciskPrzeliczKosztMagazynowy,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPrzeliczKosztMagazynowy),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzedzia";
            // 
            // DataOd, DataDo
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskPrzeliczKosztMagazynowy
            // 
            this.PrzyciskPrzeliczKosztMagazynowy.Caption = "Przelicz koszt magazynowy";
            this.PrzyciskPrzeliczKosztMagazynowy.Name = "PrzyciskPrzeliczKosztMagazynowy";
            this.PrzyciskPrzeliczKosztMagazynowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPrzeliczKosztMagazynowy_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.kolOpis,
                this.kolData,
                this.kolNumer,
                this.kolStaryKM,
                this.kolNowyKM});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.kolOpis.Caption = "Opis";
            this.kolOpis.FieldName = "Opis";
            this.kolOpis.Name = "kolOpis";
            this.kolOpis.Visible = true;
            this.kolData.Caption = "Data";
            this.kolData.FieldName = "DataWystawienia";
            this.kolData.Name = "kolData";
            this.kolData.Visible = true;
            this.kolNumer.Caption = "Numer";
            this.kolNumer.FieldName = "Numer";
            this.kolNumer.Name = "kolNumer";
            this.kolNumer.Visible = true;
            this.kolStaryKM.Caption = "Koszt magazynowy";
            this.kolStaryKM.FieldName = "StaryKosztMagazynowy";
            this.kolStaryKM.Name = "kolStaryKM";
            this.kolStaryKM.Visible = true;
            this.kolNowyKM.Caption = "Nowy koszt magazynowy";
            this.kolNowyKM.FieldName = "NowyKosztMagazynowy";
            this.kolNowyKM.Name = "kolNowyKM";
            this.kolNowyKM.Visible = true;
            // 
            // PrzeliczanieKosztow_Okno
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrzeliczanieKosztow_Okno";
            this.Text = "Przeliczanie kosztów magazynowych";
            this.ResumeLayout(false);
        }
    }
}
