namespace Allemex.Odpady.Raporty
{
    partial class Raport_PZOdpady_Pozycje_Dokumenty
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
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
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaciNabywca;
        private DevExpress.XtraGrid.Columns.GridColumn colFakturaSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn colHandlowiec;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportujacy;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto_PowodZmiany;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaCennikowa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colOpakowanie_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpakowanie_IloscSztuk;
        private DevExpress.XtraGrid.Columns.GridColumn colOpakowanie_Jednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Lista = new DevExpress.XtraGrid.GridControl();
            Dane = new DevExpress.Xpo.XPCollection();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlaciNabywca = new DevExpress.XtraGrid.Columns.GridColumn();
            colFakturaSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandlowiec = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransportujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaNetto_PowodZmiany = new DevExpress.XtraGrid.Columns.GridColumn();
            colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaCennikowa = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpakowanie_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpakowanie_IloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpakowanie_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            colDokumentNumerFVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            SuspendLayout();
            // 
            // Lista
            // 
            Dane.ObjectType = typeof(Allemex.Odpady.xPZOdpadyPozycja);
            Lista.DataSource = Dane;
            Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.Name = "Lista";
            Lista.TabIndex = 0;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            // 
            // WidokListy
            // 
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNumer, colDataWystawienia, colNazwaTowaru, colKodOdpadu, colCenaNetto, colIloscTowaru, colWartoscNetto, colJednostka, colKontrahent, colPlaciNabywca, colFakturaSprzedazy, colHandlowiec, colTransportujacy, colCenaNetto_PowodZmiany, colMagazyn, colKomentarz, colCenaCennikowa, colNumerRejestracyjny, colOpakowanie_Nazwa, colOpakowanie_IloscSztuk, colOpakowanie_Jednostka, colOpis, colDokumentNumerFVAT, gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.CustomColumnSort += WidokListy_CustomColumnSort;
            // 
            // columns
            // 
            colNumer.Name = "colNumer";
            colNumer.Caption = "Numer";
            colNumer.FieldName = "Dokument.Numer";
            colNumer.Visible = true;
            colNumer.VisibleIndex = 0;
            colDataWystawienia.Name = "colDataWystawienia";
            colDataWystawienia.Caption = "Data wystawienia";
            colDataWystawienia.FieldName = "Dokument.DataWystawienia";
            colDataWystawienia.Visible = true;
            colDataWystawienia.VisibleIndex = 1;
            colNazwaTowaru.Name = "colNazwaTowaru";
            colNazwaTowaru.Caption = "Nazwa towaru";
            colNazwaTowaru.FieldName = "NazwaTowaru";
            colNazwaTowaru.Visible = true;
            colNazwaTowaru.VisibleIndex = 2;
            colKodOdpadu.Name = "colKodOdpadu";
            colKodOdpadu.Caption = "Kod odpadu";
            colKodOdpadu.FieldName = "KodOdpadu";
            colKodOdpadu.Visible = true;
            colKodOdpadu.VisibleIndex = 3;
            colCenaNetto.Name = "colCenaNetto";
            colCenaNetto.Caption = "Cena netto";
            colCenaNetto.FieldName = "CenaNetto";
            colCenaNetto.Visible = true;
            colCenaNetto.VisibleIndex = 4;
            colIloscTowaru.Name = "colIloscTowaru";
            colIloscTowaru.Caption = "Ilość";
            colIloscTowaru.FieldName = "IloscTowaru";
            colIloscTowaru.Visible = true;
            colIloscTowaru.VisibleIndex = 5;
            colWartoscNetto.Name = "colWartoscNetto";
            colWartoscNetto.Caption = "Wartość netto";
            colWartoscNetto.FieldName = "WartoscNetto";
            colWartoscNetto.Visible = true;
            colWartoscNetto.VisibleIndex = 6;
            colJednostka.Name = "colJednostka";
            colJednostka.Caption = "Jednostka";
            colJednostka.FieldName = "Jednostka";
            colJednostka.Visible = true;
            colJednostka.VisibleIndex = 7;
            colKontrahent.Name = "colKontrahent";
            colKontrahent.Caption = "Kontrahent";
            colKontrahent.FieldName = "Dokument.Kontrahent";
            colKontrahent.Visible = true;
            colKontrahent.VisibleIndex = 8;
            colPlaciNabywca.Name = "colPlaciNabywca";
            colPlaciNabywca.Caption = "Płaci nabywca";
            colPlaciNabywca.FieldName = "PlaciNabywca";
            colPlaciNabywca.Visible = true;
            colPlaciNabywca.VisibleIndex = 9;
            colFakturaSprzedazy.Name = "colFakturaSprzedazy";
            colFakturaSprzedazy.Caption = "Faktura sprzedaży";
            colFakturaSprzedazy.FieldName = "FakturaSprzedazy.Numer";
            colFakturaSprzedazy.Visible = true;
            colFakturaSprzedazy.VisibleIndex = 10;
            colHandlowiec.Name = "colHandlowiec";
            colHandlowiec.Caption = "Handlowiec";
            colHandlowiec.FieldName = "Dokument.Handlowiec.Nazwa";
            colHandlowiec.Visible = true;
            colHandlowiec.VisibleIndex = 11;
            colTransportujacy.Name = "colTransportujacy";
            colTransportujacy.Caption = "Transportujący";
            colTransportujacy.FieldName = "Dokument.Transportujacy.Nazwa";
            colTransportujacy.Visible = true;
            colTransportujacy.VisibleIndex = 12;
            colCenaNetto_PowodZmiany.Name = "colCenaNetto_PowodZmiany";
            colCenaNetto_PowodZmiany.Caption = "Powód zmiany ceny";
            colCenaNetto_PowodZmiany.FieldName = "CenaNetto_PowodZmiany";
            colCenaNetto_PowodZmiany.Visible = true;
            colCenaNetto_PowodZmiany.VisibleIndex = 13;
            colMagazyn.Name = "colMagazyn";
            colMagazyn.Caption = "Magazyn";
            colMagazyn.FieldName = "Dokument.Magazyn";
            colMagazyn.Visible = true;
            colMagazyn.VisibleIndex = 14;
            colKomentarz.Name = "colKomentarz";
            colKomentarz.Caption = "Komentarz";
            colKomentarz.FieldName = "Dokument.Komentarz";
            colKomentarz.Visible = true;
            colKomentarz.VisibleIndex = 15;
            colCenaCennikowa.Name = "colCenaCennikowa";
            colCenaCennikowa.Caption = "Cena cennikowa";
            colCenaCennikowa.FieldName = "CenaCennikowa";
            colCenaCennikowa.Visible = true;
            colCenaCennikowa.VisibleIndex = 16;
            colNumerRejestracyjny.Name = "colNumerRejestracyjny";
            colNumerRejestracyjny.Caption = "Nr rejestracyjny";
            colNumerRejestracyjny.FieldName = "Dokument.NumerRejestracyjnyPojazdu";
            colNumerRejestracyjny.Visible = true;
            colNumerRejestracyjny.VisibleIndex = 17;
            colOpakowanie_Nazwa.Name = "colOpakowanie_Nazwa";
            colOpakowanie_Nazwa.Caption = "Opakowanie";
            colOpakowanie_Nazwa.FieldName = "Opakowanie_Nazwa";
            colOpakowanie_Nazwa.Visible = true;
            colOpakowanie_Nazwa.VisibleIndex = 18;
            colOpakowanie_IloscSztuk.Name = "colOpakowanie_IloscSztuk";
            colOpakowanie_IloscSztuk.Caption = "Ilość opakowań";
            colOpakowanie_IloscSztuk.FieldName = "Opakowanie_IloscSztuk";
            colOpakowanie_IloscSztuk.Visible = true;
            colOpakowanie_IloscSztuk.VisibleIndex = 19;
            colOpakowanie_Jednostka.Name = "colOpakowanie_Jednostka";
            colOpakowanie_Jednostka.Caption = "Jednostka opakowania";
            colOpakowanie_Jednostka.FieldName = "Opakowanie_Jednostka";
            colOpakowanie_Jednostka.Visible = true;
            colOpakowanie_Jednostka.VisibleIndex = 20;
            colOpis.Name = "colOpis";
            colOpis.Caption = "Opis";
            colOpis.FieldName = "Opis";
            colOpis.Visible = true;
            colOpis.VisibleIndex = 21;
            colDokumentNumerFVAT.Name = "colDokumentNumerFVAT";
            colDokumentNumerFVAT.Caption = "Numer FVAT";
            colDokumentNumerFVAT.FieldName = "Dokument.NumerFVAT";
            colDokumentNumerFVAT.Visible = true;
            colDokumentNumerFVAT.VisibleIndex = 22;
            gridColumn1.Name = "gridColumn1";
            gridColumn2.Name = "gridColumn2";
            gridColumn3.Name = "gridColumn3";
            gridColumn4.Name = "gridColumn4";
            gridColumn5.Name = "gridColumn5";
            // 
            // PaskiNarzedzi
            // 
            PaskiNarzedzi.AllowCustomization = false;
            PaskiNarzedzi.AllowQuickCustomization = false;
            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { DataOd, DataDo, PrzyciskOdswiez, MenuDrukuj, MenuEksportuj });
            PaskiNarzedzi.MaxItemId = 5;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            bar1.BarName = "Pasek menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DataOd), new DevExpress.XtraBars.LinkPersistInfo(DataDo), new DevExpress.XtraBars.LinkPersistInfo(PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Pasek menu";
            // 
            // DataOd
            // 
            DataOd.Caption = "Od";
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 120;
            DataOd.Id = 0;
            DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            // 
            // DataDo
            // 
            DataDo.Caption = "Do";
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 120;
            DataDo.Id = 1;
            DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            // 
            // PrzyciskOdswiez
            // 
            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Id = 2;
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
            // 
            // MenuDrukuj
            // 
            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 3;
            MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuEksportuj
            // 
            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 4;
            MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;
            // 
            // Raport_PZOdpady_Pozycje_Dokumenty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(990, 471);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_PZOdpady_Pozycje_Dokumenty";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "PZ odpady - pozycje dokumentów";
            Shown += Raport_PZOdpady_Pozycje_Dokumenty_Shown;
            FormClosing += Raport_PZOdpady_Pozycje_Dokumenty_FormClosing;
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
