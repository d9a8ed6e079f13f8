/*
 * Shows xUKS documents from the SesjaGlowna unit of work in a read-only grid and offers toolbar
 * actions over them. What the grid holds is set by Przycisk_Odswiez_ItemClick. It sets the
 * collection's Criteria and picks one of three Filter expressions from the
 * Dana.WyswietlWszystkieDokumentyUKS and Dana.WyswietlFiltrowaneDokumentyUKS flags. It runs when
 * the form is first shown, on the Odśwież button and after each Widok menu choice. Issuing,
 * modifying and deleting open UKSOkno on a tab and hand it that same refresh handler. Most
 * special-function actions walk the selected rows, change each xUKS, call Save on it and then
 * refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using Allemex.BazyDanych;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;


namespace Allemex.Odpady
{
    /// <summary>
    /// This window lists documents of type xUKS from the SesjaGlowna unit of work, through the Dane
    /// collection bound to the grid. The grid is read-only, and opening, issuing or deleting a
    /// document happens in UKSOkno.
    /// </summary>
    public class ListaUKS_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Start of the period used by the date-range filter. DataOd and DataDo are pasted between
        /// # marks into a criteria string, so they must hold a date text that
        /// CriteriaOperator.Parse accepts once it is wrapped that way.
        /// </summary>
        public string DataOd;

        public string DataDo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaUKS_KolumnaWartosc;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystaw;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskEksportuj_SymfoniaHandelPremium;
        private DevExpress.XtraBars.BarButtonItem PrzyciskEksportujWszystkie_SymfoniaHandelPremium;
        private DevExpress.XtraBars.BarButtonItem PrzyciskEksportujWszystkie_SymfoniaFKPremium2008;
        private DevExpress.XtraBars.BarSubItem MenuFunkcjeSpecjalne;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.SaveFileDialog OknoZapiszPlik;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKEO;
        /// <summary>
        /// The grid's data source: an XPCollection of xUKS bound to SesjaGlowna. Its Criteria and
        /// Filter are replaced on every refresh.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Wybrane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Buchalter_5X;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Oznacz_PCC_Zaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga_ZaplaconoPCC;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPowiazaneKEO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Importuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Comarch_RejestrVAT;
        /// <summary>
        /// The session that holds every xUKS shown in the grid. PrzypiszMagazyn hands it to the
        /// picker through Dane.Session so the chosen warehouse comes from the same session.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;

        public ListaUKS_Okno()
        {
            // This must come first, because Lista and MenuEksportuj_Lista are created here.
            // Building the export menu before this line would pass null controls.
            InitializeComponent();
            // Eksportuj → Lista: the list as shown, to a file of the format picked.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj_Lista, Lista);
        }

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        public void Otworz()
        {


            this.Show();

        }

        public void WyswietlWszystko()
        {
            // This only sets the flag and refreshes. Unlike MenuWidok_Wszystkie_ItemClick, it
            // leaves the Widok buttons' state and styles as they are and does not call
            // ZapiszPlikINI.
            Dana.WyswietlWszystkieDokumentyUKS = true;

            // Null sender and arguments are fine here, because the refresh handler reads neither.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        public void WystawDokument()
        {
            // A new document is opened with no xUKS (null) and the first argument true. The
            // refresh handler is passed along as a callback.
            UKSOkno f = new UKSOkno();

            Program.OtworzOknoNaKarcie(f);

            f.Otworz(true, null, true, Przycisk_Odswiez_ItemClick);
        }

        public void ModyfikujDokument()
        {
            // Group rows and the invalid handle of an empty or unfocused grid are negative, so in
            // those cases nothing opens. The cast below assumes the focused data row is an xUKS.
            if (WidokListy.FocusedRowHandle >= 0)
            {
                UKSOkno f = new UKSOkno();

                Program.OtworzOknoNaKarcie(f);

                f.Otworz(false, (xUKS)WidokListy.GetFocusedRow(), false, Przycisk_Odswiez_ItemClick);
            }
        }

        public void UsunDokument()
        {
            if (WidokListy.FocusedRowHandle >= 0)
            {
                UKSOkno f = new UKSOkno();

                Program.OtworzOknoNaKarcie(f);

                // This call matches ModyfikujDokument except that the third argument is true. Any
                // deletion is carried out inside UKSOkno, not in this window.
                f.Otworz(false, (xUKS)WidokListy.GetFocusedRow(), true, Przycisk_Odswiez_ItemClick);
            }
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            ModyfikujDokument();
        }

        private void PrzyciskWystaw_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.WystawDokument();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ModyfikujDokument();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.UsunDokument();
        }      

        private void PrzyciskEksportuj_SymfoniaHandelPremium_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        private void PrzyciskEksportujWszystkie_SymfoniaHandelPremium_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void PrzyciskEksportujWszystkie_SymfoniaFKPremium2008_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }
        private void ListaUKS_Okno_Shown(object sender, EventArgs e)
        {
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            
        }

        /// <summary>The selected documents are linked to a KEO card picked from the cards.</summary>
        private void MenuSpecjalne_PrzypiszKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            xKEO karta = null;
            Obsluga.WyborSlownika(typeof(xKEO), null, ref karta);
            if (karta != null) Zmien(d => d.IdKeo = karta.Id);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Criteria limits what XPO loads from the data store. Filter, set below, is applied to
            // the loaded objects, so both restrict the grid together.
            Dane.Criteria = CriteriaOperator.Parse(GlownyModul.KryteriumListyUKS);

            // The date range applies only when both flags are false. If "all" is true, the second
            // branch wins even when the filtered flag is also true. For example, all=false and
            // filtered=true reaches the last branch.
            if ((Dana.WyswietlWszystkieDokumentyUKS == false)  && (Dana.WyswietlFiltrowaneDokumentyUKS == false))
            {
                // The date range is inclusive at both ends, e.g. DataOd and DataDo equal to the
                // same day keep that day only. It is ANDed with the base-group expression from a
                // fresh xUKS_Pozycja, with the firm-mark criterion (built from a null Oznaczenie
                // when uProgram.Firma is null), and with a criterion OperatorKryterium builds from
                // [Deklaracja], false and "=".
                Dane.Filter = CriteriaOperator.And(CriteriaOperator.Parse("DataWystawienia >= #" + DataOd + "# AND DataWystawienia <= #" + DataDo + "#"), new xUKS_Pozycja().WyrazenieGrupyBazowej(), new OperatorWartosci(uProgram.Firma?.Oznaczenie).Parsuj(""), new OperatorKryterium("[Deklaracja]", false, "=").Parsuj(""));
            }
            else
            {
                if (Dana.WyswietlWszystkieDokumentyUKS)
                {
                    // In "all" mode only the base-group and firm-mark terms remain, with no date
                    // or [Deklaracja] term.
                    Dane.Filter = CriteriaOperator.And(new xUKS_Pozycja().WyrazenieGrupyBazowej(), new OperatorWartosci(uProgram.Firma?.Oznaczenie).Parsuj(""));
                }
                else
                {
                    // Here the stored filter expression Dana.KryteriumFiltrowanychDokumentow is
                    // passed through FormatujFl and then ANDed with the same two terms as in "all"
                    // mode.
                    Dane.Filter = CriteriaOperator.And(uProgram.Program.FormatujFl(Dana.KryteriumFiltrowanychDokumentow), new xUKS_Pozycja().WyrazenieGrupyBazowej(), new OperatorWartosci(uProgram.Firma?.Oznaczenie).Parsuj(""));
                }
            }

        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The two Widok items are kept opposite: the chosen one is down and the other is up.
            // The ButtonStyle lines below swap in the same way, so the unchosen item gets the
            // Check style.
            MenuWidok_Wszystkie.Down = true;
            MenuWidok_Biezace.Down = false;

            Dana.WyswietlWszystkieDokumentyUKS = true;
 
            MenuWidok_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;

            MenuWidok_Biezace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;

            // The INI file is written after the flag changes and before the refresh, so the
            // refresh below already reads the new flag.
            uProgram.Program.ZapiszPlikINI();
            
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void MenuWidok_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This sets MenuWidok_Biezace down, not MenuWidok_OkresCzasu, because both Bieżące and
            // Okres czasu lead here.
            MenuWidok_Biezace.Down = true;
            MenuWidok_Wszystkie.Down = false;

            // With the "all" flag false, the refresh takes the date branch only if
            // WyswietlFiltrowaneDokumentyUKS is also false. Otherwise it takes the stored-filter
            // branch.
            Dana.WyswietlWszystkieDokumentyUKS = false;

            MenuWidok_Biezace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;

            MenuWidok_Wszystkie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;

            uProgram.Program.ZapiszPlikINI();

            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void ListaUKS_Okno_Load(object sender, EventArgs e)
        {
        }

        private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is modal and is disposed when the using block ends, so this window waits
            // until it closes.
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                xLista.Otworz(1);
                xLista.ShowDialog();
            }
        }

        private void ListaUKS_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MenuEksportuj_Buchalter_5X_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuSpecjalne_Oznacz_PCC_Zaplacono_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles. The is-pattern skips any row that is not an
            // xUKS, including the null a group row yields.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xUKS xDokument)
                {
                    xDokument.Flaga_ZaplaconoPCC = true;
                    xDokument.Save();
                }
            // The grid is not editable, and the values were changed in code, so the grid is told
            // to redraw from the objects.
            WidokListy.RefreshData();
        }

        private void MenuBDO_Wycofaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null result means no branch was picked. The method then returns before touching
            // any row or refreshing.
            var NowyOddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
            if (NowyOddzial == null) return;
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xUKS xDokument)
                {
                    // The branch is loaded by its Id in the document's own session, because XPO
                    // references must point to objects of the same session.
                    xDokument.Oddzial = xDokument.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(NowyOddzial.Id);
                    xDokument.Save();
                }
            WidokListy.RefreshData();
        }

        /// <summary>The selected documents lose their KEO card link.</summary>
        private void MenuSpecjalne_UsunPowiazaneKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            Zmien(d => d.IdKeo = 0);
        }

        private void MenuBDO_Wyslij_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuSpecjalne_PrzypiszMagazyn_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var okno = new Magazyn_Wybor { Sesja = Dane.Session })
            {
                // Any result other than OK leaves every document unchanged and skips the refresh.
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                foreach (int wiersz in WidokListy.GetSelectedRows())
                    if (WidokListy.GetRow(wiersz) is xUKS xDokument)
                    {
                        // The same warehouse object is assigned to each selected document. It
                        // comes from Dane.Session, so it shares their session.
                        xDokument.Magazyn = okno.WybranyMagazyn;
                        xDokument.Save();
                    }
            }
            WidokListy.RefreshData();
        }

        private void MenuSpecjalne_Importuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        } 

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Marking and clearing both go through Config.UstawFlageZaznaczonych with the grid and
            // collection. The clearing call differs only by the extra false argument.
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xUKS));
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xUKS), false);
        }
            
        private void MenuEksportuj_Comarch_RejestrVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            Zmien(d => d.Archiwalny = true);
        }

        /// <summary>The selected documents leave the archive.</summary>
        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Zmien(d => d.Archiwalny = false);
        }

        /// <summary>Each selected document is changed as given and stored; the list is shown anew.</summary>
        private void Zmien(Action<xUKS> Zmiana)
        {
            // Each selected xUKS gets the change and its own Save, one at a time. If nothing is
            // selected, only the grid refresh runs.
            foreach (int wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(wiersz) is xUKS xDokument)
                {
                    Zmiana(xDokument);
                    xDokument.Save();
                }
            WidokListy.RefreshData();
        }

        private void MenuWidok_Biezace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bieżące reuses the Okres czasu handler, so both menu items leave the same button
            // state and flag value.
            MenuWidok_OkresCzasu_ItemClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. It owns SesjaGlowna, Dane and
            // PaskiNarzedzi, because they were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, the XPCollection over SesjaGlowna, the toolbar and its menus, and
        /// attaches each handler of this class to its item. Dane's ObjectType and Session are set
        /// before Lista takes Dane as its DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaUKS_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUKS_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUKS_KolumnaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUKS_KolumnaMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUKS_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaUKS_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaga_ZaplaconoPCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_Przeslij = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiwalny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskWystaw = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Wybrane = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskEksportuj_SymfoniaHandelPremium = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Buchalter_5X = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Comarch_RejestrVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Biezace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFunkcjeSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_UsunPowiazaneKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszMagazyn = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Importuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.OknoZapiszPlik = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(xUKS);
            this.Dane.Session = this.SesjaGlowna;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ListaUKS_KolumnaNumer,
            this.ListaUKS_KolumnaDataWystawienia,
            this.ListaUKS_KolumnaKontrahent,
            this.ListaUKS_KolumnaMagazyn,
            this.ListaUKS_KolumnaMasa,
            this.ListaUKS_KolumnaWartosc,
            this.colOddzial,
            this.gridColumn1,
            this.colFlaga_ZaplaconoPCC,
            this.colFormaPlatnosci,
            this.colBDO_Przeslij,
            this.colBezMagazynu,
            this.colFlaga,
            this.colArchiwalny});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            // 
            // kolumny
            // 
            this.ListaUKS_KolumnaNumer.Caption = "Numer";
            this.ListaUKS_KolumnaNumer.FieldName = "Numer";
            this.ListaUKS_KolumnaNumer.Name = "ListaUKS_KolumnaNumer";
            this.ListaUKS_KolumnaNumer.Visible = true;
            this.ListaUKS_KolumnaNumer.VisibleIndex = 0;
            this.ListaUKS_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaUKS_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaUKS_KolumnaDataWystawienia.Name = "ListaUKS_KolumnaDataWystawienia";
            this.ListaUKS_KolumnaDataWystawienia.Visible = true;
            this.ListaUKS_KolumnaDataWystawienia.VisibleIndex = 1;
            this.ListaUKS_KolumnaKontrahent.Caption = "Kontrahent";
            this.ListaUKS_KolumnaKontrahent.FieldName = "Kontrahent";
            this.ListaUKS_KolumnaKontrahent.Name = "ListaUKS_KolumnaKontrahent";
            this.ListaUKS_KolumnaKontrahent.Visible = true;
            this.ListaUKS_KolumnaKontrahent.VisibleIndex = 2;
            this.ListaUKS_KolumnaMagazyn.Caption = "Magazyn";
            this.ListaUKS_KolumnaMagazyn.FieldName = "Magazyn";
            this.ListaUKS_KolumnaMagazyn.Name = "ListaUKS_KolumnaMagazyn";
            this.ListaUKS_KolumnaMagazyn.Visible = true;
            this.ListaUKS_KolumnaMagazyn.VisibleIndex = 3;
            this.ListaUKS_KolumnaMasa.Caption = "Masa";
            this.ListaUKS_KolumnaMasa.FieldName = "Masa";
            this.ListaUKS_KolumnaMasa.Name = "ListaUKS_KolumnaMasa";
            this.ListaUKS_KolumnaMasa.Visible = true;
            this.ListaUKS_KolumnaMasa.VisibleIndex = 4;
            this.ListaUKS_KolumnaWartosc.Caption = "Wartość";
            this.ListaUKS_KolumnaWartosc.FieldName = "Wartosc";
            this.ListaUKS_KolumnaWartosc.Name = "ListaUKS_KolumnaWartosc";
            this.ListaUKS_KolumnaWartosc.Visible = true;
            this.ListaUKS_KolumnaWartosc.VisibleIndex = 5;
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Name = "colOddzial";
            this.gridColumn1.Name = "gridColumn1";
            this.colFlaga_ZaplaconoPCC.Caption = "Zapłacono PCC";
            this.colFlaga_ZaplaconoPCC.FieldName = "Flaga_ZaplaconoPCC";
            this.colFlaga_ZaplaconoPCC.Name = "colFlaga_ZaplaconoPCC";
            this.colFormaPlatnosci.Caption = "Forma płatności";
            this.colFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.colFormaPlatnosci.Name = "colFormaPlatnosci";
            this.colBDO_Przeslij.Caption = "BDO";
            this.colBDO_Przeslij.FieldName = "BDO_Przeslij";
            this.colBDO_Przeslij.Name = "colBDO_Przeslij";
            this.colBezMagazynu.Caption = "Bez magazynu";
            this.colBezMagazynu.FieldName = "BezMagazynu";
            this.colBezMagazynu.Name = "colBezMagazynu";
            this.colFlaga.Caption = "Flaga";
            this.colFlaga.FieldName = "Flaga";
            this.colFlaga.Name = "colFlaga";
            this.colArchiwalny.Caption = "Archiwalny";
            this.colArchiwalny.FieldName = "Archiwalny";
            this.colArchiwalny.Name = "colArchiwalny";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskWystaw,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.Przycisk_Odswiez,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuDrukuj_Wybrane,
            this.MenuEksportuj,
            this.PrzyciskEksportuj_SymfoniaHandelPremium,
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium,
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008,
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle,
            this.MenuEksportuj_Buchalter_5X,
            this.MenuEksportuj_Comarch_RejestrVAT,
            this.MenuEksportuj_Lista,
            this.MenuWidok,
            this.MenuWidok_Wszystkie,
            this.MenuWidok_Biezace,
            this.MenuWidok_OkresCzasu,
            this.MenuFunkcjeSpecjalne,
            this.MenuSpecjalne_PrzypiszKEO,
            this.MenuSpecjalne_UsunPowiazaneKEO,
            this.MenuSpecjalne_OperacjeMagazynowe,
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono,
            this.MenuSpecjalne_PrzypiszOddzial,
            this.MenuSpecjalne_PrzypiszMagazyn,
            this.MenuSpecjalne_Importuj_XLSX,
            this.barSubItem1,
            this.MenuImportuj_WybranaBaza,
            this.barSubItem2,
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage,
            this.barSubItem3,
            this.MenuSpecjalne_Archiwum_Oznacz,
            this.MenuSpecjalne_Archiwum_Usun,
            this.barSubItem4,
            this.MenuBDO_Wyslij,
            this.MenuBDO_Wycofaj});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskWystaw,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.Przycisk_Odswiez,
            this.MenuDrukuj,
            this.MenuEksportuj,
            this.MenuWidok,
            this.MenuFunkcjeSpecjalne,
            this.barSubItem4});
            // 
            // przyciski
            // 
            this.PrzyciskWystaw.Caption = "Wystaw";
            this.PrzyciskWystaw.Name = "PrzyciskWystaw";
            this.PrzyciskWystaw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystaw_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuDrukuj_Wybrane});
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_Wybrane.Caption = "Wybrane";
            this.MenuDrukuj_Wybrane.Name = "MenuDrukuj_Wybrane";
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskEksportuj_SymfoniaHandelPremium,
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium,
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008,
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle,
            this.MenuEksportuj_Buchalter_5X,
            this.MenuEksportuj_Comarch_RejestrVAT,
            this.MenuEksportuj_Lista});
            this.PrzyciskEksportuj_SymfoniaHandelPremium.Caption = "Symfonia Handel Premium";
            this.PrzyciskEksportuj_SymfoniaHandelPremium.Name = "PrzyciskEksportuj_SymfoniaHandelPremium";
            this.PrzyciskEksportuj_SymfoniaHandelPremium.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskEksportuj_SymfoniaHandelPremium_ItemClick);
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium.Caption = "Wszystkie - Symfonia Handel Premium";
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium.Name = "PrzyciskEksportujWszystkie_SymfoniaHandelPremium";
            this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskEksportujWszystkie_SymfoniaHandelPremium_ItemClick);
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008.Caption = "Wszystkie - Symfonia FK Premium 2008";
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008.Name = "PrzyciskEksportujWszystkie_SymfoniaFKPremium2008";
            this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskEksportujWszystkie_SymfoniaFKPremium2008_ItemClick);
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle.Caption = "Symfonia FK - księgowanie równoległe";
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle.Name = "MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle";
            this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_SymfoniaFK_KsiegowanieRownolegle_ItemClick);
            this.MenuEksportuj_Buchalter_5X.Caption = "Buchalter 5.X";
            this.MenuEksportuj_Buchalter_5X.Name = "MenuEksportuj_Buchalter_5X";
            this.MenuEksportuj_Buchalter_5X.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Buchalter_5X_ItemClick);
            this.MenuEksportuj_Comarch_RejestrVAT.Caption = "Comarch - rejestr VAT";
            this.MenuEksportuj_Comarch_RejestrVAT.Name = "MenuEksportuj_Comarch_RejestrVAT";
            this.MenuEksportuj_Comarch_RejestrVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Comarch_RejestrVAT_ItemClick);
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuWidok_Wszystkie,
            this.MenuWidok_Biezace,
            this.MenuWidok_OkresCzasu});
            this.MenuWidok_Wszystkie.Caption = "Wszystkie";
            this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
            this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_Biezace.Caption = "Bieżące";
            this.MenuWidok_Biezace.Name = "MenuWidok_Biezace";
            this.MenuWidok_Biezace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Biezace_ItemClick);
            this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
            this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
            this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
            // 
            // MenuFunkcjeSpecjalne
            // 
            this.MenuFunkcjeSpecjalne.Caption = "Funkcje specjalne";
            this.MenuFunkcjeSpecjalne.Name = "MenuFunkcjeSpecjalne";
            this.MenuFunkcjeSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuSpecjalne_PrzypiszKEO,
            this.MenuSpecjalne_UsunPowiazaneKEO,
            this.MenuSpecjalne_OperacjeMagazynowe,
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono,
            this.MenuSpecjalne_PrzypiszOddzial,
            this.MenuSpecjalne_PrzypiszMagazyn,
            this.MenuSpecjalne_Importuj_XLSX,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3});
            this.MenuSpecjalne_PrzypiszKEO.Caption = "Przypisz KEO";
            this.MenuSpecjalne_PrzypiszKEO.Name = "MenuSpecjalne_PrzypiszKEO";
            this.MenuSpecjalne_PrzypiszKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszKEO_ItemClick);
            this.MenuSpecjalne_UsunPowiazaneKEO.Caption = "Usuń powiązane KEO";
            this.MenuSpecjalne_UsunPowiazaneKEO.Name = "MenuSpecjalne_UsunPowiazaneKEO";
            this.MenuSpecjalne_UsunPowiazaneKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunPowiazaneKEO_ItemClick);
            this.MenuSpecjalne_OperacjeMagazynowe.Caption = "Operacje magazynowe";
            this.MenuSpecjalne_OperacjeMagazynowe.Name = "MenuSpecjalne_OperacjeMagazynowe";
            this.MenuSpecjalne_OperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OperacjeMagazynowe_ItemClick);
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono.Caption = "Oznacz PCC jako zapłacone";
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono.Name = "MenuSpecjalne_Oznacz_PCC_Zaplacono";
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Oznacz_PCC_Zaplacono_ItemClick);
            this.MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
            this.MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
            this.MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszOddzial_ItemClick);
            this.MenuSpecjalne_PrzypiszMagazyn.Caption = "Przypisz magazyn";
            this.MenuSpecjalne_PrzypiszMagazyn.Name = "MenuSpecjalne_PrzypiszMagazyn";
            this.MenuSpecjalne_PrzypiszMagazyn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszMagazyn_ItemClick);
            this.MenuSpecjalne_Importuj_XLSX.Caption = "Importuj XLSX";
            this.MenuSpecjalne_Importuj_XLSX.Name = "MenuSpecjalne_Importuj_XLSX";
            this.MenuSpecjalne_Importuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Importuj_XLSX_ItemClick);
            this.barSubItem1.Caption = "Importuj";
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.AddItem(this.MenuImportuj_WybranaBaza);
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            this.barSubItem2.Caption = "Flaga";
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_UstawFlage,
            this.Przycisk_UsunFlage});
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
            this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";
            this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
            this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
            this.barSubItem3.Caption = "Archiwum";
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuSpecjalne_Archiwum_Oznacz,
            this.MenuSpecjalne_Archiwum_Usun});
            this.MenuSpecjalne_Archiwum_Oznacz.Caption = "Oznacz jako archiwalne";
            this.MenuSpecjalne_Archiwum_Oznacz.Name = "MenuSpecjalne_Archiwum_Oznacz";
            this.MenuSpecjalne_Archiwum_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Oznacz_ItemClick);
            this.MenuSpecjalne_Archiwum_Usun.Caption = "Usuń oznaczenie archiwalne";
            this.MenuSpecjalne_Archiwum_Usun.Name = "MenuSpecjalne_Archiwum_Usun";
            this.MenuSpecjalne_Archiwum_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Usun_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "BDO";
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.MenuBDO_Wyslij,
            this.MenuBDO_Wycofaj});
            this.MenuBDO_Wyslij.Caption = "Wyślij";
            this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
            this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
            this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // ListaUKS_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaUKS_Okno";
            this.Text = "Lista UKS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaUKS_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaUKS_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaUKS_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjaGlowna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
