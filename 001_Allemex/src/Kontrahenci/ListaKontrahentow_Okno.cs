using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Window listing contractors, with search, add, edit and delete, filtering by person or
    /// company and by group, imports from other accounting systems, export, envelope printing and
    /// bulk maintenance commands. The grid is driven by the XPO collection Dane.
    /// </summary>
    public class ListaKontrahentow_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Starts false, as every bool field does in C#, until some handler sets it.
        /// </summary>
        private bool Zapisuj;
        private IContainer components;
        private SimpleButton PrzyciskOK;
        private LabelControl labelControl1;
        private SimpleButton PrzyciskAnuluj;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskDodajKontrahenta;
        private BarButtonItem PrzyciskModyfikujKontrahenta;
        private BarButtonItem PrzyciskUsun;
        private BarButtonItem PrzyciskZnajdzKontrahenta;
        private BarButtonItem PrzyciskPokazWszystkich;
        private BarSubItem Menu_Import_Eksport;
        private BarButtonItem MenuImportuj_2006;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuImportuj_2007;
        private BarSubItem barSubItem3;
        private BarButtonItem MenuImportuj_ADBoka;
        private BarButtonItem MenuImportuj_Subiekt;
        private BarButtonItem MenuImportuj_Verlag;
        private BarButtonItem MenuImportuj_Medrek;
        private BarButtonItem MenuImportuj_Forum3;
        private BarButtonItem MenuImportuj_GM_SSW;
        private BarButtonItem PrzyciskDrukuj;
        /// <summary>
        /// Public so that callers outside the form can reach the special menu directly, for example
        /// to show or hide it, alongside the Ukryj_Specjalne flag.
        /// </summary>
        public BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_ZniszczDane;
        private Bar bar2;
        private BarButtonItem PrzyciskPokazFizyczne;
        private BarButtonItem PrzyciskPokazFirmy;
        private BarStaticItem LiczbaKontrahentowTekst;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// The grid and its view are public so that code holding the form can read the rows or the
        /// focused contractor without going through this class.
        /// </summary>
        public GridControl Lista;
        public GridView WidokListy;
        private GridColumn KolumnaKod;
        private GridColumn KolumnaNazwa;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn KolumnaMiasto;
        private GridColumn KolumnaPesel;
        private GridColumn KolumnaDowod;
        private GridColumn KolumnaUlica;
        private GridColumn KolumnaNumerDomu;
        private GridColumn KolumnaGrupa;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem Kontener_Opis;
        private LayoutControlItem Kontener_PrzyciskOK;
        private LayoutControlItem Kontener_PrzyciskAnuluj;
        private LayoutControlItem layoutControlItem1;
        private BarSubItem barSubItem1;
        private BarButtonItem Menu_Import_Eksport_Eksport_CSV;
        private BarSubItem barSubItem4;
        private BarButtonItem Menu_Import_Eksport_Import_SYNTOM;
        private GridColumn ListaKontrahentow_Telefon;
        private GridColumn ListaKontrahentow_Okno_Rodzaj;
        private BarButtonItem MenuImportuj_DBF_RECOMP;
        private BarButtonItem MenuImportuj_CSV_RECOMP;
        private BarSubItem MenuDrukuj;
        private BarSubItem barSubItem5;
        private BarButtonItem MenuDrukuj_Koperty_C5;
        private BarButtonItem MenuDrukuj_Koperty_C6;
        private BarButtonItem MenuDrukuj_Koperty_DL;
        private BarButtonItem MenuImportuj_Optima;
        private BarButtonItem MenuImportuj_2004;
        private BarButtonItem MenuImportuj_01System;
        private BarButtonItem MenuImportuj_WAPRO;
        private BarButtonItem MenuImportuj_WAPRO_DOS;
        private BarButtonItem Menu_Import_Eksport_Import_DBF2;
        private GridColumn ListaKontrahentow_Okno_OsobaKontaktowa;
        private BarButtonItem Menu_Import_Eksport_Import_DBF3;
        private BarButtonItem Przycisk_PrzypiszGrupe;
        private BarButtonItem Przycisk_Odswiez;
        private GridColumn colNotatka;
        private BarButtonItem MenuImportuj_WF_Fakturka;
        private BarButtonItem MenuImportuj_Ewa;
        private BarButtonItem barButtonItem2;
        private GridColumn colStronaWWW;
        private GridColumn colAdresEmail;
        private BarButtonItem Menu_Import_Eksport_Import_DBF4;
        private BarButtonItem MenuImportuj_Symfonia;
        private BarButtonItem MenuImportuj_LITE;
        private GridColumn colNumerRejestrowy;
        private BarButtonItem MenuImportuj_MDB_1;
        private BarButtonItem MenuImportuj_Forum2;
        private BarButtonItem MenuImportuj_Zlomiarz;
        private GridColumn gridColumn1;
        private BarSubItem barSubItem7;
        private BarButtonItem MenuImportuj_Forum1;
        private BarButtonItem MenuImportuj_Symfonia_20;
        private BarSubItem barSubItem8;
        private BarButtonItem MenuImportuj_SageSymfonia_DopiszNumery;
        private BarSubItem barSubItem9;
        private BarButtonItem MenuImportuj_FlySoft;
        private BarButtonItem MenuSpecjalne_UsunGrupe;
        private BarButtonItem MenuImportuj_ZPunkt;
        private BarButtonItem MenuSpecjalne_Kopiuj;
        private GridColumn colGmina;
        private BarButtonItem MenuImportuj_SOVA;
        private BarButtonItem MenuImportuj_SageForte;
        private BarButtonItem MenuSpecjalne_OdwolajGeokodowanie;
        private GridColumn colNazwaSkrocona;
        private BarButtonItem MenuImportuj_SymfoniaStart_F2;
        private BarButtonItem MenuSpecjalne_PrzepiszKod;
        private GridColumn colWojewodztwo;
        private BarButtonItem MenuSpecjalne_PrzypiszUUID;
        private BarButtonItem MenuSpecjalne_UsunKreski;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private BarSubItem barSubItem10;
        private BarButtonItem MenuImportuj_CDNXL;
        private BarButtonItem MenuImportuj_CDNXL_Akronimy;
        private BarButtonItem MenuSpecjalne_Importuj_NazwaSkrocona;
        private BarButtonItem MenuSpecjalne_Geokoduj;
        private GridColumn colDodatkowe;
        private GridColumn colAdresKorespondencyjny;
        private BarButtonItem MenuImportuj_mBiuro;
        private GridColumn colKodPocztowy;
        private GridColumn colNieaktywny;
        private BarButtonItem MenuImportuj_FAMA;
        private GridColumn colDecyzjaSrodowiskowa;
        private GridColumn colZmodyfikowal;
        private GridColumn colUtworzyl;
        private GridColumn colDataModyfikacji;
        private GridColumn colDataUtworzenia;
        private BarButtonItem MenuImportuj_Fakir;
        private BarButtonItem MenuImportuj_Enova;
        private BarButtonItem MenuSpecjalne_Scal;
        private BarButtonItem MenuImportuj_CDNXL_Historia;
        private BarButtonItem MenuImportuj_FAKT;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuSpecjalne_Rozlacz;
        private BarButtonItem MenuSpecjalne_UsunZbednych;
        private BarButtonItem MenuSpecjalne_UsunSpacje;
        private BarButtonItem MenuSpecjalne_UaktualnijHandlowcow;
        private GridColumn colPlatnik;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private BarButtonItem MenuImportuj_WybranaBaza_AdresyArchiwalne;
        private SplashScreenManager Postep;
        private BarButtonItem MenuSpecjalne_PrzypiszMiejsceProwadzenia;
        private GridColumn colMiejscePrzeznaczeniaOdpadow;
        /// <summary>
        /// XPO collection the grid is bound to; XPO loads its objects from the session it is
        /// attached to.
        /// </summary>
        private XPCollection Dane;
        private BarSubItem barSubItem11;
        private BarButtonItem MenuImportuj_MDB_2;
        private BarButtonItem MenuSpecjalne_PrzypiszDaneCentrali;
        private BarButtonItem MenuImportuj_FakturyExpress;
        private BarButtonItem MenuImportuj_Forum_5X;
        private BarButtonItem MenuSpecjalne_ZmienTyp_Firma;
        private BarSubItem barSubItem13;
        private BarSubItem barSubItem14;
        private BarSubItem barSubItem12;
        private BarButtonItem MenuImportuj_InsertGT_KodyKontrahentow;
        private GridColumn colTyp_Opis;
        private GridColumn colNumerDomu;
        private GridColumn colFlaga;
        private GridColumn gridColumn2;
        private GridColumn colDecyzje_Info;
        private GridColumn colPlatnikVAT;
        private BarButtonItem MenuImportuj_MF;
        private BarButtonItem MenuSpecjalne_PrzypiszRodzaj;
        private GridColumn colObszar_Opis;
        private GridColumn colSiedziba_Nazwa;
        private BarButtonItem MenuImportuj_FireBird;
        /// <summary>
        /// Second XPO collection, read by the group tree WidokDrzewa rather than by the contractor
        /// grid.
        /// </summary>
        private XPCollection Katalog_GrupyTowarow;
        private TreeList WidokDrzewa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private RepositoryItemColorEdit Edytor_Kolor;
        private LayoutControlItem Kontener_GrupyTowaru;
        private SplitterItem splitterItem1;
        private BarButtonItem MenuSpecjalne_Wyslij_Mailing;
        private GridColumn colWlasneKPO;
        private BarButtonItem MenuSpecjalne_OsobaFizyczna;
        private BarButtonItem MenuImportuj_CDNXL_AdresyArchiwalne;
        private BarEditItem ListaKontrahentow_DrzewoGrupTowarow;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarSubItem barSubItem15;
        private BarButtonItem MenuImportuj_GM_FireBird;
        private BarButtonItem MenuSpecjalne_Nieaktywny;
        private BarButtonItem MenuSpecjalne_PrzypiszWojewodztwo;
        private BarSubItem barSubItem17;
        private GridColumn colOstatniOdbior;
        private GridColumn colGPS_Lat;
        private GridColumn colGPS_Lon;
        private BarButtonItem MenuImportuj_MSExcel;
        private BarButtonItem MenuSpecjalne_PrzypiszMiejsceProwadzenia_2;
        private GridColumn colNumerRejestrowy_BDO;
        private BarButtonItem MenuImportuj_CDNXL_NumeryBDO;
        private BarButtonItem MenuImportuj_Akcyza;
        private BarSubItem barSubItem6;
        private BarButtonItem MenuBDO_Weryfikuj;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarButtonItem BDO_UsunPowiazanie;
        private GridColumn colBDO_UUID;
        private GridColumn gridColumn5;
        private GridColumn colJPK_Procedury;
        private GridColumn colKraj;
        private GridColumn colKodKraju;
        private GridColumn colRodzajTransakcji;
        private BarSubItem barSubItem16;
        private BarButtonItem MenuSpecjalne_BezEmail;
        private GridColumn colPowiat;
        private GridColumn gridColumn6;

         public ListaKontrahentow_Okno()
         {
         }

        /// <summary>
        /// Beginning of a name, held in a public property so the caller can set it before the
        /// window opens.
        /// </summary>
        public string PoczatekNazwy { get; set; }

        /// <summary>
        /// Defaults to true, so the import and export menu counts as hidden unless the caller sets
        /// this to false before the form loads.
        /// </summary>
        public bool Ukryj_EksportImport { get; set; } = true;
        /// <summary>
        /// Defaults to true, just like Ukryj_EksportImport, so the special bulk-maintenance menu
        /// counts as hidden unless the caller opts in.
        /// </summary>
        public bool Ukryj_Specjalne { get; set; } = true;
        public void Otworz()
         {
         }
         
        public void Dodaj()
         {
         }
         


        private void przycisk_dodaj_ItemClick( object sender, ItemClickEventArgs e )
        {
        }

        public void ModyfikujDaneKontrahenta()
        {
        }

        private void lista_DoubleClick( object sender, EventArgs e ) 
        { 
        }
         
        private void PrzyciskModyfikujKontrahenta_ItemClick( object sender, ItemClickEventArgs e )
        {
        }

        private void lista_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e ) 
        {
        }

        private void PrzyciskPokazWszystkich_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public void ZnajdzKontrahenta()
        {
        }

        /// <summary>
        /// Public contractor property that the caller can set or read from outside the form.
        /// </summary>
        public xKontrahent xModel { get; set; }

        private void PrzyciskZnajdzKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_2006_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_2007_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_ZniszczDane_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskPokazFizyczne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void PrzyciskPokazFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
		}

		private void MenuImportuj_Subiekt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Verlag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Medrek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Forum3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_GM_SSW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        private void ListaKontrahentow_Okno_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Eksport_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Import_SYNTOM_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_DBF_RECOMP_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Koperty_C6_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Koperty_DL_ItemClick(object sender, ItemClickEventArgs e)
        {
		}

		private void MenuImportuj_Optima_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_2004_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Grid handler for columns whose SortMode is Custom. DevExpress raises it for each pair of
        /// rows compared, so it must give a consistent ordering, return quickly and leave the data
        /// unchanged.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        private void MenuImportuj_01System_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_WAPRO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_WAPRO_DOS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Import_DBF2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Import_DBF3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_PrzypiszGrupe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CSV_stary_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_WF_Fakturka_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Ewa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Import_DBF4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Symfonia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_LITE_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_MDB_1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Forum2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Zlomiarz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Forum1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Symfonia_20_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_SageSymfonia_DopiszNumery_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_FlySoft_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_UsunGrupe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_ZPunkt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Kopiuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_SOVA_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_SageForte_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_OdwolajGeokodowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_SymfoniaStart_F2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzepiszKod_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszUUID_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_UsunKreski_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CDNXL_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CDNXL_Akronimy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Importuj_NazwaSkrocona_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Geokoduj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_mBiuro_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Fakir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Enova_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Scal_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CDNXL_Historia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_FAKT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Rozlacz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_UsunZbednych_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_UsunSpacje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_UaktualnijHandlowcow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CSV_DABKOMP_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Raised by the grid for every visible row on each repaint, so any work done here runs
        /// many times. Heavy lookups here slow down scrolling.
        /// </summary>
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void MenuImportuj_WybranaBaza_AdresyArchiwalne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_MDB_2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszDaneCentrali_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_FakturyExpress_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Forum_5X_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_ZmienTyp_Firma_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_InsertGT_KodyKontrahentow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_MF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszRodzaj_ItemClick(object sender, ItemClickEventArgs e)
        {
		}

		private void MenuImportuj_FireBird_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Takes a tree node and the checked state to apply.
        /// </summary>
        private void ZaznaczGrupy( DevExpress.XtraTreeList.Nodes.TreeListNode Wezel, bool Wybrany )
        {
        }

        /// <summary>
        /// DevExpress raises this after the user changes a node's check box, once the node already
        /// holds its new state.
        /// </summary>
        private void WidokDrzewa_AfterCheckNode( object sender, DevExpress.XtraTreeList.NodeEventArgs e )
        {
        }

        private void MenuSpecjalne_Wyslij_Mailing_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_OsobyFizyczne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_OsobaFizyczna_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CDNXL_AdresyArchiwalne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ListaKontrahentow_DrzewoGrupTowarow_EditValueChanged( object sender, EventArgs e )
        {
        }

        private void MenuImportuj_GM_FireBird_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Nieaktywny_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszWojewodztwo_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_MSExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_CDNXL_NumeryBDO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Akcyza_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuBDO_Weryfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BDO_UsunPowiazanie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_BezEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ListaKontrahentow_Okno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard WinForms disposal override; components holds designer-created items such as the
        /// bar manager and must be disposed when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Designer-generated layout code; edits made by hand may be overwritten when the form is
        /// reopened in the designer.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
