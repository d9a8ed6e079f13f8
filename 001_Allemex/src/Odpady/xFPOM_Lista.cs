/*
 * Shows the lines (xFPOMPozycja) of FPOM purchase documents in a read-only grid bound to the Dane
 * collection, with a toolbar whose menus filter the list, open reports, print, export and change
 * documents. Each filter item replaces Dane.Criteria, so only one filter is in force at a time.
 * Each write works in a fresh UnitOfWork: the focused or selected row's document is fetched there
 * again by its Id, changed and committed, and PrzyciskOdswiez_ItemClick then reloads the lines and
 * their documents so the grid shows the result. Batch changes go through Wybrane, which turns
 * selected lines into distinct documents, and Zmien, which applies one change to each of them.
 * Opened with ShowDialog, the same form works as a picker whose OK button leaves the chosen
 * document in xModel.
 */
namespace Allemex.Odpady
{
    using Allemex.Dodatki;
    using Allemex.Dodatki.Interfejs;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using Allemex.Dodatki.EksportDanych;

    /// <summary>
    /// Opisuje lista Danych
    /// </summary>
    public class xFPOM_Lista :
        Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Backing field of xModel, hidden from the debugger's variable windows. In picker mode
        /// PrzyciskOK_Click writes the chosen document here, or null when the focused row holds no
        /// line.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] xFPOM model;
        private bool ZapisujUstawienia = true;    // czy zapisywac układ kolumn

        /// <summary>
        /// Zwraca lub ustawia encję edytowaną w kontrolce
        /// </summary>
        public xFPOM xModel
        {
            get { return model; }
            set { model = value; }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// The grid view over Dane. Its selected rows feed Wybrane and the document printout. Its
        /// layout is copied into UkladDomyslny when the form is constructed.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Source of the grid, holding xFPOMPozycja objects. The Widok and search handlers narrow
        /// it only through its Criteria, and the refresh handler reloads it, so a filter stays in
        /// force across refreshes.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn xFPOM_Lista_Kontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colBufor;
        private DevExpress.XtraGrid.Columns.GridColumn colWystawil;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscPodatku;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colProduktOdpadowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_TylkoOdroczone;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Dzisiaj;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Kontrahent;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_ProduktOdpadowy;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_DrukujListe;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydrukuListy;
        private DevExpress.XtraBars.BarSubItem MenuRaporty;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_FPOM_Pozycje;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raporty_FPOM_ZestawienieDokumentow;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_PCC;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WindowsMobile;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV_1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XML;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_XML;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SymfoniaHandel_Wybrany;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Towar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzyspiszOddzial;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_FPOM_Pozycje_Dokumenty;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PCC3;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_FPOM_Zakupy;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raporty_FPOM_ZakupyData;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczPCC;
        private DevExpress.XtraBars.BarButtonItem Przycisk_SzukajProduktu;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_FPOM_Obroty;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Wybrane_SymfoniaFKPremium;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKEO;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPowiazanieKEO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocDomyslneUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raport_FPOM_Pozycje_IFS;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Raporty_FPOM_Pozycje_BezCen;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_OPTIMA_VAT;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_FPOM_Eksport_OptimaXML;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_GenerujKW;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Zablokuj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Przenumeruj_Seria;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PCC3_XML;
        private DevExpress.XtraBars.BarButtonItem Przycisk_AnulujDokument;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga_WyslanoDeklaracjePCC;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UstawFlage_PCC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Symfonia_DBF;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Buchalter;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Wybrane_SymfoniaFK_Rownolegle;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_TeBIT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybraneDokumenty;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DGCS;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colZaksiegowano;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_RewizorGT;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SYMFONIA_DBF_Grupy;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_OPTIMA_PracaRozproszona;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SKP;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupeKosztow;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_WFKAPER;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_RAMZES;
        private DevExpress.XtraGrid.Columns.GridColumn colPozycjaKsiegowa;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_CofnijAnulowanie;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunWybrane;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Rachmistrz;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Buchalter5;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Oznacz_PCC_Zaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga_ZaplaconoPCC;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_StreamSoft_ALA;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdblokujWybrane;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Zaksiegowane_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;
    #endregion

        /// <summary>
        /// Konstruktor wywoływany przez kod inicjalizujący program
        /// </summary>
        public xFPOM_Lista()
        {
            InitializeComponent();
            // The snapshot has to come after InitializeComponent, because only then do the columns
            // exist. Taken before any user change, it is the layout that Przywróć domyślne
            // ustawienia brings back. ToArray copies the bytes, so they outlive the disposed
            // stream.
            using (var uklad = new System.IO.MemoryStream()) { WidokListy.SaveLayoutToStream(uklad); UkladDomyslny = uklad.ToArray(); }
        }

        /// <summary>The column layout InitializeComponent builds, for Przywróć domyślne ustawienia.</summary>
        readonly byte[] UkladDomyslny;

        #region Operacje na liscie

        /// <summary>The lines read again, and their documents too (changed in other units of work: numbers, marks).</summary>
        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload fetches the lines again under the current Criteria. The documents the lines
            // point to are reloaded next, because columns such as Dokument.Numer read from them.
            Dane.Reload();
            // Distinct makes a document with several lines reload once: five lines of two
            // documents give two Reload calls. Lines with no document are skipped, and ToList
            // fixes the set before the reloads begin.
            foreach (xFPOM dokument in Dane.Cast<xFPOMPozycja>().Select(p => p.Dokument).Where(d => d != null).Distinct().ToList()) dokument.Reload();
            // RefreshData redraws the rows with the reloaded values.
            WidokListy.RefreshData();
        }

        /// <summary>A new document in the document window, in its own unit of work.</summary>
        void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new document lives in its own UnitOfWork, apart from the session Dane reads
            // through, so whatever happens in the window stays out of the list's objects until the
            // refresh that follows.
            var sesja = new UnitOfWork();
            Otworz(new xFPOM_Okno { Sesja = sesja, xModel = new xFPOM(sesja), TrybZapisu = dsTrybiZapisu.Nowy });
        }

        /// <summary>The document of the focused line in the document window, in its own unit of work.</summary>
        void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For a group row or an empty grid, GetFocusedRow gives null or a non-line object. The
            // as cast and ?. turn both into null, and the handler then does nothing.
            xFPOM dokument = (WidokListy.GetFocusedRow() as xFPOMPozycja)?.Dokument;
            if (dokument == null) return;
            var sesja = new UnitOfWork();
            // The document is fetched again by Id because the row's object belongs to the list's
            // session. Edits in the window therefore do not touch the grid's objects.
            Otworz(new xFPOM_Okno { Sesja = sesja, xModel = sesja.GetObjectByKey<xFPOM>(dokument.Id), TrybZapisu = dsTrybiZapisu.Modyfikuj });
        }

        /// <summary>The document window as a dialog (as the main window opens a new one); the list is refreshed after it.</summary>
        void Otworz(xFPOM_Okno okno)
        {
            // using disposes the window once ShowDialog returns, whatever the dialog result. The
            // refresh then runs in every case, so a cancelled edit also reloads the list.
            using (okno) okno.ShowDialog();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>The document of the focused line is deleted after asking (xFPOM.Usun: it refuses cancelled and booked ones).</summary>
        void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xFPOM dokument = (WidokListy.GetFocusedRow() as xFPOMPozycja)?.Dokument;
            // The || short-circuits, so with no focused document no question is asked. Any answer
            // other than Yes leaves everything as it was.
            if (dokument == null || dsMsg.Pytanie("Czy usunąć dokument " + dokument.Numer + "?") != DialogResult.Yes) return;
            var sesja = new UnitOfWork();
            // The commit happens only when Usun returns true; on false the fresh unit of work is
            // left uncommitted. The list is refreshed either way.
            if (sesja.GetObjectByKey<xFPOM>(dokument.Id).Usun()) sesja.CommitChanges();
            PrzyciskOdswiez_ItemClick(null, null);
        }
        #endregion



        #region --- Niestandardow
        /// <summary>The lines of the deferred (buffered) documents only.</summary>
        void MenuWidok_TylkoOdroczone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The filter goes through the line's Dokument reference to the document's Bufor flag,
            // so every line of every deferred document shows.
            Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Dokument.Bufor", true);
        }

        void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null Criteria drops whichever filter another Widok item or the product search had
            // set.
            Dane.Criteria = null;
        }

        /// <summary>The lines of the documents issued today.</summary>
        void MenuWidok_Dzisiaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The range is half-open, from today 00:00 up to but not including tomorrow 00:00. A
            // line dated today at 23:59 passes and one at 00:00 the next day does not, so time
            // parts on DataWystawienia do not hide today's lines.
            Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", DateTime.Today, DateTime.Today.AddDays(1));
        }

        /// <summary>The lines of the documents issued in the current month.</summary>
        void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is only a lower bound, the 1st of the current month at 00:00. On the 17th,
            // lines from the 1st to the 17th show, and lines dated after today pass as well.
            Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("DataWystawienia", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual);
        }

        /// <summary>The lines of the documents of a contractor picked in the contractor picker.</summary>
        void MenuWidok_Kontrahent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent kontrahent = SI.WybierzKontrahenta();
            // A null pick keeps the previous filter. Otherwise lines are matched on the
            // contractor's Oid through Dokument.Kontrahent.
            if (kontrahent != null) Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Dokument.Kontrahent.Oid", kontrahent.Oid);
        }

        /// <summary>The lines that name a waste product.</summary>
        void MenuWidok_ProduktOdpadowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both tests are needed. The NotOperator over NullOperator drops lines with no value,
            // and the NotEqual test drops lines holding an empty string.
            Dane.Criteria = new DevExpress.Data.Filtering.NotOperator(new DevExpress.Data.Filtering.NullOperator("ProduktOdpadowy")) & new DevExpress.Data.Filtering.BinaryOperator("ProduktOdpadowy", "", DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
        }

        void MenuDrukuj_DrukujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        void MenuDrukuj_PodgladWydrukuListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        void MenuRaporty_Raport_FPOM_Pozycje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raport_FPOM_Pozycje());
        }

        void MenuRaporty_Raporty_FPOM_ZestawienieDokumentow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raporty_FPOM_ZestawienieDokumentow());
        }

        /// <summary>The lines of the documents that carry PCC tax.</summary>
        void MenuWidok_PCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The test is strictly greater than 0m, so documents with zero or negative tax are
            // left out.
            Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Dokument.WartoscPodatku", 0m, DevExpress.Data.Filtering.BinaryOperatorType.Greater);
        }

        void MenuImportuj_WindowsMobile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuImportuj_CSV_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuEksportuj_XML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuImportuj_XML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuEksportuj_SymfoniaHandel_Wybrany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The event args are passed as null. PrzyciskModyfikuj_ItemClick reads only the
            // focused row, so a double click opens that row's document.
            PrzyciskModyfikuj_ItemClick(sender, null);
        }

        /// <summary>The lines of a goods card picked from the goods.</summary>
        void MenuWidok_Towar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Towar towar = null;
            // WyborSlownika fills towar through ref, and the filter changes only when it comes
            // back non-null.
            Obsluga.WyborSlownika(typeof(Towar), null, ref towar, null, null, "NazwaTowaru");
            // This filter uses the line's own Towar reference, unlike the contractor filter, which
            // goes through the document.
            if (towar != null) Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Towar.Oid", towar.Oid);
        }

        #endregion



        /// <summary>The documents of the selected lines, each once, read in the given unit of work.</summary>
        System.Collections.Generic.List<xFPOM> Wybrane(UnitOfWork sesja) =>
            WidokListy.GetSelectedRows().Select(r => (WidokListy.GetRow(r) as xFPOMPozycja)?.Dokument?.Id).Where(id => id != null).Distinct().Select(id => sesja.GetObjectByKey<xFPOM>(id.Value)).ToList();

        /// <summary>Each selected document is changed as given and stored in a unit of work of its own; the list is read again.</summary>
        void Zmien(Action<xFPOM> Zmiana)
        {
            // One UnitOfWork holds every selected document and is committed once, after the loop,
            // so all the changes are written together.
            var sesja = new UnitOfWork();
            // Wybrane maps each selected row to its document's Id, skips rows without a line or
            // document, and keeps each Id once. Three selected lines of documents 7, 7 and 9 give
            // two documents, each changed once. Save is called on the document and on every line,
            // because changes such as the branch or the warehouse flag are written on the lines
            // too.
            foreach (xFPOM dokument in Wybrane(sesja)) { Zmiana(dokument); dokument.Save(); foreach (xFPOMPozycja p in dokument.Pozycje) p.Save(); }
            sesja.CommitChanges();
            // The refresh runs after the commit, so the grid shows the stored values.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>The OK and Cancel buttons show only when the list is opened as a picker (a dialog).</summary>
        void xFPOM_Lista_Load(object sender, System.EventArgs e)
        {
            // Modal is true only while the form runs under ShowDialog, so when the form is opened
            // normally the OK/Anuluj strip stays hidden. Anuluj closes the dialog through its
            // DialogResult.Cancel.
            layoutControl1.Visible = Modal;
        }

        void xFPOM_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            GridView v = (GridView)sender;
            if (v == null) return;
            // The Kontrahent column is sorted by the text its editor displays, not by the raw cell
            // value, so the order matches what the user reads. Comparer.Default compares the two
            // strings by the current culture's rules.
            if (e.Column != null && e.Column.FieldName == "Kontrahent")
            {

                string Column1 = "";
                string Column2 = "";
                Column1 = xFPOM_Lista_Kontrahent.RealColumnEdit.GetDisplayText(v.GetListSourceRowCellValue(e.ListSourceRowIndex1, xFPOM_Lista_Kontrahent));
                Column2 = xFPOM_Lista_Kontrahent.RealColumnEdit.GetDisplayText(v.GetListSourceRowCellValue(e.ListSourceRowIndex2, xFPOM_Lista_Kontrahent));
                e.Result = System.Collections.Comparer.Default.Compare(Column1, Column2);
                // Handled tells the grid to use e.Result. Columns other than these two keep the
                // grid's own sort.
                e.Handled = true;
            }
            else if (e.Column != null && e.Column.FieldName == "KodOdpadu")
            {
                string Column1 = "";
                string Column2 = "";
                // Sorting by Kod odpadu compares the displayed text of the ProduktOdpadowy column
                // for both rows, so that column is ordered by product text, not by the code
                // itself.
                Column1 = colProduktOdpadowy.RealColumnEdit.GetDisplayText(v.GetListSourceRowCellValue(e.ListSourceRowIndex1, colProduktOdpadowy));
                Column2 = colProduktOdpadowy.RealColumnEdit.GetDisplayText(v.GetListSourceRowCellValue(e.ListSourceRowIndex2, colProduktOdpadowy));
                e.Result = System.Collections.Comparer.Default.Compare(Column1, Column2);
                e.Handled = true;
            }
        }

        /// <summary>The branch picked goes on the selected documents and their lines.</summary>
        void MenuSpecjalne_PrzyspiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Kontrahenci.DefinicjaOddzialu oddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
            // The branch comes from the picker's session, so it is fetched again by key in each
            // document's session before assignment, since XPO references point into one session.
            // Each line then gets the document's branch, and Zmien saves the lines too.
            if (oddzial != null) Zmien(d => { d.Oddzial = d.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(oddzial.Session.GetKeyValue(oddzial)); foreach (xFPOMPozycja p in d.Pozycje) p.Oddzial = d.Oddzial; });
        }

        void MenuRaporty_Raport_FPOM_Pozycje_Dokumenty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raport_FPOM_Pozycje_Dokumenty());
        }

        void MenuSpecjalne_PCC3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuRaporty_Raport_FPOM_Zakupy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raport_FPOM_Zakupy());
        }

        void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MyFunkcje.DialogZapisz(Lista, ".xls");
        }

        void MenuRaporty_Raporty_FPOM_ZakupyData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raporty_FPOM_ZakupyData());
        }

        void MenuSpecjalne_PrzeliczPCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The lines whose waste product or goods name holds the text asked for.</summary>
        void Przycisk_SzukajProduktu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tekst = DevExpress.XtraEditors.XtraInputBox.Show("Produkt (fragment nazwy):", "Szukaj produktu", "");
            if (!string.IsNullOrEmpty(tekst)) Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Contains(ProduktOdpadowy, ?) Or Contains(NazwaTowaru, ?)", tekst, tekst);
        }

        void MenuRaporty_Raport_FPOM_Obroty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raport_FPOM_Obroty());
        }

        void MenuEksportuj_Wybrane_SymfoniaFKPremium_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The selected documents are linked to a KEO card picked from the cards.</summary>
        void MenuSpecjalne_PrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xKEO karta = null;
            Obsluga.WyborSlownika(typeof(xKEO), null, ref karta);
            // KEO stores the card's Id rather than a reference, so no fetch into the document's
            // session is needed.
            if (karta != null) Zmien(d => d.KEO = karta.Id);
        }

        /// <summary>The waste warehouse's stock operations, as the other document lists show them.</summary>
        void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
            {
                // Otworz(1) is called before the window is shown, and using disposes the window
                // when the dialog closes.
                xLista.Otworz(1);
                xLista.ShowDialog();
            }
        }

        /// <summary>The selected documents lose their KEO card link.</summary>
        void MenuSpecjalne_UsunPowiazanieKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 0 is the value this form writes for no KEO link.
            Zmien(d => d.KEO = 0);
        }

        /// <summary>The columns as the list first showed them (order, visibility, widths).</summary>
        void MenuSpecjalne_PrzywrocDomyslneUstawienia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bytes saved in the constructor are wrapped in a new stream on each call, so the
            // layout can be restored any number of times.
            using (var uklad = new System.IO.MemoryStream(UkladDomyslny)) WidokListy.RestoreLayoutFromStream(uklad);
        }

        void MenuRaporty_Raport_FPOM_Pozycje_IFS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raport_FPOM_Pozycje_IFS());
        }

        void MenuRaporty_Raporty_FPOM_Pozycje_BezCen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Raporty.Raporty_FPOM_Pozycje_BezCen());
        }

        void MenuEksportuj_OPTIMA_VAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuEksportuj_FPOM_Eksport_OptimaXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>Each selected document gets its cash payout (xFPOM.WystawKW); the numbers made are shown.</summary>
        void MenuSpecjalne_GenerujKW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var sesja = new UnitOfWork();
            // Select is lazy, so ToList makes WystawKW run for every document before CommitChanges
            // stores all the results at once. Documents for which WystawKW returns null add no
            // number.
            var numery = Wybrane(sesja).Select(d => d.WystawKW()).Where(kw => kw != null).Select(kw => kw.Numer).ToList();
            sesja.CommitChanges();
            // No message appears when no number came back, for example when every selected
            // document returned null.
            if (numery.Count > 0) iMessageBox.Show("Wystawiono: " + string.Join(", ", numery));
        }

        /// <summary>The selected documents are locked, and unlocked by Odblokuj.</summary>
        void MenuSpecjalne_Zablokuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Zablokowany is set here and cleared by MenuSpecjalne_OdblokujWybrane, both through
            // Zmien.
            Zmien(d => d.Zablokowany = true);
        }

        void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int row = e.RowHandle;
            // GetRow gives null for group rows, so they return at once and keep the grid's default
            // style.
            xFPOMPozycja fpom = (xFPOMPozycja)WidokListy.GetRow(row);
            if (fpom == null) { return; }
            // The text colour follows StatusPCC: 0 and 1 black, 2 blue, 3 to 5 red, 6 green. Any
            // other value leaves the default text colour.
            if (fpom.StatusPCC == 0 || fpom.StatusPCC == 1)
                e.Appearance.ForeColor = Color.Black;
            else if (fpom.StatusPCC == 2)
                e.Appearance.ForeColor = Color.Blue;
            else if (fpom.StatusPCC == 3 || fpom.StatusPCC == 4 || fpom.StatusPCC == 5)
                e.Appearance.ForeColor = Color.Red;
            else if (fpom.StatusPCC == 6)
                e.Appearance.ForeColor = Color.Green;
            Color o = new Color();
            // The background does not depend on the status. It is light sky blue when
            // RodzajListyFPOM is 4 and white otherwise, so every line row gets an explicit back
            // colour.
            if (fpom.RodzajListyFPOM == 4)
                o = Color.LightSkyBlue;
            else
                o = Color.White;

            e.Appearance.BackColor = o;
            // HighPriority lets these colours take precedence over the appearance of selected and
            // focused rows.
            e.HighPriority = true;
        }

        /// <summary>
        /// After asking, the documents of the focused document's series and year are numbered anew in
        /// the order of their dates (1/series/year on, as a new one is numbered); in the current year
        /// the series goes on after the last of them.
        /// </summary>
        void MenuSpecjalne_Przenumeruj_Seria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xFPOM wybrany = (WidokListy.GetFocusedRow() as xFPOMPozycja)?.Dokument;
            if (wybrany == null) return;
            // A document with no series has nothing to number against, so only a message is shown
            // and nothing changes.
            if (wybrany.Seria == null) { iMessageBox.Show("Dokument " + wybrany.Numer + " nie ma serii."); return; }
            // The year comes from the focused document's date. Only that year's documents in the
            // series are renumbered.
            int rok = wybrany.DataWystawienia.Year;
            if (dsMsg.Pytanie("Czy przenumerować dokumenty serii " + wybrany.Seria.Seria + " z roku " + rok + "?") != DialogResult.Yes) return;
            var sesja = new UnitOfWork();
            // The series is fetched in the new session, so the comparison d.Seria == seria below
            // and the write to KolejnyNumer use that session's object.
            xFPOM_SeriaDokumentow seria = sesja.GetObjectByKey<xFPOM_SeriaDokumentow>(wybrany.Seria.Id);
            // The Where and the sort run in memory over the collection's documents. Ordering by
            // date, then by Counter for equal dates, gives a fixed sequence.
            var dokumenty = new XPCollection<xFPOM>(sesja).Where(d => d.Seria == seria && d.DataWystawienia.Year == rok).OrderBy(d => d.DataWystawienia).ThenBy(d => d.Counter).ToList();
            // Positions become numbers. With three documents, the earliest gets NumerWSerii(seria,
            // 1, rok) and the latest NumerWSerii(seria, 3, rok).
            for (int i = 0; i < dokumenty.Count; i++) { dokumenty[i].Numer = xFPOM.NumerWSerii(seria, i + 1, rok); dokumenty[i].Save(); }
            // KolejnyNumer is set to the count (3 in that example) only for the current year, so
            // renumbering a past year leaves the counter untouched.
            if (rok == DateTime.Today.Year) { seria.KolejnyNumer = dokumenty.Count; seria.Save(); }
            // A single commit writes every new number and the counter together.
            sesja.CommitChanges();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        void MenuEksportuj_PCC3_XML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The selected documents are cancelled; Cofnij anulowanie takes it back.</summary>
        void Przycisk_AnulujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Anulowany is set here; MenuSpecjalne_CofnijAnulowanie clears it through Zmien.
            Zmien(d => d.Anulowany = true);
        }

        void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>The selected documents are marked: PCC declaration sent.</summary>
        void MenuSpecjalne_UstawFlage_PCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(d => d.Flaga_WyslanoDeklaracjePCC = true);
        }

        void MenuEksportuj_Symfonia_DBF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuEksportuj_Buchalter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuEksportuj_Wybrane_SymfoniaFK_Rownolegle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuImportuj_TeBIT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>Prints the standard printout of each document of the selected lines, once a document.</summary>
        void MenuDrukuj_WybraneDokumenty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selected lines become document UUIDs, with nulls skipped. Distinct makes a document
            // with several selected lines print once.
            foreach (string uuid in WidokListy.GetSelectedRows().Select(r => (WidokListy.GetRow(r) as xFPOMPozycja)?.Dokument?.UUID).Where(u => u != null).Distinct().ToList())
            {
                // Each pass sets xvFiltrIdentyfikator first and only then creates and prints a new
                // xFPOM_Wydruk, one printout per UUID. The field still holds the last UUID after
                // the loop.
                xFPOM.xvFiltrIdentyfikator = uuid;
                new xFPOM_Wydruk().Print();
            }
        }

        void MenuEksportuj_DGCS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
        }

        /// <summary>Picker mode: the focused line's document is chosen (xModel).</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // xModel is overwritten even when no line is focused. It is then null, and the dialog
            // stays open, because DialogResult is set only for a document.
            xModel = (WidokListy.GetFocusedRow() as xFPOMPozycja)?.Dokument;
            // Setting DialogResult on a form shown modally closes it.
            if (xModel != null) DialogResult = DialogResult.OK;
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_SYMFONIA_DBF_Grupy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_OPTIMA_PracaRozproszona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_SKP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The cost group picked in the cost groups' window goes on the selected documents.</summary>
        private void MenuSpecjalne_PrzypiszGrupeKosztow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The picker is given Session.DefaultSession, so the chosen group is fetched again by
            // key in each document's session before assignment, as in the branch handler.
            GrupaKosztow grupa = xGrupaKosztow.WybierzGrupeKosztow(Session.DefaultSession);
            if (grupa != null) Zmien(d => d.Grupa = d.Session.GetObjectByKey<GrupaKosztow>(grupa.Session.GetKeyValue(grupa)));
        }

        private void MenuEksportuj_WFKAPER_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_RAMZES_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_CofnijAnulowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the flag that Przycisk_AnulujDokument_ItemClick sets.
            Zmien(d => d.Anulowany = false);
        }

        /// <summary>The selected documents are deleted after asking (xFPOM.Usun refuses cancelled and booked ones).</summary>
        private void MenuSpecjalne_UsunWybrane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // One question covers all selected documents.
            if (dsMsg.Pytanie("Czy usunąć wybrane dokumenty?") != DialogResult.Yes) return;
            var sesja = new UnitOfWork();
            // CommitChanges runs inside the loop after each document that Usun accepts, so those
            // committed stay committed whatever later documents do. Documents refused by Usun are
            // passed over.
            foreach (xFPOM dokument in Wybrane(sesja)) if (dokument.Usun()) sesja.CommitChanges();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void MenuEksportuj_Rachmistrz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_Buchalter5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>The selected documents are marked: PCC paid.</summary>
        private void MenuSpecjalne_Oznacz_PCC_Zaplacono_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(d => d.Flaga_ZaplaconoPCC = true);
        }

        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        private void MenuEksportuj_StreamSoft_ALA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_OdblokujWybrane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the lock that MenuSpecjalne_Zablokuj_ItemClick sets.
            Zmien(d => d.Zablokowany = false);
        }

        /// <summary>The selected documents are marked booked.</summary>
        private void MenuSpecjalne_Zaksiegowane_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(d => d.Zaksiegowano = true);
        }

        /// <summary>The selected documents go to the archive, and back by Archiwum → Usuń.</summary>
        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zmien(d => d.Archiwalny = true);
        }

        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the Archiwalny flag that MenuSpecjalne_Archiwum_Oznacz_ItemClick sets.
            Zmien(d => d.Archiwalny = false);
        }

        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BezMagazynu is set on the document and every line before ZapiszDoMagazynu runs, so
            // that call sees the new state.
            Zmien(d => { d.BezMagazynu = true; foreach (xFPOMPozycja p in d.Pozycje) p.BezMagazynu = true; d.ZapiszDoMagazynu(); });
        }

        /// <summary>The selected documents take (Wywołaj) or lose (Odwołaj) their effect on the warehouse.</summary>
        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same order of steps as Odwołaj, with BezMagazynu set to false.
            Zmien(d => { d.BezMagazynu = false; foreach (xFPOMPozycja p in d.Pozycje) p.BezMagazynu = false; d.ZapiszDoMagazynu(); });
        }

        protected override void Dispose(bool disposing)
        {
            // components owns PaskiNarzedzi and Dane, so disposing it releases both. Child
            // controls go with base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form in code: bar items with captions, the grid with ten columns over Dane,
        /// and the OK/Anuluj strip. Items wired one by one get their handlers near the end. For the
        /// rest, the tuple table dodatkowe registers each item with PaskiNarzedzi, adds it to its
        /// submenu and attaches its handler, so a new menu entry needs one tuple. Every column is
        /// made visible and the grid is read-only. Lista, docked Fill, is added before the bottom
        /// strip and the bar dock controls, so it takes only the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież" };
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj" };
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Modyfikuj" };
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń" };
            this.MenuRaporty = new DevExpress.XtraBars.BarSubItem { Caption = "Raporty" };
            this.MenuRaporty_Raporty_FPOM_ZestawienieDokumentow = new DevExpress.XtraBars.BarButtonItem { Caption = "Zestawienie dokumentów" };
            this.MenuRaporty_Raport_FPOM_Zakupy = new DevExpress.XtraBars.BarButtonItem { Caption = "Zakupy" };
            this.MenuRaporty_Raport_FPOM_Pozycje_IFS = new DevExpress.XtraBars.BarButtonItem { Caption = "Pozycje IFS" };
            this.MenuRaporty_Raporty_FPOM_Pozycje_BezCen = new DevExpress.XtraBars.BarButtonItem { Caption = "Pozycje bez cen" };
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem { Caption = "Widok" };
            this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem { Caption = "Wszystkie" };
            this.MenuWidok_Dzisiaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dzisiaj" };
            this.MenuWidok_TylkoOdroczone = new DevExpress.XtraBars.BarButtonItem { Caption = "Tylko odroczone" };
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj" };
            this.MenuDrukuj_PodgladWydrukuListy = new DevExpress.XtraBars.BarButtonItem { Caption = "Podgląd wydruku listy" };
            this.MenuDrukuj_DrukujListe = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj listę" };
            this.MenuDrukuj_WybraneDokumenty = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj wybrane dokumenty" };
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Eksportuj" };
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem { Caption = "XLS" };
            this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem { Caption = "Bieżący miesiąc" };
            this.MenuWidok_Kontrahent = new DevExpress.XtraBars.BarButtonItem { Caption = "Kontrahent" };
            this.MenuWidok_Towar = new DevExpress.XtraBars.BarButtonItem { Caption = "Towar" };
            this.MenuWidok_ProduktOdpadowy = new DevExpress.XtraBars.BarButtonItem { Caption = "Z produktem odpadowym" };
            this.MenuWidok_PCC = new DevExpress.XtraBars.BarButtonItem { Caption = "Z podatkiem PCC" };
            this.MenuRaporty_Raport_FPOM_Pozycje = new DevExpress.XtraBars.BarButtonItem { Caption = "Pozycje" };
            this.MenuRaporty_Raport_FPOM_Pozycje_Dokumenty = new DevExpress.XtraBars.BarButtonItem { Caption = "Pozycje dokumentów" };
            this.MenuRaporty_Raporty_FPOM_ZakupyData = new DevExpress.XtraBars.BarButtonItem { Caption = "Zakupy według daty" };
            this.MenuRaporty_Raport_FPOM_Obroty = new DevExpress.XtraBars.BarButtonItem { Caption = "Obroty" };
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem { Caption = "Specjalne" };
            this.MenuSpecjalne_PrzyspiszOddzial = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz oddział" };
            this.MenuSpecjalne_PrzypiszGrupeKosztow = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz grupę kosztów" };
            this.MenuSpecjalne_PrzypiszKEO = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz KEO" };
            this.MenuSpecjalne_UsunPowiazanieKEO = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń powiązanie KEO" };
            this.MenuSpecjalne_Zablokuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Zablokuj" };
            this.MenuSpecjalne_OdblokujWybrane = new DevExpress.XtraBars.BarButtonItem { Caption = "Odblokuj" };
            this.Przycisk_AnulujDokument = new DevExpress.XtraBars.BarButtonItem { Caption = "Anuluj dokument" };
            this.MenuSpecjalne_CofnijAnulowanie = new DevExpress.XtraBars.BarButtonItem { Caption = "Cofnij anulowanie" };
            this.MenuSpecjalne_UstawFlage_PCC = new DevExpress.XtraBars.BarButtonItem { Caption = "Oznacz: wysłano deklarację PCC" };
            this.MenuSpecjalne_Oznacz_PCC_Zaplacono = new DevExpress.XtraBars.BarButtonItem { Caption = "Oznacz: zapłacono PCC" };
            this.MenuSpecjalne_Zaksiegowane_Oznacz = new DevExpress.XtraBars.BarButtonItem { Caption = "Oznacz jako zaksięgowane" };
            this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem { Caption = "Archiwum → Przenieś" };
            this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem { Caption = "Archiwum → Usuń" };
            this.MenuSpecjalne_SkutekMagazynowy_Wywolaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Skutek magazynowy → Wywołaj" };
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Skutek magazynowy → Odwołaj" };
            this.MenuSpecjalne_UsunWybrane = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń wybrane" };
            this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem { Caption = "Operacje magazynowe" };
            this.MenuSpecjalne_GenerujKW = new DevExpress.XtraBars.BarButtonItem { Caption = "Generuj KW" };
            this.MenuSpecjalne_Przenumeruj_Seria = new DevExpress.XtraBars.BarButtonItem { Caption = "Przenumeruj serię" };
            this.MenuSpecjalne_PrzywrocDomyslneUstawienia = new DevExpress.XtraBars.BarButtonItem { Caption = "Przywróć domyślne ustawienia" };
            this.Przycisk_SzukajProduktu = new DevExpress.XtraBars.BarButtonItem { Caption = "Szukaj produktu" };
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Name = "layoutControl1", Dock = DockStyle.Bottom, Height = 44 };
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK" };
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem { Location = new Point(0, 0), Size = new Size(400, 30) };
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem { Control = this.PrzyciskOK, TextVisible = false, Location = new Point(400, 0), Size = new Size(100, 30) };
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem { Control = this.PrzyciskAnuluj, TextVisible = false, Location = new Point(500, 0), Size = new Size(100, 30) };
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new GridColumn { FieldName = "Dokument.Numer", Caption = "Numer" };
            this.colDataWystawienia = new GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia" };
            this.xFPOM_Lista_Kontrahent = new GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent" };
            this.colNazwaTowaru = new GridColumn { FieldName = "NazwaTowaru", Caption = "Towar" };
            this.colKodOdpadu = new GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu" };
            this.colProduktOdpadowy = new GridColumn { FieldName = "ProduktOdpadowy", Caption = "Produkt odpadowy" };
            this.colMasaOdpadow1 = new GridColumn { FieldName = "MasaOdpadow", Caption = "Masa odpadów" };
            this.colJednostka = new GridColumn { FieldName = "Jednostka", Caption = "Jm." };
            this.colCenaNetto = new GridColumn { FieldName = "CenaNetto", Caption = "Cena netto" };
            this.colWartoscNetto = new GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto" };
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.AddRange(new DevExpress.XtraBars.BarDockControl[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuRaporty,
                this.MenuRaporty_Raporty_FPOM_ZestawienieDokumentow, this.MenuRaporty_Raport_FPOM_Zakupy, this.MenuRaporty_Raport_FPOM_Pozycje_IFS, this.MenuRaporty_Raporty_FPOM_Pozycje_BezCen });
            this.MenuRaporty.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuRaporty_Raporty_FPOM_ZestawienieDokumentow, this.MenuRaporty_Raport_FPOM_Zakupy, this.MenuRaporty_Raport_FPOM_Pozycje_IFS, this.MenuRaporty_Raporty_FPOM_Pozycje_BezCen });
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuWidok, this.MenuWidok_Wszystkie, this.MenuWidok_Dzisiaj, this.MenuWidok_TylkoOdroczone,
                this.MenuDrukuj, this.MenuDrukuj_PodgladWydrukuListy, this.MenuDrukuj_DrukujListe, this.MenuDrukuj_WybraneDokumenty, this.MenuEksportuj, this.MenuEksportuj_XLS });
            this.MenuWidok.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuWidok_Wszystkie, this.MenuWidok_Dzisiaj, this.MenuWidok_TylkoOdroczone });
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_PodgladWydrukuListy, this.MenuDrukuj_DrukujListe, this.MenuDrukuj_WybraneDokumenty });
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_XLS });
            var dodatkowe = new (DevExpress.XtraBars.BarSubItem Menu, DevExpress.XtraBars.BarButtonItem Pozycja, DevExpress.XtraBars.ItemClickEventHandler Obsluga)[] {
                (this.MenuWidok, this.MenuWidok_OkresCzasu, this.MenuWidok_OkresCzasu_ItemClick), (this.MenuWidok, this.MenuWidok_Kontrahent, this.MenuWidok_Kontrahent_ItemClick),
                (this.MenuWidok, this.MenuWidok_Towar, this.MenuWidok_Towar_ItemClick), (this.MenuWidok, this.MenuWidok_ProduktOdpadowy, this.MenuWidok_ProduktOdpadowy_ItemClick),
                (this.MenuWidok, this.MenuWidok_PCC, this.MenuWidok_PCC_ItemClick),
                (this.MenuRaporty, this.MenuRaporty_Raport_FPOM_Pozycje, this.MenuRaporty_Raport_FPOM_Pozycje_ItemClick), (this.MenuRaporty, this.MenuRaporty_Raport_FPOM_Pozycje_Dokumenty, this.MenuRaporty_Raport_FPOM_Pozycje_Dokumenty_ItemClick),
                (this.MenuRaporty, this.MenuRaporty_Raporty_FPOM_ZakupyData, this.MenuRaporty_Raporty_FPOM_ZakupyData_ItemClick), (this.MenuRaporty, this.MenuRaporty_Raport_FPOM_Obroty, this.MenuRaporty_Raport_FPOM_Obroty_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_PrzyspiszOddzial, this.MenuSpecjalne_PrzyspiszOddzial_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_PrzypiszGrupeKosztow, this.MenuSpecjalne_PrzypiszGrupeKosztow_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_PrzypiszKEO, this.MenuSpecjalne_PrzypiszKEO_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_UsunPowiazanieKEO, this.MenuSpecjalne_UsunPowiazanieKEO_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_Zablokuj, this.MenuSpecjalne_Zablokuj_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_OdblokujWybrane, this.MenuSpecjalne_OdblokujWybrane_ItemClick),
                (this.MenuSpecjalne, this.Przycisk_AnulujDokument, this.Przycisk_AnulujDokument_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_CofnijAnulowanie, this.MenuSpecjalne_CofnijAnulowanie_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_UstawFlage_PCC, this.MenuSpecjalne_UstawFlage_PCC_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_Oznacz_PCC_Zaplacono, this.MenuSpecjalne_Oznacz_PCC_Zaplacono_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_Zaksiegowane_Oznacz, this.MenuSpecjalne_Zaksiegowane_Oznacz_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_Archiwum_Oznacz, this.MenuSpecjalne_Archiwum_Oznacz_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_Archiwum_Usun, this.MenuSpecjalne_Archiwum_Usun_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_SkutekMagazynowy_Wywolaj, this.MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_SkutekMagazynowy_Odwolaj, this.MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_UsunWybrane, this.MenuSpecjalne_UsunWybrane_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_OperacjeMagazynowe, this.MenuSpecjalne_OperacjeMagazynowe_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_GenerujKW, this.MenuSpecjalne_GenerujKW_ItemClick), (this.MenuSpecjalne, this.MenuSpecjalne_Przenumeruj_Seria, this.MenuSpecjalne_Przenumeruj_Seria_ItemClick),
                (this.MenuSpecjalne, this.MenuSpecjalne_PrzywrocDomyslneUstawienia, this.MenuSpecjalne_PrzywrocDomyslneUstawienia_ItemClick) };
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne);
            foreach (var (menu, pozycja, obsluga) in dodatkowe)
            {
                this.PaskiNarzedzi.Items.Add(pozycja);
                menu.AddItems(new DevExpress.XtraBars.BarItem[] { pozycja });
                pozycja.ItemClick += obsluga;
            }
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_SzukajProduktu) });
            this.PaskiNarzedzi.Items.Add(this.Przycisk_SzukajProduktu);
            this.Przycisk_SzukajProduktu.ItemClick += this.Przycisk_SzukajProduktu_ItemClick;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuRaporty_Raporty_FPOM_ZestawienieDokumentow.ItemClick += this.MenuRaporty_Raporty_FPOM_ZestawienieDokumentow_ItemClick;
            this.MenuRaporty_Raport_FPOM_Zakupy.ItemClick += this.MenuRaporty_Raport_FPOM_Zakupy_ItemClick;
            this.MenuRaporty_Raport_FPOM_Pozycje_IFS.ItemClick += this.MenuRaporty_Raport_FPOM_Pozycje_IFS_ItemClick;
            this.MenuRaporty_Raporty_FPOM_Pozycje_BezCen.ItemClick += this.MenuRaporty_Raporty_FPOM_Pozycje_BezCen_ItemClick;
            this.MenuWidok_Wszystkie.ItemClick += this.MenuWidok_Wszystkie_ItemClick;
            this.MenuWidok_Dzisiaj.ItemClick += this.MenuWidok_Dzisiaj_ItemClick;
            this.MenuWidok_TylkoOdroczone.ItemClick += this.MenuWidok_TylkoOdroczone_ItemClick;
            this.MenuDrukuj_PodgladWydrukuListy.ItemClick += this.MenuDrukuj_PodgladWydrukuListy_ItemClick;
            this.MenuDrukuj_DrukujListe.ItemClick += this.MenuDrukuj_DrukujListe_ItemClick;
            this.MenuDrukuj_WybraneDokumenty.ItemClick += this.MenuDrukuj_WybraneDokumenty_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            foreach (DevExpress.XtraBars.BarDockControl dok in this.PaskiNarzedzi.DockControls) dok.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlRight.Dock = DockStyle.Right;
            // The lines of the purchase documents, each with its document's number.
            this.Dane.ObjectType = typeof(xFPOMPozycja);
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.colNumer, this.colDataWystawienia, this.xFPOM_Lista_Kontrahent, this.colNazwaTowaru, this.colKodOdpadu,
                this.colProduktOdpadowy, this.colMasaOdpadow1, this.colJednostka, this.colCenaNetto, this.colWartoscNetto });
            foreach (GridColumn kolumna in this.WidokListy.Columns) kolumna.Visible = true;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.WidokListy.CustomColumnSort += this.WidokListy_CustomColumnSort;
            this.WidokListy.RowStyle += this.WidokListy_RowStyle;
            this.Controls.Add(this.Lista);
            // OK and Anuluj of the picker mode, under the list.
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.Kontener_Pusty, this.Kontener_OK, this.Kontener_Anuluj });
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.Controls.Add(this.layoutControl1);
            this.Load += this.xFPOM_Lista_Load;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "xFPOM_Lista";
            this.Text = "FPOM lista";
            this.ResumeLayout(false);
        }
    }
}
