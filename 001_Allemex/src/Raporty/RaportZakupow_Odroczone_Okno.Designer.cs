namespace Allemex.Raporty
{
    public partial class RaportZakupow_Odroczone_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.OkresRaportowania_Dzienny = new DevExpress.XtraBars.BarCheckItem();
            this.OkresRaportowania_Okresowy = new DevExpress.XtraBars.BarCheckItem();
            this.OkresRaportowania_Wszystkie = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR4_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR4_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR4_KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR4_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR4_KolumnaWartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.OkresRaportowania_Dzienny,
                this.OkresRaportowania_Okresowy,
                this.OkresRaportowania_Wszystkie,
                this.PrzyciskGenerujRaport,
                this.PrzyciskDrukuj,
                this.PrzyciskPodgladWydruku });
            // 
            // bar1
            // 
            this.bar1.BarName = "Okres raportowania";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Okres raportowania";
            this.bar1.ItemLinks.Add(this.OkresRaportowania_Dzienny);
            this.bar1.ItemLinks.Add(this.OkresRaportowania_Okresowy);
            this.bar1.ItemLinks.Add(this.OkresRaportowania_Wszystkie);
            // 
            // bar2
            // 
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockCol = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Narzędzia";
            this.bar2.ItemLinks.Add(this.PrzyciskGenerujRaport);
            this.bar2.ItemLinks.Add(this.PrzyciskDrukuj);
            this.bar2.ItemLinks.Add(this.PrzyciskPodgladWydruku);
            // 
            // OkresRaportowania_Dzienny
            // 
            this.OkresRaportowania_Dzienny.Caption = "Dzienny";
            this.OkresRaportowania_Dzienny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresRaportowania_Dzienny_ItemClick);
            // 
            // OkresRaportowania_Okresowy
            // 
            this.OkresRaportowania_Okresowy.Caption = "Okresowy";
            this.OkresRaportowania_Okresowy.Checked = true;
            this.OkresRaportowania_Okresowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresRaportowania_Okresowy_ItemClick);
            // 
            // OkresRaportowania_Wszystkie
            // 
            this.OkresRaportowania_Wszystkie.Caption = "Wszystkie";
            this.OkresRaportowania_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresRaportowania_Wszystkie_ItemClick);
            // 
            // PrzyciskGenerujRaport
            // 
            this.PrzyciskGenerujRaport.Caption = "Generuj";
            this.PrzyciskGenerujRaport.Name = "PrzyciskGenerujRaport";
            this.PrzyciskGenerujRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujRaport_ItemClick);
            // 
            // PrzyciskDrukuj
            // 
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // data_od
            // 
            this.data_od.Name = "data_od";
            // 
            // data_do
            // 
            this.data_do.Name = "data_do";
            // 
            // ListaOdpady
            // 
            this.ListaOdpady.MainView = this.WidokListyOdpady;
            this.ListaOdpady.MenuManager = this.PaskiNarzedzi;
            this.ListaOdpady.Name = "ListaOdpady";
            this.ListaOdpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyOdpady });
            // 
            // WidokListyOdpady
            // 
            this.WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.RaportyR4_KolumnaKodOdpadu,
                this.RaportyR4_KolumnaNazwaTowaru,
                this.RaportyR4_KolumnaGrupa,
                this.RaportyR4_KolumnaPrzyjeto,
                this.RaportyR4_KolumnaWartoscPrzyjecia });
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Name = "WidokListyOdpady";
            this.WidokListyOdpady.OptionsBehavior.Editable = false;
            this.WidokListyOdpady.OptionsView.ShowGroupPanel = false;
            // 
            // RaportyR4_KolumnaKodOdpadu
            // 
            this.RaportyR4_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.RaportyR4_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.RaportyR4_KolumnaKodOdpadu.Visible = true;
            this.RaportyR4_KolumnaKodOdpadu.VisibleIndex = 0;
            // 
            // RaportyR4_KolumnaNazwaTowaru
            // 
            this.RaportyR4_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.RaportyR4_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportyR4_KolumnaNazwaTowaru.Visible = true;
            this.RaportyR4_KolumnaNazwaTowaru.VisibleIndex = 1;
            // 
            // RaportyR4_KolumnaGrupa
            // 
            this.RaportyR4_KolumnaGrupa.Caption = "Grupa";
            this.RaportyR4_KolumnaGrupa.FieldName = "GrupaTowaru";
            this.RaportyR4_KolumnaGrupa.Visible = true;
            this.RaportyR4_KolumnaGrupa.VisibleIndex = 2;
            // 
            // RaportyR4_KolumnaPrzyjeto
            // 
            this.RaportyR4_KolumnaPrzyjeto.Caption = "Przyjęto";
            this.RaportyR4_KolumnaPrzyjeto.FieldName = "Przyjeto";
            this.RaportyR4_KolumnaPrzyjeto.Visible = true;
            this.RaportyR4_KolumnaPrzyjeto.VisibleIndex = 3;
            // 
            // RaportyR4_KolumnaWartoscPrzyjecia
            // 
            this.RaportyR4_KolumnaWartoscPrzyjecia.Caption = "Wartość przyjęcia";
            this.RaportyR4_KolumnaWartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.RaportyR4_KolumnaWartoscPrzyjecia.Visible = true;
            this.RaportyR4_KolumnaWartoscPrzyjecia.VisibleIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.ListaOdpady);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("Data od:", this.data_od);
            this.Kontener_DataDo = this.layoutControlGroup1.AddItem("Data do:", this.data_do, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem3, this.Kontener_DataDo, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.ListaOdpady);
            this.layoutControlItem1.TextVisible = false;
            // 
            // RaportZakupow_Odroczone_Okno
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportZakupow_Odroczone_Okno";
            this.Text = "Zakupy odroczone";
            this.Load += new System.EventHandler(this.RaportZakupow_Odroczone_Load);
            this.Load += new System.EventHandler(this.RaportZakupow_Odroczone_Okno_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportZakupow_Odroczone_Okno_FormClosing);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
