/*
 * A list window for internal VAT invoices, showing the XPCollection Dane in a read-only grid.
 * Refresh reloads the collection inside a transaction on Sesje.Dokumenty after dropping the
 * identity map, and most actions end by calling it. Add, edit and multi-edit open forms through
 * Formularze, while delete removes every selected row. Printing re-fetches each invoice and calls
 * its Drukuj. The export menu writes the grid to office or PDF files or sends the visible invoices
 * to Rewizor GT via the InsERT API, one line per VAT rate. The grid layout goes to the registry on
 * close.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo; // Import this namespace to access the UnitOfWork class.
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Allemex.Dodatki;
using Allemex.Wydruki;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Allemex.Podmioty;

namespace Allemex.Odpady.Faktury
{
    public class FVAT_Wewnetrzna_Lista : XtraForm
    {
        /// <summary>
        /// Set to false while a refresh runs and back to true after it; FormClosing saves the
        /// layouts only while it is true.
        /// </summary>
        private bool Zapisuj;

        private IContainer components;
        private BarManager PasekNarzedzi;
        private Bar bar1;
        private BarButtonItem PrzyciskOdswiez;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private XPCollection Dane;
        private GridView WidokListy;
        private GridColumn colNumerFV_Wewnetrznej;
        private GridColumn colDataWystawienia;
        private GridColumn colDataSprzedazy;
        private GridColumn colNumerFV;
        private GridColumn gridColumn1;
        private GridColumn colRazem_Brutto;
        private GridColumn colRazem_Netto;
        private GridColumn colRazem_VAT;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarButtonItem MenuDrukuj_DrukujWybraneDokumenty;
        private BarButtonItem PrzyciskPomoc;
        private GridColumn colDokumentZbiorczy_Opis;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_OPTIMA;
        private BarSubItem MenuWyswietl;
        private BarButtonItem MenuWyswietl_OkresCzasu;
        private BarSubItem MenuUstawienia;
        private BarButtonItem MenuUstawienia_Resetuj;
        private BarButtonItem MenuWyswietl_Wszystkie;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;

        public FVAT_Wewnetrzna_Lista()
        {
            InitializeComponent();

            // The bar manager neither acts as the form's main menu nor allows quick customization
            // of its items.
            PasekNarzedzi.MainMenu = null;
            PasekNarzedzi.AllowQuickCustomization = false;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cleared first so that closing the form while a reload is under way does not store a
            // layout.
            Zapisuj = false;

            // Detail views are collapsed before the reload so none stays open on an object that
            // the reload replaces.
            WidokListy.CollapseAllDetails();

            Sesje.Dokumenty.BeginTransaction();
            // Dropping the identity map makes Reload re-read rows from the database instead of
            // reusing cached objects. Begin/EndDataUpdate keep the grid from redrawing row by row
            // during the load.
            WidokListy.BeginDataUpdate(); Dane.Session.DropIdentityMap();
            Dane.Reload();
            WidokListy.EndDataUpdate();
            Sesje.Dokumenty.CommitTransaction();

            // Multi-selection is switched back on after every reload because delete,
            // print-selected and multi-edit all read GetSelectedRows.
            WidokListy.OptionsSelection.MultiSelect = true;
            WidokListy.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            Zapisuj = true;
        }

        /// <summary>
        /// The dialog gets the whole collection in Add mode; the list is not refreshed afterwards.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Formularze.OtworzFormularz(this.MdiParent, "FVAT_Wewnetrzna_Pozycja",
                Dane, FormularzEdycyjny.Tryb.Dodaj, Sesje.Dokumenty).
                ShowDialog(this);
        }

        /// <summary>
        /// The list is re-read only when the edit dialog closes with OK; Cancel leaves the grid as
        /// it was.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Formularze.OtworzFormularz(this.MdiParent, "FVAT_Wewnetrzna_Pozycja",
                this.WidokListy.GetFocusedRow(), FormularzEdycyjny.Tryb.Modyfikuj, Sesje.Dokumenty).
                ShowDialog(this) == DialogResult.OK)
                PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes every selected invoice, not only the focused one, after one question.
            List<FVAT_Wewnetrzna> Wybrane = new List<FVAT_Wewnetrzna>();
            foreach (int I in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(I) is FVAT_Wewnetrzna zDokument)
                    Wybrane.Add(zDokument);
            if (Wybrane.Count == 0 || !Komunikaty.PytanieTakNie("Czy usunąć zaznaczone dokumenty?"))
                return;
            // The deletion goes through the collection's session, and the refresh that follows
            // drops cached objects and reloads the grid.
            Dane.Session.Delete(Wybrane);
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the Id cell rather than the row object; null means no row is focused, and the
            // cast requires the cell to hold a boxed int.
            object Wartosc = WidokListy.GetFocusedRowCellValue("Id");
            if (null == Wartosc)
                return;
            int Numer = (int)Wartosc;

            // The invoice is fetched again by key from Sesje.Dokumenty so printing works on that
            // session's copy.
            FVAT_Wewnetrzna zDokument = Sesje.Dokumenty.GetObjectByKey<FVAT_Wewnetrzna>(Numer);
            zDokument.Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            object Wartosc = WidokListy.GetFocusedRowCellValue("Id");
            if (null == Wartosc)
                return;
            int Numer = (int)Wartosc;

            FVAT_Wewnetrzna zDokument = Sesje.Dokumenty.GetObjectByKey<FVAT_Wewnetrzna>(Numer);
            zDokument.Drukuj(true);
        }

        /// <summary>
        /// Prints each selected invoice in selection order without preview; rows that are not
        /// invoices, such as group rows, give null and are skipped.
        /// </summary>
        private void MenuDrukuj_DrukujWybraneDokumenty_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (int I in WidokListy.GetSelectedRows())
            {
                FVAT_Wewnetrzna zDokument = WidokListy.GetRow(I) as FVAT_Wewnetrzna;
                if (null != zDokument)
                    zDokument.Drukuj(false);
            }
        }

        private void PrzyciskPomoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// With focused row handle -1 the whole collection is passed on. More than one selected row
        /// opens the form registered under this form's type name in Zbiorczy mode; otherwise it
        /// opens in Modyfikuj mode.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            object Wybrane = Dane;
            if (-1 != WidokListy.FocusedRowHandle)
                Wybrane = WidokListy.GetFocusedRow();

            if (WidokListy.SelectedRowsCount > 1)
                Formularze.OtworzFormularz(this.MdiParent, GetType().Name, Wybrane, FormularzEdycyjny.Tryb.Zbiorczy, Sesje.Dokumenty).
                    ShowDialog(this);
            else
                Formularze.OtworzFormularz(this.MdiParent, GetType().Name, Wybrane, FormularzEdycyjny.Tryb.Modyfikuj, Sesje.Dokumenty).
                    ShowDialog(this);
        }

        private void MenuEksportuj_OPTIMA_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.CollapseAllDetails();

            DialogResult Rozpocznij = XtraMessageBox.Show(
                "Wybrane dokumenty zostaną wyeksportowane do plików formatu \"Rewizor GT\". Proszę podać lokalizację dla wyeksportowanych plików.\n\nRozpocząć eksportowanie?",
                "Rozpocznij eksportowanie wybranych dokumentów?", MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// Opens a dialog with a period-picker panel built from the accounting years in
        /// Sesje.Dokumenty; its callback clicks Refresh, so the grid re-reads after a period is
        /// chosen.
        /// </summary>
        private void MenuWyswietl_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPCollection<xRokObrachunkowy> Okresy = Podmioty.xRokObrachunkowy.PobierzListe(Sesje.Dokumenty);

            XtraForm NoweOkno = Formularze.UtworzOkno(this.MdiParent as XtraForm, "Wybierz okres czasu do prezentacji", Okno.Centrowanie.Center,
                PanelKontrolny.UtworzPanelWyborOkresu(new Action(() =>
                {
                    PrzyciskOdswiez.PerformClick();
                }), Okresy, DateTime.Now, Sesje.Dokumenty, Sesje.Projekty));
            NoweOkno.ShowDialog(this);
        }

        private void FVAT_Wewnetrzna_Lista_Load(object sender, EventArgs e)
        {
            Zapisuj = false;

            Zapisuj = true;

            // Triggers the refresh through the button so the load follows the same path as a user
            // click.
            PrzyciskOdswiez.PerformClick();
        }

        private void FVAT_Wewnetrzna_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layout is stored under the form's type name with "//List" appended, and the
            // window layout under the bare type name; MenuUstawienia_Resetuj reads the grid key
            // back.
            if (Zapisuj)
            {
                // zapis ustawień

                // dla widoków
                WidokListy.OptionsLayout.Columns.StoreVersion = Sesje.Ustawienia.WersjaUkladuOkien;
                WidokListy.SaveLayoutToRegistry(Sesje.Ustawienia.KluczRejestruWidokow + "//" +
                    this.GetType().Name + "//List");
                WidokListy.OptionsLayout.Columns.StoreVersion = Sesje.Ustawienia.WersjaUkladuOkien;

                // dla okna
                this.SaveLayoutToRegistry(Sesje.Ustawienia.KluczRejestruWidokow + "//" +
                    this.GetType().Name);
            }
        }

        /// <summary>
        /// Restores the layout last saved on closing, not a built-in default; before any save there
        /// is nothing to restore.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.RestoreLayoutFromRegistry(Sesje.Ustawienia.KluczRejestruWidokow + "//" +
                this.GetType().Name + "//List");
        }

        private void MenuWyswietl_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing Criteria removes any period filter, so the refresh loads every invoice.
            Dane.Criteria = null;

            PrzyciskOdswiez.PerformClick();
        }

        /// <summary>
        /// Only colNumerFV_Wewnetrznej has SortMode Custom, so the grid raises this event for the
        /// Numer column and orders it by NumeryDokumentow.Porownaj rather than by plain text
        /// comparison.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Numer")
            {
                e.Result = NumeryDokumentow.Porownaj(e.Value1, e.Value2);
            }
            e.Handled = true;
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsERT.DkrDokument WzorzecDokumentu = null;

            // Picks the first registered InsERT document template whose name is "faktura" (any
            // case) and whose byte key is 7; without one the export ends silently.
            foreach (KeyValuePair<Tuple<String, Byte>, InsERT.DkrDokument> Para in InsERT_Pomoc.WzorceDokumentow)
            {
                if (
                    (Para.Key.Item1.ToLower() == "faktura") &&
                    (Para.Key.Item2 == 7)
                    )
                {
                    WzorzecDokumentu = Para.Value;
                    break;
                }
            }

            if (null == WzorzecDokumentu)
                return;

            // Nothing is exported unless the options window closes with OK.
            bool Importuj = Formularze.WyswietlOknoWyborcze(typeof(ImportowanieWFormacieRewizorGT)) == DialogResult.OK;
            if (Importuj)
            {
                Int32 Licznik = 0;
                Sesje.Dokumenty.BeginTransaction();

                try
                { 
                    // The Rewizor GT connection is opened with the serial, authorization and
                    // producer values from project data.
                    InsERT.Gt.OpenWithOdbudowaSlownikow(Sesje.Projekty.PobierzDaneL("#SERIAL"), 
                        Sesje.Projekty.PobierzDaneL("#AUTORYZACJA"), Sesje.Projekty.PobierzDaneL("#PRODUCENT"));

                    // RowCount covers the rows the grid currently shows, so filters and the period
                    // choice limit what is exported.
                    for (int I = 0; I < WidokListy.RowCount; I++)
                    {
                        FVAT_Wewnetrzna WyeksportowanyDokument = (FVAT_Wewnetrzna)WidokListy.GetRow(I);
                        // The summary is built just before use and cleared after the document is
                        // released, so PodsumowanieVAT holds data only during its own export step.
                        WyeksportowanyDokument.PodsumowanieVAT = WyeksportowanyDokument.PodajPodsumowanieVAT();

                        InsERT.DkrDokument FakturaWInsERT = InsERT.Gt.GetFactory().Dokumenty.DkrDokument.PobierzWzorzec();

                        // Dates and both numbers go into named FK module properties of the new
                        // InsERT document.
                        FakturaWInsERT.AsObiekt.SetProperty(InsERT_Pomoc.GetEnum(typeof(InsERT._ModulFKSRK), "FK"), "DataSprzedaz",
                            WyeksportowanyDokument.DataSprzedazy, null);
                        FakturaWInsERT.AsObiekt.SetProperty(InsERT_Pomoc.GetEnum(typeof(InsERT._ModulFKSRK), "FK"), "DataOperacji",
                            WyeksportowanyDokument.DataWystawienia, null);
                        FakturaWInsERT.AsObiekt.SetProperty(InsERT_Pomoc.GetEnum(typeof(InsERT._ModulFKSRK), "FK"), "NumerFaktury",
                            WyeksportowanyDokument.NumerFVAT, null);
                        FakturaWInsERT.AsObiekt.SetProperty(InsERT_Pomoc.GetEnum(typeof(InsERT._ModulFKSRK), "FK"), "NumerWniosku",
                            WyeksportowanyDokument.Numer, null);

                        WzorzecDokumentu.AsObiekt.Fill(FakturaWInsERT.Operator);
                        WzorzecDokumentu.LicencjaModul_Komunikat(FakturaWInsERT, false);
                        
                        if (null != WyeksportowanyDokument.Kontrahent)
                        {
                            WzorzecDokumentu.LicencjaModul_Komunikat(FakturaWInsERT, false);
                            FakturaWInsERT.Kontrahent = WyeksportowanyDokument.Kontrahent.NumerKontrahentaINSERT;
                        }

                        int IndeksPozycjiVAT = 0;
                        // One InsERT line per VAT rate name, with quantity "1" and the summed
                        // values of that rate.
                        foreach (PozycjaPodsumowaniaVAT P in WyeksportowanyDokument.PodsumowanieVAT)
                        {
                            InsERT.DkrPozycja NowaPozycja = (InsERT.DkrPozycja)(
                                FakturaWInsERT.Pozycje.Dodaj(InsERT.InsERTAPILib.wykModulFKSRK.fkPozycja));

                            NowaPozycja.TypCeny = FakturaWInsERT.TypCeny;
                            NowaPozycja.Ilosc = "1";
                            // Amounts are formatted with two decimals and stripped of every
                            // character outside StaleGlobalne.CyfryLiczbowe, so thousands
                            // separators or other symbols do not reach InsERT.
                            NowaPozycja.WartNetto = Docelowe_Narzedzia.UsunWszystkieZnakiPoza
                                (P.Netto.ToString("0.00"), StaleGlobalne.CyfryLiczbowe);
                            NowaPozycja.Stawka = P.VAT.ToString("0.00");
                            NowaPozycja.WartVAT = Docelowe_Narzedzia.UsunWszystkieZnakiPoza
                                (P.VAT.ToString("0.00"), StaleGlobalne.CyfryLiczbowe);
                            NowaPozycja.WartBrutto = Docelowe_Narzedzia.UsunWszystkieZnakiPoza
                                (P.Brutto.ToString("0.00"), StaleGlobalne.CyfryLiczbowe);

                            IndeksPozycjiVAT++;
                        }

                        FakturaWInsERT.Przelicz();
                        // Only a positive result from Zapisz counts as exported; the document is
                        // released either way.
                        if (FakturaWInsERT.Zapisz() > 0)
                            Licznik++;
                        FakturaWInsERT.Zwolnij();
                        
                        WyeksportowanyDokument.PodsumowanieVAT.Clear();
                    }

                    Sesje.Dokumenty.CommitTransaction();
                }
                catch (Exception Wyjatek)
                {
                    // Any failure rolls back the Sesje.Dokumenty transaction and shows the error,
                    // but the documents already saved in Rewizor GT stay there and are still
                    // counted below.
                    Sesje.Dokumenty.RollbackTransaction();
                    Formularze.BladDanych(Wyjatek, this);
                }

                // The InsERT connection is closed after success and failure alike, if one is
                // active.
                if (null != InsERT.Gt.GetActiveInstance())
                    InsERT.Gt.Close();

                XtraMessageBox.Show("Wyeksportowano " + Licznik.ToString() +
                    " dokumentów do programu \"Rewizor GT\".", "Operacja zakończona",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each of the five file exports asks for a path and writes the grid as currently shown;
        /// Cancel writes nothing.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog OknoZapisu = new SaveFileDialog();
            OknoZapisu.Title = "Wskaż lokalizację dla wyeksportowanej listy";
            OknoZapisu.Filter = "Pliki *.xls|*.xls";
            OknoZapisu.DefaultExt = ".xls";

            if (DialogResult.OK == OknoZapisu.ShowDialog(this))
                WidokListy.ExportToXls(OknoZapisu.FileName);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog OknoZapisu = new SaveFileDialog();
            OknoZapisu.Title = "Wskaż lokalizację dla wyeksportowanej listy";
            OknoZapisu.Filter = "Pliki *.xlsx|*.xlsx";
            OknoZapisu.DefaultExt = ".xlsx";

            if (DialogResult.OK == OknoZapisu.ShowDialog(this))
                WidokListy.ExportToXlsx(OknoZapisu.FileName);
        }

        /// <summary>
        /// The DOC menu item writes RTF through ExportToRtf with an .rtf filter.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog OknoZapisu = new SaveFileDialog();
            OknoZapisu.Title = "Wskaż lokalizację dla wyeksportowanej listy";
            OknoZapisu.Filter = "Pliki *.rtf|*.rtf";
            OknoZapisu.DefaultExt = ".rtf";

            if (DialogResult.OK == OknoZapisu.ShowDialog(this))
                WidokListy.ExportToRtf(OknoZapisu.FileName);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog OknoZapisu = new SaveFileDialog();
            OknoZapisu.Title = "Wskaż lokalizację dla wyeksportowanej listy";
            OknoZapisu.Filter = "Pliki *.docx|*.docx";
            OknoZapisu.DefaultExt = ".docx";

            if (DialogResult.OK == OknoZapisu.ShowDialog(this))
                WidokListy.ExportToDocx(OknoZapisu.FileName);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog OknoZapisu = new SaveFileDialog();
            OknoZapisu.Title = "Wskaż lokalizację dla wyeksportowanej listy";
            OknoZapisu.Filter = "Pliki *.pdf|*.pdf";
            OknoZapisu.DefaultExt = ".pdf";

            if (DialogResult.OK == OknoZapisu.ShowDialog(this))
                WidokListy.ExportToPdf(OknoZapisu.FileName);
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager and the Dane collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: one toolbar, a grid bound to Dane of type FVAT_Wewnetrzna, the
        /// view set to read-only with multi-selection, and the Numer column given custom sorting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_DrukujWybraneDokumenty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_OPTIMA = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_RewizorGT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyswietl_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPomoc = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumerFV_Wewnetrznej = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazem_Netto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazem_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazem_Brutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentZbiorczy_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PasekNarzedzi
            // 
            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.MenuDrukuj_DrukujWybraneDokumenty,
            this.MenuEksportuj,
            this.MenuEksportuj_OPTIMA,
            this.MenuEksportuj_RewizorGT,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.MenuWyswietl,
            this.MenuWyswietl_OkresCzasu,
            this.MenuWyswietl_Wszystkie,
            this.MenuUstawienia,
            this.MenuUstawienia_Resetuj,
            this.PrzyciskPomoc});
            this.PasekNarzedzi.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPomoc, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.ImageOptions.ImageUri.Uri = "Refresh";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.ImageOptions.ImageUri.Uri = "Add";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.ImageOptions.ImageUri.Uri = "Edit";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.ImageOptions.ImageUri.Uri = "Delete";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.ImageOptions.ImageUri.Uri = "Print";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_DrukujWybraneDokumenty, true)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.ImageOptions.ImageUri.Uri = "Print";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.ImageOptions.ImageUri.Uri = "Preview";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_DrukujWybraneDokumenty
            // 
            this.MenuDrukuj_DrukujWybraneDokumenty.Caption = "Drukuj wybrane dokumenty";
            this.MenuDrukuj_DrukujWybraneDokumenty.Id = 7;
            this.MenuDrukuj_DrukujWybraneDokumenty.ImageOptions.ImageUri.Uri = "PrintDialog";
            this.MenuDrukuj_DrukujWybraneDokumenty.Name = "MenuDrukuj_DrukujWybraneDokumenty";
            this.MenuDrukuj_DrukujWybraneDokumenty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_DrukujWybraneDokumenty_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 8;
            this.MenuEksportuj.ImageOptions.ImageUri.Uri = "Export";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_OPTIMA),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_RewizorGT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MenuEksportuj_OPTIMA
            // 
            this.MenuEksportuj_OPTIMA.Caption = "Do programu OPTIMA";
            this.MenuEksportuj_OPTIMA.Id = 9;
            this.MenuEksportuj_OPTIMA.Name = "MenuEksportuj_OPTIMA";
            this.MenuEksportuj_OPTIMA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_OPTIMA_ItemClick);
            // 
            // MenuEksportuj_RewizorGT
            // 
            this.MenuEksportuj_RewizorGT.Caption = "Do programu Rewizor GT";
            this.MenuEksportuj_RewizorGT.Id = 10;
            this.MenuEksportuj_RewizorGT.Name = "MenuEksportuj_RewizorGT";
            this.MenuEksportuj_RewizorGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_RewizorGT_ItemClick);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Do pliku XLS";
            this.MenuEksportuj_XLS.Id = 11;
            this.MenuEksportuj_XLS.ImageOptions.ImageUri.Uri = "ExportToXLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Do pliku XLSX";
            this.MenuEksportuj_XLSX.Id = 12;
            this.MenuEksportuj_XLSX.ImageOptions.ImageUri.Uri = "ExportToXLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "Do pliku DOC";
            this.MenuEksportuj_DOC.Id = 13;
            this.MenuEksportuj_DOC.ImageOptions.ImageUri.Uri = "ExportToRTF";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "Do pliku DOCX";
            this.MenuEksportuj_DOCX.Id = 14;
            this.MenuEksportuj_DOCX.ImageOptions.ImageUri.Uri = "ExportToDOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Do pliku PDF";
            this.MenuEksportuj_PDF.Id = 15;
            this.MenuEksportuj_PDF.ImageOptions.ImageUri.Uri = "ExportToPDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuWyswietl
            // 
            this.MenuWyswietl.Caption = "Wyświetl";
            this.MenuWyswietl.Id = 16;
            this.MenuWyswietl.ImageOptions.ImageUri.Uri = "Filter";
            this.MenuWyswietl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_OkresCzasu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_Wszystkie)});
            this.MenuWyswietl.Name = "MenuWyswietl";
            this.MenuWyswietl.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MenuWyswietl_OkresCzasu
            // 
            this.MenuWyswietl_OkresCzasu.Caption = "Okres czasu...";
            this.MenuWyswietl_OkresCzasu.Id = 17;
            this.MenuWyswietl_OkresCzasu.Name = "MenuWyswietl_OkresCzasu";
            this.MenuWyswietl_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_OkresCzasu_ItemClick);
            // 
            // MenuWyswietl_Wszystkie
            // 
            this.MenuWyswietl_Wszystkie.Caption = "Wszystkie";
            this.MenuWyswietl_Wszystkie.Id = 18;
            this.MenuWyswietl_Wszystkie.Name = "MenuWyswietl_Wszystkie";
            this.MenuWyswietl_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWyswietl_Wszystkie_ItemClick);
            // 
            // MenuUstawienia
            // 
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.Id = 19;
            this.MenuUstawienia.ImageOptions.ImageUri.Uri = "Customization";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            this.MenuUstawienia.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MenuUstawienia_Resetuj
            // 
            this.MenuUstawienia_Resetuj.Caption = "Przywróć układ listy";
            this.MenuUstawienia_Resetuj.Id = 20;
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            // 
            // PrzyciskPomoc
            // 
            this.PrzyciskPomoc.Caption = "Pomoc";
            this.PrzyciskPomoc.Id = 21;
            this.PrzyciskPomoc.ImageOptions.ImageUri.Uri = "Info";
            this.PrzyciskPomoc.Name = "PrzyciskPomoc";
            this.PrzyciskPomoc.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrzyciskPomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPomoc_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PasekNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Manager = this.PasekNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.PasekNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 476);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 24);
            this.barDockControlRight.Manager = this.PasekNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 476);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 24);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PasekNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(900, 476);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Faktury.FVAT_Wewnetrzna);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumerFV_Wewnetrznej,
            this.colDataWystawienia,
            this.colDataSprzedazy,
            this.colNumerFV,
            this.gridColumn1,
            this.colRazem_Netto,
            this.colRazem_VAT,
            this.colRazem_Brutto,
            this.colDokumentZbiorczy_Opis});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumerFV_Wewnetrznej
            // 
            this.colNumerFV_Wewnetrznej.Caption = "Numer";
            this.colNumerFV_Wewnetrznej.FieldName = "Numer";
            this.colNumerFV_Wewnetrznej.Name = "colNumerFV_Wewnetrznej";
            this.colNumerFV_Wewnetrznej.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colNumerFV_Wewnetrznej.Visible = true;
            this.colNumerFV_Wewnetrznej.VisibleIndex = 0;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // colDataSprzedazy
            // 
            this.colDataSprzedazy.Caption = "Data sprzedaży";
            this.colDataSprzedazy.FieldName = "DataSprzedazy";
            this.colDataSprzedazy.Name = "colDataSprzedazy";
            this.colDataSprzedazy.Visible = true;
            this.colDataSprzedazy.VisibleIndex = 2;
            // 
            // colNumerFV
            // 
            this.colNumerFV.Caption = "Numer FVAT";
            this.colNumerFV.FieldName = "NumerFVAT";
            this.colNumerFV.Name = "colNumerFV";
            this.colNumerFV.Visible = true;
            this.colNumerFV.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.FieldName = "Kontrahent";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // colRazem_Netto
            // 
            this.colRazem_Netto.Caption = "Razem netto";
            this.colRazem_Netto.DisplayFormat.FormatString = "n2";
            this.colRazem_Netto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRazem_Netto.FieldName = "Razem_Netto";
            this.colRazem_Netto.Name = "colRazem_Netto";
            this.colRazem_Netto.Visible = true;
            this.colRazem_Netto.VisibleIndex = 5;
            // 
            // colRazem_VAT
            // 
            this.colRazem_VAT.Caption = "Razem VAT";
            this.colRazem_VAT.DisplayFormat.FormatString = "n2";
            this.colRazem_VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRazem_VAT.FieldName = "Razem_VAT";
            this.colRazem_VAT.Name = "colRazem_VAT";
            this.colRazem_VAT.Visible = true;
            this.colRazem_VAT.VisibleIndex = 6;
            // 
            // colRazem_Brutto
            // 
            this.colRazem_Brutto.Caption = "Razem brutto";
            this.colRazem_Brutto.DisplayFormat.FormatString = "n2";
            this.colRazem_Brutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRazem_Brutto.FieldName = "Razem_Brutto";
            this.colRazem_Brutto.Name = "colRazem_Brutto";
            this.colRazem_Brutto.Visible = true;
            this.colRazem_Brutto.VisibleIndex = 7;
            // 
            // colDokumentZbiorczy_Opis
            // 
            this.colDokumentZbiorczy_Opis.Caption = "Dokument zbiorczy";
            this.colDokumentZbiorczy_Opis.FieldName = "DokumentZbiorczy_Opis";
            this.colDokumentZbiorczy_Opis.Name = "colDokumentZbiorczy_Opis";
            this.colDokumentZbiorczy_Opis.Visible = true;
            this.colDokumentZbiorczy_Opis.VisibleIndex = 8;
            // 
            // FVAT_Wewnetrzna_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FVAT_Wewnetrzna_Lista";
            this.Text = "Faktury VAT wewnętrzne";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FVAT_Wewnetrzna_Lista_FormClosing);
            this.Load += new System.EventHandler(this.FVAT_Wewnetrzna_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
