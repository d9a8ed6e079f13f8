namespace Allemex.Raporty
{
    partial class Raport_ZebranySprzet_GrupyKontrahentow
    {
        /// <summary>The filter values the printout was made for (copied by Drukuj).</summary>
        private DevExpress.XtraBars.BarEditItem DataOd_PodgladWydruku;
        private DevExpress.XtraBars.BarEditItem DataDo_PodgladWydruku;
        private DevExpress.XtraBars.BarEditItem TypKontrahenta_PodgladWydruku;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TypKontrahenta = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.cmbGrupa = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Grupa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.DataOd_PodgladWydruku = new DevExpress.XtraBars.BarEditItem();
            this.DataDo_PodgladWydruku = new DevExpress.XtraBars.BarEditItem();
            this.TypKontrahenta_PodgladWydruku = new DevExpress.XtraBars.BarEditItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NumerKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_Masa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raport_ZebranySprzet_GrupyKontrahentow_ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Bars.Add(this.bar2);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemRadioGroup1, this.Edytor_Grupa});
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd, this.DataDo, this.TypKontrahenta, this.cmbGrupa, this.Przycisk_UtworzRaport, this.barSubItem1,
            this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.MenuEksportuj,
            this.DataOd_PodgladWydruku, this.DataDo_PodgladWydruku, this.TypKontrahenta_PodgladWydruku});
            this.bar1.BarName = "Filtr";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItem(this.DataOd);
            this.bar1.AddItem(this.DataDo);
            this.bar1.AddItem(this.TypKontrahenta);
            this.bar1.AddItem(this.cmbGrupa);
            this.bar1.AddItem(this.Przycisk_UtworzRaport);
            this.bar2.BarName = "Menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.AddItem(this.barSubItem1);
            this.bar2.AddItem(this.MenuEksportuj);
            this.DataOd.Caption = "Od:";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataDo.Caption = "Do:";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.TypKontrahenta.Caption = "Typ kontrahenta:";
            this.TypKontrahenta.Edit = this.repositoryItemRadioGroup1;
            this.repositoryItemRadioGroup1.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("**Wszyscy", "Wszyscy"));
            this.cmbGrupa.Caption = "Grupa:";
            this.cmbGrupa.Edit = this.Edytor_Grupa;
            this.cmbGrupa.EditWidth = 150;
            this.Przycisk_UtworzRaport.Caption = "Generuj";
            this.Przycisk_UtworzRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UtworzRaport_ItemClick);
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.AddItem(this.MenuDrukuj_Podglad);
            this.barSubItem1.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.DataOd_PodgladWydruku.Caption = "Od:";
            this.DataDo_PodgladWydruku.Caption = "Do:";
            this.TypKontrahenta_PodgladWydruku.Caption = "Typ kontrahenta:";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMagazyn, this.Raport_ZebranySprzet_GrupyKontrahentow_NumerKPO, this.Raport_ZebranySprzet_GrupyKontrahentow_NumerObcy,
            this.Raport_ZebranySprzet_GrupyKontrahentow_Data, this.Raport_ZebranySprzet_GrupyKontrahentow_NumerGrupy,
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaGrupy, this.Raport_ZebranySprzet_GrupyKontrahentow_NumerRodzaju,
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaRodzaju, this.Raport_ZebranySprzet_GrupyKontrahentow_KodOdpadu,
            this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaSprzetu, this.Raport_ZebranySprzet_GrupyKontrahentow_Masa,
            this.Raport_ZebranySprzet_WartoscNetto, this.Raport_ZebranySprzet_GrupyKontrahentow_ZrodloPochodzenia});
            Kolumna(this.colMagazyn, "Magazyn", "Magazyn", 0);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NumerKPO, "Numer KPO", "NumerKPO", 1);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NumerObcy, "Numer obcy", "NumerObcy", 2);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_Data, "Data", "DataWystawienia", 3);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NumerGrupy, "Numer grupy", "NumerGrupy", 4);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaGrupy, "Grupa", "NazwaGrupy", 5);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NumerRodzaju, "Numer rodzaju", "NumerRodzaju", 6);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaRodzaju, "Rodzaj", "NazwaRodzaju", 7);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_KodOdpadu, "Kod odpadu", "KodOdpadu", 8);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_NazwaSprzetu, "Odpady (sprzęt)", "NazwaSprzetu", 9);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_Masa, "Masa [Mg]", "Masa", 10);
            Kolumna(this.Raport_ZebranySprzet_WartoscNetto, "Wartość netto [zł]", "WartoscNetto", 11);
            Kolumna(this.Raport_ZebranySprzet_GrupyKontrahentow_ZrodloPochodzenia, "Źródło", "ZrodloPochodzenia", 12);
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ZebranySprzet_GrupyKontrahentow";
            this.Text = "Zebrany sprzęt według grup kontrahentów";
            this.Shown += new System.EventHandler(this.Raport_ZebranySprzet_GrupyKontrahentow_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raport_ZebranySprzet_GrupyKontrahentow_FormClosing);
            this.ResumeLayout(false);
        }

        static void Kolumna(DevExpress.XtraGrid.Columns.GridColumn Kolumna, string Naglowek, string Pole, int Indeks)
        {
            Kolumna.Caption = Naglowek;
            Kolumna.FieldName = Pole;
            Kolumna.Visible = true;
            Kolumna.VisibleIndex = Indeks;
        }

        #endregion
    }
}
