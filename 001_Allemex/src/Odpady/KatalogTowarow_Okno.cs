/*
 * Shows the product catalogue as a multi-select grid over an XPCollection of Towar objects, and
 * also works as a picker: OK or a double-click closes the form with DialogResult.OK, so the caller
 * can read the focused row through xModel. The toolbar handlers check user rights before adding,
 * editing or deleting. Most imports go to ImportCeny and all exports go to EksportListyToPliki,
 * each with a format constant and the key "KatalogTowarow". Three importers parse files
 * themselves: a three-column .xlsx price list, a semicolon-separated waste catalogue written into
 * TI_RodzajeOdpadow, and an .xlsx purchase-price sheet inserted row by row into
 * Towary_KatalogTowarow_EcoCeny. All handlers share the form's Session, the Dane collection and
 * the WidokListy view, whose layout is restored from the registry in the constructor and saved
 * again when the form closes.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Allemex.Odpady
{
    public partial class KatalogTowarow_Okno : XtraForm
    {
        /// <summary>
        /// Flag handed to UstawieniaListyDoRejestru.Zapisz when the form closes. It starts as false
        /// and is not assigned anywhere else in this class.
        /// </summary>
        private bool ZapisujUstawienia = false;

        /// <summary>
        /// The order of steps matters here. Controls are created first, then the data is bound, and
        /// the saved grid layout is applied last, so the restored layout acts on columns that
        /// already exist.
        /// </summary>
        public KatalogTowarow_Okno()
        {
            // Creates Lista, WidokListy and every other control. Any use of those fields before
            // this call would hit null references.
            InitializeComponent();

            // Pobranie danych
            Dane = new XPCollection(Session, typeof(Towar));
            // Clears any sort on the collection itself, so row order comes from the grid view and
            // whatever sorting its restored layout carries.
            Dane.Sorting.Clear();
            // The grid reads the Towar objects straight from Dane. Refreshing or reloading Dane
            // therefore changes what the grid shows.
            Lista.DataSource = Dane;

            // OdtwórzUkład
            try
            {
                // Any exception from restoring the layout is swallowed, for example when no layout
                // has been saved yet. The form then keeps the column setup built in
                // InitializeComponent.
                WidokListy.RestoreLayoutFromRegistry(@"HKEY_CURRENT_USER\Software\AlleMex\Toway\KatalogTowarow\Lista");
            }
            catch { }
        }

        public decimal IloscWarunek = 0;
        public string KodOdpadu = "";

        /// <summary>
        /// Gets a DaneFirmy from ListaPlikowFR.WyszukajLubDodaj for the given name and file, then
        /// hands it to GenerowaczRaportow.Wydruk_ListaMiast together with the grid view itself
        /// rather than the data collection.
        /// </summary>
        private void Wydruk_Lista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DaneFirmy firma = ListaPlikowFR.WyszukajLubDodaj("Funkcje_FR", "DZIENNIK_Funkcje.fpx");
            GenerowaczRaportow.Wydruk_ListaMiast(WidokListy, firma);
        }

        /// <summary>
        /// Runs when the form is first displayed and switches the DevExpress WindowsFormsSettings
        /// to per-monitor DPI awareness.
        /// </summary>
        private void KatalogTowarow_Okno_Shown(object sender, System.EventArgs e)
        {
           // This is a library-wide setting, not one limited to this form.
           WindowsFormsSettings.SetPerMonitorDpiAware();
        }

        // Właściwości
        public Towar xModel => (Towar)GetFocusedRow();

        // Metoda dodawania

        public void Dodaj()
        {
            // Tworzę i uzupełniam model danych
            Towar Model = UtworzenieObiektu.Utworz<Towar>();

            // The new object's name is "Nowy " followed by its own xNazwa value, so it can be told
            // apart in the list until the user renames it.
            Model.Nazwa = "Nowy " + Model.xNazwa;

            // Default VAT, unit and prices are copied from a kryteria_Towar object. Any exception
            // is swallowed, and the fields are assigned one after another, so a failure partway
            // leaves the earlier fields set and the rest at the values Utworz gave them.
            try
            {
                // UchwytKryteriow.Utworz takes a Type and returns an object that is cast back to
                // kryteria_Towar. A cast failure lands in the empty catch below.
                kryteria_Towar k = (kryteria_Towar)UchwytKryteriow.Utworz(typeof(kryteria_Towar));
                Model.VAT = k.StawkaVAT_Towar;
                Model.Jednostka = k.StawkaJednostki_Towar;
                Model.Wartosc1 = k.Wartosc1_Towar;
                // The purchase unit price comes from Wartosc3_Towar, while Wartosc1 comes from
                // Wartosc1_Towar. Keep these pairings in step with kryteria_Towar if either side
                // changes.
                Model.CenaJednostkowaZakupu = k.Wartosc3_Towar;
            }
            catch { }

            // A failed save is passed to Wyjatki.Przechwyc and does not stop the method. The list
            // is still refreshed, and the cursor is still moved to Model.Oid afterwards.
            try
            {
                // Rejestruję zmiany w bazie danych
                Session.Save(Model);
            }
            catch(Exception e)
            {
                // Only the exception from Session.Save reaches this handler. Failures in the
                // defaults block above are already swallowed.
                Wyjatki.Przechwyc(e);
            }

            // Odświeżenie danych
            OdswiezDane();

            // Ustawienie kursora listy na wskazanej pozycji
            UstawFocusDanych(Model.Oid);
        }

        // Metoda modyfikacji

        public void Modyfikuj()
        {
            // The focused grid row is taken as the object to edit. If no row is focused, Model is
            // null, and any exception this causes further down is swallowed by the catch around
            // the window call.
            Towar Model = (Towar)GetFocusedRow();

            // Passed by ref so Okna.Wyswietl can hand back the window it works with.
            DevExpress.XtraEditors.XtraForm Potomek = null;

            // Before the edit window opens, the units offered by kryteria_Towar are sorted. Any
            // failure here is ignored and leaves the units in their previous order.
            try
            {
                // Model
                kryteria_Towar k = (kryteria_Towar)UchwytKryteriow.Utworz(typeof(kryteria_Towar));
                // The sort is set on the collection that kryteria_Towar exposes, not on a copy
                // made here.
                XPCollection dK = k.DostepneJednostki_Towar;

                // Two sort keys apply. Higher Domyslna values come first, and equal ones are
                // ordered by Nazwa. For example, "kg" with Domyslna 1 and "szt" and "m" with 0
                // give the order kg, m, szt.
                SortingCollection s = new SortingCollection();
                s.Add(new SortProperty("Domyslna", DevExpress.Xpo.DB.SortingDirection.Descending));
                s.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
                dK.Sorting = s;
            }
            catch
            {
            }

            // Wyświetlam okno
            try
            {
                // The list is refreshed and the cursor restored only when Okna.Wyswietl returns
                // true. On any other result the grid is left as it was.
                if (Okna.Wyswietl(ref Potomek, typeof(DefinicjaTowaruOkno), "Towary-Towar", Model) == true)
                {
                    // Odświeżenie danych
                    OdswiezDane();
                    // Ustawienie kursora listy na wskazanej pozycji
                    UstawFocusDanych(Model.Oid);
                }
            }
            catch
            {
            }
        }

        // Metoda usuwania

        public void Usun()
        {
            // Nothing is touched unless the user answers Yes. After that, every selected row is
            // handled in the same order: PozycjaCennika on the Towary row is set to null,
            // references to the same Oid in Towar_KodOdpadu.PozycjaCennika are set to NULL, and
            // only then is the Towary row deleted. The list is refreshed once, after the whole
            // loop.
            if (Pytaj.Tak_Nie(Jezyki.TlumaczTekst("Czy na pewno chcesz usunąć wybrane pozycje ?"), Jezyki.TlumaczTekst(Properties.Resources.DSTYT_Pytanie), this) == DialogResult.Yes)
            {
                // Pobranie ID
                int[] Tablica = WidokListy.GetSelectedRows();
                // Indexy do ID
                int[] ZaznaczoneWiersze = new int[Tablica.Length];
                // Selected row handles are turned into Oid values before anything is changed. Row
                // handles are view positions and would point at other rows once deletions and
                // refreshes begin.
                for (int i = 0; i < Tablica.Length; i++)
                {
                    // The Oid cell value is unboxed straight to int, so the Oid column must hold
                    // an int for every selected row.
                    ZaznaczoneWiersze[i] = (int)(WidokListy.GetRowCellValue(Tablica[i], "Oid"));
                }
                // Aktualizuję zmiany w bazie danych
                TransakcjeLista.ReloadS(Session);
                // Usuwam wskazane wiersze
                for (int i = 0; i < ZaznaczoneWiersze.Length; i++)
                {
                    // Aktualizacja bazy danych
                    UpdateRecord(new UpdateRecordQueryParams()
                    {
                        Action = DeleteAction.SetValue,
                        SetColumn = "PozycjaCennika",
                        SetValue = null,
                        DisplayName = "Towary",
                        TableName = "Towary",
                        Condition = "OID = " + ZaznaczoneWiersze[i]
                    });
                    // Pozycja cennika
                    var daneOdpadu = Session.ExecuteQueryWithMetadata($"UPDATE Towar_KodOdpadu SET PozycjaCennika=NULL WHERE PozycjaCennika='{ZaznaczoneWiersze[i]}'");
                    // Lokalna obsługa
                    DeleteObject(new DeleteObjectQueryParams()
                    {
                        DisplayName = "Towary",
                        TableName = "Towary",
                        Condition = "OID = " + ZaznaczoneWiersze[i]
                    });
                }
                // Odświeżenie danych
                OdswiezDane();
            }
        }

        // Przyciski

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adding requires the Added right on "Towary-Towar". Without it, DajBlokade is shown
            // and Dodaj is not called.
            if (Allemex.Dodatki.UprawnieniaUzytkownika.Sprawdz("Towary-Towar", OperationType.Added) == true)
            {
                // Dodaj nowy Towar
                Dodaj();
            }
            else
            {
                // Nie masz uprawnień
                Allemex.Dodatki.UprawnieniaUzytkownika.DajBlokade();
            }
        }

        /// <summary>
        /// Editing is gated the same way as adding, but on the Changed right.
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a true result from Sprawdz opens the edit window. Any other result goes to
            // DajBlokade.
            if (Allemex.Dodatki.UprawnieniaUzytkownika.Sprawdz("Towary-Towar", OperationType.Changed) == true)
            {
                // Modyfikuj Towar
                Modyfikuj();
            }
            else
            {
                // Nie masz uprawnień
                Allemex.Dodatki.UprawnieniaUzytkownika.DajBlokade();
            }
        }

        /// <summary>
        /// Deleting is gated on the Deleted right. Both the toolbar button and the Delete key come
        /// through this handler.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Usun asks for its own confirmation, so a permitted delete still needs a Yes from the
            // user.
            if (Allemex.Dodatki.UprawnieniaUzytkownika.Sprawdz("Towary-Towar", OperationType.Deleted) == true)
            {
                // Usuń Towar
                Usun();
            }
            else
            {
                // Nie masz uprawnień
                Allemex.Dodatki.UprawnieniaUzytkownika.DajBlokade();
            }
        }

        // Klawisz DELETE

        private void Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the plain Delete key matches. KeyData includes modifiers, so Shift+Delete or
            // Ctrl+Delete do not trigger deletion.
            if (e.KeyData == Keys.Delete)
            {
                // Goes through the permission-checked handler instead of calling Usun directly, so
                // keyboard deletion follows the same rights as the button. The handler does not
                // read sender or e, so passing nulls is enough.
                PrzyciskUsun_ItemClick(null, null);
            }
        }

        /// <summary>
        /// The print-list menu item opens Odebrane.Wydruk_Lista with a null argument.
        /// </summary>
        private void PrzyciskDrukujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing from this form, neither the grid view nor the selection, is passed to the
            // print window.
            Odebrane.Wydruk_Lista.Wyswietl(null);
        }

        /// <summary>
        /// The import handlers differ only in the arguments they pass to ImportCeny. This one uses
        /// the shorter overload, with the .xlsx file type, the horizontal start position and no
        /// separate format or encoding.
        /// </summary>
        private void MenuImportuj_2007_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "KatalogTowarow" key is passed by every import and export handler in this form.
            ImportCeny(tcImportu.Plik_Excel, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, "KatalogTowarow");
        }

        /// <summary>
        /// CSV import with FormatCSV, the horizontal start position and ANSI encoding.
        /// </summary>
        private void MenuImportuj_CSV_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This call and the one in the Unicode handler below differ only in the encoding
            // argument.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatCSV, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        /// <summary>
        /// The same as the ANSI CSV import, but read with KodowanieUnicode.
        /// </summary>
        private void MenuImportuj_CSV_1_UNICODE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatCSV, tiImportu.KodowanieUnicode, "KatalogTowarow");
        }

        /// <summary>
        /// The "pionowo" CSV variant uses the vertical start position together with FormatCSV_2.
        /// </summary>
        private void MenuImportuj_CSV_3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other two CSV entries, both the start position and the format differ
            // here, while the encoding is ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Pionowo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatCSV_2, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        /// <summary>
        /// Each export handler passes a tcExportu format and the list key to EksportListyToPliki.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // XLS export.
            EksportListyToPliki(tcExportu.Format_XLS, "KatalogTowarow");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // XLSX export.
            EksportListyToPliki(tcExportu.Format_XLSX, "KatalogTowarow");
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PDF export.
            EksportListyToPliki(tcExportu.Format_PDF, "KatalogTowarow");
        }

        private void MenuEksportuj_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item captioned CSV exports with tcExportu.Format_InsertGT.
            EksportListyToPliki(tcExportu.Format_InsertGT, "KatalogTowarow");
        }

        /// <summary>
        /// Reloads the data on demand through OdswiezDane, the same routine Dodaj, Modyfikuj and
        /// Usun call after changing data.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OdswiezDane();
        }

        /// <summary>
        /// Fires on every way of closing, including Cancel and the window's close box, so column
        /// settings are saved even when no row is picked.
        /// </summary>
        private void KatalogTowarow_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zapisuję rozmiar kolumn
            UstawieniaListyDoRejestru.Zapisz(this, WidokListy, ZapisujUstawienia);
        }

        /// <summary>
        /// Lets callers that showed this form as a dialog see OK and then read the chosen product
        /// through xModel.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so the caller receives OK instead of the default
            // Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Double-clicking acts like OK, which makes picking a product a single gesture.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row, for example on an empty grid, the double-click is ignored and
            // the form stays open.
            if (WidokListy.GetFocusedRow() != null) PrzyciskOK_Click(sender, e);
        }

        /// <summary>
        /// Opens the general settings window on the "Ustawienia-Ogólne" page, with this form as its
        /// owner.
        /// </summary>
        private void MenuUstawienia_Ustawienia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ustawienia.OknoUstawien.Wyswietl("", "", this, "Ustawienia-Ogólne");
        }

        // Import 3 kolumn z pliku .xlsx
        private void MenuImportuj_Plik_KodyOdpadow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This starting list is replaced by the result of ZamienListeFR_na_cennik further
            // down.
            List<dsManagerAPI.ViewModel.StawkaJednostki_ViewModel> daneListyCen = new List<dsManagerAPI.ViewModel.StawkaJednostki_ViewModel>();

            // The same Funkcje_Import object reads the file, converts the rows and performs the
            // import, in that order.
            Funkcje_Import f = new Funkcje_Import();

            // The prompt asks for the price-list .xlsx. A null DataSet ends the handler before
            // anything is imported.
            DataSet danePliku = f.WczytajDaneXLSX("Wybierz plik z danymi o cenniku (.xlsx)");
            if (danePliku == null) return;

            List<TabelaAregImportu> daneAregImportu = new List<TabelaAregImportu>();

            // Only the first table of the workbook is read, and every row in it is treated as
            // data.
            for (int i = 0; i < danePliku.Tables[0].Rows.Count; i++)
            {
                TabelaAregImportu daneWiersza = new TabelaAregImportu();

                // Column 0 holds the code, column 1 the name and column 2 the net price, which
                // goes through Zamiana_na_float before it is compared or stored.
                var o = danePliku.Tables[0].Rows[i];
                var kod = o[0];
                var nazwa = o[1];
                var cenaNetto = f.Zamiana_na_float(o[2]);
               
                // A row is skipped only when all three values are blank or zero. For example, "",
                // "", 0 is skipped, while "A1", "", 0 is still imported with a zero price.
                if ((kod.ToString() == "") && (nazwa.ToString() == "") && (cenaNetto == 0)) continue;

                // The price is stored back as text from the converted number, not as the original
                // cell content.
                daneWiersza.opis = nazwa.ToString();
                daneWiersza.kod = kod.ToString();
                daneWiersza.cena = cenaNetto.ToString();

                daneAregImportu.Add(daneWiersza);
            }

            // The rows are turned into StawkaJednostki_ViewModel objects with importPoziomo set to
            // true, and this list feeds ZaimportujCennik.
            daneListyCen = f.ZamienListeFR_na_cennik(daneAregImportu, importPoziomo: true);

            // zaktualizuj tabele w cennikach
            f.ZaimportujCennik(daneListyCen);

            // The confirmation closes itself after 2000 ms and shows a countdown on its OK button.
            // The returned DialogResult is not used.
            XtraMessageBox.Show(new XtraMessageBoxArgs() { Text = Jezyki.TlumaczTekst("Import z pliku zakończony"), Caption = Jezyki.TlumaczTekst(Properties.Resources.DSTYT_Informacja), Buttons = new DialogResult[] { DialogResult.OK }, Icon = SystemIcons.Information, AutoCloseOptions = { Delay = 2000, ShowTimerOnDefaultButton = true } }).ToString();


        }

        /// <summary>
        /// This import works in three passes. It checks whether catalogue fields begin with a
        /// space, optionally rewrites the file to that convention through a helper file, and then
        /// reads the file into TI_RodzajeOdpadow.
        /// </summary>
        private void MenuImportuj_KatalogOdpadow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty or null folder choice ends the handler before any file is opened.
            string odp_katalog = Pytaj.ZwrocKatalog("Wybierz katalog odpadów", "");
            if (string.IsNullOrEmpty(odp_katalog)) return;
            // The catalogue file name comes from tcImportu.Plik_Katalog_Odpadow and is looked up
            // inside the chosen folder.
            string plik__katalog_odpadow = odp_katalog + @"\" + tcImportu.Plik_Katalog_Odpadow;
            // The helper file is created in the same folder as the catalogue, so that folder must
            // be writable.
            string plik__katalog_odpadow_pom = odp_katalog + @"\" + "Plik_Katalog_Odpadow_ManagerAPI_pom.csv";

            // Sprawdź czy pola listy odpadów zaczynają się od spacji
            {
                // The first pass only looks for a leading space. It does not change the file.
                string instr = plik__katalog_odpadow;

                bool czy_jest_spacja = false;

                // Every reader in this handler is opened with the same TrimReadingStreamReader
                // options.
                using (TrimReadingStreamReader stream2 = new TrimReadingStreamReader(System.IO.File.Open(instr, System.IO.FileMode.Open), TrimReadingOptions.BothSides, 30000, true, "#"))
                {
                    string wiersz = String.Empty;

                    // Reading stops at the first field found to start with a space, so a long file
                    // is not scanned further once the answer is known.
                    while (!stream2.EndOfStream && czy_jest_spacja == false)
                    {
                        if (czy_jest_spacja == false)
                        {
                            // Each line is split on semicolons. For example, "a; b" gives the
                            // fields "a" and " b", and the second one sets the flag.
                            wiersz = stream2.ReadLine();

                            try
                            {
                                var cala_ogromna_tablica_ar = wiersz.Split(';');

                                foreach (var zawartosc in cala_ogromna_tablica_ar)
                                {
                                    // Empty fields are skipped, because Substring(0, 1) would
                                    // throw on them.
                                    if (zawartosc.Length > 0)
                                    {
                                        // Any field can set the flag here, including the first one
                                        // in the line.
                                        if (zawartosc.Substring(0, 1) == " ") czy_jest_spacja = true;
                                    }
                                }

                            }
                            catch
                            {
                            }
                        }

                    }

                }

                // The rewrite is offered only when no field anywhere starts with a space. A file
                // that already has at least one such field is imported as it is.
                if (czy_jest_spacja == false)
                {
                    // Answering No ends the whole import, so nothing is written to
                    // TI_RodzajeOdpadow.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Zalecane jest, aby każde pole (oprócz pierwszego w linii) listy odpadów zaczynało się od spacji.\n\nCzy przystosować automatycznie listę odpadów do tego standardu?", "Informacja", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    // AppendAllText below only appends, so an older helper file has to be removed
                    // first. Otherwise its lines would end up in front of the new ones.
                    if (File.Exists(plik__katalog_odpadow_pom)) File.Delete(plik__katalog_odpadow_pom);

                    // The second pass rewrites every line into the helper file, which then
                    // replaces the catalogue.
                    using (TrimReadingStreamReader stream = new TrimReadingStreamReader(System.IO.File.Open(instr, System.IO.FileMode.Open), TrimReadingOptions.BothSides, 30000, true, "#"))
                    {
                        string wiersz = String.Empty;

                        while (!stream.EndOfStream)
                        {

                            {
                                // A failure on one line is swallowed, and that line is left out of
                                // the helper file.
                                wiersz = stream.ReadLine();

                                try
                                {
                                    var cala_ogromna_tablica_ar = wiersz.Split(';');
                                    string[] tablica_1_rodz_odp_2_zezwolenie_ar = { "", "", "" }; //0 - rodzaj odpadu z nazwa tablicy, 1 - zezwolenie, 2 - reszta

                                    foreach (var zawartosc in cala_ogromna_tablica_ar)
                                    {
                                        // Every field is trimmed and joined with a semicolon
                                        // into one string, so the separators between fields are
                                        // kept here.
                                        tablica_1_rodz_odp_2_zezwolenie_ar[2] = tablica_1_rodz_odp_2_zezwolenie_ar[2] + ';' + zawartosc.Trim();
                                    }

                                    // Counts fields within the current line, so only the first
                                    // field is written without a leading space.
                                    int indeks_do_usuniecia_rodz_odp_2_zezwolenie_ar = 0;
                                    // The leading semicolon is skipped and the joined string is
                                    // split back into its fields.
                                    // Example: "a; b;c" becomes ";a;b;c", which splits into
                                    // "a", "b" and "c".
                                    cala_ogromna_tablica_ar = tablica_1_rodz_odp_2_zezwolenie_ar[2].Substring(1).Split(';');

                                    // Element 0 is still the empty string here, so the output line
                                    // is built from scratch.
                                    wiersz = tablica_1_rodz_odp_2_zezwolenie_ar[0];
                                    foreach (var zawartosc in cala_ogromna_tablica_ar)
                                    {
                                        // Example: the line "01 01;abc; ;x" becomes "01 01; abc;;
                                        // x". The first field is copied as it is, non-empty fields
                                        // get "; " before them, and the emptied blank field gets
                                        // only ";".
                                        if (indeks_do_usuniecia_rodz_odp_2_zezwolenie_ar == 0)
                                        {
                                            wiersz = wiersz + zawartosc; // pierwsze bez spacji
                                        }
                                        else
                                        {
                                            // Fields that are empty after trimming get no space,
                                            // so empty columns stay empty.
                                            if (zawartosc.Trim().Length > 0) wiersz = wiersz + ';' + " " + zawartosc.Trim(); 
                                                else wiersz = wiersz + ';' + zawartosc.Trim();
                                        }

                                        // The counter goes up for every field, empty ones
                                        // included.
                                        indeks_do_usuniecia_rodz_odp_2_zezwolenie_ar = indeks_do_usuniecia_rodz_odp_2_zezwolenie_ar + 1;
                                    }

                                    // Each rewritten line is appended with Environment.NewLine, so
                                    // the helper file uses the platform line ending whatever the
                                    // source used.
                                    File.AppendAllText(plik__katalog_odpadow_pom, wiersz + Environment.NewLine);
                                }
                                catch
                                {
                                }
                            }

                        }

                    }


                    // Po dopisaniu spacji w pliku tymczasowym do importu zmieniono jego nazwę na tą bazową do otwarcia w programie
                    File.Copy(plik__katalog_odpadow_pom, plik__katalog_odpadow, true);

                }

            }

            // zamień plik csv na spis rodzajów odpadów

            using (TrimReadingStreamReader stream = new TrimReadingStreamReader(System.IO.File.Open(plik__katalog_odpadow, System.IO.FileMode.Open), TrimReadingOptions.BothSides, 30000, true, "#"))
            {

                int j = 0;
                // An index of 200 matches no column unless a line has more than 200 fields, so a
                // header without the expected label leaves that value unfilled.
                int IndexPola1InfoCode = 200;
                int IndexPola2InfoCode = 200;
                int IndexPola3InfoCode = 200;
                int IndexPola4InfoCode = 200;
                int IndexPola5InfoCode = 200;
                // These values are declared outside the loop. A record shorter than a matched
                // column index keeps the value from the previous record.
                string Pole1InfoCodeStr = "";
                string Pole2InfoCodeStr = "";
                string Pole3InfoCodeStr = "";
                string Pole4InfoCodeStr = "";
                string Pole5InfoCodeStr = "";

                // The file read here is the catalogue itself, which the rewrite step may just have
                // replaced.
                while (!stream.EndOfStream)
                {
                    j++;
                    // Lines are split on semicolons only, so a semicolon inside a quoted field
                    // also splits it.
                    string wiersz = stream.ReadLine();
                    var array = wiersz.Split(';');

                    // The first line is used only to find the columns by their header text.
                    if (j == 1)
                    {  // nagłówki
                        // Matching is done by substring. If several headers contain the same
                        // phrase, the rightmost one wins, because later matches overwrite earlier
                        // ones.
                        for (int i = 0; i < array.Length; i++)
                        {
                            // znajdowanie odpowiednich indexów
                            if (array[i].IndexOf("raj odpadu") >= 0) // rodzaj odpadu 2014 (304 znaki) i 2006 format (303)
                            {
                                IndexPola1InfoCode = i;
                            }
                            // The column whose header contains "D czynności" feeds the D field.
                            if (array[i].IndexOf("D czynności") >= 0)
                            {
                                IndexPola2InfoCode = i;
                            }
                            // The column whose header contains "R czynności" feeds the R field.
                            if (array[i].IndexOf("R czynności") >= 0)
                            {
                                IndexPola3InfoCode = i;
                            }
                            // The column whose header contains "P dla skrótu KPP" feeds NazwaKPP.
                            if (array[i].IndexOf("P dla skrótu KPP") >= 0)
                            {
                                IndexPola4InfoCode = i;
                            }
                            // The search text ends with a space, so a header holding "Txt28"
                            // without a following space does not match.
                            if (array[i].IndexOf("Txt28 ") >= 0)
                            {
                                // Pole5InfoCodeStr is filled from this column but is not passed to
                                // UpdateRecord.
                                IndexPola5InfoCode = i;
                            }

                        }
                    }
                    else  // rekordy
                    {
                        // Each value is trimmed first and only then has its double quotes turned
                        // into spaces. So "\"15 01 01\"" becomes " 15 01 01 ", with the spaces
                        // left in place.
                        for (int i = 0; i < array.Length; i++)
                        {
                            // zapamiętywanie wartości
                            if (i == IndexPola1InfoCode) Pole1InfoCodeStr = array[i].Trim().Replace('"', ' ');
                            if (i == IndexPola2InfoCode) Pole2InfoCodeStr = array[i].Trim().Replace('"', ' ');
                            if (i == IndexPola3InfoCode) Pole3InfoCodeStr = array[i].Trim().Replace('"', ' ');
                            if (i == IndexPola4InfoCode) Pole4InfoCodeStr = array[i].Trim().Replace('"', ' ');
                            if (i == IndexPola5InfoCode) Pole5InfoCodeStr = array[i].Trim().Replace('"', ' ');

                        }

                        // Each record goes to the row with Oid 1000000 + j * 100, which is
                        // inserted if missing. For example, j = 2 gives 1000200 and j = 3 gives
                        // 1000300. Re-importing the same file therefore targets the same rows. Kod
                        // and Nazwa both get the first matched value, PodkodTXT, PKWIU and
                        // CzyNiebezpieczny get fixed values, and GCrow gets j.
                        int a = (int)UpdateRecord(new UpdateRecordQueryParams()
                        {
                            InsertDbNullIfNoRecordToUpdate = true,
                            TableName = "TI_RodzajeOdpadow",
                            Condition = "Oid=" + (1000000 + j * 100),
                            SetColumn =
                            new string[] {
                           "Kod",     // 1
                           "PodkodTXT",
                           "PKWIU",
                           "Nazwa",
                           "D",
                           "R",
                           "CzyNiebezpieczny",
                           "NazwaKPP",
                           "Oid",
                           "GCrow", },


                            SetValue =
                            new string[]{
                              Pole1InfoCodeStr,
                              "00",                  // 1
                              "0000",
                              Pole1InfoCodeStr,
                              Pole2InfoCodeStr,
                              Pole3InfoCodeStr,
                              "0",
                              Pole4InfoCodeStr,
                              (1000000+j*100).ToString(),
                              j.ToString() }
                        });

                        // A zero return is taken as success and anything else as failure. Either
                        // way a notification appears for every record, so a file with 100 records
                        // produces 100 notifications.
                        if (a == 0) dsManagerAPI.Common.Helpers.DialogHelpers.PokazPowiadomieniePozytywne(this, "Udał się update po dodaniu rekordu do pliku nr: " + j, "Informacja", System.Windows.Forms.MessageBoxButtons.OK);
                        else dsManagerAPI.Common.Helpers.DialogHelpers.PokazPowiadomieniePozytywne(this, "Nie udał się update po dodaniu rekordu do pliku nr: " + j, "Błąd", System.Windows.Forms.MessageBoxButtons.OK);

                    }

                }

                // Called with 0 and then with 1 on Idb.Session rather than this form's Session,
                // after all records are written. The messages link 0 to clearing and 1 to filling
                // TI_RodzajeOdpadow, and any non-zero return is reported.
                int setSqliteMetadataUseMotywacjaRaportu = AccessDLL.SetTowary_Info_UseMotywacjaRaportu(Idb.Session, 0);

                if (setSqliteMetadataUseMotywacjaRaportu != 0) dsManagerAPI.Common.Helpers.DialogHelpers.PokazPowiadomieniePozytywne(this, "Błąd przy czyszczeniu tablicy TI_RodzajeOdpadow", "Informacja", System.Windows.Forms.MessageBoxButtons.OK);

                // The same variable is reused for the second call's result.
                setSqliteMetadataUseMotywacjaRaportu = AccessDLL.SetTowary_Info_UseMotywacjaRaportu(Idb.Session, 1);

                if (setSqliteMetadataUseMotywacjaRaportu != 0) dsManagerAPI.Common.Helpers.DialogHelpers.PokazPowiadomieniePozytywne(this, "Błąd przy uzupełnieniu tablicy TI_RodzajeOdpadow", "Informacja", System.Windows.Forms.MessageBoxButtons.OK);

                // Shown once the catalogue file is fully processed, with the same self-closing box
                // as the other imports.
                XtraMessageBox.Show(new XtraMessageBoxArgs() { Text = Jezyki.TlumaczTekst("Import z pliku zakończony"), Caption = Jezyki.TlumaczTekst(Properties.Resources.DSTYT_Informacja), Buttons = new DialogResult[] { DialogResult.OK }, Icon = SystemIcons.Information, AutoCloseOptions = { Delay = 2000, ShowTimerOnDefaultButton = true } }).ToString();

            }

        }

        private void MenuImportuj_InsertGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Import plików CSV Insert-GT
            string Plik = Pytaj.ZwrocPlik("Insert-GT", "");
            // An empty or null path ends the handler before any file is opened.
            if (string.IsNullOrEmpty(Plik)) return;
            using (TrimReadingStreamReader stream = new TrimReadingStreamReader(System.IO.File.Open(Plik, System.IO.FileMode.Open), TrimReadingOptions.BothSides, 30000, true, "#"))
            {          
              while (!stream.EndOfStream)
              {
                string wiersz = stream.ReadLine();
                var array = wiersz.Split(';');
              }
            }
        }

        // Import Wapro
        private void MenuImportuj_WAPRO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Horizontal start position, FormatWAPRO and ANSI encoding.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatWAPRO, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        /// <summary>
        /// Opens the selection window on this form's Session under the key "KatalogTowarow". The
        /// other bulk-change menu items differ only in the key they pass.
        /// </summary>
        private void MenuSpecjalne_ZmienVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Określ zbiór pozycji do edycji
            Okna_wybor.Wyswietl(Session, "KatalogTowarow", this, null);
        }

        // Import 01System
        private void MenuImportuj_01System_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Vertical start position with Format01System and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Pionowo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.Format01System, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        // Import Optima
        private void MenuImportuj_Optima_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the shorter ImportCeny overload with tcImportu.Plik_OPT, like the .xlsx import,
            // so no format or encoding is passed.
            ImportCeny(tcImportu.Plik_OPT, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, "KatalogTowarow");
        }

        /// <summary>
        /// The calls open the cell editor and then the filter editor for the focused column.
        /// </summary>
        private void MenuUstawienia_ZmienNazweKolumny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowEditor();
            // WidokListy.FocusedColumn can be null when no column is focused.
            WidokListy.ShowFilterEditor(WidokListy.FocusedColumn);
        }

        // Import WAPRO format DOS
        private void MenuImportuj_WAPRO_DOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Vertical start position with FormatWAPRO_DOS and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Pionowo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatWAPRO_DOS, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        /// <summary>
        /// The same selection window as the VAT change, keyed "KatalogTowarow_Jednostka".
        /// </summary>
        private void MenuSpecjalne_ZmienJednostke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Określ zbiór pozycji do edycji
            Okna_wybor.Wyswietl(Session, "KatalogTowarow_Jednostka", this, null);
        }

        /// <summary>
        /// Puts the listed columns back at fixed positions, removes any grouping, focuses the Nazwa
        /// column and restores automatic horizontal scrolling. Columns not named here keep their
        /// current state.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // One variable is reused for each column in turn. Setting a non-negative VisibleIndex
            // on a DevExpress column also makes a hidden column visible.
            GridColumn Kolumna = null;
            // Zerowanie zmiennych
            Kolumna = ListaTowarow_KolumnaNazwa; Kolumna.VisibleIndex = 2;
            // These positions differ from the ones set in InitializeComponent. There, KodTowaru is
            // 0 and Nazwa is 1, while here they become 1 and 2.
            Kolumna = ListaTowarow_KolumnaKodTowaru; Kolumna.VisibleIndex = 1;
            Kolumna = ListaTowarow_KolumnaGrupa; Kolumna.VisibleIndex = 13;
            Kolumna = ListaTowarow_KolumnaCena; Kolumna.VisibleIndex = 8;
            // GroupIndex -1 removes this column from grouping. ClearGrouping below removes
            // grouping by any other column.
            Kolumna = ListaTowarow_KolumnaCena_2; Kolumna.VisibleIndex = 9; Kolumna.GroupIndex = -1;
            Kolumna = ListaTowarow_CenaNettoPrzelew; Kolumna.VisibleIndex = 11;
            Kolumna = ListaTowarow_CenaEwidencyjna; Kolumna.VisibleIndex = 12;
            Kolumna = ListaTowarow_Jednostka; Kolumna.VisibleIndex = 4;
            // gridColumn2 is the VAT column.
            Kolumna = gridColumn2; Kolumna.VisibleIndex = 5;
            Kolumna = ListaTowarow_CenaDetaliczna; Kolumna.VisibleIndex = 10;
            Kolumna = ListaTowarow_KolumnaRodzajOdpadu; Kolumna.VisibleIndex = 14;
            Kolumna = ListaTowarow_KolumnaKodOdpadu; Kolumna.VisibleIndex = 15;
            // The last five columns get positions 16 to 20, after the waste-type and waste-code
            // columns.
            Kolumna = colKodPKWIU; Kolumna.VisibleIndex = 16;
            Kolumna = colMasaZanieczyszczen; Kolumna.VisibleIndex = 17;
            Kolumna = colDataUtworzenia; Kolumna.VisibleIndex = 18;
            Kolumna = colGTU; Kolumna.VisibleIndex = 19;
            Kolumna = colCenaSprzedazy_Brutto; Kolumna.VisibleIndex = 20;
            // Ustawienie wzorców
            WidokListy.ClearGrouping();
            // After the reset, focus goes to the Nazwa column.
            WidokListy.FocusedColumn = ListaTowarow_KolumnaNazwa;
            // Auto shows the horizontal scrollbar only when the columns do not fit.
            WidokListy.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // Odśwież widok
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Bulk group assignment through the selection window, keyed "KatalogTowarow_Grupa".
        /// </summary>
        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Określ zbiór pozycji do edycji
            Okna_wybor.Wyswietl(Session, "KatalogTowarow_Grupa", this, null);
        }

        /// <summary>
        /// Bulk waste-type assignment, keyed "KatalogTowarow_RodzajOdpadu".
        /// </summary>
        private void MenuSpecjalne_PrzypiszRodzajOdpadu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Określ zbiór pozycji do edycji
            Okna_wybor.Wyswietl(Session, "KatalogTowarow_RodzajOdpadu", this, null);
        }

        // Import SageForte
        private void MenuImportuj_SageForte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Vertical start position with FormatSageForte and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Pionowo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.FormatSageForte, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        // Import Symfonia - Format 2.0
        private void MenuImportuj_Symfonia_Format20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Horizontal start position with Format_SymfoniaFormat20 and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.Format_SymfoniaFormat20, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        // Import TeBIT
        private void MenuImportuj_TeBIT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Horizontal start position with Format_TeBIT and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.Format_TeBIT, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        // Import FAMA
        private void MenuImportuj_FAMA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Vertical start position with Format_FAMA and ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Pionowo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.Format_FAMA, tiImportu.KodowanieAnsi, "KatalogTowarow");
        }

        // Import Enova
        private void MenuImportuj_Enova_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The only import in the other-programs menu that reads Unicode rather than ANSI.
            ImportCeny(tcImportu.Plik_CSV, tiImportu.Start_Pozycja_Poziomo_Areg_Toway3Z5, tiImportu.Stop_Pozycja_Defaultowa, tiImportu.Format_Enova, tiImportu.KodowanieUnicode, "KatalogTowarow");
        }

        // Import z Centrali
        private void MenuImportuj_Centrala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // import wszystkich towarów z centrali
            importujTowaryCentrum(null, "");

        }

        // Import ekoCeny xlsx
        private void MenuImportuj_COMARCH_CenyZakupu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only .xlsx files are offered in the file dialog.
            string Plik = Pytaj.ZwrocPlik("Wybierz plik Excel z danymi listy cen", Format.XLSX);

            // Only an empty string is checked here, not null.
            if (Plik == "") return;

            Funkcje_Import f = new Funkcje_Import();

            // The result is indexed by entries 0, 1 and 4. Every value is read at the same
            // position n, so the lists used in entries 1 and 4 must be at least as long as entry
            // 0's Pozycja_2_A, or indexing throws.
            var sXLSX = PlikiExcel.WczytajPlikGRID_XLSX(Plik);

            List<TabelaAregImportu> daneAregImportu = new List<TabelaAregImportu>();

            // n is the position being read. Position 0 is skipped as the header row, but n still
            // goes up for it.
            int n = 0;
            // A code equal to one of these entries is replaced further down by "999" followed by
            // its zero-based position in this list.
            List<string> lista_kodow_cen = new List<string> { "NiepoprawnyKod1", "NiepoprawnyKod2", "NiepoprawnyKod3", "NiepoprawnyKod4", "NiepoprawnyKod5", "NiepoprawnyKod6", "NiepoprawnyKod7", "NiepoprawnyKod8", "NiepoprawnyKod9", "NiepoprawnyKod10" };
            foreach (var listItem in sXLSX[0].Pozycja_2_A)
            {
                TabelaAregImportu daneWiersza = new TabelaAregImportu();

                if (n > 0)
                {
                    // The price comes from entry 4 at the same row position, not from entry 0.
                    var s1 = sXLSX[4].Pozycja_2_A[n];

                    daneWiersza.kod = sXLSX[0].Pozycja_2_A[n];
                    daneWiersza.opis = sXLSX[0].Pozycja_2_B[n];
                    daneWiersza.cena = s1;
                    daneWiersza.country_origin = sXLSX[1].Pozycja_2_AB[n];
                    daneWiersza.grupa = sXLSX[1].Pozycja_2_B[n];
                    daneWiersza.unit = sXLSX[1].Pozycja_2_H[n];
                    daneWiersza.uni_type = sXLSX[1].Pozycja_2_Q[n];
                    daneWiersza.vat = sXLSX[1].Pozycja_2_CC[n];
                    daneWiersza.type = sXLSX[1].Pozycja_2_A[n];
                    daneWiersza.producent = sXLSX[1].Pozycja_2_M[n];
                    daneWiersza.dimensions = sXLSX[1].Pozycja_2_R[n];
                    daneWiersza.gtu = sXLSX[1].Pozycja_2_X[n];
                    daneWiersza.deactivated = sXLSX[1].Pozycja_2_I[n];
                    daneWiersza.delete_date = sXLSX[1].Pozycja_2_J[n];
                    daneWiersza.track_rest = sXLSX[1].Pozycja_2_K[n];
                    daneWiersza.img = sXLSX[1].Pozycja_2_BE[n];
                    daneWiersza.vat_u = sXLSX[1].Pozycja_2_CR[n];
                    daneWiersza.vat_z = sXLSX[1].Pozycja_2_CQ[n];
                    daneWiersza.quantity = sXLSX[1].Pozycja_2_BD[n];
                    daneWiersza.quantity_u = sXLSX[1].Pozycja_2_BC[n];
                    daneWiersza.quantity_z = sXLSX[1].Pozycja_2_BB[n];
                    daneWiersza.change_date = sXLSX[1].Pozycja_2_S[n];
                    daneWiersza.vat_x = sXLSX[1].Pozycja_2_CX[n];
                    daneWiersza.vat_z_w = sXLSX[4].Pozycja_2_M[n];
                    daneWiersza.currency_id = sXLSX[4].Pozycja_2_BF[n];
                    daneWiersza.currency_id_purchase = sXLSX[4].Pozycja_2_C[n];
                    daneWiersza.currency_vn2 = sXLSX[1].Pozycja_2_CA[n];

                    // Example: a code equal to the third entry has index 2, so it is stored as
                    // "9992". Codes not in the list keep their value.
                    var indeksName = Array.IndexOf(lista_kodow_cen.ToArray<string>(), daneWiersza.kod);

                    if (indeksName != -1) daneWiersza.kod = "999" + indeksName;

                    // An empty price is stored as "0", so the cena column never receives an empty
                    // string from this handler.
                    if (daneWiersza.cena == "") daneWiersza.cena = "0";

                    // An empty change date becomes null here, but the insert below turns null back
                    // into an empty string, so the database still receives "".
                    if (daneWiersza.change_date == "") daneWiersza.change_date = null;

                    daneAregImportu.Add(daneWiersza);

                    // One INSERT runs per data row, with no check for rows already present. The
                    // name array and the value array are matched by position, so any added column
                    // needs a matching entry in both arrays, at the same place.
                    Session.ExecuteNonQuery("INSERT INTO Towary_KatalogTowarow_EcoCeny (producent,change_date,kod,dimensions,country_origin,uni_type,opis,unit,vat_u,vat_z,vat_z_w,vat_x,grupa,cena,type,gtu,img,currency_id,currency_id_purchase,track_rest,currency_vn2,deactivated,delete_date,quantity,quantity_z,quantity_u) VALUES(" +
                            "@producent,@change_date,@kod,@dimensions,@country_origin,@uni_type,@opis,@unit,@vat_u,@vat_z,@vat_z_w,@vat_x,@grupa,@cena,@type,@gtu,@img,@currency_id,@currency_id_purchase,@track_rest,@currency_vn2,@deactivated,@delete_date,@quantity,@quantity_z,@quantity_u)",
                            new string[] { "@producent", "@change_date", "@kod", "@dimensions", "@country_origin", "@uni_type", "@opis", "@unit", "@vat_u", "@vat_z", "@vat_z_w", "@vat_x", "@grupa", "@cena", "@type", "@gtu", "@img", "@currency_id", "@currency_id_purchase", "@track_rest", "@currency_vn2", "@deactivated", "@delete_date", "@quantity", "@quantity_z", "@quantity_u" },
                            new object[] {
                                daneWiersza.producent,
                                daneWiersza.change_date ?? "",
                                daneWiersza.kod,
                                daneWiersza.dimensions,
                                daneWiersza.country_origin,
                                daneWiersza.uni_type,
                                daneWiersza.opis,
                                daneWiersza.unit,
                                daneWiersza.vat_u,
                                daneWiersza.vat_z,
                                daneWiersza.vat_z_w,
                                daneWiersza.vat_x,
                                daneWiersza.grupa,
                                daneWiersza.cena,
                                daneWiersza.type,
                                daneWiersza.gtu,
                                daneWiersza.img,
                                daneWiersza.currency_id,
                                daneWiersza.currency_id_purchase,
                                daneWiersza.track_rest,
                                daneWiersza.currency_vn2,
                                daneWiersza.deactivated,
                                daneWiersza.delete_date,
                                daneWiersza.quantity,
                                daneWiersza.quantity_z,
                                daneWiersza.quantity_u });
                }

                // The counter also goes up on the skipped header row, so for data rows n lines up
                // with positions in the read lists.
                n++;
            }

            // Appears only after every row has been inserted. An exception partway through leaves
            // the earlier rows inserted and skips this message.
            XtraMessageBox.Show(new XtraMessageBoxArgs() { Text = Jezyki.TlumaczTekst("Import z pliku zakończony"), Caption = Jezyki.TlumaczTekst(Properties.Resources.DSTYT_Informacja), Buttons = new DialogResult[] { DialogResult.OK }, Icon = SystemIcons.Information, AutoCloseOptions = { Delay = 2000, ShowTimerOnDefaultButton = true } }).ToString();
        }

        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Bulk GTU assignment through the selection window, keyed "KatalogTowarow_GTU".
        /// </summary>
        private void MenuSpecjalne_PrzypiszGTU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Określ zbiór pozycji do edycji
            Okna_wybor.Wyswietl(Session, "KatalogTowarow_GTU", this,null);
        }

        // Kontrolki

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukujListe;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_2007;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV_1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        /// <summary>
        /// The grid control that the constructor binds to Dane. Its main view is WidokListy.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// The view behind every row lookup in this form: selection, focus, cell values and the
        /// saved or reset layout.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaRodzajOdpadu;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaNettoIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaNettoIlosc_Warunek;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_KolumnaCena_2;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaNettoIlosc_2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Ustawienia;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Plik_KodyOdpadow;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_KatalogOdpadow;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_InsertGT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaNettoPrzelew;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaEwidencyjna;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WAPRO;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienVAT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_Jednostka;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_01System;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Optima;
        private DevExpress.XtraGrid.Columns.GridColumn ListaTowarow_CenaDetaliczna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZmienNazweKolumny;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WAPRO_DOS;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienJednostke;
        /// <summary>
        /// Collection of Towar objects loaded through Session. It is created in the constructor
        /// after InitializeComponent, because InitializeComponent does not create it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_SageForte;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Symfonia_Format20;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_TeBIT;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV_1_UNICODE;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_FAMA;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Enova;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_COMARCH_CenyZakupu;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPKWIU;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaZanieczyszczen;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaSprzedazy_Brutto;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Specjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszRodzajOdpadu;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV_3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Centrala;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraGrid.Columns.GridColumn colGTU;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_GTU;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGTU;
        private DevExpress.XtraGrid.Columns.GridColumn colNieaktywny;

        /// <summary>
        /// Disposes the component container only when called from Dispose(), not from the
        /// finalizer, and then lets the base form release the rest.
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
        /// Creates the toolbar, its menus and the grid, and connects each menu item to its handler.
        /// Columns whose Visible flag is never set, such as CenaNettoIlosc, CenaNettoIlosc_Warunek,
        /// CenaNettoIlosc_2 and Nieaktywny, stay hidden until a restored or customized layout shows
        /// them. The grid is read-only with multi-select, and Enter and Esc map to OK and Cancel.
        /// BeginInit and EndInit are paired around the setup so that the settings are applied
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskDrukujListe = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            MenuImportuj_2007 = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_CSV_1 = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_CSV_1_UNICODE = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_CSV_3 = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_Plik_KodyOdpadow = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_KatalogOdpadow = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_InsertGT = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_WAPRO = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_WAPRO_DOS = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_01System = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_Optima = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_SageForte = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_Symfonia_Format20 = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_TeBIT = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_FAMA = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_Enova = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_COMARCH_CenyZakupu = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_Centrala = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            MenuSpecjalne_ZmienVAT = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne_ZmienJednostke = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne_PrzypiszRodzajOdpadu = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne_PrzypiszGTU = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            MenuUstawienia_Ustawienia = new DevExpress.XtraBars.BarButtonItem();
            MenuUstawienia_ZmienNazweKolumny = new DevExpress.XtraBars.BarButtonItem();
            MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            MenuDrukowanie = new DevExpress.XtraBars.BarSubItem();
            MenuDrukowanie_Specjalne = new DevExpress.XtraBars.BarSubItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            ListaTowarow_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaNettoIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaNettoIlosc_Warunek = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_KolumnaCena_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaNettoIlosc_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaNettoPrzelew = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaEwidencyjna = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_Jednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaTowarow_CenaDetaliczna = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodPKWIU = new DevExpress.XtraGrid.Columns.GridColumn();
            colMasaZanieczyszczen = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaSprzedazy_Brutto = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            colGTU = new DevExpress.XtraGrid.Columns.GridColumn();
            colNieaktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            Edytor_GTU = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            Postep = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);

            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_GTU).BeginInit();
            SuspendLayout();

            // Paski narzędzi
            PaskiNarzedzi.Bars.Add(bar1);
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskDrukujListe,
                MenuImportuj, MenuImportuj_2007, MenuImportuj_CSV_1, MenuImportuj_CSV_1_UNICODE, MenuImportuj_CSV_3,
                MenuImportuj_Plik_KodyOdpadow, MenuImportuj_KatalogOdpadow, MenuImportuj_InsertGT,
                MenuImportuj_WAPRO, MenuImportuj_WAPRO_DOS, MenuImportuj_01System, MenuImportuj_Optima,
                MenuImportuj_SageForte, MenuImportuj_Symfonia_Format20, MenuImportuj_TeBIT, MenuImportuj_FAMA,
                MenuImportuj_Enova, MenuImportuj_COMARCH_CenyZakupu, MenuImportuj_Centrala,
                MenuEksportuj, MenuEksportuj_CSV, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF,
                MenuSpecjalne, MenuSpecjalne_ZmienVAT, MenuSpecjalne_ZmienJednostke, MenuSpecjalne_PrzypiszGrupe,
                MenuSpecjalne_PrzypiszRodzajOdpadu, MenuSpecjalne_PrzypiszGTU,
                barSubItem1, MenuUstawienia_Ustawienia, MenuUstawienia_ZmienNazweKolumny, MenuUstawienia_Resetuj,
                barSubItem2, barSubItem3, barSubItem4, barSubItem5, MenuDrukowanie, MenuDrukowanie_Specjalne, barStaticItem1 });

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.Text = "Narzędzia";
            bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
                PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, MenuDrukowanie,
                MenuImportuj, MenuEksportuj, MenuSpecjalne, barSubItem1, barStaticItem1 });

            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
            PrzyciskDodaj.Caption = "Dodaj";
            PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;
            PrzyciskModyfikuj.Caption = "Modyfikuj";
            PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;
            PrzyciskUsun.Caption = "Usuń";
            PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;

            MenuDrukowanie.Caption = "Drukowanie";
            MenuDrukowanie.AddItems(new DevExpress.XtraBars.BarItem[] { PrzyciskDrukujListe, MenuDrukowanie_Specjalne });
            PrzyciskDrukujListe.Caption = "Drukuj listę";
            PrzyciskDrukujListe.ItemClick += PrzyciskDrukujListe_ItemClick;
            MenuDrukowanie_Specjalne.Caption = "Specjalne";

            MenuImportuj.Caption = "Importuj";
            MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] { barSubItem5, barSubItem4, barSubItem2, barSubItem3, MenuImportuj_Centrala });
            barSubItem5.Caption = "Excel";
            barSubItem5.AddItems(new DevExpress.XtraBars.BarItem[] { MenuImportuj_2007, MenuImportuj_COMARCH_CenyZakupu });
            barSubItem4.Caption = "CSV";
            barSubItem4.AddItems(new DevExpress.XtraBars.BarItem[] { MenuImportuj_CSV_1, MenuImportuj_CSV_1_UNICODE, MenuImportuj_CSV_3 });
            barSubItem2.Caption = "Inne programy";
            barSubItem2.AddItems(new DevExpress.XtraBars.BarItem[] {
                MenuImportuj_WAPRO, MenuImportuj_WAPRO_DOS, MenuImportuj_01System, MenuImportuj_Optima,
                MenuImportuj_SageForte, MenuImportuj_Symfonia_Format20, MenuImportuj_TeBIT, MenuImportuj_FAMA, MenuImportuj_Enova });
            barSubItem3.Caption = "Odpady";
            barSubItem3.AddItems(new DevExpress.XtraBars.BarItem[] { MenuImportuj_Plik_KodyOdpadow, MenuImportuj_KatalogOdpadow, MenuImportuj_InsertGT });

            MenuImportuj_2007.Caption = "Excel 2007";
            MenuImportuj_2007.ItemClick += MenuImportuj_2007_ItemClick;
            MenuImportuj_COMARCH_CenyZakupu.Caption = "COMARCH - ceny zakupu";
            MenuImportuj_COMARCH_CenyZakupu.ItemClick += MenuImportuj_COMARCH_CenyZakupu_ItemClick;
            MenuImportuj_CSV_1.Caption = "CSV (ANSI)";
            MenuImportuj_CSV_1.ItemClick += MenuImportuj_CSV_1_ItemClick;
            MenuImportuj_CSV_1_UNICODE.Caption = "CSV (Unicode)";
            MenuImportuj_CSV_1_UNICODE.ItemClick += MenuImportuj_CSV_1_UNICODE_ItemClick;
            MenuImportuj_CSV_3.Caption = "CSV (pionowo)";
            MenuImportuj_CSV_3.ItemClick += MenuImportuj_CSV_3_ItemClick;
            MenuImportuj_WAPRO.Caption = "WAPRO";
            MenuImportuj_WAPRO.ItemClick += MenuImportuj_WAPRO_ItemClick;
            MenuImportuj_WAPRO_DOS.Caption = "WAPRO DOS";
            MenuImportuj_WAPRO_DOS.ItemClick += MenuImportuj_WAPRO_DOS_ItemClick;
            MenuImportuj_01System.Caption = "01System";
            MenuImportuj_01System.ItemClick += MenuImportuj_01System_ItemClick;
            MenuImportuj_Optima.Caption = "Optima";
            MenuImportuj_Optima.ItemClick += MenuImportuj_Optima_ItemClick;
            MenuImportuj_SageForte.Caption = "Sage Forte";
            MenuImportuj_SageForte.ItemClick += MenuImportuj_SageForte_ItemClick;
            MenuImportuj_Symfonia_Format20.Caption = "Symfonia - Format 2.0";
            MenuImportuj_Symfonia_Format20.ItemClick += MenuImportuj_Symfonia_Format20_ItemClick;
            MenuImportuj_TeBIT.Caption = "TeBIT";
            MenuImportuj_TeBIT.ItemClick += MenuImportuj_TeBIT_ItemClick;
            MenuImportuj_FAMA.Caption = "FAMA";
            MenuImportuj_FAMA.ItemClick += MenuImportuj_FAMA_ItemClick;
            MenuImportuj_Enova.Caption = "Enova";
            MenuImportuj_Enova.ItemClick += MenuImportuj_Enova_ItemClick;
            MenuImportuj_Plik_KodyOdpadow.Caption = "Cennik z pliku .xlsx";
            MenuImportuj_Plik_KodyOdpadow.ItemClick += MenuImportuj_Plik_KodyOdpadow_ItemClick;
            MenuImportuj_KatalogOdpadow.Caption = "Katalog odpadów";
            MenuImportuj_KatalogOdpadow.ItemClick += MenuImportuj_KatalogOdpadow_ItemClick;
            MenuImportuj_InsertGT.Caption = "Insert-GT";
            MenuImportuj_InsertGT.ItemClick += MenuImportuj_InsertGT_ItemClick;
            MenuImportuj_Centrala.Caption = "Z centrali";
            MenuImportuj_Centrala.ItemClick += MenuImportuj_Centrala_ItemClick;

            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF, MenuEksportuj_CSV });
            MenuEksportuj_XLS.Caption = "XLS";
            MenuEksportuj_XLS.ItemClick += MenuEksportuj_XLS_ItemClick;
            MenuEksportuj_XLSX.Caption = "XLSX";
            MenuEksportuj_XLSX.ItemClick += MenuEksportuj_XLSX_ItemClick;
            MenuEksportuj_PDF.Caption = "PDF";
            MenuEksportuj_PDF.ItemClick += MenuEksportuj_PDF_ItemClick;
            MenuEksportuj_CSV.Caption = "CSV";
            MenuEksportuj_CSV.ItemClick += MenuEksportuj_CSV_ItemClick;

            MenuSpecjalne.Caption = "Specjalne";
            MenuSpecjalne.AddItems(new DevExpress.XtraBars.BarItem[] {
                MenuSpecjalne_ZmienVAT, MenuSpecjalne_ZmienJednostke, MenuSpecjalne_PrzypiszGrupe,
                MenuSpecjalne_PrzypiszRodzajOdpadu, MenuSpecjalne_PrzypiszGTU });
            MenuSpecjalne_ZmienVAT.Caption = "Zmień VAT";
            MenuSpecjalne_ZmienVAT.ItemClick += MenuSpecjalne_ZmienVAT_ItemClick;
            MenuSpecjalne_ZmienJednostke.Caption = "Zmień jednostkę";
            MenuSpecjalne_ZmienJednostke.ItemClick += MenuSpecjalne_ZmienJednostke_ItemClick;
            MenuSpecjalne_PrzypiszGrupe.Caption = "Przypisz grupę";
            MenuSpecjalne_PrzypiszGrupe.ItemClick += MenuSpecjalne_PrzypiszGrupe_ItemClick;
            MenuSpecjalne_PrzypiszRodzajOdpadu.Caption = "Przypisz rodzaj odpadu";
            MenuSpecjalne_PrzypiszRodzajOdpadu.ItemClick += MenuSpecjalne_PrzypiszRodzajOdpadu_ItemClick;
            MenuSpecjalne_PrzypiszGTU.Caption = "Przypisz GTU";
            MenuSpecjalne_PrzypiszGTU.ItemClick += MenuSpecjalne_PrzypiszGTU_ItemClick;

            barSubItem1.Caption = "Ustawienia";
            barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] { MenuUstawienia_Ustawienia, MenuUstawienia_ZmienNazweKolumny, MenuUstawienia_Resetuj });
            MenuUstawienia_Ustawienia.Caption = "Ustawienia";
            MenuUstawienia_Ustawienia.ItemClick += MenuUstawienia_Ustawienia_ItemClick;
            MenuUstawienia_ZmienNazweKolumny.Caption = "Zmień nazwę kolumny";
            MenuUstawienia_ZmienNazweKolumny.ItemClick += MenuUstawienia_ZmienNazweKolumny_ItemClick;
            MenuUstawienia_Resetuj.Caption = "Resetuj układ";
            MenuUstawienia_Resetuj.ItemClick += MenuUstawienia_Resetuj_ItemClick;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            // Lista
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.Name = "Lista";
            Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1, Edytor_GTU });
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });
            Lista.KeyDown += Lista_KeyDown;

            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            Edytor_GTU.AutoHeight = false;
            Edytor_GTU.Name = "Edytor_GTU";

            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsSelection.MultiSelect = true;
            WidokListy.OptionsView.ShowGroupPanel = false;
            WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                ListaTowarow_KolumnaKodTowaru, ListaTowarow_KolumnaNazwa, ListaTowarow_Jednostka, gridColumn2,
                ListaTowarow_KolumnaCena, ListaTowarow_KolumnaCena_2, ListaTowarow_CenaDetaliczna, ListaTowarow_CenaNettoPrzelew,
                ListaTowarow_CenaEwidencyjna, ListaTowarow_KolumnaGrupa, ListaTowarow_KolumnaRodzajOdpadu, ListaTowarow_KolumnaKodOdpadu,
                colKodPKWIU, colMasaZanieczyszczen, colDataUtworzenia, colGTU, colCenaSprzedazy_Brutto,
                ListaTowarow_CenaNettoIlosc, ListaTowarow_CenaNettoIlosc_Warunek, ListaTowarow_CenaNettoIlosc_2, colNieaktywny });
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            WidokListy.CustomColumnSort += WidokListy_CustomColumnSort;

            ListaTowarow_KolumnaKodTowaru.Caption = "Kod towaru";
            ListaTowarow_KolumnaKodTowaru.FieldName = "KodTowaru";
            ListaTowarow_KolumnaKodTowaru.Visible = true;
            ListaTowarow_KolumnaKodTowaru.VisibleIndex = 0;
            ListaTowarow_KolumnaNazwa.Caption = "Nazwa";
            ListaTowarow_KolumnaNazwa.ColumnEdit = repositoryItemMemoEdit1;
            ListaTowarow_KolumnaNazwa.FieldName = "Nazwa";
            ListaTowarow_KolumnaNazwa.Visible = true;
            ListaTowarow_KolumnaNazwa.VisibleIndex = 1;
            ListaTowarow_Jednostka.Caption = "Jednostka";
            ListaTowarow_Jednostka.FieldName = "Jednostka";
            ListaTowarow_Jednostka.Visible = true;
            ListaTowarow_Jednostka.VisibleIndex = 2;
            gridColumn2.Caption = "VAT";
            gridColumn2.FieldName = "VAT";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            ListaTowarow_KolumnaCena.Caption = "Cena netto";
            ListaTowarow_KolumnaCena.FieldName = "CenaNetto";
            ListaTowarow_KolumnaCena.Visible = true;
            ListaTowarow_KolumnaCena.VisibleIndex = 4;
            ListaTowarow_KolumnaCena_2.Caption = "Cena netto 2";
            ListaTowarow_KolumnaCena_2.FieldName = "CenaNetto_2";
            ListaTowarow_KolumnaCena_2.Visible = true;
            ListaTowarow_KolumnaCena_2.VisibleIndex = 5;
            ListaTowarow_CenaDetaliczna.Caption = "Cena detaliczna";
            ListaTowarow_CenaDetaliczna.FieldName = "CenaDetaliczna";
            ListaTowarow_CenaDetaliczna.Visible = true;
            ListaTowarow_CenaDetaliczna.VisibleIndex = 6;
            ListaTowarow_CenaNettoPrzelew.Caption = "Cena netto (przelew)";
            ListaTowarow_CenaNettoPrzelew.FieldName = "CenaNetto_Przelew";
            ListaTowarow_CenaNettoPrzelew.Visible = true;
            ListaTowarow_CenaNettoPrzelew.VisibleIndex = 7;
            ListaTowarow_CenaEwidencyjna.Caption = "Cena ewidencyjna";
            ListaTowarow_CenaEwidencyjna.FieldName = "CenaEwidencyjna";
            ListaTowarow_CenaEwidencyjna.Visible = true;
            ListaTowarow_CenaEwidencyjna.VisibleIndex = 8;
            ListaTowarow_KolumnaGrupa.Caption = "Grupa";
            ListaTowarow_KolumnaGrupa.FieldName = "Grupa";
            ListaTowarow_KolumnaGrupa.Visible = true;
            ListaTowarow_KolumnaGrupa.VisibleIndex = 9;
            ListaTowarow_KolumnaRodzajOdpadu.Caption = "Rodzaj odpadu";
            ListaTowarow_KolumnaRodzajOdpadu.FieldName = "RodzajOdpadu";
            ListaTowarow_KolumnaRodzajOdpadu.Visible = true;
            ListaTowarow_KolumnaRodzajOdpadu.VisibleIndex = 10;
            ListaTowarow_KolumnaKodOdpadu.Caption = "Kod odpadu";
            ListaTowarow_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            ListaTowarow_KolumnaKodOdpadu.Visible = true;
            ListaTowarow_KolumnaKodOdpadu.VisibleIndex = 11;
            colKodPKWIU.Caption = "PKWiU";
            colKodPKWIU.FieldName = "KodPKWIU";
            colKodPKWIU.Visible = true;
            colKodPKWIU.VisibleIndex = 12;
            colMasaZanieczyszczen.Caption = "Masa zanieczyszczeń";
            colMasaZanieczyszczen.FieldName = "MasaZanieczyszczen";
            colMasaZanieczyszczen.Visible = true;
            colMasaZanieczyszczen.VisibleIndex = 13;
            colDataUtworzenia.Caption = "Data utworzenia";
            colDataUtworzenia.FieldName = "DataUtworzenia";
            colDataUtworzenia.Visible = true;
            colDataUtworzenia.VisibleIndex = 14;
            colGTU.Caption = "GTU";
            colGTU.ColumnEdit = Edytor_GTU;
            colGTU.FieldName = "GTU";
            colGTU.Visible = true;
            colGTU.VisibleIndex = 15;
            colCenaSprzedazy_Brutto.Caption = "Cena sprzedaży brutto";
            colCenaSprzedazy_Brutto.FieldName = "CenaSprzedazy_Brutto";
            colCenaSprzedazy_Brutto.Visible = true;
            colCenaSprzedazy_Brutto.VisibleIndex = 16;
            ListaTowarow_CenaNettoIlosc.Caption = "Cena netto (ilość)";
            ListaTowarow_CenaNettoIlosc.FieldName = "CenaNettoIlosc";
            ListaTowarow_CenaNettoIlosc_Warunek.Caption = "Warunek ilości";
            ListaTowarow_CenaNettoIlosc_Warunek.FieldName = "CenaNettoIlosc_Warunek";
            ListaTowarow_CenaNettoIlosc_2.Caption = "Cena netto (ilość) 2";
            ListaTowarow_CenaNettoIlosc_2.FieldName = "CenaNettoIlosc_2";
            colNieaktywny.Caption = "Nieaktywny";
            colNieaktywny.FieldName = "Nieaktywny";

            // Przyciski
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";

            // Układ
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(900, 540);
            layoutControlGroup1.TextVisible = false;

            layoutControlItem1.Control = Lista;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(880, 494);
            layoutControlItem1.TextVisible = false;

            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new Point(0, 494);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new Size(680, 26);

            Kontener_OK.Control = PrzyciskOK;
            Kontener_OK.Location = new Point(680, 494);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new Size(100, 26);
            Kontener_OK.TextVisible = false;

            Kontener_Anuluj.Control = PrzyciskAnuluj;
            Kontener_Anuluj.Location = new Point(780, 494);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new Size(100, 26);
            Kontener_Anuluj.TextVisible = false;

            // Okno
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new Size(900, 600);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KatalogTowarow_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Katalog towarów";
            FormClosing += KatalogTowarow_Okno_FormClosing;
            Shown += KatalogTowarow_Okno_Shown;

            ((System.ComponentModel.ISupportInitialize)Edytor_GTU).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
            ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Pusty).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_Anuluj).EndInit();
            ((System.ComponentModel.ISupportInitialize)Kontener_OK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
