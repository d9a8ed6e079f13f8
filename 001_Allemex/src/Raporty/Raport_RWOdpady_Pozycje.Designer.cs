namespace Allemex.Raporty
{
    partial class Raport_RWOdpady_Pozycje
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
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisPozycji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.barSubItem1.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.barSubItem1.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.Visible = true;
            this.WidokListy.Columns.Add(this.colMagazyn);
            this.colOddzial.Name = "colOddzial";
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.Visible = true;
            this.WidokListy.Columns.Add(this.colOddzial);
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.colDataWystawienia);
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwaTowaru);
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpadu);
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIloscTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscTowaru);
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.Visible = true;
            this.WidokListy.Columns.Add(this.colJednostka);
            this.colKosztMagazynowy.Name = "colKosztMagazynowy";
            this.colKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.colKosztMagazynowy.Caption = "Koszt magazynowy";
            this.colKosztMagazynowy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colKosztMagazynowy.Visible = true;
            this.WidokListy.Columns.Add(this.colKosztMagazynowy);
            this.colOpisPozycji.Name = "colOpisPozycji";
            this.colOpisPozycji.FieldName = "Opis";
            this.colOpisPozycji.Caption = "Opis pozycji";
            this.colOpisPozycji.Visible = true;
            this.WidokListy.Columns.Add(this.colOpisPozycji);
            this.colGrupaTowaru.Name = "colGrupaTowaru";
            this.colGrupaTowaru.FieldName = "GrupaTowaru";
            this.colGrupaTowaru.Caption = "Grupa towaru";
            this.colGrupaTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colGrupaTowaru);
            this.Controls.Add(this.Lista);
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Load += this.Raport_RWOdpady_Pozycje_Load;
            this.FormClosing += this.Raport_RWOdpady_Pozycje_FormClosing;
            this.Name = "Raport_RWOdpady_Pozycje";
            this.Text = "RW odpadów - pozycje";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisPozycji;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
