namespace Allemex.DemontazPojazdow
{
    partial class Lista_PrzyjeciePojazdu_DZ
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PCC3_XML = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_EDI = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PCC_3 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PCC3_Zbiorcze = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_TylkoBiezace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwalny_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_PrzyjeciePojazdu_DZ_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscPodatku = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuUstawienia_Resetuj,
            this.MenuEksportuj_PCC3_XML,
            this.MenuEksportuj_CSV,
            this.MenuEksportuj_EDI,
            this.MenuDrukuj_PCC_3,
            this.MenuDrukuj_PCC3_Zbiorcze,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuWidok_OkresCzasu,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_TylkoBiezace,
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC,
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC,
            this.MenuSpecjalne_Archiwalny_Oznacz,
            this.MenuSpecjalne_Archiwalny_Usun,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuWidok,
            this.barSubItem2,
            this.MenuUstawienia});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            // bar1
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.Text = "Main menu";
            // PrzyciskOdswiez
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // PrzyciskModyfikuj
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // PrzyciskUsun
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // MenuUstawienia_Resetuj
            this.MenuUstawienia_Resetuj.Caption = "Resetuj ustawienia";
            this.MenuUstawienia_Resetuj.Id = 3;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // MenuEksportuj_PCC3_XML
            this.MenuEksportuj_PCC3_XML.Caption = "PCC-3 (XML)";
            this.MenuEksportuj_PCC3_XML.Id = 4;
            this.MenuEksportuj_PCC3_XML.Name = "MenuEksportuj_PCC3_XML";
            this.MenuEksportuj_PCC3_XML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PCC3_XML_ItemClick);
            // MenuEksportuj_CSV
            this.MenuEksportuj_CSV.Caption = "CSV";
            this.MenuEksportuj_CSV.Id = 5;
            this.MenuEksportuj_CSV.Name = "MenuEksportuj_CSV";
            this.MenuEksportuj_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_CSV_ItemClick);
            // MenuEksportuj_EDI
            this.MenuEksportuj_EDI.Caption = "EDI";
            this.MenuEksportuj_EDI.Id = 6;
            this.MenuEksportuj_EDI.Name = "MenuEksportuj_EDI";
            this.MenuEksportuj_EDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_EDI_ItemClick);
            // MenuDrukuj_PCC_3
            this.MenuDrukuj_PCC_3.Caption = "PCC-3";
            this.MenuDrukuj_PCC_3.Id = 7;
            this.MenuDrukuj_PCC_3.Name = "MenuDrukuj_PCC_3";
            this.MenuDrukuj_PCC_3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PCC_3_ItemClick);
            // MenuDrukuj_PCC3_Zbiorcze
            this.MenuDrukuj_PCC3_Zbiorcze.Caption = "PCC-3 zbiorcze";
            this.MenuDrukuj_PCC3_Zbiorcze.Id = 8;
            this.MenuDrukuj_PCC3_Zbiorcze.Name = "MenuDrukuj_PCC3_Zbiorcze";
            this.MenuDrukuj_PCC3_Zbiorcze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PCC3_Zbiorcze_ItemClick);
            // MenuDrukuj_Drukuj
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 9;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // MenuDrukuj_PodgladWydruku
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 10;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // MenuWidok_OkresCzasu
            this.MenuWidok_OkresCzasu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Id = 11;
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            // MenuWidok_Wszystkie
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 12;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // MenuWidok_TylkoBiezace
            this.MenuWidok_TylkoBiezace.Caption = "Tylko bieżące";
            this.MenuWidok_TylkoBiezace.Id = 13;
            this.MenuWidok_TylkoBiezace.Name = "MenuWidok_TylkoBiezace";
            this.MenuWidok_TylkoBiezace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_TylkoBiezace_ItemClick);
            // MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC.Caption = "Oznacz: wysłano deklarację PCC";
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC.Id = 14;
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC.Name = "MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC";
            this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC_ItemClick);
            // MenuSpecjalne_Oznacz_ZaplaconoPCC
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC.Caption = "Oznacz: zapłacono PCC";
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC.Id = 15;
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC.Name = "MenuSpecjalne_Oznacz_ZaplaconoPCC";
            this.MenuSpecjalne_Oznacz_ZaplaconoPCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Oznacz_ZaplaconoPCC_ItemClick);
            // MenuSpecjalne_Archiwalny_Oznacz
            this.MenuSpecjalne_Archiwalny_Oznacz.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.MenuSpecjalne_Archiwalny_Oznacz.Caption = "Archiwalny";
            this.MenuSpecjalne_Archiwalny_Oznacz.Id = 16;
            this.MenuSpecjalne_Archiwalny_Oznacz.Name = "MenuSpecjalne_Archiwalny_Oznacz";
            this.MenuSpecjalne_Archiwalny_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Oznacz_ItemClick);
            // MenuSpecjalne_Archiwalny_Usun
            this.MenuSpecjalne_Archiwalny_Usun.Caption = "Usuń archiwalne";
            this.MenuSpecjalne_Archiwalny_Usun.Id = 17;
            this.MenuSpecjalne_Archiwalny_Usun.Name = "MenuSpecjalne_Archiwalny_Usun";
            this.MenuSpecjalne_Archiwalny_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwalny_Usun_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 18;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PCC3_XML),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_EDI)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 19;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PCC_3),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PCC3_Zbiorcze),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // MenuWidok
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 20;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_TylkoBiezace)});
            this.MenuWidok.Name = "MenuWidok";
            // barSubItem2
            this.barSubItem2.Caption = "Specjalne";
            this.barSubItem2.Id = 21;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Oznacz_WyslanoDeklaracjePCC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Oznacz_ZaplaconoPCC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalny_Oznacz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwalny_Usun)});
            this.barSubItem2.Name = "barSubItem2";
            // MenuUstawienia
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 22;
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            // barDockControlTop
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // barDockControlBottom
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // barDockControlLeft
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // barDockControlRight
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.Lista.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // Dane
            this.Dane.ObjectType = typeof(Allemex.DemontazPojazdow.PrzyjeciePojazdu_DZ);
            this.Dane.Session = this.SesjaGlowna;
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Lista_PrzyjeciePojazdu_DZ_Numer,
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia,
            this.colWartoscPodatku});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // Lista_PrzyjeciePojazdu_DZ_Numer
            this.Lista_PrzyjeciePojazdu_DZ_Numer.Caption = "Numer";
            this.Lista_PrzyjeciePojazdu_DZ_Numer.FieldName = "Numer";
            this.Lista_PrzyjeciePojazdu_DZ_Numer.Name = "Lista_PrzyjeciePojazdu_DZ_Numer";
            this.Lista_PrzyjeciePojazdu_DZ_Numer.Visible = true;
            this.Lista_PrzyjeciePojazdu_DZ_Numer.VisibleIndex = 0;
            // Lista_PrzyjeciePojazdu_DZ_DataWystawienia
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia.Caption = "Data wystawienia";
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia.FieldName = "DataWystawienia";
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia.Name = "Lista_PrzyjeciePojazdu_DZ_DataWystawienia";
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia.Visible = true;
            this.Lista_PrzyjeciePojazdu_DZ_DataWystawienia.VisibleIndex = 1;
            // colWartoscPodatku
            this.colWartoscPodatku.Caption = "Wartość podatku";
            this.colWartoscPodatku.FieldName = "WartoscPodatku";
            this.colWartoscPodatku.Name = "colWartoscPodatku";
            this.colWartoscPodatku.Visible = true;
            this.colWartoscPodatku.VisibleIndex = 2;
            // Lista_PrzyjeciePojazdu_DZ
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Lista_PrzyjeciePojazdu_DZ";
            this.Text = "Przyjęcia pojazdów DZ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lista_PrzyjeciePojazdu_DZ_FormClosing);
            this.Load += new System.EventHandler(this.Lista_PrzyjeciePojazdu_DZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
