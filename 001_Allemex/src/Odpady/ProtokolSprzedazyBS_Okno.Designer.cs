namespace Allemex.Odpady
{
    partial class ProtokolSprzedazyBS_Okno
    {
        /// <summary>
        /// Aktualna sesja XPO.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Dane do obróbki.
        /// </summary>
        public ProtokolSprzedazyBS xModel
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Czy użytkownik został autoryzowany przez kod?
        /// </summary>
        public bool AutoryzowanoKodem
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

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
            
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.DateEdit DataUtworzenia;
        private DevExpress.XtraEditors.TextEdit DokumentZrodlowy_Numer;
        private DevExpress.XtraEditors.DateEdit DokumentZrodlowy_Data;
        private DevExpress.XtraEditors.TextEdit NumerZlecenia;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.GridControl ListaPozycjiKW;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjiKW;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeKwituWagowego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colZuzytySprzet;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaRozchodZMagazynu;
        private DevExpress.XtraGrid.GridControl ListaPozycjiRozchod;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjiRozchod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn kolDostepnaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolZatwierdzonaMasaTowaru;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbMagazyn;
        private DevExpress.XtraEditors.SimpleButton PrzyciskSprawdzStanMagazynowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzypiszPozycjeSkladowe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycjeSkladowe;
        private DevExpress.XtraGrid.Columns.GridColumn PSNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn PSMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn PSDostepnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn PSZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn PSIlosc_RW;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_RW;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZatwierdzRozchod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit chk_ZatwierdzonyRozchod;
        private DevExpress.XtraEditors.CheckEdit chk_SkutekMagazynowy;
        private DevExpress.XtraGrid.GridControl ListaRW;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyRW;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn RWNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RWMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn RWZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RWNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn RWIlosc_RW;
        private DevExpress.XtraGrid.GridControl ListaWZ;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyWZ;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaPozycjeWZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn WZNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WZKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn WZKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn WZZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn WZZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOpisy;
        private DevExpress.XtraGrid.Columns.GridColumn colWZNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWZIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWZCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWZWartoscNetto;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujRW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn RWDokumentRW;
        private DevExpress.XtraGrid.Columns.GridColumn RWDostepnaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWZOpisTowaru;
        private DevExpress.XtraEditors.DateEdit Rozchod_DataZatwierdzenia;
        private DevExpress.XtraEditors.TextEdit Rozchod_Zatwierdzil;
        private DevExpress.XtraGrid.Columns.GridColumn WZPrzydzielonaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn WZPozostaloDoPrzydzielenia;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.DateEdit Dokument_DataZatwierdzenia;
        private DevExpress.XtraEditors.TextEdit Dokument_Zatwierdzil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit chk_ZbiorczaKPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Columns.GridColumn WZNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_PW;
        private DevExpress.XtraGrid.Columns.GridColumn PSIlosc_PW;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujPW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn RWIlosc_PW;
        private DevExpress.XtraGrid.Columns.GridColumn RWDokumentPW;
        private DevExpress.XtraGrid.Columns.GridColumn RWKomentarz_RW_PW;
        private DevExpress.XtraRichEdit.RichEditControl KontrahentFaktura_Info;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit KontrahentFaktura_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.TabbedControlGroup ZakladkiKontrahenci;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Xpo.XPCollection DaneKontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscKontrahentaFaktura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit KontrahentFaktura_NazwaSkrocona;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.DropDownButton PrzyciskWydruk;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorIlosci_Opisy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit EdytorCeny_Opisy;
        private DevExpress.XtraGrid.GridControl ListaCelPrzekazania;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyCelPrzekazania;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaCelPrzekazania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.Columns.GridColumn cel_NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_KodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_ZatwierdzonaMasaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_GrupaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_RodzajSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_ZuzytySprzet;
        private DevExpress.XtraGrid.Columns.GridColumn cel_NazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn cel_TypPrzekazania;
        private DevExpress.XtraGrid.Columns.GridColumn cel_GrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn cel_Jednostka;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPozycje;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujPozycje;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskDodajPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskModyfikujPozycje;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskUsunPozycje;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit1;
        private DevExpress.XtraEditors.TextEdit Transportujacy_NazwaSkrocona;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscTransportujacego;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Transportujacy_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem Transportujacy_Info_Kontener;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscMiejscePrzeznaczenia;
        private DevExpress.XtraRichEdit.RichEditControl MiejscePrzeznaczenia_Info;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit MiejscePrzeznaczenia_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaAdnotacje;
        private DevExpress.XtraRichEdit.RichEditControl Adnotacje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRodzajTransakcji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
    }
}
