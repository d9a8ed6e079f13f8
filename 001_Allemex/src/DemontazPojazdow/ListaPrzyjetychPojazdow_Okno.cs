namespace Allemex.DemontazPojazdow {
    /// <summary>
    /// Window listing vehicles accepted for dismantling, one warehouse at a time. The fields below
    /// are its controls, laid out in the Windows Forms designer style.
    /// </summary>
    public class ListaPrzyjetychPojazdow_Okno : Allemex.Dodatki.Interfejs.dsXtraForm {
        private Allemex.Odpady.DemontazPojazdow.MagazynPojazdow MagazynPojazdow;
        private int IdMagazynu;
        private bool Zapisuj;
        /// <summary>
        /// Container for components that are not controls, such as the bar manager and the XPO
        /// collection. Disposing the container disposes everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The bar manager owns both toolbars, every bar item and the context menu. Its items only
        /// work on a form where the manager is set up.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDemontuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOznaczJakoPrzetworzony;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOznaczJakoNieprzetworzony;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem TypWidokuListy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// The bar manager docks bars into these four dock controls. Keep all four so a bar can be
        /// moved to any edge of the form.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzyjetychPojazdow_Okno_Przetworzony;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn ListaPrzyjetychPojazdow_Okno_Kategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// Warehouse picker hosted in the toolbar. Its editor is the ListaMagazynow combo box, so
        /// the choices live in that repository item, not in this bar item.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem BiezacyMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ListaMagazynow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPrzyjmijPojazd;
        private DevExpress.XtraBars.BarButtonItem PrzyciskBezPodzialuMagazynow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem PrzyciskRaportZyskow;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWyliczWartoscZysku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Demontuj_Schemat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        /// <summary>
        /// XPO collection of persistent objects. It loads through its XPO session rather than
        /// holding rows itself.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colDemontowany;
        private DevExpress.XtraGrid.Columns.GridColumn colMocKM;
        private DevExpress.XtraGrid.Columns.GridColumn colKolor;
        private DevExpress.XtraGrid.Columns.GridColumn colPojemnoscSilnika_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzebieg;
        /// <summary>
        /// Context menu shown through the bar manager. Its items are bar items, so each one can
        /// also sit on a toolbar.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalaWartosc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PokazZaswiadczenie;
        /// <summary>
        /// Layout control that positions the grid and the OK/Cancel buttons. Sizes are set on the
        /// layout items, not on the controls themselves.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Empty space item that takes up the free width of the button row, so OK and Cancel keep
        /// their own size.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem MenuKontekstowe_ListaDemontazu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZnajdzNumerPDP;

        public ListaPrzyjetychPojazdow_Okno() {
        }

        public xMagazynSamochodow xModel { get; set; }
    }
}
