namespace Allemex.Odpady
{
    partial class KwitWagowy_Okno
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Dokument;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit KontrahentSzukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.CalcEdit MasaBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolMasa;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraEditors.CalcEdit MasaTara;
        private DevExpress.XtraEditors.CalcEdit MasaNetto;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Masy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerLokalu;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TypDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.HyperLinkEdit LinkPobierzWageTara;
        private DevExpress.XtraEditors.HyperLinkEdit LinkPobierzWageBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWyczyscWageTara;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWyczyscWageBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Magazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Kasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbNumerRejestracyjny;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Xpo.XPCollection Pojazdy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colPojazd;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraEditors.TextEdit Godzina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Pojazd;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Generuj_FPOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraGauges.Win.GaugeControl Masa_Kontener;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMiernik;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Waga_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private System.Windows.Forms.Timer Czas;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontener;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Generuj_WZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Generuj_KPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.HyperLinkEdit Transportujacy_Wybierz;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTransportujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki_Kontrahent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO_Data;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.TextEdit NumerDostawy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
        private DevExpress.XtraEditors.MemoEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraEditors.DropDownButton Przycisk_ZapiszDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.BarSubItem MenuZapiszDrukuj_Drukuj;
        private DevExpress.XtraBars.PopupMenu MenuZapiszDrukuj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit NazwaKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.TextEdit DowodKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit PeselKierowcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.TextEdit Pojazd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKierowce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.DateEdit GodzinaWyjazdu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton Przycisk_GenerujDW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.CheckEdit OddzielneWazenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton Przycisk_SkanujKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.DateEdit DataDoplyniecia;
        private DevExpress.XtraEditors.TextEdit NazwaStatku;
        private DevExpress.XtraEditors.TextEdit KrajPrzeznaczenia;
        private DevExpress.XtraEditors.TextEdit NumerPlomby;
        private DevExpress.XtraEditors.TextEdit NumerBookingu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.DateEdit DataDostawy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem Wystawil;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzypiszKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy_BDO1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy_BDO;
        private DevExpress.XtraBars.BarButtonItem MenuPZ_xPZOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuPZ_PZSprzet;
        private DevExpress.XtraBars.PopupMenu MenuPZ;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Generuj_PZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
    }
}
