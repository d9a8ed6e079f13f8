/*
 * Lists delivery documents from an XPO collection in a DevExpress grid and drives the work done
 * with them: adding and modifying through DokumentDostawy_Edytuj, deleting, switching a document's
 * kind, exporting the grid to XLS, XLSX or PDF, printing, and previewing reports. The add and
 * modify handlers begin a transaction on Controller.Session before opening the editor. They commit
 * or roll it back in the editor's FormClosed handler, depending on its Zapisuj flag and on whether
 * its Dane holds a DokumentDostawy. Report handlers copy sorting into the shared Dane collection,
 * which the reports then use as their data source. The grid layout is restored from an XML file on
 * load, saved to it on closing, and the file is deleted on reset.
 */
using DevExpress.Xpo;
using DevExpress.XtraMap;
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Akcyza
{
    public partial class DokumentDostawy_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Flaga za pomocą której informujemy zachowanie formy po jej zamknięciu. Ustawiając ją na False - informujemy formę "nadrzędną" że Potwierdziliśmy zawartość formy.
        /// </summary>
        Boolean Zapisuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// The collection behind the list: the handlers reload it after saves and deletes, re-sort
        /// it in place and hand it to reports as their data source.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colTypDokumentu_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWysylki;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colZatwierdzony;
        private DevExpress.XtraGrid.Columns.GridColumn colUproszczony;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Miesieczne_Opole;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_SzablonUproszczony;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_SzablonUproszczony_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ResetujListe;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zatwierdz;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn cmbOddzial;

        /// <summary>
        /// Only runs the designer setup; the saved grid layout is applied later, in the Load
        /// handler.
        /// </summary>
        public DokumentDostawy_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the only handler that checks Dane for null; the others use it directly.
            if (Dane != null)
            {
                Dane.Reload();
            }
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The transaction is opened before the editor so that whatever the editor changes can
            // be committed or rolled back as a whole in the FormClosed handler below.
            Controller.Session.BeginTransaction();
            DokumentDostawy_Edytuj Formularz0 = new DokumentDostawy_Edytuj();
            Formularz0.Stan = Stany.Dodawanie;
            // The editor gets the collection itself, not a document; the cast in the handler only
            // succeeds if the editor replaces its Dane with a DokumentDostawy, otherwise the
            // transaction is rolled back.
            Formularz0.Dane = Dane;
            Formularz0.FormClosed += new FormClosedEventHandler((back, ex) =>
            {
                DokumentDostawy Dane_Dokument = Formularz0.Dane as DokumentDostawy;
                // Zapisuj false means the editor confirmed (see the flag's summary); both
                // conditions are needed to save, so cancelling or leaving no document in Dane ends
                // in a rollback.
                if (Formularz0.Zapisuj == false && Dane_Dokument != null)
                {
                    // Zapis danych do bazy poprzez Xpo.
                    Dane_Dokument.Save();

                    // Umożliwiamy połączenie i zapis danych ze wstawek z danymi dokumentów.
                    // (The commit comes before the reload: reloaded inside the open transaction
                    // the list read the store without the new document.)
                    Controller.Session.CommitTransaction();

                    // Ponowne zapytanie narzędzi o informacje z bazy danych.
                    Dane.Reload();

                    // Trzeba znaleźć w Datasource odpowiednik obiektu nowo-dodanego
                    System.Type Typ = Dane_Dokument.GetType();
                    // The key is read by reflection as the property named "Id"; if the class
                    // renames its key, GetProperty returns null and the next line throws.
                    System.Reflection.PropertyInfo PolaObiektu = Typ.GetProperty("Id");
                    // Finds the row whose Id column equals the saved document's key and focuses
                    // it, so the new document is selected after the reload.
                    Int32 ElementOBJT = WidokListy.LocateByValue(PolaObiektu.Name, PolaObiektu.GetValue(Dane_Dokument,null));
                    WidokListy.FocusedRowHandle = ElementOBJT;
                }
                else
                {
                    // Wycofujemy zmiany brakiem zapisu danych transakcji.
                    Controller.Session.RollbackTransaction();
                }
            });
            // Modal call: by the time ShowDialog returns, the FormClosed handler above has already
            // committed or rolled back.
            Formularz0.ShowDialog();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Controller.Session.BeginTransaction();
            DokumentDostawy_Edytuj Formularz0 = new DokumentDostawy_Edytuj();
            Formularz0.Stan = Stany.Modyfikowanie;
            // With no focused row GetRow gives no document, so the cast in the handler yields null
            // and the transaction is rolled back without saving anything.
            Formularz0.Dane = WidokListy.GetRow(WidokListy.FocusedRowHandle);
            Formularz0.FormClosed += new FormClosedEventHandler((back, ex) =>
            {
                DokumentDostawy Dane_Dokument = Formularz0.Dane as DokumentDostawy;
                if (Formularz0.Zapisuj == false && Dane_Dokument != null)
                {
                    // Zapis danych do bazy poprzez Xpo.
                    Dane_Dokument.Save();

                    // Umożliwiamy połączenie i zapis danych ze wstawek z danymi dokumentów.
                    Controller.Session.CommitTransaction();

                    // Ponowne zapytanie narzędzi o informacje z bazy danych.
                    Dane.Reload();
                }
                else
                {
                    // Wycofujemy zmiany brakiem zapisu danych transakcji.
                    Controller.Session.RollbackTransaction();
                }
            });
            Formularz0.ShowDialog();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            // A negative handle (no row focused, or a group row) closes the whole list form
            // instead of deleting.
            if (WidokListy.FocusedRowHandle < 0) { Close(); return; }
            DokumentDostawy Pozycja1 = WidokListy.GetRow(WidokListy.FocusedRowHandle) as DokumentDostawy;

            // The number shown is the row handle plus one, so the first row in the view's current
            // order is shown as 1.
            DialogResult Odp = MessageBox.Show("Czy chcesz usunąć L.P.:" + (WidokListy.FocusedRowHandle+1) + " ?\nOsobiście jestem na TAK.", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Odp == DialogResult.Yes)
            {
                // Deleted and reloaded directly, without the transaction pair used by add and
                // modify.
                Pozycja1.Delete();
                Dane.Reload();
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The modify handler uses neither sender nor arguments, so nulls are passed.
            PrzyciskModyfikuj_ItemClick(null, null);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            // A fixed file name in the documents folder, so each export overwrites the previous
            // file of the same type.
            String Sciezka = PomocnikEksportow.KatalogDokumenty + "\\Akcyza.xls";
            Info.Text = "Trwa zapisywanie do pliku ...";
            // Lets the form repaint so the status text is visible before the export blocks the UI
            // thread.
            Application.DoEvents();
            WidokListy.ExportToXls(Sciezka);
            Info.Text = "Trwa otwieranie pliku ...";
            Application.DoEvents();
            PomocnikEksportow.Otworz(Sciezka);
            Info.Text = "";
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            String Sciezka = PomocnikEksportow.KatalogDokumenty + "\\Akcyza.xlsx";
            Info.Text = "Trwa zapisywanie do pliku ...";
            Application.DoEvents();
            WidokListy.ExportToXlsx(Sciezka);
            Info.Text = "Trwa otwieranie pliku ...";
            Application.DoEvents();
            PomocnikEksportow.Otworz(Sciezka);
            Info.Text = "";
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            String Sciezka = PomocnikEksportow.KatalogDokumenty + "\\Akcyza.pdf";
            Info.Text = "Trwa zapisywanie do pliku ...";
            Application.DoEvents();
            WidokListy.ExportToPdf(Sciezka);
            Info.Text = "Trwa otwieranie pliku ...";
            Application.DoEvents();
            PomocnikEksportow.Otworz(Sciezka);
            Info.Text = "";
        }

        /// <summary>
        /// Prints by exporting the grid to Akcyza.pdf, the same file the PDF export writes, and
        /// passing it to DrukujPlik.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            String Sciezka = PomocnikEksportow.KatalogDokumenty + "\\Akcyza.pdf";
            Info.Text = "Trwa zapisywanie do pliku ...";
            Application.DoEvents();
            WidokListy.ExportToPdf(Sciezka);
            Info.Text = "Trwa wysyłanie wydruku PDF do drukarki domyślnej ...";
            Application.DoEvents();
            PomocnikEksportow.DrukujPlik(Sciezka);
            Info.Text = "";
        }

        /// <summary>
        /// Builds the XtraReport1_Akcyza preview from Dane sorted like the grid, then may open the
        /// postal-code form with the codes the report gathered.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            Info.Text = "Trwa tworzenie raportu ...";
            Application.DoEvents();
            // Odwołanie do źródła danych.
            XPCollection Lista_Z_Wybranymi = Dane;
            Lista_Z_Wybranymi.Sorting.Clear();

            // Filtrujemy dane na postawie sortowania widoku.
            Boolean ItemNotFound = false;
            // Walks the columns in collection order, not in sort priority; e.g. with Numer
            // ascending and DataWystawienia descending, and Numer first in Columns, Sorting
            // becomes [Numer Asc, DataWystawienia Desc].
            foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn1 in WidokListy.Columns)
            {
                if (!WidokListy.GroupedColumns.Contains(GridColumn1))
                {
                    if (GridColumn1.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {

                        DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                        Zbiorka.Add(new DevExpress.Xpo.SortProperty(GridColumn1.FieldName, GridColumn1.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ?
                                                                                        DevExpress.Xpo.DB.SortingDirection.Ascending : DevExpress.Xpo.DB.SortingDirection.Descending));
                        // Zbiorka is built fresh with a single property, so this loop adds exactly
                        // that one sort.
                        foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);
                    }
                }
                else
                {
                    if (!ItemNotFound)
                    {
                        // For grouped columns, only checks whether row handle 0 holds DBNull in
                        // that column; once a DBNull is found the flag stays true and later
                        // grouped columns are not checked.
                        ItemNotFound = WidokListy.GetRowCellValue(0, GridColumn1.FieldName) is DBNull;
                    }
                }
            }
            if (ItemNotFound)
            {
                try
                {
                    // Prefetch runs only when that DBNull was seen; a failure is shown to the user
                    // and the report is still built.
                    Dane.PrefetchPropertyValues();
                }
                catch (Exception Blad)
                {
                    Base.mWindowsMsg.PokazBlad("Nieudana pobranie danych z bazy!", "Szczegóły:", Blad);
                }
            }

            // Przypisujemy zebrane dane do raportu jako źródło danych.
            WidokListy.RefreshData();
            XtraReport1_Akcyza Raport = new XtraReport1_Akcyza();
            Raport.DataSource = Lista_Z_Wybranymi;
            Raport.ShowPreviewDialog();
            if (Base.mWindowsMsg.PokazPytanie("Czy wyszukane gminy wymagają\nprzypisania kodów pocztowych?") == true)
            {
                Info.Text = "Trwa zbieranie kodów pocztowych ...";
                Application.DoEvents();
                // The form gets the report's CodesPostal, read after the preview closed, and the
                // same collection that fed the report.
                RaportDlaClientow_PrzypisywanieKodowPocztowych Formularz1 = new RaportDlaClientow_PrzypisywanieKodowPocztowych(Raport.CodesPostal, Lista_Z_Wybranymi);
                Formularz1.ShowDialog();
            }
            // Clears only the local reference; Dane keeps the sorting set above.
            Lista_Z_Wybranymi = null;
            Info.Text = "";
        }

        /// <summary>
        /// Builds the monthly report for a date range computed from today. The view filter uses
        /// Controller.Stale[7,0], and whether the filtered view has rows decides which question is
        /// asked.
        /// </summary>
        private void MenuRaporty_Miesieczne_Opole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime PierwszyDzien;
            DateTime OstatniDzien;
            String NazwaOkresu;
            DateTime Teraz = DateTime.Now;
            // On day 1 the range is the whole previous month; e.g. run on 1 April: first = 1 March
            // 00:00:00, last = 1 March plus a month minus a day = 31 March 23:59:59. On any other
            // day it runs from the first of this month to today at 23:59:59.
            if (Teraz.Day == 1)
            {
                PierwszyDzien = DateTime.Now.AddMonths(-1);
                PierwszyDzien = new DateTime(PierwszyDzien.Year, PierwszyDzien.Month, 1, 0, 0, 0);
                OstatniDzien = PierwszyDzien.AddMonths(1).AddDays(-1);
                OstatniDzien = new DateTime(OstatniDzien.Year, OstatniDzien.Month, OstatniDzien.Day, 23, 59, 59);
            }
            else
            {
                PierwszyDzien = DateTime.Now;
                PierwszyDzien = new DateTime(PierwszyDzien.Year, PierwszyDzien.Month, 1, 0, 0, 0);
                OstatniDzien = DateTime.Now;
                OstatniDzien = new DateTime(OstatniDzien.Year, OstatniDzien.Month, OstatniDzien.Day, 23, 59, 59);
            }
            NazwaOkresu = String.Empty;
            // The user's grouping, filters and sorting are removed here and are not restored after
            // the report.
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();
            // This filter stays on the view after the method; RowCount right after it decides the
            // branch below.
            WidokListy.ActiveFilter.NonColumnFilter = "[RodzajDokumentu!e('"+Controller.Stale[7,0]+"')]";
            WidokListy.Columns["Numer"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // No rows: on yes the report is built anyway, with FiltrujRodzajDokumentu_Usun
            // removing the document kind named in that call; on no nothing happens.
            if (WidokListy.RowCount == 0)
            {
                if (Allemex.Base.mWindowsMsg.PokazPytanie("Raport: Miesięczny wykaz dostaw piwa na terenie województwa opolskiego " + NazwaOkresu + "\nNie znaleziono żadnego dokumentu wycofania.\nCzy przygotować bez dokumentów wycofania"))
                {
                    Info.Text = "Trwa tworzenie raportu ...";
                    Application.DoEvents();
                    // Odwołanie do źródła danych.
                    XPCollection Lista_Z_Wybranymi = Dane;
                    Lista_Z_Wybranymi.Sorting.Clear();

                    // Filtrujemy dane na postawie sortowania widoku.
                    DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                    // Sorting is fixed to Numer ascending here, whatever the view's columns say.
                    Zbiorka.Add(new DevExpress.Xpo.SortProperty("Numer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);

                    // Przypisujemy zebrane dane do raportu jako źródło danych.
                    WidokListy.RefreshData();
                    XtraReport1_Akcyza Raport = new XtraReport1_Akcyza();
                    // The date range is given to the report itself; Dane is not filtered by it.
                    Raport.FiltrujLata(PierwszyDzien, OstatniDzien);
                    Raport.FiltrujRodzajDokumentu_Usun("Dokument Wycofania");
                    Raport.DataSource = Lista_Z_Wybranymi;
                    Raport.ShowPreviewDialog();
                    if (Base.mWindowsMsg.PokazPytanie("Czy wyszukane gminy wymagają\nprzypisania kodów pocztowych?") == true)
                    {
                        Info.Text = "Trwa zbieranie kodów pocztowych ...";
                        Application.DoEvents();
                        RaportDlaClientow_PrzypisywanieKodowPocztowych Formularz1 = new RaportDlaClientow_PrzypisywanieKodowPocztowych(Raport.CodesPostal, Lista_Z_Wybranymi);
                        Formularz1.ShowDialog();
                    }
                    Lista_Z_Wybranymi = null;
                    Info.Text = "";
                }
            }
            else if (Allemex.Base.mWindowsMsg.PokazPytanie("Raport: Miesięczny wykaz dostaw piwa na terenie województwa opolskiego " + NazwaOkresu + "\nCzy dane z dokumentu wycofania uwzględniać w tym zestawieniu ?"))
            {
                Info.Text = "Trwa tworzenie raportu ...";
                Application.DoEvents();
                // Odwołanie do źródła danych.
                XPCollection Lista_Z_Wybranymi = Dane;
                Lista_Z_Wybranymi.Sorting.Clear();

                // Filtrujemy dane na postawie sortowania widoku.
                DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                Zbiorka.Add(new DevExpress.Xpo.SortProperty("Numer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);

                // Przypisujemy zebrane dane do raportu jako źródło danych.
                WidokListy.RefreshData();
                XtraReport1_Akcyza  Raport = new XtraReport1_Akcyza();
                Raport.FiltrujLata(PierwszyDzien, OstatniDzien);
                Raport.DataSource = Lista_Z_Wybranymi;
                Raport.ShowPreviewDialog();
                if (Base.mWindowsMsg.PokazPytanie("Czy wyszukane gminy wymagają\nprzypisania kodów pocztowych?") == true)
                {
                    Info.Text = "Trwa zbieranie kodów pocztowych ...";
                    Application.DoEvents();
                    RaportDlaClientow_PrzypisywanieKodowPocztowych Formularz1 = new RaportDlaClientow_PrzypisywanieKodowPocztowych(Raport.CodesPostal, Lista_Z_Wybranymi);
                    Formularz1.ShowDialog();
                }
                Lista_Z_Wybranymi = null;
                Info.Text = "";
            }
        }

        /// <summary>
        /// Uses the same sort copy as the preview above but binds XtraReport1_AkcyzaPelny, and the
        /// prefetch is not wrapped in try, so its exception leaves the handler.
        /// </summary>
        private void MenuDrukuj_SzablonPelny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            Info.Text = "Trwa tworzenie raportu ...";
            Application.DoEvents();
            // Odwołanie do źródła danych.
            XPCollection Lista_Z_Wybranymi = Dane;
            Lista_Z_Wybranymi.Sorting.Clear();
           
            // Filtrujemy dane na postawie sortowania widoku.
            Boolean ItemNotFound = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn1 in WidokListy.Columns)
            {
                if (!WidokListy.GroupedColumns.Contains(GridColumn1))
                {
                    if (GridColumn1.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {

                        DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                        Zbiorka.Add(new DevExpress.Xpo.SortProperty(GridColumn1.FieldName, GridColumn1.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ?
                                                                                        DevExpress.Xpo.DB.SortingDirection.Ascending : DevExpress.Xpo.DB.SortingDirection.Descending));
                        foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);
                    }
                }
                else
                { 
                    if (!ItemNotFound)
                    {
                        ItemNotFound = WidokListy.GetRowCellValue(0, GridColumn1.FieldName) is DBNull;
                    }
                } 
            }
            if (ItemNotFound)
            {
                Dane.PrefetchPropertyValues();
            }

            // Przypisujemy zebrane dane do raportu jako źródło danych.
            WidokListy.RefreshData();
            XtraReport1_AkcyzaPelny Raport = new XtraReport1_AkcyzaPelny();
            Raport.DataSource = Lista_Z_Wybranymi;
            Raport.ShowPreviewDialog();
            Info.Text = "";

        }

        /// <summary>
        /// Same as the full-template handler above, except that a prefetch failure is shown to the
        /// user and the report still opens.
        /// </summary>
        private void MenuDrukuj_SzablonPelny_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            Info.Text = "Trwa tworzenie raportu ...";
            Application.DoEvents();
            // Odwołanie do źródła danych.
            XPCollection Lista_Z_Wybranymi = Dane;
            Lista_Z_Wybranymi.Sorting.Clear();

            // Filtrujemy dane na postawie sortowania widoku.
            Boolean ItemNotFound = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn1 in WidokListy.Columns)
            {
                if (!WidokListy.GroupedColumns.Contains(GridColumn1))
                {
                    if (GridColumn1.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {

                        DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                        Zbiorka.Add(new DevExpress.Xpo.SortProperty(GridColumn1.FieldName, GridColumn1.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ?
                                                                                        DevExpress.Xpo.DB.SortingDirection.Ascending : DevExpress.Xpo.DB.SortingDirection.Descending));
                        foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);
                    }
                }
                else
                {
                    if (!ItemNotFound)
                    {
                        ItemNotFound = WidokListy.GetRowCellValue(0, GridColumn1.FieldName) is DBNull;
                    }
                }
            }
            if (ItemNotFound)
            {
                try
                {
                    Dane.PrefetchPropertyValues();
                }
                catch (Exception Blad)
                {
                    Base.mWindowsMsg.PokazBlad("Nieudana pobranie danych z bazy!", "Szczegóły:", Blad);
                }
            }

            // Przypisujemy zebrane dane do raportu jako źródło danych.
            WidokListy.RefreshData();
            XtraReport1_AkcyzaPelny Raport = new XtraReport1_AkcyzaPelny();
            Raport.DataSource = Lista_Z_Wybranymi;
            Raport.ShowPreviewDialog();
            Info.Text = "";

        }

        /// <summary>
        /// Same effect as MenuDrukuj_Drukuj: exports the grid to Akcyza.pdf and passes it to
        /// DrukujPlik.
        /// </summary>
        private void MenuDrukuj_SzablonUproszczony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            String Nazwa = PomocnikEksportow.KatalogDokumenty + "\\Akcyza.pdf";
            Info.Text = "Trwa zapisywanie do pliku ...";
            Application.DoEvents();
            WidokListy.ExportToPdf(Nazwa);
            Info.Text = "Trwa wysyłanie wydruku PDF do drukarki domyślnej ...";
            Application.DoEvents();
            PomocnikEksportow.DrukujPlik(Nazwa);
            Info.Text = "";
        }

        /// <summary>
        /// Sorts only by Numer and DataWystawienia, always ascending and in column order, skipping
        /// grouped columns; the view's own sort directions are ignored.
        /// </summary>
        private void MenuDrukuj_SzablonUproszczony_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PomocnikEksportow.SprawdzKatalogSzkolenia();
            Info.Text = "Trwa tworzenie raportu ...";
            Application.DoEvents();
            // Odwołanie do źródła danych.
            XPCollection Lista_Z_Wybranymi = Dane;
            Lista_Z_Wybranymi.Sorting.Clear();

            // Filtrujemy dane na postawie sortowania widoku.
            foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn1 in WidokListy.Columns)
            {
                if ((!WidokListy.GroupedColumns.Contains(GridColumn1))
                    && (GridColumn1.FieldName == "Numer" || "DataWystawienia" == GridColumn1.FieldName))
                {
                    DevExpress.Xpo.SortingCollection Zbiorka = new DevExpress.Xpo.SortingCollection();
                    Zbiorka.Add(new DevExpress.Xpo.SortProperty(GridColumn1.FieldName, DevExpress.Xpo.DB.SortingDirection.Ascending));
                    foreach (DevExpress.Xpo.SortProperty Sortowanie in Zbiorka) Lista_Z_Wybranymi.Sorting.Add(Sortowanie);
                }
            }
            
            // Przypisujemy zebrane dane do raportu jako źródło danych.
            WidokListy.RefreshData();
            XtraReport1_Akcyza Raport = new XtraReport1_Akcyza();
            Raport.DataSource = Lista_Z_Wybranymi;
            Raport.ShowPreviewDialog();
            Info.Text = "";
        }

        /// <summary>
        /// Compares Numer as numbers rather than text: as text "10" sorts before "9", numerically 9
        /// &lt; 10, so 9 comes first.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Numer")
            {
                // Set before parsing, so the grid's default comparison is never used for Numer,
                // even when parsing fails.
                e.Handled = true;
                string numberString1 = e.Value1.ToString();
                string numberString2 = e.Value2.ToString();
                Int64 number1;
                // If either value is not an Int64, the handler returns with Handled already true
                // and Result unchanged.
                if (!Int64.TryParse(numberString1, out number1)) return;
                Int64 number2;
                if (!Int64.TryParse(numberString2, out number2)) return;
                e.Result = Comparer.Default.Compare(number1, number2);
            }
        }

        /// <summary>
        /// The layout path is built from ProgramInfo parts and
        /// Controller.Drukuj_KopiaZapasowaUstawienWygladuWidokuDane; load, close and reset build
        /// the same string, so all three must stay in step.
        /// </summary>
        private void DokumentDostawy_Lista_Load(object sender, EventArgs e)
        {
            // Wczytujemy informację z lokalnego pliku konfiguracyjnego o wyglądzie listy danych.
            if (File.Exists(Base.ProgramInfo.KatalogZUstawieniami + Base.ProgramInfo.Nazwa_Aplikacji_ForPath + "_nt" + Base.ProgramInfo.GetNazwaKlienta + "_" + Base.ProgramInfo.GetNazwaSystemu + Controller.Drukuj_KopiaZapasowaUstawienWygladuWidokuDane) == true)
            {
                WidokListy.RestoreLayoutFromXml(Base.ProgramInfo.KatalogZUstawieniami + Base.ProgramInfo.Nazwa_Aplikacji_ForPath + "_nt" + Base.ProgramInfo.GetNazwaKlienta + "_" + Base.ProgramInfo.GetNazwaSystemu + Controller.Drukuj_KopiaZapasowaUstawienWygladuWidokuDane);
            }
        }

        /// <summary>
        /// Saves the layout on every close, including after a reset, so the layout as reset is
        /// written back to the file.
        /// </summary>
        private void DokumentDostawy_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zapisujemy wygląd widoku listy.
            WidokListy.SaveLayoutToXml(Base.ProgramInfo.KatalogZUstawieniami + Base.ProgramInfo.Nazwa_Aplikacji_ForPath + "_nt" + Base.ProgramInfo.GetNazwaKlienta + "_" + Base.ProgramInfo.GetNazwaSystemu + Controller.Drukuj_KopiaZapasowaUstawienWygladuWidokuDane);
        }

        private void MenuUstawienia_ResetujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Resetujemy wygląd widoku listy.
            WidokListy.ClearGrouping();
            WidokListy.ClearColumnsFilter();
            WidokListy.ClearSorting();

            // File.Delete does not throw when the file is absent, so a reset works even when no
            // layout was ever saved.
            System.IO.File.Delete(Base.ProgramInfo.KatalogZUstawieniami + Base.ProgramInfo.Nazwa_Aplikacji_ForPath + "_nt" + Base.ProgramInfo.GetNazwaKlienta + "_" + Base.ProgramInfo.GetNazwaSystemu + Controller.Drukuj_KopiaZapasowaUstawienWygladuWidokuDane);
        }

        /// <summary>
        /// Switches a document that is not yet approved and whose kind guid equals
        /// Controller.Stale[2,0] to the kind keyed by Controller.Stale[3,0].
        /// </summary>
        private void Przycisk_Zatwierdz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edytujemy dokument dostawy rowu z strony gorzelnika na uproszczony - (osoba-fizyczna).
            if (WidokListy.FocusedRowHandle < 0) { Close(); return; }
            // The negative-handle check above closes the form first, so a focused data row is
            // needed to reach this line.
            DokumentDostawy Pozycja1 = WidokListy.GetRow(WidokListy.FocusedRowHandle) as DokumentDostawy;
            // An approved document is left unchanged and only an info message is shown.
            if (Pozycja1.Zatwierdzony)
            {
                Base.mWindowsMsg.PokazInfo("Niemożliwy do modyfikacji został już zatwierdzony!\nZgłoszenie do JKiMNO 2025-09-07");
                return; // Brak modyfikacji.   
            }

            // Any other document kind is refused with an error message and is not changed.
            if (Pozycja1.RodzajDokumentu.Guid != Controller.Stale[2,0])
            {
                Base.mWindowsMsg.PokazBlad("Nieoczekiwany!\nDokument nie ROWu z strony producenta.\nZgłoszenie do JKiMNO 2025-09-07");
                return; // Brak modyfikacji.   
            }

            DialogResult Odp = MessageBox.Show("Czy chcesz zmienić typ z Rowu z strony gorzelnika na Uproszczony (dla osoby-fizycznej) ?\nOsobiście jestem na TAK.", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Odp == DialogResult.Yes)
            {
               // The new kind is looked up in Dane's session by the guid parsed from
               // Controller.Stale[3,0]; the document is then saved and reloaded directly, without
               // the transaction used by add and modify.
               Pozycja1.RodzajDokumentu = Dane.Session.GetObjectByKey<Akcyza2022.RodzajDokumentu>(new Guid(Controller.Stale[3, 0]));
               Pozycja1.Save();
               Dane.Reload();
            }
        }
    }
}
