namespace Allemex.Raporty
{
    partial class Raport_PZT_Sprzedaz_Okno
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto_Zmiana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto_PoModyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaZMarza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscWCeniePobranej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscWCenieZmienionej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoznica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoznicaRzeczywista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscRzeczywista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Podglad);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad);
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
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
            this.colNumer.Name = "colNumer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Caption = "Numer";
            this.colNumer.Visible = true;
            this.WidokListy.Columns.Add(this.colNumer);
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwaTowaru);
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.Visible = true;
            this.WidokListy.Columns.Add(this.colCenaNetto);
            this.colCenaNetto_Zmiana.Name = "colCenaNetto_Zmiana";
            this.colCenaNetto_Zmiana.FieldName = "CenaNetto_Zmiana";
            this.colCenaNetto_Zmiana.Caption = "Cena netto: zmiana";
            this.colCenaNetto_Zmiana.Visible = true;
            this.WidokListy.Columns.Add(this.colCenaNetto_Zmiana);
            this.colCenaNetto_PoModyfikacji.Name = "colCenaNetto_PoModyfikacji";
            this.colCenaNetto_PoModyfikacji.FieldName = "CenaNetto_PoModyfikacji";
            this.colCenaNetto_PoModyfikacji.Caption = "Cena netto po modyfikacji";
            this.colCenaNetto_PoModyfikacji.Visible = true;
            this.WidokListy.Columns.Add(this.colCenaNetto_PoModyfikacji);
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colIloscTowaru);
            this.colOperator.Name = "colOperator";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Caption = "Operator";
            this.colOperator.Visible = true;
            this.WidokListy.Columns.Add(this.colOperator);
            this.colCenaZMarza.Name = "colCenaZMarza";
            this.colCenaZMarza.FieldName = "CenaZMarza";
            this.colCenaZMarza.Caption = "Cena z marżą";
            this.colCenaZMarza.Visible = true;
            this.WidokListy.Columns.Add(this.colCenaZMarza);
            this.colWartoscWCeniePobranej.Name = "colWartoscWCeniePobranej";
            this.colWartoscWCeniePobranej.FieldName = "WartoscWCeniePobranej";
            this.colWartoscWCeniePobranej.Caption = "Wartość w cenie pobranej";
            this.colWartoscWCeniePobranej.Visible = true;
            this.WidokListy.Columns.Add(this.colWartoscWCeniePobranej);
            this.colWartoscWCenieZmienionej.Name = "colWartoscWCenieZmienionej";
            this.colWartoscWCenieZmienionej.FieldName = "WartoscWCenieZmienionej";
            this.colWartoscWCenieZmienionej.Caption = "Wartość w cenie zmienionej";
            this.colWartoscWCenieZmienionej.Visible = true;
            this.WidokListy.Columns.Add(this.colWartoscWCenieZmienionej);
            this.colRoznica.Name = "colRoznica";
            this.colRoznica.FieldName = "Roznica";
            this.colRoznica.Caption = "Różnica";
            this.colRoznica.Visible = true;
            this.WidokListy.Columns.Add(this.colRoznica);
            this.colRoznicaRzeczywista.Name = "colRoznicaRzeczywista";
            this.colRoznicaRzeczywista.FieldName = "RoznicaRzeczywista";
            this.colRoznicaRzeczywista.Caption = "Różnica rzeczywista";
            this.colRoznicaRzeczywista.Visible = true;
            this.WidokListy.Columns.Add(this.colRoznicaRzeczywista);
            this.colWartoscRzeczywista.Name = "colWartoscRzeczywista";
            this.colWartoscRzeczywista.FieldName = "WartoscRzeczywista";
            this.colWartoscRzeczywista.Caption = "Wartość rzeczywista";
            this.colWartoscRzeczywista.Visible = true;
            this.WidokListy.Columns.Add(this.colWartoscRzeczywista);
            this.Controls.Add(this.Lista);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Load += this.Raport_PZT_Sprzedaz_Okno_Load;
            this.Name = "Raport_PZT_Sprzedaz_Okno";
            this.Text = "Sprzedaż z PZT - zmiany cen";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto_Zmiana;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto_PoModyfikacji;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaZMarza;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscWCeniePobranej;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscWCenieZmienionej;
        private DevExpress.XtraGrid.Columns.GridColumn colRoznica;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn colRoznicaRzeczywista;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscRzeczywista;
    }
}
