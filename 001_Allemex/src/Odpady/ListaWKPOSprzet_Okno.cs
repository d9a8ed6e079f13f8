/*
 * Shows xWKPO_Sprzet documents in a grid bound to the XPO collection Dane, with each document's
 * lines under a "Pozycje" detail level, and acts on them from two bars of buttons and submenus.
 * Adding and editing go through MetodyPomocnicze dialogs, while deletion takes one of two paths
 * chosen by the document's WKPOStanBufor feature. KEO and source-card assignment, link removal,
 * stock-effect withdrawal and the number change all pass through DlaZaznaczonych, which applies a
 * change, saves, commits a UnitOfWork session and refreshes the list. The focused row feeds
 * deletion, editing, the number change and the warehouse operations window, and
 * InitializeComponent attaches every handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;



namespace Allemex.Odpady
{
    public class ListaWKPOSprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owns PaskiNarzedzi and Dane, both created with it, so Dispose frees them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Detail view shown under each document for its "Pozycje" relation, with the name and mass
        /// of each line.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycji;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_Pozycje_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_Pozycje_KolumnaMasa;
        /// <summary>
        /// Main view; its focused row drives deletion, editing, the number change and the warehouse
        /// views, and its selected rows drive the bulk actions.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMagazynZrodlowy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMagazynDocelowy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumerKEO;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumerKEZSEiE;
        /// <summary>
        /// Bound to the WartoscNetto field, not to a field of its own name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaKosztMagazynowy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_DataWystawienia;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEZSEiE;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PonownieWyliczKosztMagazymowy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunPowiazaniaKEO;
        /// <summary>
        /// XPCollection of xWKPO_Sprzet behind the grid; the Wszystkie item clears its Criteria,
        /// and its session is the one DlaZaznaczonych commits.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajSkutek;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienNumer;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OperacjeMagazynowe_Zrodlowe;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OperacjeMagazynowe_Docelowe;
        private DevExpress.XtraGrid.Columns.GridColumn colKEZSEiE_Zrodlowa;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszZrodlowaKEZSEiE;
        private DevExpress.XtraBars.BarSubItem MenuKartyEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuKartyEwidencji_UsunPowiazanie_Zrodlowa;
        private DevExpress.XtraBars.BarButtonItem MenuKartyEwidencji_UsunPowiazanie_Docelowa;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;

        public ListaWKPOSprzet_Okno()
        {
            // Builds the bars, grid and columns and wires every handler; no button works before
            // this runs.
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refreshes through the shared helper with the grid and its collection, the same call
            // that the bulk actions and Wszystkie end with.
            MetodyPomocnicze.OdswiezListe(Lista, Dane);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WKPO_SprzetOkno okno = new WKPO_SprzetOkno();
            // A blank window is passed; the helper opens it for a new document and updates Lista
            // and Dane.
            MetodyPomocnicze.OtworzOknoDodajDialog(okno, Lista, Dane);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow returns null when the grid is empty or no row is focused, and the as
            // cast then gives null, so nothing is done without a focused row.
            xWKPO_Sprzet xDokument = WidokListy.GetFocusedRow() as xWKPO_Sprzet;
            if (xDokument == null)
                return;

            // The number is read before the question so that it can be shown in it.
            string NumerDokumentu = xDokument.Numer;

            if (DarDialogBox.PokazPytanieTakNie("Czy na pewno usunąć dokument nr " + Environment.NewLine + Environment.NewLine + NumerDokumentu + Environment.NewLine + Environment.NewLine + "?") == DialogResult.Yes)
            {
                // A document whose WKPOStanBufor feature is "1" is removed through the creation
                // screen in "Usun" mode, which gets the list's collection, its grid and the
                // document's lines so it can update them; any other document goes through
                // Usun_DokumentHandlowy.
                if (CechyDokumentu.PobierzWartoscCechy(xDokument, "WKPOStanBufor") == "1")
                {
                    EkranGlowny_WKPOSprzet_Utworz okno = new EkranGlowny_WKPOSprzet_Utworz();
                    okno.okno_ListaWKPOSprzet_Okno_Dane_XPLinqServerMode = this.Dane;
                    okno.okno_WKPOSprzet_Pozycje_XPLinqServerMode = xDokument.Pozycje;
                    okno.okno_ListaWKPOSprzet_Okno_Lista_GridControl = this.Lista;
                    okno.TrybEdycji = "Usun";
                    okno.xDokument = xDokument;
                    okno.Logistyka_WKPO_Deserializuj();

                    // Only an OK result refreshes the list; any other result leaves it as it was.
                    if ((okno.ShowDialog(this) == DialogResult.OK))
                    {
                        Lista.RefreshDataSource();

                        if (Dane.Count > 0)
                        {
                            // Keeps the focus on an existing row. With 5 rows and the last one
                            // (handle 4) deleted, Count is 4 and Min(4, 3) gives 3, the new last
                            // row; the Count > 0 test stops a handle of -1 on an empty list.
                            WidokListy.FocusedRowHandle = System.Math.Min(WidokListy.FocusedRowHandle, this.Dane.Count - 1);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // An empty or null message means the deletion went through; any text is shown
                    // as a warning and the list is left alone.
                    string Komunikat_Blad = MetodyDokumentow.Usun_DokumentHandlowy<xWKPO_Sprzet, xWKPO_Sprzet_Pozycja>(xDokument, "WKPOReal", -1);

                    if (string.IsNullOrEmpty(Komunikat_Blad))
                    {
                        Lista.RefreshDataSource();

                        if (Dane.Count > 0)
                        {
                            WidokListy.FocusedRowHandle = System.Math.Min(WidokListy.FocusedRowHandle, this.Dane.Count - 1);
                        }
                    }
                    else
                    {
                        DarDialogBox.PokazDialog(this, Komunikat_Blad, DarDialogBox.TypDialogu.Warning);
                    }
                }
            }
        }

        public void Modyfikuj()
        {
            // The direct cast gives null when no row is focused; the document and its edit window
            // go to the helper, which opens the dialog and updates the list.
            xWKPO_Sprzet xDokument = (xWKPO_Sprzet)this.WidokListy.GetFocusedRow();
            WKPO_SprzetOkno okno = new WKPO_SprzetOkno { xModel = xDokument };

            MetodyPomocnicze.OtworzOknoEdytujDialog(okno, xDokument, Lista, Dane);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, so the grid's client area is converted to
            // screen coordinates first; a double click made with the cursor off the grid opens
            // nothing.
            Rectangle rect = WidokListy.GridControl.RectangleToScreen(WidokListy.GridControl.ClientRectangle);

            if (rect.Contains(System.Windows.Forms.Cursor.Position))
                Modyfikuj();
        }

        private void MenuWyswietl_DataWystawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hands the main view to KopiujWartoscGridDoSchowekSys; no date is read here.
            MetodyPomocnicze.KopiujWartoscGridDoSchowekSys(WidokListy);
        }

        /// <summary>The selected documents get the KEO card picked as their source card.</summary>
        private void Przycisk_PrzypiszKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            xKEO Karta = null;
            // The picker fills Karta by ref; it stays null when nothing is picked, and then no
            // document changes.
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            if (Karta != null) DlaZaznaczonych(d => d.KEO = Karta);
        }

        private void Przycisk_PrzypiszKEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // For each selected document, the equipment issue is looked up whose number is the
            // document's and whose party's contractor is the target warehouse's Oznaczenie;
            // GCRecord == null leaves out objects that XPO has marked deleted.
            foreach (int row in WidokListy.GetSelectedRows())
            {
                xWKPO_Sprzet xDokument = WidokListy.GetRow(row) as xWKPO_Sprzet;
                var xMagazynWydanie = XPAggregateHelper.GetAggregateQueryable(Komputer.xSesja, typeof(Allemex.Dodatki.MagazynSprzet_Wydanie)).
                    Where(p => p.GCRecord == null && p.Podmiot.Kontrahent == xDokument.MagazynDocelowy.Oznaczenie && p.Numer == xDokument.Numer).
                    Select(p => p.Oid).FirstOrDefault();
                // Only the Oid is queried; the object itself is loaded by key from the shared
                // session, and a document with no matching issue is passed over.
                Allemex.Dodatki.MagazynSprzet_Wydanie mWydanie = Komputer.xSesja.GetObjectByKey(typeof(Allemex.Dodatki.MagazynSprzet_Wydanie), xMagazynWydanie) as Allemex.Dodatki.MagazynSprzet_Wydanie;
                if (mWydanie != null)
                {
                    List<Allemex.Dodatki.MagazynSprzet_Wydanie> lKarty = mWydanie.EwidencjePowiazane.ToList();
                    // Lines are added only when the issue has no linked records or its first one
                    // has no ObiektProdukcyjnyNaImie; then each line's Stan goes through
                    // AddObiektProd of the first linked record, and the list is assigned back to
                    // EwidencjePowiazane.
                    if ((lKarty.Count == 0) || (lKarty.First<Allemex.Dodatki.MagazynSprzet_Wydanie>().ObiektProdukcyjnyNaImie == null))
                    {
                        xDokument.Pozycje.ToList<xWKPO_Sprzet_Pozycja>().ForEach(p => lKarty.FirstOrDefault().AddObiektProd(p.Stan));
                        mWydanie.EwidencjePowiazane = lKarty;
                    }
                }
            }
        }

        private void MenuSpecjalne_PonownieWyliczKosztMagazymowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            InstrukcjaOperatora instrukcja = new InstrukcjaOperatora();
            // The shared session is handed to HalloweenInfo before the recalculation runs.
            HalloweenInfo.xSesja = Komputer.xSesja;
            // Takes the first selected row only, so one document's number is recalculated per
            // click.
            string NumerDokumentu = (WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as xWKPO_Sprzet).Numer;
            instrukcja.Przelicz_KosztMagazynowy_KPO(NumerDokumentu);
        }

        /// <summary>The selected documents lose their source KEO card.</summary>
        private void Przycisk_UsunPowiazaniaKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d => d.KEO = null);
        }

        /// <summary>Every document is listed again.</summary>
        private void MenuWyswietl_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null criteria lift any filter on the collection before it is reloaded.
            Dane.Criteria = null;
            MetodyPomocnicze.OdswiezListe(Lista, Dane);
        }

        /// <summary>The selected documents' stock effect (their equipment issues) is withdrawn.</summary>
        private void MenuSpecjalne_OdwolajSkutek_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlaZaznaczonych(d => d.OdwolajSkutek());
        }

        /// <summary>The focused document gets the number typed.</summary>
        private void MenuSpecjalne_ZmienNumer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused xWKPO_Sprzet, nothing is asked.
            if (!(WidokListy.GetFocusedRow() is xWKPO_Sprzet xDokument)) return;
            string Numer = DevExpress.XtraEditors.XtraInputBox.Show("Nowy numer dokumentu:", "Zmień numer", xDokument.Numer);
            // Blank or whitespace input changes nothing, and the typed number is trimmed, so " A-7
            // " is stored as "A-7". Only the focused document changes, but it goes through
            // DlaZaznaczonych to be saved, committed and refreshed, and every other selected
            // document is saved unchanged.
            if (!string.IsNullOrWhiteSpace(Numer)) DlaZaznaczonych(d => { if (d == xDokument) d.Numer = Numer.Trim(); });
        }

        private void MenuWidok_OperacjeMagazynowe_Docelowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same window as the source view, fed the target warehouse instead.
            PokazOperacje(d => d.MagazynDocelowy);
        }

        private void MenuWidok_OperacjeMagazynowe_Zrodlowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            PokazOperacje(d => d.MagazynZrodlowy);
        }

        /// <summary>The selected documents get the KEZSEiE card picked as their source card.</summary>
        private void Przycisk_PrzypiszZrodlowaKEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            KEZSEiE Karta = null;
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref Karta, null, null, "Numer");
            // Works like the KEO assignment, but on the KEZSEiE_Zrodlowa reference.
            if (Karta != null) DlaZaznaczonych(d => d.KEZSEiE_Zrodlowa = Karta);
        }

        private void MenuKartyEwidencji_UsunPowiazanie_Zrodlowa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the source card link; the target KEZSEiE link is left as it is.
            DlaZaznaczonych(d => d.KEZSEiE_Zrodlowa = null);
        }

        private void MenuKartyEwidencji_UsunPowiazanie_Docelowa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the target KEZSEiE link of each selected document.
            DlaZaznaczonych(d => d.KEZSEiE = null);
        }

        /// <summary>Changes each selected document, stores it and shows the list again.</summary>
        private void DlaZaznaczonych(Action<xWKPO_Sprzet> Zmiana)
        {
            // Rows that give no xWKPO_Sprzet are skipped by the pattern match.
            foreach (int row in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(row) is xWKPO_Sprzet xDokument)
                {
                    Zmiana(xDokument);
                    xDokument.Save();
                }
            // With a UnitOfWork, the saved changes reach the database only at CommitChanges; for
            // any other session type no commit is made here, and the list is refreshed in both
            // cases.
            if (Dane.Session is DevExpress.Xpo.UnitOfWork Jednostka) Jednostka.CommitChanges();
            MetodyPomocnicze.OdswiezListe(Lista, Dane);
        }

        /// <summary>The receipts of the focused document's source or target warehouse, with what was issued from them.</summary>
        private void PokazOperacje(Func<xWKPO_Sprzet, Magazyn> Magazyn)
        {
            // No focused document, or one whose chosen warehouse is null, opens nothing.
            Magazyn magazyn = WidokListy.GetFocusedRow() is xWKPO_Sprzet xDokument ? Magazyn(xDokument) : null;
            if (magazyn == null) return;
            // The modal window is disposed once it closes.
            using (var okno = new Allemex.Dodatki.OknoOperacjeMagazynoweSprzet { Text = "Operacje magazynu " + magazyn.NazwaMagazynu, id_magazynu = magazyn.Id })
            {
                // The receipts come from the list's own session, filtered on IdMagazynu equal to
                // the warehouse's Id, which the window also gets.
                okno.DodajDane(Dane.Session, new DevExpress.Xpo.XPCollection<Allemex.Dodatki.MagazynSprzet_Przyjecie>(Dane.Session, new DevExpress.Data.Filtering.BinaryOperator("IdMagazynu", magazyn.Id)));
                okno.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call frees components; a finalizer call runs just the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each item goes into the bar manager before it is placed on a bar or submenu; the grid is
        /// bound to Dane and its Pozycje level after that, and every handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WidokListyPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaWKPOSprzet_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaMagazynZrodlowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaMagazynDocelowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaNumerKEO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaNumerKEZSEiE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKEZSEiE_Zrodlowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_KolumnaKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddzial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_Pozycje_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaWKPOSprzet_Pozycje_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_DataWystawienia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OperacjeMagazynowe_Zrodlowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_OperacjeMagazynowe_Docelowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PonownieWyliczKosztMagazymowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_OdwolajSkutek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ZmienNumer = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PrzypiszKEO = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PrzypiszKEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PrzypiszZrodlowaKEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_UsunPowiazaniaKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartyEwidencji = new DevExpress.XtraBars.BarSubItem();
            this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartyEwidencji_UsunPowiazanie_Docelowa = new DevExpress.XtraBars.BarButtonItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "Narzędzia";
            this.PaskiNarzedzi.Bars.Add(this.bar3);
            this.bar3.BarName = "Karty ewidencji";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskUsun);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Caption = "Wyświetl";
            this.PaskiNarzedzi.Items.Add(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.MenuWyswietl_DataWystawienia.Name = "MenuWyswietl_DataWystawienia";
            this.MenuWyswietl_DataWystawienia.Caption = "Data wystawienia";
            this.PaskiNarzedzi.Items.Add(this.MenuWyswietl_DataWystawienia);
            this.barSubItem1.AddItem(this.MenuWyswietl_DataWystawienia);
            this.MenuWyswietl_Wszystkie.Name = "MenuWyswietl_Wszystkie";
            this.MenuWyswietl_Wszystkie.Caption = "Wszystkie";
            this.PaskiNarzedzi.Items.Add(this.MenuWyswietl_Wszystkie);
            this.barSubItem1.AddItem(this.MenuWyswietl_Wszystkie);
            this.MenuWidok_OperacjeMagazynowe_Zrodlowe.Name = "MenuWidok_OperacjeMagazynowe_Zrodlowe";
            this.MenuWidok_OperacjeMagazynowe_Zrodlowe.Caption = "Operacje magazynowe - źródłowe";
            this.PaskiNarzedzi.Items.Add(this.MenuWidok_OperacjeMagazynowe_Zrodlowe);
            this.barSubItem1.AddItem(this.MenuWidok_OperacjeMagazynowe_Zrodlowe);
            this.MenuWidok_OperacjeMagazynowe_Docelowe.Name = "MenuWidok_OperacjeMagazynowe_Docelowe";
            this.MenuWidok_OperacjeMagazynowe_Docelowe.Caption = "Operacje magazynowe - docelowe";
            this.PaskiNarzedzi.Items.Add(this.MenuWidok_OperacjeMagazynowe_Docelowe);
            this.barSubItem1.AddItem(this.MenuWidok_OperacjeMagazynowe_Docelowe);
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuEksportuj_Lista.Name = "MenuEksportuj_Lista";
            this.MenuEksportuj_Lista.Caption = "Lista";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_Lista);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_Lista);
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            this.MenuSpecjalne.Caption = "Specjalne";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne);
            this.bar1.AddItem(this.MenuSpecjalne);
            this.MenuSpecjalne_PonownieWyliczKosztMagazymowy.Name = "MenuSpecjalne_PonownieWyliczKosztMagazymowy";
            this.MenuSpecjalne_PonownieWyliczKosztMagazymowy.Caption = "Ponownie wylicz koszt magazynowy";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_PonownieWyliczKosztMagazymowy);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_PonownieWyliczKosztMagazymowy);
            this.MenuSpecjalne_OdwolajSkutek.Name = "MenuSpecjalne_OdwolajSkutek";
            this.MenuSpecjalne_OdwolajSkutek.Caption = "Odwołaj skutek";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_OdwolajSkutek);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_OdwolajSkutek);
            this.MenuSpecjalne_ZmienNumer.Name = "MenuSpecjalne_ZmienNumer";
            this.MenuSpecjalne_ZmienNumer.Caption = "Zmień numer";
            this.PaskiNarzedzi.Items.Add(this.MenuSpecjalne_ZmienNumer);
            this.MenuSpecjalne.AddItem(this.MenuSpecjalne_ZmienNumer);
            this.Przycisk_PrzypiszKEO.Name = "Przycisk_PrzypiszKEO";
            this.Przycisk_PrzypiszKEO.Caption = "Przypisz KEO";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_PrzypiszKEO);
            this.bar3.AddItem(this.Przycisk_PrzypiszKEO);
            this.Przycisk_PrzypiszKEZSEiE.Name = "Przycisk_PrzypiszKEZSEiE";
            this.Przycisk_PrzypiszKEZSEiE.Caption = "Przypisz KEZSEiE";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_PrzypiszKEZSEiE);
            this.bar3.AddItem(this.Przycisk_PrzypiszKEZSEiE);
            this.Przycisk_PrzypiszZrodlowaKEZSEiE.Name = "Przycisk_PrzypiszZrodlowaKEZSEiE";
            this.Przycisk_PrzypiszZrodlowaKEZSEiE.Caption = "Przypisz źródłową KEZSEiE";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_PrzypiszZrodlowaKEZSEiE);
            this.bar3.AddItem(this.Przycisk_PrzypiszZrodlowaKEZSEiE);
            this.Przycisk_UsunPowiazaniaKEO.Name = "Przycisk_UsunPowiazaniaKEO";
            this.Przycisk_UsunPowiazaniaKEO.Caption = "Usuń powiązania KEO";
            this.PaskiNarzedzi.Items.Add(this.Przycisk_UsunPowiazaniaKEO);
            this.bar3.AddItem(this.Przycisk_UsunPowiazaniaKEO);
            this.MenuKartyEwidencji.Name = "MenuKartyEwidencji";
            this.MenuKartyEwidencji.Caption = "Karty ewidencji";
            this.PaskiNarzedzi.Items.Add(this.MenuKartyEwidencji);
            this.bar3.AddItem(this.MenuKartyEwidencji);
            this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa.Name = "MenuKartyEwidencji_UsunPowiazanie_Zrodlowa";
            this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa.Caption = "Usuń powiązanie - źródłowa";
            this.PaskiNarzedzi.Items.Add(this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa);
            this.MenuKartyEwidencji.AddItem(this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa);
            this.MenuKartyEwidencji_UsunPowiazanie_Docelowa.Name = "MenuKartyEwidencji_UsunPowiazanie_Docelowa";
            this.MenuKartyEwidencji_UsunPowiazanie_Docelowa.Caption = "Usuń powiązanie - docelowa";
            this.PaskiNarzedzi.Items.Add(this.MenuKartyEwidencji_UsunPowiazanie_Docelowa);
            this.MenuKartyEwidencji.AddItem(this.MenuKartyEwidencji_UsunPowiazanie_Docelowa);
            this.Dane.ObjectType = typeof(xWKPO_Sprzet);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListyPozycji.Name = "WidokListyPozycji";
            this.Lista.LevelTree.Nodes.Add("Pozycje", this.WidokListyPozycji);
            this.Lista.ViewCollection.Add(this.WidokListyPozycji);
            this.Lista.DataSource = this.Dane;
            this.ListaWKPOSprzet_KolumnaNumer.FieldName = "Numer";
            this.ListaWKPOSprzet_KolumnaNumer.Caption = "Numer";
            this.ListaWKPOSprzet_KolumnaNumer.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaNumer);
            this.ListaWKPOSprzet_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaWKPOSprzet_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaWKPOSprzet_KolumnaDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaDataWystawienia);
            this.ListaWKPOSprzet_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.ListaWKPOSprzet_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.ListaWKPOSprzet_KolumnaKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaKodOdpadu);
            this.ListaWKPOSprzet_KolumnaMasaOdpadow.FieldName = "MasaOdpadow";
            this.ListaWKPOSprzet_KolumnaMasaOdpadow.Caption = "Masa odpadów";
            this.ListaWKPOSprzet_KolumnaMasaOdpadow.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaMasaOdpadow);
            this.ListaWKPOSprzet_KolumnaMagazynZrodlowy.FieldName = "MagazynZrodlowy";
            this.ListaWKPOSprzet_KolumnaMagazynZrodlowy.Caption = "Magazyn źródłowy";
            this.ListaWKPOSprzet_KolumnaMagazynZrodlowy.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaMagazynZrodlowy);
            this.ListaWKPOSprzet_KolumnaMagazynDocelowy.FieldName = "MagazynDocelowy";
            this.ListaWKPOSprzet_KolumnaMagazynDocelowy.Caption = "Magazyn docelowy";
            this.ListaWKPOSprzet_KolumnaMagazynDocelowy.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaMagazynDocelowy);
            this.ListaWKPOSprzet_KolumnaNumerKEO.FieldName = "KEO";
            this.ListaWKPOSprzet_KolumnaNumerKEO.Caption = "KEO";
            this.ListaWKPOSprzet_KolumnaNumerKEO.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaNumerKEO);
            this.ListaWKPOSprzet_KolumnaNumerKEZSEiE.FieldName = "KEZSEiE";
            this.ListaWKPOSprzet_KolumnaNumerKEZSEiE.Caption = "KEZSEiE";
            this.ListaWKPOSprzet_KolumnaNumerKEZSEiE.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaNumerKEZSEiE);
            this.colKEZSEiE_Zrodlowa.FieldName = "KEZSEiE_Zrodlowa";
            this.colKEZSEiE_Zrodlowa.Caption = "KEZSEiE źródłowa";
            this.colKEZSEiE_Zrodlowa.Visible = true;
            this.WidokListy.Columns.Add(this.colKEZSEiE_Zrodlowa);
            this.ListaWKPOSprzet_KolumnaKosztMagazynowy.FieldName = "WartoscNetto";
            this.ListaWKPOSprzet_KolumnaKosztMagazynowy.Caption = "Koszt magazynowy";
            this.ListaWKPOSprzet_KolumnaKosztMagazynowy.Visible = true;
            this.WidokListy.Columns.Add(this.ListaWKPOSprzet_KolumnaKosztMagazynowy);
            this.colOddzial.FieldName = "Oddzial";
            this.colOddzial.Caption = "Oddział";
            this.colOddzial.Visible = true;
            this.WidokListy.Columns.Add(this.colOddzial);
            this.ListaWKPOSprzet_Pozycje_KolumnaNazwa.FieldName = "NazwaSprzetu";
            this.ListaWKPOSprzet_Pozycje_KolumnaNazwa.Caption = "Nazwa";
            this.ListaWKPOSprzet_Pozycje_KolumnaNazwa.Visible = true;
            this.WidokListyPozycji.Columns.Add(this.ListaWKPOSprzet_Pozycje_KolumnaNazwa);
            this.ListaWKPOSprzet_Pozycje_KolumnaMasa.FieldName = "MasaOdpadow";
            this.ListaWKPOSprzet_Pozycje_KolumnaMasa.Caption = "Masa";
            this.ListaWKPOSprzet_Pozycje_KolumnaMasa.Visible = true;
            this.WidokListyPozycji.Columns.Add(this.ListaWKPOSprzet_Pozycje_KolumnaMasa);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuWyswietl_DataWystawienia.ItemClick += this.MenuWyswietl_DataWystawienia_ItemClick;
            this.MenuWyswietl_Wszystkie.ItemClick += this.MenuWyswietl_Wszystkie_ItemClick;
            this.MenuWidok_OperacjeMagazynowe_Zrodlowe.ItemClick += this.MenuWidok_OperacjeMagazynowe_Zrodlowe_ItemClick;
            this.MenuWidok_OperacjeMagazynowe_Docelowe.ItemClick += this.MenuWidok_OperacjeMagazynowe_Docelowe_ItemClick;
            this.MenuSpecjalne_PonownieWyliczKosztMagazymowy.ItemClick += this.MenuSpecjalne_PonownieWyliczKosztMagazymowy_ItemClick;
            this.MenuSpecjalne_OdwolajSkutek.ItemClick += this.MenuSpecjalne_OdwolajSkutek_ItemClick;
            this.MenuSpecjalne_ZmienNumer.ItemClick += this.MenuSpecjalne_ZmienNumer_ItemClick;
            this.Przycisk_PrzypiszKEO.ItemClick += this.Przycisk_PrzypiszKEO_ItemClick;
            this.Przycisk_PrzypiszKEZSEiE.ItemClick += this.Przycisk_PrzypiszKEZSEiE_ItemClick;
            this.Przycisk_PrzypiszZrodlowaKEZSEiE.ItemClick += this.Przycisk_PrzypiszZrodlowaKEZSEiE_ItemClick;
            this.Przycisk_UsunPowiazaniaKEO.ItemClick += this.Przycisk_UsunPowiazaniaKEO_ItemClick;
            this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa.ItemClick += this.MenuKartyEwidencji_UsunPowiazanie_Zrodlowa_ItemClick;
            this.MenuKartyEwidencji_UsunPowiazanie_Docelowa.ItemClick += this.MenuKartyEwidencji_UsunPowiazanie_Docelowa_ItemClick;
            this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "ListaWKPOSprzet_Okno";
            this.Text = "Karty przekazania odpadów - sprzęt";
            this.ResumeLayout(false);
        }
    }
}
