/*
 * A contractor list window: a grid bound to an XPO collection of xKontrahent, with toolbars for
 * adding, editing, deleting, searching, filtering, printing, exporting and bulk data fixes. The
 * collection Dane is the shared state: each filter button replaces its Criteria, most changes save
 * the objects and then call Reload, and the counter in the Filtr bar follows its ListChanged
 * event. Bulk actions go through Wybrani (the selected rows, or the focused one) and
 * ZmienWybranych (change, save, reload), while single-row actions use the focused row Zaznaczony.
 * With Wybor set, the window serves as a picker: a double-click or the Wybierz button closes it
 * with OK, and the caller reads Zaznaczony, as the merge action does with a second instance.
 * Merging and the removal of unused contractors both rest on Odwolania, which scans the program's
 * persistent classes for members that name a contractor.
 */
using System;
using System.ComponentModel;
using System.Linq;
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
    public class ListaKontrahentow_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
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
        public BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_NoweZadanie;
        private BarButtonItem MenuSpecjalne_ZniszczDane;
        private Bar bar2;
        private BarButtonItem PrzyciskPokazFizyczne;
        private BarButtonItem PrzyciskPokazFirmy;
        private BarStaticItem LiczbaKontrahentowTekst;
        private BarButtonItem barButtonItem1;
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

         /// <summary>
         /// Only the designer set-up runs here. Wybor and PoczatekNazwy are set by the caller
         /// through an object initializer, after construction and before ShowDialog, as
         /// MenuSpecjalne_Scal does.
         /// </summary>
         public ListaKontrahentow_Okno()
         {
             InitializeComponent();
         }

        /// <summary>
        /// The text first offered in the search box of ZnajdzKontrahenta; when it is null, the box
        /// starts empty.
        /// </summary>
        public string PoczatekNazwy { get; set; }

        public bool Ukryj_EksportImport { get; set; } = true;
        public bool Ukryj_Specjalne { get; set; } = true;
        public void Otworz()
         {
         }
         
        /// <summary>
        /// The list is reloaded whether the new contractor is kept or removed, so the grid and the
        /// counter match what is stored.
        /// </summary>
        public void Dodaj()
         {
            // A new contractor is stored first, so that the contractor window finds it by its Id;
            // cancelling the window takes it off again.
            xKontrahent Nowy = new xKontrahent(Dane.Session);
            Nowy.Save();
            // Any result other than OK deletes the stored row, not only the Anuluj button.
            if (!Edytuj(Nowy))
                Nowy.Delete();
            Dane.Reload();
         }

        /// <summary>Shows the contractor's data window; true when it was closed with OK.</summary>
        private bool Edytuj(xKontrahent Kontrahent)
        {
            // The window gets the Id and this list's session rather than the object, so it works
            // in the same session that the grid reads.
            using (Allemex.Odpady.xKontrahent_Zmien Okno = new Allemex.Odpady.xKontrahent_Zmien { IdKontrahenta = Kontrahent.Id, Sesja = Dane.Session })
                return Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }
         


        private void przycisk_dodaj_ItemClick( object sender, ItemClickEventArgs e )
        {
            Dodaj();
        }

        /// <summary>
        /// Nothing happens without a focused row. The window's result is ignored and the list is
        /// reloaded either way, so whatever the window stored shows up.
        /// </summary>
        public void ModyfikujDaneKontrahenta()
        {
            if (Zaznaczony == null) return;
            Edytuj(Zaznaczony);
            Dane.Reload();
        }

        private void lista_DoubleClick( object sender, EventArgs e ) 
        { 
            // In picker mode a double-click picks the focused contractor, just as the Wybierz
            // button does; otherwise it opens that contractor for editing.
            if (Wybor)
                PrzyciskOK_Click(sender, e);
            else
                ModyfikujDaneKontrahenta();
        }
         
        private void PrzyciskModyfikujKontrahenta_ItemClick( object sender, ItemClickEventArgs e )
        {
            ModyfikujDaneKontrahenta();
        }

        private void lista_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e ) 
        {
        }

        /// <summary>
        /// Setting Criteria to null also clears the persons, firms and no-e-mail filters, because
        /// all of them share Dane.Criteria.
        /// </summary>
        private void PrzyciskPokazWszystkich_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Drops the narrowing by name (AktualizujSzukajPolukiZFiltrem).
            Dane.Criteria = null;
        }

        /// <summary>Asks for a part of the name and narrows the list to the contractors whose name holds it.</summary>
        public void ZnajdzKontrahenta()
        {
            // A null PoczatekNazwy becomes an empty string, so the box never starts with null.
            string Nazwa = XtraInputBox.Show("Nazwa kontrahenta (lub jej część):", "Znajdź kontrahenta", PoczatekNazwy ?? "");
            // A blank or missing answer leaves the current filter as it is.
            if (string.IsNullOrWhiteSpace(Nazwa)) return;
            // The text is trimmed, so " Stal " looks for "Stal". The false argument is not read by
            // AktualizujSzukajPolukiZFiltrem.
            AktualizujSzukajPolukiZFiltrem(false, Nazwa.Trim());
        }

        public xKontrahent xModel { get; set; }

        private void PrzyciskZnajdzKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZnajdzKontrahenta();
        }

        private void MenuImportuj_2006_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the grid as it now stands, with its sorting and filter, together with the
            // window's caption (Text).
            Allemex.Wydruki.Drukowanie.DrukujListe(false, Lista, Text, "");
        }

        private void MenuImportuj_2007_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>The personal data of the selected contractors (PESEL, ID card, phones, e-mails, street and numbers) wiped after a question; their names stay for the documents.</summary>
        private void MenuSpecjalne_ZniszczDane_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no selection and no focused row, nothing is asked.
            if (Wybrani().Count == 0) return;
            // Button2 makes No the default answer, so pressing Enter does not wipe the data.
            if (XtraMessageBox.Show("Czy na pewno zniszczyć dane osobowe zaznaczonych kontrahentów?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;
            // Names, city and postcode are left untouched. ZmienWybranych saves each contractor
            // and reloads the list once.
            ZmienWybranych(k => { k.Pesel = null; k.DowodOsobisty = null; k.PESEL_Wlasciciela = null; k.Telefon = null; k.Fax = null; k.AdresEmail = null; k.DodatkowyAdresEmail = null; k.Ulica = null; k.NumerDomu = null; k.NumerLokalu = null; });
        }

        /// <summary>
        /// A natural person is a final buyer (Finalny: the buyers the waste receipt window offers, as the accounting
        /// program's flag of that name marks a buyer who runs no business). The contractor's kind (Typ) is no person or
        /// firm: that window offers the ordinary kind only (KontrahentBizneset.Kontrahent), so marking keeps it at that.
        /// </summary>
        private static readonly string OsobaFizyczna = "[Finalny] = True";

        /// <summary>The selected contractors become natural persons (final buyers) or firms, of the ordinary kind.</summary>
        private void OznaczOsobyFizyczne(bool Osoby)
        {
            // Typ is reset to the ordinary kind for persons and firms alike, so only Finalny tells
            // them apart; that is the field the two filter buttons read.
            ZmienWybranych(k => { k.Typ = (int)KontrahentBizneset.Kontrahent; k.Finalny = Osoby; });
        }

        private void PrzyciskPokazFizyczne_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces whatever filter was set before: a name search, firms, or no e-mail.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(OsobaFizyczna);
        }
        private void PrzyciskPokazFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Wraps the same expression in Not (...), giving "Not ([Finalny] = True)"; this filter
            // too replaces any earlier one.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Not (" + OsobaFizyczna + ")");
		}

		private void MenuImportuj_Subiekt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on the focused row only, not on the whole selection.
            if (Zaznaczony == null) return;
            // No is the default answer here as well; only an explicit Yes deletes.
            if (XtraMessageBox.Show("Czy na pewno chcesz usunąć wskazanego kontrahenta?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;
            // The object is deleted through its session, and the reload then takes the row off the
            // grid.
            Zaznaczony.Delete();
            Dane.Reload();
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
            using (OknoImportGMSSW Okno = new OknoImportGMSSW())
                Okno.ShowDialog(this);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Outside picker mode, or with no focused row, the click does nothing and the window
            // stays open. Setting DialogResult closes a modal form with OK.
            if (Wybor && Zaznaczony != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ListaKontrahentow_Okno_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void Menu_Import_Eksport_Eksport_CSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid control is handed to the shared export helper; XLS and XLSX below do the
            // same with other formats.
            Allemex.Dodatki.Narzedzia.Eksportuj_CSV(Lista);
        }

        private void Menu_Import_Eksport_Import_SYNTOM_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_DBF_RECOMP_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Envelopes of the selected contractors, by size.</summary>
        private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three envelope entries differ only in the size pair they pass, together with the
            // selected contractors (or the focused one when none is selected).
            xKontrahent.DrukujKoperty(this, Wybrani(), 902, 638);
        }

        private void MenuDrukuj_Koperty_C6_ItemClick(object sender, ItemClickEventArgs e)
        {
            xKontrahent.DrukujKoperty(this, Wybrani(), 638, 449);
        }

        private void MenuDrukuj_Koperty_DL_ItemClick(object sender, ItemClickEventArgs e)
        {
            xKontrahent.DrukujKoperty(this, Wybrani(), 866, 433);
		}

		private void MenuImportuj_Optima_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_2004_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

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
            // Only the focused contractor gets the group. A cancelled window, or OK with no group
            // picked, changes nothing.
            if (Zaznaczony == null) return;
            using (ListaGrupKontrahentow_Okno Grupy = new ListaGrupKontrahentow_Okno())
                if (Grupy.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && Grupy.GrupaKontrahentow != null)
                {
                    // The group is fetched again by Id into the list's session, because an XPO
                    // reference must belong to the same session as the object that holds it.
                    Zaznaczony.Grupa = Dane.Session.GetObjectByKey<GrupaKontrahentow>(Grupy.GrupaKontrahentow.Id);
                    Zaznaczony.Save();
                }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload re-reads the rows under the current Criteria, so an active filter stays; the
            // counter follows through ListChanged.
            Dane.Reload();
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
            // Clears the focused contractor's group without a question, then reloads.
            if (Zaznaczony == null) return;
            Zaznaczony.Grupa = null;
            Zaznaczony.Save();
            Dane.Reload();
        }

        private void MenuImportuj_ZPunkt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>A copy of the focused contractor (xKontrahent.UtworzKopie).</summary>
        private void MenuSpecjalne_Kopiuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Zaznaczony == null) return;
            // UtworzKopie takes the Id, not the object. The reload afterwards shows the copy.
            xKontrahent.UtworzKopie(Zaznaczony.Id);
            Dane.Reload();
        }

        private void MenuImportuj_SOVA_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_SageForte_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>The stored coordinates of the selected contractors cleared.</summary>
        private void MenuSpecjalne_OdwolajGeokodowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both coordinates go to null together, so no contractor is left with only one of
            // them.
            ZmienWybranych(k => { k.GPS_Lat = null; k.GPS_Lon = null; });
        }

        private void MenuImportuj_SymfoniaStart_F2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Each selected contractor without a code, or with a code another contractor has, gets the next free code
        /// Z1, Z2, ... (as the contractor's card is given its code when stored: Kontrahent.Zapisz).
        /// </summary>
        private void MenuSpecjalne_PrzepiszKod_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loads every contractor in the database, not only the listed ones, so both the
            // highest number and the duplicate test look at all codes.
            var Wszyscy = new XPCollection<xKontrahent>(Dane.Session).ToList();
            // Takes the highest number among codes of the form Z followed by digits only. For
            // example, with Z3, Z12, ZX and a bare Z, only Z3 and Z12 qualify, so Ostatni is 12;
            // with no such code, DefaultIfEmpty gives 0.
            int Ostatni = Wszyscy.Select(k => k.KodKontrahenta ?? "").Where(k => k.Length > 1 && k[0] == 'Z' && k.Substring(1).All(char.IsDigit)).Select(k => int.Parse(k.Substring(1))).DefaultIfEmpty(0).Max();
            ZmienWybranych(k =>
            {
                // A contractor keeps a non-empty code that no other contractor has (i != k
                // compares object references). An empty code, or one shared with another
                // contractor, is replaced.
                if (!string.IsNullOrEmpty(k.KodKontrahenta) && !Wszyscy.Any(i => i != k && i.KodKontrahenta == k.KodKontrahenta)) return;
                // Pre-increment: with Ostatni at 12, the first rewritten contractor gets Z13 and
                // the next Z14, in the order the selection is walked.
                k.KodKontrahenta = "Z" + ++Ostatni;
            });
        }

        /// <summary>A new UUID for each listed contractor without one.</summary>
        private void MenuSpecjalne_PrzypiszUUID_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs over every contractor in the list as it is filtered now, not over the
            // selection. The matching ones are collected into a list first, and each is saved on
            // its own.
            foreach (xKontrahent Kontrahent in Dane.Cast<xKontrahent>().Where(k => string.IsNullOrEmpty(k.UUID)).ToList())
            {
                // A new random Guid in its default string form: 32 hex digits split by four
                // hyphens.
                Kontrahent.UUID = Guid.NewGuid().ToString();
                Kontrahent.Save();
            }
            Dane.Reload();
        }

        /// <summary>Dashes taken out of the NIP and PESEL of the selected contractors.</summary>
        private void MenuSpecjalne_UsunKreski_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null fields stay null through ?.; for example, "12-34-56" becomes "123456".
            ZmienWybranych(k => { k.NIP = k.NIP?.Replace("-", ""); k.Pesel = k.Pesel?.Replace("-", ""); });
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

        /// <summary>Each listed contractor without a short name gets its name as one.</summary>
        private void MenuSpecjalne_Importuj_NazwaSkrocona_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like PrzypiszUUID, this covers the filtered list rather than the selection. A null
            // or empty short name takes the full name as it stands.
            foreach (xKontrahent Kontrahent in Dane.Cast<xKontrahent>().Where(k => string.IsNullOrEmpty(k.NazwaSkrocona)).ToList())
            {
                Kontrahent.NazwaSkrocona = Kontrahent.Nazwa;
                Kontrahent.Save();
            }
            Dane.Reload();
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

        /// <summary>
        /// The duplicate picked in the contractor picker is merged into the focused contractor:
        /// whatever refers to the duplicate refers to the focused one, then the duplicate is deleted.
        /// </summary>
        private void MenuSpecjalne_Scal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused contractor is the target and stays; the one picked in the picker is
            // merged into it and removed.
            xKontrahent Docelowy = Zaznaczony;
            if (Docelowy == null) return;
            // A second, unfiltered instance of this window opens in picker mode. Inside this block
            // the local Lista hides the grid field of the same name.
            using (ListaKontrahentow_Okno Lista = new ListaKontrahentow_Okno { Wybor = true })
            {
                // Stops when the picker is cancelled, when nothing is focused there, or when the
                // target itself is picked, since going on would delete the target.
                if (Lista.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || Lista.Zaznaczony == null || Lista.Zaznaczony.Id == Docelowy.Id) return;
                // The picked contractor is fetched again by Id into the target's session, so the
                // references set below point to an object of that session.
                xKontrahent Duplikat = Docelowy.Session.GetObjectByKey<xKontrahent>(Lista.Zaznaczony.Id);
                // Default No; only an explicit Yes merges.
                if (XtraMessageBox.Show("Czy na pewno scalić kontrahenta " + Duplikat.Nazwa + " z kontrahentem " + Docelowy.Nazwa + "?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;
                // References are gathered across the target's session and narrowed to those naming
                // the duplicate's Id. They are taken into a list before any of them is changed.
                foreach (var Odwolanie in Odwolania(Docelowy.Session).Where(o => o.IdKontrahenta == Duplikat.Id).ToList())
                {
                    // An int member gets the target's Id, while a reference member gets the target
                    // object itself. For example, an int member holding 42 (the duplicate's Id) is
                    // set to 7 when the target's Id is 7.
                    Odwolanie.Pole.SetValue(Odwolanie.Obiekt, Odwolanie.Pole.MemberType == typeof(int) ? (object)Docelowy.Id : Docelowy);
                    // Each referring object is saved as soon as it is changed, so all of them
                    // point away from the duplicate before it is deleted.
                    Odwolanie.Obiekt.Save();
                }
                Duplikat.Delete();
            }
            // Reloads this list, which drops the duplicate's row.
            Dane.Reload();
        }

        /// <summary>
        /// Each stored object of the program's classes (once, under its own class) with its member
        /// that names a contractor: a reference to one, or an int contractor id (IdKontrahenta,
        /// KontrahentId, ...), and that contractor's id.
        /// </summary>
        private static System.Collections.Generic.List<(XPBaseObject Obiekt, DevExpress.Xpo.Metadata.XPMemberInfo Pole, int IdKontrahenta)> Odwolania(Session Sesja)
        {
            // There is one entry per object and member, so an object that names contractors in two
            // members gives two entries.
            var Wynik = new System.Collections.Generic.List<(XPBaseObject, DevExpress.Xpo.Metadata.XPMemberInfo, int)>();
            // Only the assembly that holds xKontrahent is scanned. Abstract types and open generic
            // types are skipped.
            foreach (Type Typ in typeof(xKontrahent).Assembly.GetTypes().Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                // XPO metadata for the class; its PersistentProperties lists the stored members.
                var Klasa = Sesja.GetClassInfo(Typ);
                // A member counts when its type is xKontrahent or derives from it, or when it is
                // an int whose name holds both "Kontrahent" and "Id" (KontrahentId,
                // IdKontrahenta). Int members of xKontrahent itself are never counted.
                var Pola = Klasa.PersistentProperties.Where(m => typeof(xKontrahent).IsAssignableFrom(m.MemberType)
                    || (m.MemberType == typeof(int) && m.Name.Contains("Kontrahent") && m.Name.Contains("Id") && Typ != typeof(xKontrahent))).ToList();
                // Classes without such a member are not loaded at all.
                if (Pola.Count == 0) continue;
                // Loads every stored object of the class with no criteria, so the scan reads whole
                // tables. GetObjects also returns subclass objects, so keeping only the exact type
                // lists each object once, under its own class.
                foreach (XPBaseObject Obiekt in Sesja.GetObjects(Klasa, null).Cast<XPBaseObject>().Where(o => o.GetType() == Typ))
                    foreach (var Pole in Pola)
                    {
                        object Wartosc = Pole.GetValue(Obiekt);
                        // A reference gives its Id and a boxed int gives its value; null or any
                        // other value gives 0.
                        int Id = Wartosc is xKontrahent Kontrahent ? Kontrahent.Id : Wartosc is int Liczba ? Liczba : 0;
                        // Zero means no contractor and is dropped. A contractor pointing at
                        // itself, for example as its own Nadrzedny, is dropped too, so it neither
                        // keeps itself in use nor is rewritten by a merge.
                        if (Id > 0 && !ReferenceEquals(Wartosc, Obiekt)) Wynik.Add((Obiekt, Pole, Id));
                    }
            }
            // The list can be empty; callers then merge nothing or treat every listed contractor
            // as unused.
            return Wynik;
        }

        private void MenuImportuj_CDNXL_Historia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_FAKT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // XLS is the older binary Excel format, and XLSX below is the Open XML one; both take
            // the whole grid.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        /// <summary>The focused contractor is no longer a branch of its head office (Nadrzedny).</summary>
        private void MenuSpecjalne_Rozlacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears only the head-office link. Seat data copied earlier by PrzypiszDaneCentrali
            // stays.
            if (Zaznaczony == null) return;
            Zaznaczony.Nadrzedny = null;
            Zaznaczony.Save();
            Dane.Reload();
        }

        /// <summary>The listed contractors that nothing refers to are deleted.</summary>
        private void MenuSpecjalne_UsunZbednych_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Holds every contractor id named by any scanned object, whether or not that
            // contractor is in the current list.
            var Uzywani = new System.Collections.Generic.HashSet<int>(Odwolania(Dane.Session).Select(o => o.IdKontrahenta));
            // Only contractors in the current, filtered list are candidates. For example, with ids
            // 1, 2 and 3 listed and a single reference to 2, contractors 1 and 3 are offered for
            // deletion.
            var Zbedni = Dane.Cast<xKontrahent>().Where(k => !Uzywani.Contains(k.Id)).ToList();
            // With nothing unused, no question appears.
            if (Zbedni.Count == 0) return;
            // The question shows how many contractors would go; No is the default answer.
            if (XtraMessageBox.Show("Czy na pewno usunąć kontrahentów, do których nic się nie odwołuje (" + Zbedni.Count + ")?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;
            // Each contractor is deleted on its own, and the list is reloaded once afterwards.
            foreach (xKontrahent Kontrahent in Zbedni)
                Kontrahent.Delete();
            Dane.Reload();
        }

        /// <summary>Spaces taken out of the NIP, PESEL and postcode of the selected contractors.</summary>
        private void MenuSpecjalne_UsunSpacje_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null fields stay null; for example, "00 950" becomes "00950". Tabs and other
            // whitespace are not touched.
            ZmienWybranych(k => { k.NIP = k.NIP?.Replace(" ", ""); k.Pesel = k.Pesel?.Replace(" ", ""); k.KodPocztowy = k.KodPocztowy?.Replace(" ", ""); });
        }

        /// <summary>The user picked in the users' list becomes the sales carer (OpiekunHandlowy) of the selected contractors.</summary>
        private void MenuSpecjalne_UaktualnijHandlowcow_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista Okno = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista())
            {
                // Nothing changes if the window is cancelled or closed with no user picked.
                if (Okno.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || Okno.WybranyUzytkownik == null) return;
                // The user's key is read from the user's own session, and the user is fetched
                // again in each contractor's session, so the assigned reference belongs to that
                // contractor's session.
                ZmienWybranych(k => k.OpiekunHandlowy = k.Session.GetObjectByKey<Allemex.Dodatki.Uzytkownik>(Okno.WybranyUzytkownik.Session.GetKeyValue(Okno.WybranyUzytkownik)));
            }
        }

        private void MenuImportuj_CSV_DABKOMP_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flaga is set to 1 on the selection, and Przycisk_UsunFlage sets it back to 0; each
            // contractor is saved and the list reloaded.
            ZmienWybranych(k => k.Flaga = 1);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienWybranych(k => k.Flaga = 0);
        }

        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void MenuImportuj_WybranaBaza_AdresyArchiwalne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Each selected contractor gets a place of business at its own address.</summary>
        private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienWybranych(k => k.DodajMiejsceDzialalnosci(k));
        }

        private void MenuImportuj_MDB_2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Each selected branch takes its head office's (Nadrzedny) NIP, name and address as its seat.</summary>
        private void MenuSpecjalne_PrzypiszDaneCentrali_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienWybranych(k =>
            {
                // A contractor without a head office is left unchanged, though ZmienWybranych
                // still saves it.
                if (k.Nadrzedny == null) return;
                // NIP is overwritten as well, not only the seat fields; the seat's name takes the
                // head office's full name.
                k.NIP = k.Nadrzedny.NIP;
                k.Siedziba_Nazwa = k.Nadrzedny.Nazwa;
                k.Siedziba_Ulica = k.Nadrzedny.Ulica;
                k.Siedziba_NrDomu = k.Nadrzedny.NumerDomu;
                k.Siedziba_NrLokalu = k.Nadrzedny.NumerLokalu;
                k.Siedziba_KodPocztowy = k.Nadrzedny.KodPocztowy;
                k.Siedziba_Miasto = k.Nadrzedny.Miasto;
            });
        }

        private void MenuImportuj_FakturyExpress_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_Forum_5X_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>The selected contractors become firms, whatever personal numbers they hold.</summary>
        private void MenuSpecjalne_ZmienTyp_Firma_ItemClick(object sender, ItemClickEventArgs e)
        {
            OznaczOsobyFizyczne(false);
        }

        private void MenuImportuj_InsertGT_KodyKontrahentow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_MF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszRodzaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the focused contractor only. The window's xModel, cast to int, is what gets
            // stored in Rodzaj.
            if (Zaznaczony == null) return;
            using (Kontrahent_Rodzaj_Okno Okno = new Kontrahent_Rodzaj_Okno())
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Zaznaczony.Rodzaj = (int)Okno.xModel;
                    Zaznaczony.Save();
                    Dane.Reload();
                }
		}

		private void MenuImportuj_FireBird_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ZaznaczGrupy( DevExpress.XtraTreeList.Nodes.TreeListNode Wezel, bool Wybrany )
        {
        }

        private void WidokDrzewa_AfterCheckNode( object sender, DevExpress.XtraTreeList.NodeEventArgs e )
        {
        }

        /// <summary>A message to the selected contractors with an e-mail address, all of them chosen, in the e-mail window.</summary>
        private void MenuSpecjalne_Wyslij_Mailing_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only contractors with a non-empty AdresEmail become recipients; DodatkowyAdresEmail
            // is not used.
            var Adresaci = Wybrani().Where(k => !string.IsNullOrEmpty(k.AdresEmail)).Select(k => new Allemex.Dodatki.AdresEmail_ViewModel { Nazwa = k.Nazwa, Adres = k.AdresEmail }).ToList();
            // When none of the selected contractors has an address, no window opens.
            if (Adresaci.Count == 0) return;
            // The window opens on a tab, not modally, and WszyscyAdresaci starts with every
            // recipient chosen.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.WiadomoscEmail_Okno { Adresaci = Adresaci, WszyscyAdresaci = true });
        }

        private void MenuImportuj_OsobyFizyczne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>The selected contractors become natural persons: final buyers, offered by the waste receipt window.</summary>
        private void MenuSpecjalne_OsobaFizyczna_ItemClick(object sender, ItemClickEventArgs e)
        {
            OznaczOsobyFizyczne(true);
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
            // Sets the mark on the focused contractor only; nothing in this window clears it
            // again.
            if (Zaznaczony == null) return;
            Zaznaczony.Nieaktywny = true;
            Zaznaczony.Save();
            Dane.Reload();
        }

        /// <summary>The province picked in the provinces' dictionary goes to the selected contractors.</summary>
        private void MenuSpecjalne_PrzypiszWojewodztwo_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Wojewodztwo = null;
            // UtworzWojewodztwa runs before each pick, ahead of the dictionary window.
            Allemex.Dodatki.Slowniki.Wojewodztwo.UtworzWojewodztwa();
            // The focused contractor's province, or null when no row is focused, is passed as the
            // current value; the pick comes back through the ref string.
            Allemex.Odpady.Obsluga.WyborSlownika(typeof(Allemex.Dodatki.Slowniki.Wojewodztwo), Zaznaczony?.Wojewodztwo, ref Wojewodztwo);
            // A null or empty result changes nothing.
            if (string.IsNullOrEmpty(Wojewodztwo)) return;
            ZmienWybranych(k => k.Wojewodztwo = Wojewodztwo);
        }

        private void MenuImportuj_MSExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Each selected contractor with a seat address (Siedziba) gets a place of business there, under the seat's name.</summary>
        private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_2_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienWybranych(k =>
            {
                // Skipped when the seat has neither a street nor a city; either one is enough.
                if (string.IsNullOrEmpty(k.Siedziba_Ulica) && string.IsNullOrEmpty(k.Siedziba_Miasto)) return;
                // The new place is saved at once, and ZmienWybranych then saves the contractor.
                // Each run adds another place, because no existing one is looked up.
                new xKontrahent_MiejsceDzialalnosci(k.Session) { Kontrahent = k, Nazwa = k.Siedziba_Nazwa, Ulica = k.Siedziba_Ulica, NrDomu = k.Siedziba_NrDomu, NrLokalu = k.Siedziba_NrLokalu,
                    KodPocztowy = k.Siedziba_KodPocztowy, Miejscowosc = k.Siedziba_Miasto }.Save();
            });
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

        /// <summary>The focused contractor's link to the BDO register (its BDO ids and verification) dropped; its BDO number stays.</summary>
        private void BDO_UsunPowiazanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Zaznaczony == null) return;
            // Both BDO id fields are cleared, the verified mark is reset, and the verification
            // date goes to DateTime.MinValue.
            Zaznaczony.BDO_UUID = null;
            Zaznaczony.Bdo_UID = null;
            Zaznaczony.BDO_Zweryfikowany = false;
            Zaznaczony.BDO_DataWeryfikacji = DateTime.MinValue;
            Zaznaczony.Save();
            Dane.Reload();
        }

        /// <summary>Only the contractors without an e-mail address.</summary>
        private void MenuSpecjalne_BezEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces any other filter; IsNullOrEmpty matches null and "" alike.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNullOrEmpty([AdresEmail])");
        }

        private void ListaKontrahentow_Okno_Load(object sender, EventArgs e)
        {
            // The counter follows the list through every reload, search and filter.
            Dane.ListChanged += (s, a) => LiczbaKontrahentowTekst.Caption = "Kontrahentów: " + Dane.Count;
            // The caption is also set here once, because ListChanged fires only on later changes.
            LiczbaKontrahentowTekst.Caption = "Kontrahentów: " + Dane.Count;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the bar manager and the collection created on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Menu and Filtr bars, the read-only grid bound to Dane (ObjectType
        /// xKontrahent), and the layout with the hidden goods-group tree and the Wybierz and Anuluj
        /// buttons. Anuluj is the CancelButton with DialogResult.Cancel, so Esc closes the window
        /// with Cancel. Three import items are locals rather than fields.
        /// </summary>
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
            this.PrzyciskDodajKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskZnajdzKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPokazWszystkich = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_2006 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_2007 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Subiekt = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Verlag = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Medrek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Forum3 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_GM_SSW = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport_Eksport_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport_Import_SYNTOM = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_DBF_RECOMP = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Optima = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_2004 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_01System = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WAPRO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WAPRO_DOS = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport_Import_DBF2 = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport_Import_DBF3 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WF_Fakturka = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Ewa = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Import_Eksport_Import_DBF4 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Symfonia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_LITE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_MDB_1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Forum2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Zlomiarz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Forum1 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Symfonia_20 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_SageSymfonia_DopiszNumery = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_FlySoft = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_ZPunkt = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_SOVA = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_SageForte = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_SymfoniaStart_F2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_RewizorGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CDNXL = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CDNXL_Akronimy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_mBiuro = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Fakir = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Enova = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CDNXL_Historia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_FAKT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WybranaBaza_AdresyArchiwalne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_MDB_2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_FakturyExpress = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Forum_5X = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_InsertGT_KodyKontrahentow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_MF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_FireBird = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CDNXL_AdresyArchiwalne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_GM_FireBird = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_MSExcel = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CDNXL_NumeryBDO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Akcyza = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Koperty_C5 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Koperty_C6 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Koperty_DL = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ZniszczDane = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunGrupe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Kopiuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_NoweZadanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_OdwolajGeokodowanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzepiszKod = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszUUID = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunKreski = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Importuj_NazwaSkrocona = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Geokoduj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Scal = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Rozlacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunZbednych = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunSpacje = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UaktualnijHandlowcow = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszDaneCentrali = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ZmienTyp_Firma = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszRodzaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Wyslij_Mailing = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_OsobaFizyczna = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Nieaktywny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszWojewodztwo = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Weryfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.BDO_UsunPowiazanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_BezEmail = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPokazFizyczne = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPokazFirmy = new DevExpress.XtraBars.BarButtonItem();
            var MenuImportuj_CSV_stary = new DevExpress.XtraBars.BarButtonItem();
            var MenuImportuj_CSV_DABKOMP = new DevExpress.XtraBars.BarButtonItem();
            var MenuImportuj_OsobyFizyczne = new DevExpress.XtraBars.BarButtonItem();
            this.LiczbaKontrahentowTekst = new DevExpress.XtraBars.BarStaticItem();
            this.ListaKontrahentow_DrzewoGrupTowarow = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaSkrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaNumerDomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaKontrahentow_Telefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaDowod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokDrzewa = new DevExpress.XtraTreeList.TreeList();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_GrupyTowaru = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskDodajKontrahenta,
            this.PrzyciskModyfikujKontrahenta,
            this.PrzyciskUsun,
            this.PrzyciskZnajdzKontrahenta,
            this.PrzyciskPokazWszystkich,
            this.Przycisk_Odswiez,
            this.Menu_Import_Eksport,
            this.MenuDrukuj,
            this.MenuSpecjalne,
            this.MenuImportuj_2006,
            this.MenuImportuj_2007,
            this.MenuImportuj_Subiekt,
            this.MenuImportuj_Verlag,
            this.MenuImportuj_Medrek,
            this.MenuImportuj_Forum3,
            this.MenuImportuj_GM_SSW,
            this.Menu_Import_Eksport_Eksport_CSV,
            this.Menu_Import_Eksport_Import_SYNTOM,
            this.MenuImportuj_DBF_RECOMP,
            this.MenuImportuj_Optima,
            this.MenuImportuj_2004,
            this.MenuImportuj_01System,
            this.MenuImportuj_WAPRO,
            this.MenuImportuj_WAPRO_DOS,
            this.Menu_Import_Eksport_Import_DBF2,
            this.Menu_Import_Eksport_Import_DBF3,
            this.MenuImportuj_WF_Fakturka,
            this.MenuImportuj_Ewa,
            this.Menu_Import_Eksport_Import_DBF4,
            this.MenuImportuj_Symfonia,
            this.MenuImportuj_LITE,
            this.MenuImportuj_MDB_1,
            this.MenuImportuj_Forum2,
            this.MenuImportuj_Zlomiarz,
            this.MenuImportuj_Forum1,
            this.MenuImportuj_Symfonia_20,
            this.MenuImportuj_SageSymfonia_DopiszNumery,
            this.MenuImportuj_FlySoft,
            this.MenuImportuj_ZPunkt,
            this.MenuImportuj_SOVA,
            this.MenuImportuj_SageForte,
            this.MenuImportuj_SymfoniaStart_F2,
            this.MenuEksportuj_RewizorGT,
            this.MenuImportuj_CDNXL,
            this.MenuImportuj_CDNXL_Akronimy,
            this.MenuImportuj_mBiuro,
            this.MenuImportuj_Fakir,
            this.MenuImportuj_Enova,
            this.MenuImportuj_CDNXL_Historia,
            this.MenuImportuj_FAKT,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuImportuj_WybranaBaza_AdresyArchiwalne,
            this.MenuImportuj_MDB_2,
            this.MenuImportuj_FakturyExpress,
            this.MenuImportuj_Forum_5X,
            this.MenuImportuj_InsertGT_KodyKontrahentow,
            this.MenuImportuj_MF,
            this.MenuImportuj_FireBird,
            this.MenuImportuj_CDNXL_AdresyArchiwalne,
            this.MenuImportuj_GM_FireBird,
            this.MenuImportuj_MSExcel,
            this.MenuImportuj_CDNXL_NumeryBDO,
            this.MenuImportuj_Akcyza,
            this.PrzyciskDrukuj,
            this.MenuDrukuj_Koperty_C5,
            this.MenuDrukuj_Koperty_C6,
            this.MenuDrukuj_Koperty_DL,
            this.MenuSpecjalne_ZniszczDane,
            this.Przycisk_PrzypiszGrupe,
            this.MenuSpecjalne_UsunGrupe,
            this.MenuSpecjalne_Kopiuj,
            this.MenuSpecjalne_NoweZadanie,
            this.MenuSpecjalne_OdwolajGeokodowanie,
            this.MenuSpecjalne_PrzepiszKod,
            this.MenuSpecjalne_PrzypiszUUID,
            this.MenuSpecjalne_UsunKreski,
            this.MenuSpecjalne_Importuj_NazwaSkrocona,
            this.MenuSpecjalne_Geokoduj,
            this.MenuSpecjalne_Scal,
            this.MenuSpecjalne_Rozlacz,
            this.MenuSpecjalne_UsunZbednych,
            this.MenuSpecjalne_UsunSpacje,
            this.MenuSpecjalne_UaktualnijHandlowcow,
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia,
            this.MenuSpecjalne_PrzypiszDaneCentrali,
            this.MenuSpecjalne_ZmienTyp_Firma,
            this.MenuSpecjalne_PrzypiszRodzaj,
            this.MenuSpecjalne_Wyslij_Mailing,
            this.MenuSpecjalne_OsobaFizyczna,
            this.MenuSpecjalne_Nieaktywny,
            this.MenuSpecjalne_PrzypiszWojewodztwo,
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2,
            this.MenuBDO_Weryfikuj,
            this.BDO_UsunPowiazanie,
            this.MenuSpecjalne_BezEmail,
            this.PrzyciskPokazFizyczne,
            this.PrzyciskPokazFirmy,
            MenuImportuj_CSV_stary,
            MenuImportuj_CSV_DABKOMP,
            MenuImportuj_OsobyFizyczne,
            this.LiczbaKontrahentowTekst,
            this.ListaKontrahentow_DrzewoGrupTowarow});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodajKontrahenta),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujKontrahenta),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZnajdzKontrahenta),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazWszystkich),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.Text = "Menu";
            this.bar2.BarName = "Filtr";
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazFizyczne),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazFirmy),
            new DevExpress.XtraBars.LinkPersistInfo(this.ListaKontrahentow_DrzewoGrupTowarow),
            new DevExpress.XtraBars.LinkPersistInfo(this.LiczbaKontrahentowTekst)});
            this.bar2.Text = "Filtr";
            this.PrzyciskDodajKontrahenta.Caption = "Dodaj";
            this.PrzyciskDodajKontrahenta.Name = "PrzyciskDodajKontrahenta";
            this.PrzyciskDodajKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.przycisk_dodaj_ItemClick);
            this.PrzyciskModyfikujKontrahenta.Caption = "Modyfikuj";
            this.PrzyciskModyfikujKontrahenta.Name = "PrzyciskModyfikujKontrahenta";
            this.PrzyciskModyfikujKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujKontrahenta_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.PrzyciskZnajdzKontrahenta.Caption = "Znajdź";
            this.PrzyciskZnajdzKontrahenta.Name = "PrzyciskZnajdzKontrahenta";
            this.PrzyciskZnajdzKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskZnajdzKontrahenta_ItemClick);
            this.PrzyciskPokazWszystkich.Caption = "Pokaż wszystkich";
            this.PrzyciskPokazWszystkich.Name = "PrzyciskPokazWszystkich";
            this.PrzyciskPokazWszystkich.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazWszystkich_ItemClick);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Menu_Import_Eksport.Caption = "Import / eksport";
            this.Menu_Import_Eksport.Name = "Menu_Import_Eksport";
            this.Menu_Import_Eksport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_2006),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_2007),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Subiekt),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Verlag),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Medrek),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Forum3),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_GM_SSW),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport_Eksport_CSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport_Import_SYNTOM),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_DBF_RECOMP),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Optima),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_2004),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_01System),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WAPRO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WAPRO_DOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport_Import_DBF2),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport_Import_DBF3),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WF_Fakturka),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Ewa),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Import_Eksport_Import_DBF4),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Symfonia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_LITE),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_MDB_1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Forum2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Zlomiarz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Forum1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Symfonia_20),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_SageSymfonia_DopiszNumery),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_FlySoft),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_ZPunkt),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_SOVA),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_SageForte),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_SymfoniaStart_F2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_RewizorGT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CDNXL),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CDNXL_Akronimy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_mBiuro),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Fakir),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Enova),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CDNXL_Historia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_FAKT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza_AdresyArchiwalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_MDB_2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_FakturyExpress),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Forum_5X),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_InsertGT_KodyKontrahentow),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_MF),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_FireBird),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CDNXL_AdresyArchiwalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_GM_FireBird),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_MSExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CDNXL_NumeryBDO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_Akcyza),
            new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_CSV_stary),
            new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_CSV_DABKOMP),
            new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_OsobyFizyczne)});
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Koperty_C5),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Koperty_C6),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Koperty_DL)});
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne_NoweZadanie.Caption = "Nowe zadanie CRM";
            this.MenuSpecjalne_NoweZadanie.Name = "MenuSpecjalne_NoweZadanie";
            this.MenuSpecjalne_NoweZadanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_NoweZadanie_ItemClick);
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZniszczDane),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PrzypiszGrupe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunGrupe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Kopiuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_NoweZadanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OdwolajGeokodowanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzepiszKod),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszUUID),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunKreski),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Importuj_NazwaSkrocona),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Geokoduj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Scal),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Rozlacz),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunZbednych),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunSpacje),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UaktualnijHandlowcow),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszMiejsceProwadzenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszDaneCentrali),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZmienTyp_Firma),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszRodzaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Wyslij_Mailing),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OsobaFizyczna),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Nieaktywny),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszWojewodztwo),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Weryfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.BDO_UsunPowiazanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_BezEmail)});
            this.MenuImportuj_2006.Caption = "Importuj: 2006";
            this.MenuImportuj_2006.Name = "MenuImportuj_2006";
            this.MenuImportuj_2006.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_2006_ItemClick);
            this.MenuImportuj_2007.Caption = "Importuj: 2007";
            this.MenuImportuj_2007.Name = "MenuImportuj_2007";
            this.MenuImportuj_2007.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_2007_ItemClick);
            this.MenuImportuj_Subiekt.Caption = "Importuj: Subiekt";
            this.MenuImportuj_Subiekt.Name = "MenuImportuj_Subiekt";
            this.MenuImportuj_Subiekt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Subiekt_ItemClick);
            this.MenuImportuj_Verlag.Caption = "Importuj: Verlag";
            this.MenuImportuj_Verlag.Name = "MenuImportuj_Verlag";
            this.MenuImportuj_Verlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Verlag_ItemClick);
            this.MenuImportuj_Medrek.Caption = "Importuj: Medrek";
            this.MenuImportuj_Medrek.Name = "MenuImportuj_Medrek";
            this.MenuImportuj_Medrek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Medrek_ItemClick);
            this.MenuImportuj_Forum3.Caption = "Importuj: Forum3";
            this.MenuImportuj_Forum3.Name = "MenuImportuj_Forum3";
            this.MenuImportuj_Forum3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Forum3_ItemClick);
            this.MenuImportuj_GM_SSW.Caption = "Importuj: GM SSW";
            this.MenuImportuj_GM_SSW.Name = "MenuImportuj_GM_SSW";
            this.MenuImportuj_GM_SSW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_GM_SSW_ItemClick);
            this.Menu_Import_Eksport_Eksport_CSV.Caption = "Eksport CSV";
            this.Menu_Import_Eksport_Eksport_CSV.Name = "Menu_Import_Eksport_Eksport_CSV";
            this.Menu_Import_Eksport_Eksport_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Import_Eksport_Eksport_CSV_ItemClick);
            this.Menu_Import_Eksport_Import_SYNTOM.Caption = "Import SYNTOM";
            this.Menu_Import_Eksport_Import_SYNTOM.Name = "Menu_Import_Eksport_Import_SYNTOM";
            this.Menu_Import_Eksport_Import_SYNTOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Import_Eksport_Import_SYNTOM_ItemClick);
            this.MenuImportuj_DBF_RECOMP.Caption = "Importuj: DBF RECOMP";
            this.MenuImportuj_DBF_RECOMP.Name = "MenuImportuj_DBF_RECOMP";
            this.MenuImportuj_DBF_RECOMP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_DBF_RECOMP_ItemClick);
            this.MenuImportuj_Optima.Caption = "Importuj: Optima";
            this.MenuImportuj_Optima.Name = "MenuImportuj_Optima";
            this.MenuImportuj_Optima.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Optima_ItemClick);
            this.MenuImportuj_2004.Caption = "Importuj: 2004";
            this.MenuImportuj_2004.Name = "MenuImportuj_2004";
            this.MenuImportuj_2004.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_2004_ItemClick);
            this.MenuImportuj_01System.Caption = "Importuj: 01System";
            this.MenuImportuj_01System.Name = "MenuImportuj_01System";
            this.MenuImportuj_01System.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_01System_ItemClick);
            this.MenuImportuj_WAPRO.Caption = "Importuj: WAPRO";
            this.MenuImportuj_WAPRO.Name = "MenuImportuj_WAPRO";
            this.MenuImportuj_WAPRO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WAPRO_ItemClick);
            this.MenuImportuj_WAPRO_DOS.Caption = "Importuj: WAPRO DOS";
            this.MenuImportuj_WAPRO_DOS.Name = "MenuImportuj_WAPRO_DOS";
            this.MenuImportuj_WAPRO_DOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WAPRO_DOS_ItemClick);
            this.Menu_Import_Eksport_Import_DBF2.Caption = "Import DBF2";
            this.Menu_Import_Eksport_Import_DBF2.Name = "Menu_Import_Eksport_Import_DBF2";
            this.Menu_Import_Eksport_Import_DBF2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Import_Eksport_Import_DBF2_ItemClick);
            this.Menu_Import_Eksport_Import_DBF3.Caption = "Import DBF3";
            this.Menu_Import_Eksport_Import_DBF3.Name = "Menu_Import_Eksport_Import_DBF3";
            this.Menu_Import_Eksport_Import_DBF3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Import_Eksport_Import_DBF3_ItemClick);
            this.MenuImportuj_WF_Fakturka.Caption = "Importuj: WF Fakturka";
            this.MenuImportuj_WF_Fakturka.Name = "MenuImportuj_WF_Fakturka";
            this.MenuImportuj_WF_Fakturka.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WF_Fakturka_ItemClick);
            this.MenuImportuj_Ewa.Caption = "Importuj: Ewa";
            this.MenuImportuj_Ewa.Name = "MenuImportuj_Ewa";
            this.MenuImportuj_Ewa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Ewa_ItemClick);
            this.Menu_Import_Eksport_Import_DBF4.Caption = "Import DBF4";
            this.Menu_Import_Eksport_Import_DBF4.Name = "Menu_Import_Eksport_Import_DBF4";
            this.Menu_Import_Eksport_Import_DBF4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_Import_Eksport_Import_DBF4_ItemClick);
            this.MenuImportuj_Symfonia.Caption = "Importuj: Symfonia";
            this.MenuImportuj_Symfonia.Name = "MenuImportuj_Symfonia";
            this.MenuImportuj_Symfonia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Symfonia_ItemClick);
            this.MenuImportuj_LITE.Caption = "Importuj: LITE";
            this.MenuImportuj_LITE.Name = "MenuImportuj_LITE";
            this.MenuImportuj_LITE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_LITE_ItemClick);
            this.MenuImportuj_MDB_1.Caption = "Importuj: MDB 1";
            this.MenuImportuj_MDB_1.Name = "MenuImportuj_MDB_1";
            this.MenuImportuj_MDB_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_MDB_1_ItemClick);
            this.MenuImportuj_Forum2.Caption = "Importuj: Forum2";
            this.MenuImportuj_Forum2.Name = "MenuImportuj_Forum2";
            this.MenuImportuj_Forum2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Forum2_ItemClick);
            this.MenuImportuj_Zlomiarz.Caption = "Importuj: Zlomiarz";
            this.MenuImportuj_Zlomiarz.Name = "MenuImportuj_Zlomiarz";
            this.MenuImportuj_Zlomiarz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Zlomiarz_ItemClick);
            this.MenuImportuj_Forum1.Caption = "Importuj: Forum1";
            this.MenuImportuj_Forum1.Name = "MenuImportuj_Forum1";
            this.MenuImportuj_Forum1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Forum1_ItemClick);
            this.MenuImportuj_Symfonia_20.Caption = "Importuj: Symfonia 20";
            this.MenuImportuj_Symfonia_20.Name = "MenuImportuj_Symfonia_20";
            this.MenuImportuj_Symfonia_20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Symfonia_20_ItemClick);
            this.MenuImportuj_SageSymfonia_DopiszNumery.Caption = "Importuj: SageSymfonia DopiszNumery";
            this.MenuImportuj_SageSymfonia_DopiszNumery.Name = "MenuImportuj_SageSymfonia_DopiszNumery";
            this.MenuImportuj_SageSymfonia_DopiszNumery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_SageSymfonia_DopiszNumery_ItemClick);
            this.MenuImportuj_FlySoft.Caption = "Importuj: FlySoft";
            this.MenuImportuj_FlySoft.Name = "MenuImportuj_FlySoft";
            this.MenuImportuj_FlySoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_FlySoft_ItemClick);
            this.MenuImportuj_ZPunkt.Caption = "Importuj: ZPunkt";
            this.MenuImportuj_ZPunkt.Name = "MenuImportuj_ZPunkt";
            this.MenuImportuj_ZPunkt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_ZPunkt_ItemClick);
            this.MenuImportuj_SOVA.Caption = "Importuj: SOVA";
            this.MenuImportuj_SOVA.Name = "MenuImportuj_SOVA";
            this.MenuImportuj_SOVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_SOVA_ItemClick);
            this.MenuImportuj_SageForte.Caption = "Importuj: SageForte";
            this.MenuImportuj_SageForte.Name = "MenuImportuj_SageForte";
            this.MenuImportuj_SageForte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_SageForte_ItemClick);
            this.MenuImportuj_SymfoniaStart_F2.Caption = "Importuj: SymfoniaStart F2";
            this.MenuImportuj_SymfoniaStart_F2.Name = "MenuImportuj_SymfoniaStart_F2";
            this.MenuImportuj_SymfoniaStart_F2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_SymfoniaStart_F2_ItemClick);
            this.MenuEksportuj_RewizorGT.Caption = "Eksportuj: RewizorGT";
            this.MenuEksportuj_RewizorGT.Name = "MenuEksportuj_RewizorGT";
            this.MenuEksportuj_RewizorGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_RewizorGT_ItemClick);
            this.MenuImportuj_CDNXL.Caption = "Importuj: CDNXL";
            this.MenuImportuj_CDNXL.Name = "MenuImportuj_CDNXL";
            this.MenuImportuj_CDNXL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CDNXL_ItemClick);
            this.MenuImportuj_CDNXL_Akronimy.Caption = "Importuj: CDNXL Akronimy";
            this.MenuImportuj_CDNXL_Akronimy.Name = "MenuImportuj_CDNXL_Akronimy";
            this.MenuImportuj_CDNXL_Akronimy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CDNXL_Akronimy_ItemClick);
            this.MenuImportuj_mBiuro.Caption = "Importuj: mBiuro";
            this.MenuImportuj_mBiuro.Name = "MenuImportuj_mBiuro";
            this.MenuImportuj_mBiuro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_mBiuro_ItemClick);
            this.MenuImportuj_Fakir.Caption = "Importuj: Fakir";
            this.MenuImportuj_Fakir.Name = "MenuImportuj_Fakir";
            this.MenuImportuj_Fakir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Fakir_ItemClick);
            this.MenuImportuj_Enova.Caption = "Importuj: Enova";
            this.MenuImportuj_Enova.Name = "MenuImportuj_Enova";
            this.MenuImportuj_Enova.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Enova_ItemClick);
            this.MenuImportuj_CDNXL_Historia.Caption = "Importuj: CDNXL Historia";
            this.MenuImportuj_CDNXL_Historia.Name = "MenuImportuj_CDNXL_Historia";
            this.MenuImportuj_CDNXL_Historia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CDNXL_Historia_ItemClick);
            this.MenuImportuj_FAKT.Caption = "Importuj: FAKT";
            this.MenuImportuj_FAKT.Name = "MenuImportuj_FAKT";
            this.MenuImportuj_FAKT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_FAKT_ItemClick);
            this.MenuEksportuj_XLS.Caption = "Eksportuj: XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.Caption = "Eksportuj: XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuImportuj_WybranaBaza_AdresyArchiwalne.Caption = "Importuj: WybranaBaza AdresyArchiwalne";
            this.MenuImportuj_WybranaBaza_AdresyArchiwalne.Name = "MenuImportuj_WybranaBaza_AdresyArchiwalne";
            this.MenuImportuj_WybranaBaza_AdresyArchiwalne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_AdresyArchiwalne_ItemClick);
            this.MenuImportuj_MDB_2.Caption = "Importuj: MDB 2";
            this.MenuImportuj_MDB_2.Name = "MenuImportuj_MDB_2";
            this.MenuImportuj_MDB_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_MDB_2_ItemClick);
            this.MenuImportuj_FakturyExpress.Caption = "Importuj: FakturyExpress";
            this.MenuImportuj_FakturyExpress.Name = "MenuImportuj_FakturyExpress";
            this.MenuImportuj_FakturyExpress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_FakturyExpress_ItemClick);
            this.MenuImportuj_Forum_5X.Caption = "Importuj: Forum 5X";
            this.MenuImportuj_Forum_5X.Name = "MenuImportuj_Forum_5X";
            this.MenuImportuj_Forum_5X.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Forum_5X_ItemClick);
            this.MenuImportuj_InsertGT_KodyKontrahentow.Caption = "Importuj: InsertGT KodyKontrahentow";
            this.MenuImportuj_InsertGT_KodyKontrahentow.Name = "MenuImportuj_InsertGT_KodyKontrahentow";
            this.MenuImportuj_InsertGT_KodyKontrahentow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_InsertGT_KodyKontrahentow_ItemClick);
            this.MenuImportuj_MF.Caption = "Importuj: MF";
            this.MenuImportuj_MF.Name = "MenuImportuj_MF";
            this.MenuImportuj_MF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_MF_ItemClick);
            this.MenuImportuj_FireBird.Caption = "Importuj: FireBird";
            this.MenuImportuj_FireBird.Name = "MenuImportuj_FireBird";
            this.MenuImportuj_FireBird.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_FireBird_ItemClick);
            this.MenuImportuj_CDNXL_AdresyArchiwalne.Caption = "Importuj: CDNXL AdresyArchiwalne";
            this.MenuImportuj_CDNXL_AdresyArchiwalne.Name = "MenuImportuj_CDNXL_AdresyArchiwalne";
            this.MenuImportuj_CDNXL_AdresyArchiwalne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CDNXL_AdresyArchiwalne_ItemClick);
            this.MenuImportuj_GM_FireBird.Caption = "Importuj: GM FireBird";
            this.MenuImportuj_GM_FireBird.Name = "MenuImportuj_GM_FireBird";
            this.MenuImportuj_GM_FireBird.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_GM_FireBird_ItemClick);
            this.MenuImportuj_MSExcel.Caption = "Importuj: MSExcel";
            this.MenuImportuj_MSExcel.Name = "MenuImportuj_MSExcel";
            this.MenuImportuj_MSExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_MSExcel_ItemClick);
            this.MenuImportuj_CDNXL_NumeryBDO.Caption = "Importuj: CDNXL NumeryBDO";
            this.MenuImportuj_CDNXL_NumeryBDO.Name = "MenuImportuj_CDNXL_NumeryBDO";
            this.MenuImportuj_CDNXL_NumeryBDO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CDNXL_NumeryBDO_ItemClick);
            this.MenuImportuj_Akcyza.Caption = "Importuj: Akcyza";
            this.MenuImportuj_Akcyza.Name = "MenuImportuj_Akcyza";
            this.MenuImportuj_Akcyza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Akcyza_ItemClick);
            this.PrzyciskDrukuj.Caption = "Drukuj listę";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            this.MenuDrukuj_Koperty_C5.Caption = "Koperty C5";
            this.MenuDrukuj_Koperty_C5.Name = "MenuDrukuj_Koperty_C5";
            this.MenuDrukuj_Koperty_C5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Koperty_C5_ItemClick);
            this.MenuDrukuj_Koperty_C6.Caption = "Koperty C6";
            this.MenuDrukuj_Koperty_C6.Name = "MenuDrukuj_Koperty_C6";
            this.MenuDrukuj_Koperty_C6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Koperty_C6_ItemClick);
            this.MenuDrukuj_Koperty_DL.Caption = "Koperty DL";
            this.MenuDrukuj_Koperty_DL.Name = "MenuDrukuj_Koperty_DL";
            this.MenuDrukuj_Koperty_DL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Koperty_DL_ItemClick);
            this.MenuSpecjalne_ZniszczDane.Caption = "Zniszcz dane";
            this.MenuSpecjalne_ZniszczDane.Name = "MenuSpecjalne_ZniszczDane";
            this.MenuSpecjalne_ZniszczDane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZniszczDane_ItemClick);
            this.Przycisk_PrzypiszGrupe.Caption = "Przypisz grupę";
            this.Przycisk_PrzypiszGrupe.Name = "Przycisk_PrzypiszGrupe";
            this.Przycisk_PrzypiszGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PrzypiszGrupe_ItemClick);
            this.MenuSpecjalne_UsunGrupe.Caption = "Usuń grupę";
            this.MenuSpecjalne_UsunGrupe.Name = "MenuSpecjalne_UsunGrupe";
            this.MenuSpecjalne_UsunGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunGrupe_ItemClick);
            this.MenuSpecjalne_Kopiuj.Caption = "Kopiuj";
            this.MenuSpecjalne_Kopiuj.Name = "MenuSpecjalne_Kopiuj";
            this.MenuSpecjalne_Kopiuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Kopiuj_ItemClick);
            this.MenuSpecjalne_OdwolajGeokodowanie.Caption = "Odwołaj geokodowanie";
            this.MenuSpecjalne_OdwolajGeokodowanie.Name = "MenuSpecjalne_OdwolajGeokodowanie";
            this.MenuSpecjalne_OdwolajGeokodowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OdwolajGeokodowanie_ItemClick);
            this.MenuSpecjalne_PrzepiszKod.Caption = "Przepisz kod";
            this.MenuSpecjalne_PrzepiszKod.Name = "MenuSpecjalne_PrzepiszKod";
            this.MenuSpecjalne_PrzepiszKod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzepiszKod_ItemClick);
            this.MenuSpecjalne_PrzypiszUUID.Caption = "Przypisz UUID";
            this.MenuSpecjalne_PrzypiszUUID.Name = "MenuSpecjalne_PrzypiszUUID";
            this.MenuSpecjalne_PrzypiszUUID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszUUID_ItemClick);
            this.MenuSpecjalne_UsunKreski.Caption = "Usuń kreski";
            this.MenuSpecjalne_UsunKreski.Name = "MenuSpecjalne_UsunKreski";
            this.MenuSpecjalne_UsunKreski.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunKreski_ItemClick);
            this.MenuSpecjalne_Importuj_NazwaSkrocona.Caption = "Importuj nazwę skróconą";
            this.MenuSpecjalne_Importuj_NazwaSkrocona.Name = "MenuSpecjalne_Importuj_NazwaSkrocona";
            this.MenuSpecjalne_Importuj_NazwaSkrocona.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Importuj_NazwaSkrocona_ItemClick);
            this.MenuSpecjalne_Geokoduj.Caption = "Geokoduj";
            this.MenuSpecjalne_Geokoduj.Name = "MenuSpecjalne_Geokoduj";
            this.MenuSpecjalne_Geokoduj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Geokoduj_ItemClick);
            this.MenuSpecjalne_Scal.Caption = "Scal";
            this.MenuSpecjalne_Scal.Name = "MenuSpecjalne_Scal";
            this.MenuSpecjalne_Scal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Scal_ItemClick);
            this.MenuSpecjalne_Rozlacz.Caption = "Rozłącz";
            this.MenuSpecjalne_Rozlacz.Name = "MenuSpecjalne_Rozlacz";
            this.MenuSpecjalne_Rozlacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Rozlacz_ItemClick);
            this.MenuSpecjalne_UsunZbednych.Caption = "Usuń zbędnych";
            this.MenuSpecjalne_UsunZbednych.Name = "MenuSpecjalne_UsunZbednych";
            this.MenuSpecjalne_UsunZbednych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunZbednych_ItemClick);
            this.MenuSpecjalne_UsunSpacje.Caption = "Usuń spacje";
            this.MenuSpecjalne_UsunSpacje.Name = "MenuSpecjalne_UsunSpacje";
            this.MenuSpecjalne_UsunSpacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunSpacje_ItemClick);
            this.MenuSpecjalne_UaktualnijHandlowcow.Caption = "Uaktualnij handlowców";
            this.MenuSpecjalne_UaktualnijHandlowcow.Name = "MenuSpecjalne_UaktualnijHandlowcow";
            this.MenuSpecjalne_UaktualnijHandlowcow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UaktualnijHandlowcow_ItemClick);
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia.Caption = "Przypisz miejsce prowadzenia";
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia.Name = "MenuSpecjalne_PrzypiszMiejsceProwadzenia";
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_ItemClick);
            this.MenuSpecjalne_PrzypiszDaneCentrali.Caption = "Przypisz dane centrali";
            this.MenuSpecjalne_PrzypiszDaneCentrali.Name = "MenuSpecjalne_PrzypiszDaneCentrali";
            this.MenuSpecjalne_PrzypiszDaneCentrali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszDaneCentrali_ItemClick);
            this.MenuSpecjalne_ZmienTyp_Firma.Caption = "Zmień typ: firma";
            this.MenuSpecjalne_ZmienTyp_Firma.Name = "MenuSpecjalne_ZmienTyp_Firma";
            this.MenuSpecjalne_ZmienTyp_Firma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZmienTyp_Firma_ItemClick);
            this.MenuSpecjalne_PrzypiszRodzaj.Caption = "Przypisz rodzaj";
            this.MenuSpecjalne_PrzypiszRodzaj.Name = "MenuSpecjalne_PrzypiszRodzaj";
            this.MenuSpecjalne_PrzypiszRodzaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszRodzaj_ItemClick);
            this.MenuSpecjalne_Wyslij_Mailing.Caption = "Wyślij mailing";
            this.MenuSpecjalne_Wyslij_Mailing.Name = "MenuSpecjalne_Wyslij_Mailing";
            this.MenuSpecjalne_Wyslij_Mailing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Wyslij_Mailing_ItemClick);
            this.MenuSpecjalne_OsobaFizyczna.Caption = "Osoba fizyczna";
            this.MenuSpecjalne_OsobaFizyczna.Name = "MenuSpecjalne_OsobaFizyczna";
            this.MenuSpecjalne_OsobaFizyczna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OsobaFizyczna_ItemClick);
            this.MenuSpecjalne_Nieaktywny.Caption = "Nieaktywny";
            this.MenuSpecjalne_Nieaktywny.Name = "MenuSpecjalne_Nieaktywny";
            this.MenuSpecjalne_Nieaktywny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Nieaktywny_ItemClick);
            this.MenuSpecjalne_PrzypiszWojewodztwo.Caption = "Przypisz województwo";
            this.MenuSpecjalne_PrzypiszWojewodztwo.Name = "MenuSpecjalne_PrzypiszWojewodztwo";
            this.MenuSpecjalne_PrzypiszWojewodztwo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszWojewodztwo_ItemClick);
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2.Caption = "Przypisz miejsce prowadzenia z siedziby";
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2.Name = "MenuSpecjalne_PrzypiszMiejsceProwadzenia_2";
            this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszMiejsceProwadzenia_2_ItemClick);
            this.MenuBDO_Weryfikuj.Caption = "BDO: weryfikuj";
            this.MenuBDO_Weryfikuj.Name = "MenuBDO_Weryfikuj";
            this.MenuBDO_Weryfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Weryfikuj_ItemClick);
            this.BDO_UsunPowiazanie.Caption = "BDO: usuń powiązanie";
            this.BDO_UsunPowiazanie.Name = "BDO_UsunPowiazanie";
            this.BDO_UsunPowiazanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDO_UsunPowiazanie_ItemClick);
            this.MenuSpecjalne_BezEmail.Caption = "Bez adresu e-mail";
            this.MenuSpecjalne_BezEmail.Name = "MenuSpecjalne_BezEmail";
            this.MenuSpecjalne_BezEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_BezEmail_ItemClick);
            this.PrzyciskPokazFizyczne.Caption = "Osoby fizyczne";
            this.PrzyciskPokazFizyczne.Name = "PrzyciskPokazFizyczne";
            this.PrzyciskPokazFizyczne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazFizyczne_ItemClick);
            this.PrzyciskPokazFirmy.Caption = "Firmy";
            this.PrzyciskPokazFirmy.Name = "PrzyciskPokazFirmy";
            this.PrzyciskPokazFirmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazFirmy_ItemClick);
            MenuImportuj_CSV_stary.Caption = "Importuj: CSV stary";
            MenuImportuj_CSV_stary.Name = "MenuImportuj_CSV_stary";
            MenuImportuj_CSV_stary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CSV_stary_ItemClick);
            MenuImportuj_CSV_DABKOMP.Caption = "Importuj: CSV DABKOMP";
            MenuImportuj_CSV_DABKOMP.Name = "MenuImportuj_CSV_DABKOMP";
            MenuImportuj_CSV_DABKOMP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CSV_DABKOMP_ItemClick);
            MenuImportuj_OsobyFizyczne.Caption = "Importuj: OsobyFizyczne";
            MenuImportuj_OsobyFizyczne.Name = "MenuImportuj_OsobyFizyczne";
            MenuImportuj_OsobyFizyczne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_OsobyFizyczne_ItemClick);
            this.LiczbaKontrahentowTekst.Caption = "Kontrahentów: 0";
            this.LiczbaKontrahentowTekst.Name = "LiczbaKontrahentowTekst";
            this.ListaKontrahentow_DrzewoGrupTowarow.Caption = "Grupy towarów";
            this.ListaKontrahentow_DrzewoGrupTowarow.Edit = this.repositoryItemCheckEdit1;
            this.ListaKontrahentow_DrzewoGrupTowarow.Name = "ListaKontrahentow_DrzewoGrupTowarow";
            this.ListaKontrahentow_DrzewoGrupTowarow.EditValueChanged += new System.EventHandler(this.ListaKontrahentow_DrzewoGrupTowarow_EditValueChanged);
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.DoubleClick += new System.EventHandler(this.lista_DoubleClick);
            this.Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lista_KeyDown);
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KolumnaKod,
            this.KolumnaNazwa,
            this.colNazwaSkrocona,
            this.KolumnaMiasto,
            this.colKodPocztowy,
            this.KolumnaUlica,
            this.KolumnaNumerDomu,
            this.ListaKontrahentow_Telefon,
            this.colAdresEmail,
            this.KolumnaPesel,
            this.KolumnaDowod});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.KolumnaKod.Caption = "Kod";
            this.KolumnaKod.FieldName = "KodKontrahenta";
            this.KolumnaKod.Name = "KolumnaKod";
            this.KolumnaKod.Visible = true;
            this.KolumnaKod.VisibleIndex = 0;
            this.KolumnaNazwa.Caption = "Nazwa";
            this.KolumnaNazwa.FieldName = "Nazwa";
            this.KolumnaNazwa.Name = "KolumnaNazwa";
            this.KolumnaNazwa.Visible = true;
            this.KolumnaNazwa.VisibleIndex = 1;
            this.colNazwaSkrocona.Caption = "Nazwa skrócona";
            this.colNazwaSkrocona.FieldName = "NazwaSkrocona";
            this.colNazwaSkrocona.Name = "colNazwaSkrocona";
            this.colNazwaSkrocona.Visible = true;
            this.colNazwaSkrocona.VisibleIndex = 2;
            this.KolumnaMiasto.Caption = "Miasto";
            this.KolumnaMiasto.FieldName = "Miasto";
            this.KolumnaMiasto.Name = "KolumnaMiasto";
            this.KolumnaMiasto.Visible = true;
            this.KolumnaMiasto.VisibleIndex = 3;
            this.colKodPocztowy.Caption = "Kod pocztowy";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.Visible = true;
            this.colKodPocztowy.VisibleIndex = 4;
            this.KolumnaUlica.Caption = "Ulica";
            this.KolumnaUlica.FieldName = "Ulica";
            this.KolumnaUlica.Name = "KolumnaUlica";
            this.KolumnaUlica.Visible = true;
            this.KolumnaUlica.VisibleIndex = 5;
            this.KolumnaNumerDomu.Caption = "Nr domu";
            this.KolumnaNumerDomu.FieldName = "NumerDomu";
            this.KolumnaNumerDomu.Name = "KolumnaNumerDomu";
            this.KolumnaNumerDomu.Visible = true;
            this.KolumnaNumerDomu.VisibleIndex = 6;
            this.ListaKontrahentow_Telefon.Caption = "Telefon";
            this.ListaKontrahentow_Telefon.FieldName = "Telefon";
            this.ListaKontrahentow_Telefon.Name = "ListaKontrahentow_Telefon";
            this.ListaKontrahentow_Telefon.Visible = true;
            this.ListaKontrahentow_Telefon.VisibleIndex = 7;
            this.colAdresEmail.Caption = "E-mail";
            this.colAdresEmail.FieldName = "AdresEmail";
            this.colAdresEmail.Name = "colAdresEmail";
            this.colAdresEmail.Visible = true;
            this.colAdresEmail.VisibleIndex = 8;
            this.KolumnaPesel.Caption = "PESEL";
            this.KolumnaPesel.FieldName = "Pesel";
            this.KolumnaPesel.Name = "KolumnaPesel";
            this.KolumnaPesel.Visible = true;
            this.KolumnaPesel.VisibleIndex = 9;
            this.KolumnaDowod.Caption = "Dowód osobisty";
            this.KolumnaDowod.FieldName = "DowodOsobisty";
            this.KolumnaDowod.Name = "KolumnaDowod";
            this.KolumnaDowod.Visible = true;
            this.KolumnaDowod.VisibleIndex = 10;
            this.WidokDrzewa.Name = "WidokDrzewa";
            this.WidokDrzewa.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.WidokDrzewa_AfterCheckNode);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "Wybierz";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControl1.Controls.Add(this.WidokDrzewa);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Kontener_GrupyTowaru,
            this.layoutControlItem1,
            this.Kontener_PrzyciskOK,
            this.Kontener_PrzyciskAnuluj});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.Kontener_GrupyTowaru.Control = this.WidokDrzewa;
            this.Kontener_GrupyTowaru.Name = "Kontener_GrupyTowaru";
            this.Kontener_GrupyTowaru.TextVisible = false;
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
            this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
            this.Kontener_PrzyciskOK.TextVisible = false;
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
            this.Kontener_PrzyciskAnuluj.TextVisible = false;
            this.Kontener_GrupyTowaru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.Dane.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaKontrahentow_Okno";
            this.Text = "Kontrahenci";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKontrahentow_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaKontrahentow_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>The list is opened to pick one contractor.</summary>
        public bool Wybor { get; set; }

        /// <summary>The contractor picked: the focused row of the list.</summary>
        public xKontrahent Zaznaczony
        {
            // The "as" cast turns anything that is not a contractor into null, so with no focused
            // row, for example on an empty list, the result is null.
            get { return WidokListy.GetFocusedRow() as xKontrahent; }
        }

        /// <summary>The selected contractors (the focused one when none is selected).</summary>
        private System.Collections.Generic.List<xKontrahent> Wybrani()
        {
            // GetSelectedRows gives row handles; GetRow turns each into its object, and OfType
            // drops nulls.
            var Wynik = WidokListy.GetSelectedRows().Select(r => WidokListy.GetRow(r)).OfType<xKontrahent>().ToList();
            // With nothing selected, the focused contractor stands in; with an empty list as well,
            // the result is empty.
            if (Wynik.Count == 0 && Zaznaczony != null) Wynik.Add(Zaznaczony);
            return Wynik;
        }

        /// <summary>Changes each selected contractor, stores it and reloads the list.</summary>
        private void ZmienWybranych(Action<xKontrahent> Zmiana)
        {
            foreach (xKontrahent Kontrahent in Wybrani())
            {
                Zmiana(Kontrahent);
                // Each contractor is saved right after its change, so if a later change throws,
                // the earlier ones are already stored.
                Kontrahent.Save();
            }
            // The list is reloaded once at the end, even when nothing was selected.
            Dane.Reload();
        }

        /// <summary>
        /// A new CRM task (activity) of the focused contractor for the signed-in operator, due
        /// today, in the activity window; its OK stores it, and the main window's tasks panel lists it.
        /// </summary>
        private void MenuSpecjalne_NoweZadanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A separate unit of work on the list's data layer: the task is stored only by
            // CommitChanges, and closing the window any other way drops it.
            var Sesja = new UnitOfWork(Dane.Session.DataLayer);
            var Zadanie = new Allemex.CRM.Czynnosc(Sesja) { DataWykonania = DateTime.Today };
            // Without a signed-in user, the task is left without one.
            if (Allemex.Dodatki.Uzytkownik.Zalogowany != null)
                Zadanie.Uzytkownik = Sesja.GetObjectByKey<Allemex.Dodatki.Uzytkownik>(Allemex.Dodatki.Uzytkownik.Zalogowany.Id);
            // The focused contractor is fetched into the unit of work by Id, or is null when no
            // row is focused.
            var Kontrahent = Zaznaczony == null ? null : Sesja.GetObjectByKey<xKontrahent>(Zaznaczony.Id);
            using (var Okno = new Allemex.CRM.Czynnosc_Okno { Czynnosc = Zadanie, Kontrahent = Kontrahent })
                if (Okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Commits first, then refreshes the main window's task panel when the main
                    // window is a StacjaDemontazu.OknoGlowne; otherwise the cast gives null and
                    // nothing is called.
                    Sesja.CommitChanges();
                    (Allemex.Program.OknoGlowne as StacjaDemontazu.OknoGlowne)?.PokazZadaniaCRM();
                }
        }

        /// <summary>
        /// Narrows the list to the contractors whose name holds the given text; the contractor
        /// model holds no client-manager mark, so ZarzadcaKlienta narrows nothing.
        /// </summary>
        public void AktualizujSzukajPolukiZFiltrem(bool ZarzadcaKlienta, string Nazwa)
        {
            // Nazwa goes in as a parameter (?), so quotes or brackets in it do not break the
            // expression; "Stal" matches any name containing "Stal". This filter replaces any
            // earlier one.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Contains([Nazwa], ?)", Nazwa);
        }
    }
}
