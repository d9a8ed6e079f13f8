namespace Allemex.Odpady
{
    partial class WidokMagazynu_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.data_stanu = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskPokazStan = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Inwentaryzacja = new DevExpress.XtraEditors.SimpleButton();
            this.ListaTowarow = new DevExpress.XtraGrid.GridControl();
            this.WidokListyTowarow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WidokMagazynu_Okno_Odpady_KodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_Grupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_BiezacyStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Okno_Odpady_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskPrzyjmijOdpady_KPO = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPrzyjmijOdpady_PZ = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWydajOdpady_WZ = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPokazOperacjeMagazynowe_Odpady = new DevExpress.XtraEditors.SimpleButton();
            this.ListaSprzetu = new DevExpress.XtraGrid.GridControl();
            this.WidokListySprzetu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WidokMagazynu_Sprzet_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokMagazynu_Sprzet_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_KolumnaBiezacyStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskPrzyjmijSprzet_KPO = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskWydajSprzet_WZ = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_WystawRW = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPokazOperacjeMagazynowe_Sprzet = new DevExpress.XtraEditors.SimpleButton();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Odpady_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Odpady_PodgladRemanent = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Sprzet_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_CSV_Odpady = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_PrzywrocDomyslne = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi: printouts, exports, settings
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1, this.MenuDrukuj_Odpady_PodgladWydruku, this.MenuDrukuj_Odpady_PodgladRemanent, this.MenuDrukuj_Sprzet_PodgladWydruku,
            this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuEksportuj_CSV_Odpady,
            this.barSubItem2, this.MenuUstawienia_PrzywrocDomyslne});
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.barSubItem1, this.MenuEksportuj, this.barSubItem2 });
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_Odpady_PodgladWydruku, this.MenuDrukuj_Odpady_PodgladRemanent, this.MenuDrukuj_Sprzet_PodgladWydruku });
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuEksportuj_CSV_Odpady });
            this.barSubItem2.Caption = "Ustawienia";
            this.barSubItem2.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuUstawienia_PrzywrocDomyslne });
            this.MenuDrukuj_Odpady_PodgladWydruku.Caption = "Odpady - podgląd wydruku";
            this.MenuDrukuj_Odpady_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Odpady_PodgladWydruku_ItemClick);
            this.MenuDrukuj_Odpady_PodgladRemanent.Caption = "Odpady - remanent";
            this.MenuDrukuj_Odpady_PodgladRemanent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Odpady_PodgladRemanent_ItemClick);
            this.MenuDrukuj_Sprzet_PodgladWydruku.Caption = "Sprzęt - podgląd wydruku";
            this.MenuDrukuj_Sprzet_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Sprzet_PodgladWydruku_ItemClick);
            this.MenuEksportuj_XLS.Caption = "Do pliku XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "Do pliku XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF.Caption = "Do pliku PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.MenuEksportuj_CSV_Odpady.Caption = "Odpady do pliku CSV";
            this.MenuEksportuj_CSV_Odpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_CSV_Odpady_ItemClick);
            this.MenuUstawienia_PrzywrocDomyslne.Caption = "Przywróć domyślne";
            this.MenuUstawienia_PrzywrocDomyslne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_PrzywrocDomyslne_ItemClick);
            // 
            // Lists of the waste and of the equipment, with their totals
            // 
            System.Tuple<DevExpress.XtraGrid.Columns.GridColumn, string, string, bool>[] Kolumny = {
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_KodTowaru, "TowarUID", "Kod towaru", false),
                System.Tuple.Create(this.WidokMagazynu_Okno_NazwaTowaru, "NazwaOdpadu", "Nazwa", false),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_KodOdpadu, "KodOdpadu", "Kod odpadu", false),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_Grupa, "NumerGrupy", "Grupa", false),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_Jednostka, "Jednostka", "Jm.", false),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_CenaNetto, "CenaNetto", "Cena netto", true),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_BiezacyStan, "BiezacyStan", "Bieżący stan", true),
                System.Tuple.Create(this.WidokMagazynu_Okno_Odpady_Wartosc, "Wartosc", "Wartość", true),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaKodOdpadu, "KodOdpadu", "Kod odpadu", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaNazwa, "NazwaOdpadu", "Nazwa", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaNumerGrupy, "NumerGrupy", "Nr grupy", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaNazwaGrupy, "NazwaGrupy", "Grupa", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaNumerRodzaju, "NumerRodzaju", "Nr rodzaju", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaNazwaRodzaju, "NazwaRodzaju", "Rodzaj", false),
                System.Tuple.Create(this.WidokMagazynu_Sprzet_KolumnaCena, "CenaNetto", "Cena netto", true),
                System.Tuple.Create(this.Sprzet_KolumnaBiezacyStan, "BiezacyStan", "Bieżący stan", true),
                System.Tuple.Create(this.Sprzet_KolumnaWartosc, "Wartosc", "Wartość", true) };
            for (int i = 0; i < Kolumny.Length; i++)
            {
                Kolumny[i].Item1.FieldName = Kolumny[i].Item2;
                Kolumny[i].Item1.Caption = Kolumny[i].Item3;
                Kolumny[i].Item1.Visible = true;
                if (Kolumny[i].Item4)
                    Kolumny[i].Item1.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, Kolumny[i].Item2, "{0:n2}"));
                (i < 8 ? this.WidokListyTowarow : this.WidokListySprzetu).Columns.Add(Kolumny[i].Item1);
            }
            this.WidokMagazynu_Sprzet_KolumnaNumerGrupy.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.WidokMagazynu_Sprzet_KolumnaNumerRodzaju.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.ListaTowarow.MainView = this.WidokListyTowarow;
            this.ListaSprzetu.MainView = this.WidokListySprzetu;
            this.WidokListyTowarow.OptionsView.ShowFooter = true;
            this.WidokListySprzetu.OptionsView.ShowFooter = true;
            this.WidokListyTowarow.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListyTowarow_CustomSummaryCalculate);
            this.WidokListySprzetu.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListySprzetu_CustomSummaryCalculate);
            this.WidokListySprzetu.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListySprzetu_CustomColumnSort);
            // 
            // Buttons
            // 
            this.PrzyciskPokazStan.Text = "Pokaż stan";
            this.PrzyciskPokazStan.Click += new System.EventHandler(this.PrzyciskPokazStan_Click);
            this.Przycisk_Inwentaryzacja.Text = "Inwentaryzacja";
            this.Przycisk_Inwentaryzacja.Click += new System.EventHandler(this.Przycisk_Inwentaryzacja_Click);
            this.PrzyciskPrzyjmijOdpady_KPO.Text = "Przyjmij (KPO)";
            this.PrzyciskPrzyjmijOdpady_KPO.Click += new System.EventHandler(this.PrzyciskPrzyjmijOdpady_KPO_Click);
            this.PrzyciskPrzyjmijOdpady_PZ.Text = "Przyjmij (PZ)";
            this.PrzyciskPrzyjmijOdpady_PZ.Click += new System.EventHandler(this.PrzyciskPrzyjmijOdpady_PZ_Click);
            this.PrzyciskWydajOdpady_WZ.Text = "Wydaj (WZ)";
            this.PrzyciskWydajOdpady_WZ.Click += new System.EventHandler(this.PrzyciskWydajOdpady_WZ_Click);
            this.PrzyciskPokazOperacjeMagazynowe_Odpady.Text = "Operacje magazynowe";
            this.PrzyciskPokazOperacjeMagazynowe_Odpady.Click += new System.EventHandler(this.PrzyciskPokazOperacjeMagazynowe_Odpady_Click);
            this.PrzyciskPrzyjmijSprzet_KPO.Text = "Przyjmij (KPO)";
            this.PrzyciskPrzyjmijSprzet_KPO.Click += new System.EventHandler(this.PrzyciskPrzyjmijSprzet_KPO_Click);
            this.PrzyciskWydajSprzet_WZ.Text = "Wydaj (WZ)";
            this.PrzyciskWydajSprzet_WZ.Click += new System.EventHandler(this.PrzyciskWydajSprzet_WZ_Click);
            this.Przycisk_WystawRW.Text = "Wystaw RW";
            this.Przycisk_WystawRW.Click += new System.EventHandler(this.Przycisk_WystawRW_Click);
            this.PrzyciskPokazOperacjeMagazynowe_Sprzet.Text = "Operacje magazynowe";
            this.PrzyciskPokazOperacjeMagazynowe_Sprzet.Click += new System.EventHandler(this.PrzyciskPokazOperacjeMagazynowe_Sprzet_Click);
            // 
            // layoutControl1: warehouse, day, a tab for the waste and one for the equipment
            // 
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.AddItem("Magazyn:", this.cmbMagazyn);
            this.layoutControlGroup1.AddItem("Stan na dzień:", this.data_stanu);
            this.layoutControlGroup1.AddItem("", this.PrzyciskPokazStan);
            this.layoutControlGroup1.AddItem("", this.Przycisk_Inwentaryzacja);
            this.layoutControlGroup1.AddTabbedGroup(this.Zakladki);
            this.ZakladkaOdpady = this.Zakladki.AddTabPage("Odpady");
            foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { this.ListaTowarow, this.PrzyciskPrzyjmijOdpady_KPO, this.PrzyciskPrzyjmijOdpady_PZ, this.PrzyciskWydajOdpady_WZ, this.PrzyciskPokazOperacjeMagazynowe_Odpady })
                this.ZakladkaOdpady.AddItem("", Pole);
            this.ZakladkaSprzet = this.Zakladki.AddTabPage("Sprzęt");
            foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { this.ListaSprzetu, this.PrzyciskPrzyjmijSprzet_KPO, this.PrzyciskWydajSprzet_WZ, this.Przycisk_WystawRW, this.PrzyciskPokazOperacjeMagazynowe_Sprzet })
                this.ZakladkaSprzet.AddItem("", Pole);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // WidokMagazynu_Okno
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WidokMagazynu_Okno";
            this.Text = "Widok magazynu odpadów";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WidokMagazynu_Okno_FormClosing);
            this.Load += new System.EventHandler(this.WidokMagazynu_Okno_Load);
            this.Shown += new System.EventHandler(this.WidokMagazynu_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
