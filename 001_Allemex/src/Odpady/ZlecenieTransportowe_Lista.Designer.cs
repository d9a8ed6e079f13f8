namespace Allemex.Odpady
{
    partial class ZlecenieTransportowe_Lista
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Kopiuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Archiwum = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_BezArchiwum = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Archiwum_Przenies = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Archiwum_Przywroc = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Generuj_PPS = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Przypisz_NrFVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajSamochodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKierowca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztTransportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiwum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.Przycisk_Kopiuj,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_Archiwum,
            this.MenuWidok_BezArchiwum,
            this.MenuUstawienia_Resetuj,
            this.Przycisk_Archiwum_Przenies,
            this.Przycisk_Archiwum_Przywroc,
            this.Przycisk_Generuj_PPS,
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.Przycisk_Przypisz_NrFVAT,
            this.MenuWidok,
            this.MenuUstawienia});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            // bar1
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Kopiuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia)});
            this.bar1.Text = "Main menu";
            // bar2
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Archiwum_Przenies),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Archiwum_Przywroc),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Generuj_PPS),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Przypisz_NrFVAT)});
            this.bar2.Text = "Narzędzia";
            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // Przycisk_Dodaj
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // Przycisk_Modyfikuj
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // Przycisk_Usun
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // Przycisk_Kopiuj
            this.Przycisk_Kopiuj.Caption = "Kopiuj";
            this.Przycisk_Kopiuj.Id = 4;
            this.Przycisk_Kopiuj.Name = "Przycisk_Kopiuj";
            this.Przycisk_Kopiuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Kopiuj_ItemClick);
            // MenuWidok_Wszystkie
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Id = 5;
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            // MenuWidok_Archiwum
            this.MenuWidok_Archiwum.Caption = "Archiwum";
            this.MenuWidok_Archiwum.Id = 6;
            this.MenuWidok_Archiwum.Name = "MenuWidok_Archiwum";
            this.MenuWidok_Archiwum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Archiwum_ItemClick);
            // MenuWidok_BezArchiwum
            this.MenuWidok_BezArchiwum.Caption = "Bez archiwum";
            this.MenuWidok_BezArchiwum.Id = 7;
            this.MenuWidok_BezArchiwum.Name = "MenuWidok_BezArchiwum";
            this.MenuWidok_BezArchiwum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezArchiwum_ItemClick);
            // MenuUstawienia_Resetuj
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.Id = 8;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // Przycisk_Archiwum_Przenies
            this.Przycisk_Archiwum_Przenies.Caption = "Przenieś do archiwum";
            this.Przycisk_Archiwum_Przenies.Id = 9;
            this.Przycisk_Archiwum_Przenies.Name = "Przycisk_Archiwum_Przenies";
            this.Przycisk_Archiwum_Przenies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Archiwum_Przenies_ItemClick);
            // Przycisk_Archiwum_Przywroc
            this.Przycisk_Archiwum_Przywroc.Caption = "Przywróć z archiwum";
            this.Przycisk_Archiwum_Przywroc.Id = 10;
            this.Przycisk_Archiwum_Przywroc.Name = "Przycisk_Archiwum_Przywroc";
            this.Przycisk_Archiwum_Przywroc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Archiwum_Przywroc_ItemClick);
            // Przycisk_Generuj_PPS
            this.Przycisk_Generuj_PPS.Caption = "Generuj PPS";
            this.Przycisk_Generuj_PPS.Id = 11;
            this.Przycisk_Generuj_PPS.Name = "Przycisk_Generuj_PPS";
            this.Przycisk_Generuj_PPS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Generuj_PPS_ItemClick);
            // Przycisk_UstawFlage
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Id = 12;
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            // Przycisk_UsunFlage
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Id = 13;
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            // Przycisk_Przypisz_NrFVAT
            this.Przycisk_Przypisz_NrFVAT.Caption = "Przypisz nr FV";
            this.Przycisk_Przypisz_NrFVAT.Id = 14;
            this.Przycisk_Przypisz_NrFVAT.Name = "Przycisk_Przypisz_NrFVAT";
            this.Przycisk_Przypisz_NrFVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Przypisz_NrFVAT_ItemClick);
            // MenuWidok
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Id = 15;
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Archiwum),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezArchiwum)});
            this.MenuWidok.Name = "MenuWidok";
            // MenuUstawienia
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 16;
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
            this.Dane.ObjectType = typeof(Allemex.Odpady.ZlecenieTransportowe);
            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataUtworzenia,
            this.colDataRealizacji,
            this.colRodzajSamochodu,
            this.colNumerRejestracyjny,
            this.colKierowca,
            this.colIloscKM,
            this.colKosztTransportu,
            this.colNumerFaktury,
            this.colStatus_Opis,
            this.colArchiwum,
            this.colKomentarz});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            // colNumer
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // colDataUtworzenia
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 1;
            // colDataRealizacji
            this.colDataRealizacji.Caption = "Data realizacji";
            this.colDataRealizacji.FieldName = "DataRealizacji";
            this.colDataRealizacji.Name = "colDataRealizacji";
            this.colDataRealizacji.Visible = true;
            this.colDataRealizacji.VisibleIndex = 2;
            // colRodzajSamochodu
            this.colRodzajSamochodu.Caption = "Rodzaj samochodu";
            this.colRodzajSamochodu.FieldName = "RodzajSamochodu";
            this.colRodzajSamochodu.Name = "colRodzajSamochodu";
            this.colRodzajSamochodu.Visible = true;
            this.colRodzajSamochodu.VisibleIndex = 3;
            // colNumerRejestracyjny
            this.colNumerRejestracyjny.Caption = "Nr rejestracyjny";
            this.colNumerRejestracyjny.FieldName = "NumerRejestracyjny";
            this.colNumerRejestracyjny.Name = "colNumerRejestracyjny";
            this.colNumerRejestracyjny.Visible = true;
            this.colNumerRejestracyjny.VisibleIndex = 4;
            // colKierowca
            this.colKierowca.Caption = "Kierowca";
            this.colKierowca.FieldName = "Kierowca";
            this.colKierowca.Name = "colKierowca";
            this.colKierowca.Visible = true;
            this.colKierowca.VisibleIndex = 5;
            // colIloscKM
            this.colIloscKM.Caption = "Ilość km";
            this.colIloscKM.FieldName = "IloscKM";
            this.colIloscKM.Name = "colIloscKM";
            this.colIloscKM.Visible = true;
            this.colIloscKM.VisibleIndex = 6;
            // colKosztTransportu
            this.colKosztTransportu.Caption = "Koszt transportu";
            this.colKosztTransportu.FieldName = "KosztTransportu";
            this.colKosztTransportu.Name = "colKosztTransportu";
            this.colKosztTransportu.Visible = true;
            this.colKosztTransportu.VisibleIndex = 7;
            // colNumerFaktury
            this.colNumerFaktury.Caption = "Nr faktury";
            this.colNumerFaktury.FieldName = "NumerFaktury";
            this.colNumerFaktury.Name = "colNumerFaktury";
            this.colNumerFaktury.Visible = true;
            this.colNumerFaktury.VisibleIndex = 8;
            // colStatus_Opis
            this.colStatus_Opis.Caption = "Status";
            this.colStatus_Opis.FieldName = "Status_Opis";
            this.colStatus_Opis.Name = "colStatus_Opis";
            this.colStatus_Opis.Visible = true;
            this.colStatus_Opis.VisibleIndex = 9;
            // colArchiwum
            this.colArchiwum.Caption = "Archiwum";
            this.colArchiwum.FieldName = "Archiwum";
            this.colArchiwum.Name = "colArchiwum";
            this.colArchiwum.Visible = true;
            this.colArchiwum.VisibleIndex = 10;
            // colKomentarz
            this.colKomentarz.Caption = "Komentarz";
            this.colKomentarz.FieldName = "Komentarz";
            this.colKomentarz.Name = "colKomentarz";
            this.colKomentarz.Visible = true;
            this.colKomentarz.VisibleIndex = 11;
            // ZlecenieTransportowe_Lista
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZlecenieTransportowe_Lista";
            this.Text = "Zlecenia transportowe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZlecenieTransportowe_Lista_FormClosing);
            this.Load += new System.EventHandler(this.ZlecenieTransportowe_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
