using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;

using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;
using PPS_2_Protokol = Allemex.Odpady.ZSEiE.PPS_2_Protokol_Okno;

namespace Allemex.Odpady.ZSEiE {
    public partial class PPS_2_Protokol_Lista : DevExpress.XtraEditors.XtraForm {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        // obiekty dostępu do danych
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajTransportu_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colKwitWagowy_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colKwitWagowy_Masa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn colWystawiajacy;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa_Razem;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Utworz_PPS2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colZatwierdzony;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj_Kopia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarSubItem FunkcjeSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colOryginal;
        private DevExpress.XtraGrid.Columns.GridColumn colKonkursBateryjny;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_KonkursBateryjny;
        private DevExpress.XtraGrid.Columns.GridColumn colKonkursTelefony;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        public PPS_2_Protokol_Lista() {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a blank protocol. A new document form and a new list form are created and linked,
        /// but only the list form is shown as an MDI child. No session, document or control flag is
        /// set here, unlike in the modify, double-click and copy handlers.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Utwórz odwołania do wszystkich formularzy aplikacji
            PPS_2_Protokol PPS2;
            PPS_2_Protokol_Lista PPS2_Lista;

            // Utwórz formularz...
            PPS2 = new PPS_2_Protokol();
            // ...i jego listę pośredniczącą
            PPS2_Lista = new PPS_2_Protokol_Lista();

            // Listę pośredniczącą włóż w formularz dokumentu
            PPS2.Lista = PPS2_Lista;

            // Listę pośredniczącą przypisz do listy wszystkich dokumentów PPS-2
            PPS2_Lista.MdiParent = this.MdiParent;
            // i otwórz ją
            PPS2_Lista.Show();
        }

        /// <summary>
        /// Opens the focused protocol for editing. Unlike the double-click handler, it does not
        /// check BazaDanych.Aktywna and does not set SterowanieZapisemFormularza.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The count check only guarantees that Dane is not empty. The focused row handle is
            // then used directly as an index into Dane, so it must be a valid position in the
            // collection or the indexer throws.
            if (Dane.Count > 0) {
                // Utwórz odwołania do wszystkich formularzy aplikacji
                PPS_2_Protokol PPS2;
                PPS_2_Protokol_Lista PPS2_Lista;

                // Utwórz formularz...
                PPS2 = new PPS_2_Protokol();
                // ...i jego listę pośredniczącą
                PPS2_Lista = new PPS_2_Protokol_Lista();

                // Ustaw Sesję...
                PPS2.Session = ZSEiE.Menu.Sesja;
                // a dane do zwykłego obiektu z bazy danych
                PPS2.Dokument = (Allemex.Dokumenty.ZSEiE.PPS_2_Protokol)Dane[WidokListy.FocusedRowHandle];
                // Przypisz zmienną lokalną do przeniesienia kontroli użytkownikowi w formularzu dokumentu
                PPS2.Sesja_Zewnetrzna = true;

                // Listę pośredniczącą włóż w formularz dokumentu
                PPS2.Lista = PPS2_Lista;

                // Listę pośredniczącą przypisz do listy wszystkich dokumentów PPS-2
                PPS2_Lista.MdiParent = this.MdiParent;
                // i otwórz ją
                PPS2_Lista.Show();
            }
            else {
                Komunikat.Wiadomosc("Nie mam żadnych danych do modyfikacji (Brak wybranego dokumentu).");
            }
        }

        /// <summary>
        /// Same as the modify button, and SterowanieZapisemFormularza is also set to true. When
        /// BazaDanych.Aktywna is false, a double-click does nothing and shows no message.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, System.EventArgs e) {
            if (BazaDanych.Aktywna) {
                if (Dane.Count > 0) {
                    // Utwórz odwołania do wszystkich formularzy aplikacji
                    PPS_2_Protokol PPS2;
                    PPS_2_Protokol_Lista PPS2_Lista;

                    // Utwórz formularz...
                    PPS2 = new PPS_2_Protokol();
                    // ...i jego listę pośredniczącą
                    PPS2_Lista = new PPS_2_Protokol_Lista();

                    // Ustaw Sesję...
                    PPS2.Session = ZSEiE.Menu.Sesja;
                    // a dane do zwykłego obiektu z bazy danych
                    PPS2.Dokument = (Allemex.Dokumenty.ZSEiE.PPS_2_Protokol)Dane[WidokListy.FocusedRowHandle];

                    // Ustaw zmienną przenoszącą kontrolę użytkownikowi, żeby user mógł zarządzać Sesją z zewnątrz
                    PPS2.Sesja_Zewnetrzna = true;

                    // Ustaw lokalną zmienną sterującą zapisem formularza na 'tak' - bo przenosimy kontrolę
                    PPS2.SterowanieZapisemFormularza = true;

                    // Listę pośredniczącą włóż w formularz dokumentu
                    PPS2.Lista = PPS2_Lista;

                    // Listę pośredniczącą przypisz do listy wszystkich dokumentów PPS-2
                    PPS2_Lista.MdiParent = this.MdiParent;
                    // i otwórz ją
                    PPS2_Lista.Show();
                }
                else {
                    Komunikat.Wiadomosc("Nie mam żadnych danych do modyfikacji (Brak wybranego dokumentu).");
                }
            }
        }

        /// <summary>
        /// A new protocol of a PPS-2 document picked among those no protocol holds yet: its parties,
        /// order, weighing ticket, total mass and comments, and its equipment and waste lines; the
        /// list is read again.
        /// </summary>
        private void Przycisk_Utworz_PPS2_ItemClick(object sender, ItemClickEventArgs e) {
            Session sesja = Dane.Session;
            var zajete = new XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>(sesja).Where(p => p.Dokument != null).Select(p => p.Dokument.Id).ToList();
            object[] dokumenty = new XPCollection<PPS_2>(sesja).Where(d => !zajete.Contains(d.Id)).ToArray();
            if (dokumenty.Length == 0) {
                Komunikat.Wiadomosc("Nie ma dokumentów PPS-2 bez protokołu.");
                return;
            }
            PPS_2 pps;
            using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz dokument PPS-2", "Numer", dokumenty)) {
                if (okno.ShowDialog(this) != DialogResult.OK || okno.Wybrany<PPS_2>() == null)
                    return;
                pps = okno.Wybrany<PPS_2>();
            }
            var protokol = new Allemex.Dokumenty.ZSEiE.PPS_2_Protokol(sesja) {
                Dokument = pps, DataUtworzenia = DateTime.Now, DataWystawienia = DateTime.Today, NumerDokumentu = pps.Numer, Kontrahent = pps.Kontrahent, Transportujacy = pps.Transportujacy,
                Spedytor = pps.Spedytor, NumerZlecenia = pps.NumerZlecenia, KwitWagowy_Numer = pps.NumerKwituWagowego, Masa_Razem = pps.MasaRazemKg, Uwagi = pps.Uwagi
            };
            foreach (PPS_2_Sprzet s in pps.Sprzet)
                protokol.Sprzet.Add(new PPS_2_Protokol_Sprzet(sesja) {
                    NazwaTowaru = s.NazwaTowaru, KodOdpadu = s.KodOdpadu, RodzajOdpadu = s.RodzajOdpadu, Ilosc = s.Ilosc, IloscSztuk = s.IloscSztuk, Jednostka = s.Jednostka, ZrodloPochodzenia = s.ZrodloPochodzenia,
                    GrupaTowaru = s.GrupaTowaru, NumerGrupy = s.NumerGrupy, NazwaGrupy = s.NazwaGrupy, NumerRodzaju = s.NumerRodzaju, NazwaRodzaju = s.NazwaRodzaju, NumerRejestracyjny = s.NumerRejestracyjny, Uwagi = s.Uwagi, RodzajTransportu = s.RodzajTransportu
                });
            foreach (PPS_2_Odpad o in pps.Odpady)
                protokol.Odpady.Add(new PPS_2_Protokol_Odpad(sesja) {
                    KEO = o.KEO, NazwaTowaru = o.NazwaTowaru, KodOdpadu = o.KodOdpadu, RodzajOdpadu = o.RodzajOdpadu, Ilosc = o.Ilosc, Jednostka = o.Jednostka, GrupaTowaru = o.GrupaTowaru, Uwagi = o.Uwagi, RodzajTransportu = o.RodzajTransportu
                });
            protokol.Save();
            foreach (XPBaseObject pozycja in protokol.Sprzet.Cast<XPBaseObject>().Concat(protokol.Odpady))
                pozycja.Save();
            (sesja as UnitOfWork)?.CommitChanges();
            Przycisk_Odswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Any exception from Reload is caught and shown using its full ToString text, so the stack
        /// trace is included.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Odswież dane w widoku listy
                Dane.Reload();
            }
            catch (Exception x) {
                Komunikat.Blad("Problem z odświeżeniem listy! " + x);
            }
        }

        /// <summary>After a confirmation the selected protocols are deleted, with their lines.</summary>
        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e) {
            var wybrane = WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>().ToList();
            if (wybrane.Count == 0) {
                Komunikat.Wiadomosc("Nie mam żadnych danych do usunięcia (Brak wybranego dokumentu).");
                return;
            }
            if (!Dialogi.PytanieTN("Czy usunąć wybrane protokoły (" + wybrane.Count + ")?"))
                return;
            foreach (var protokol in wybrane)
                protokol.Delete();
            (Dane.Session as UnitOfWork)?.CommitChanges();
            Przycisk_Odswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Copies the focused protocol. The form is opened on the source row first, and the copy
        /// replaces PPS2.Dokument only afterwards, through an XML round trip. Answering no to the
        /// question does nothing and shows no message.
        /// </summary>
        private void Przycisk_Dodaj_Kopia_ItemClick(object sender, ItemClickEventArgs e) {
            bool Zapisuj = false;

            // Sprawdź czy jest wybrany dokument
            if (Dane.Count > 0) {
                // Zapytaj przed kopiowaniem
                Zapisuj = Dialogi.PytanieTN("Czy kopiować dokument?");

                // Order matters from here. The source row is assigned first so the XML helper has
                // something to copy. After XmlToXpo, PPS2.Dokument is the returned object, and
                // Numer is cleared on it before Napisz, so the written copy does not keep the
                // source number.
                if (Zapisuj == true) {
                    // Utwórz odwołania do wszystkich formularzy aplikacji
                    PPS_2_Protokol PPS2;
                    PPS_2_Protokol_Lista PPS2_Lista;

                    // Utwórz formularz...
                    PPS2 = new PPS_2_Protokol();
                    // ...i jego listę pośredniczącą
                    PPS2_Lista = new PPS_2_Protokol_Lista();

                    // Ustaw Sesję...
                    PPS2.Session = ZSEiE.Menu.Sesja;
                    // a dane do zwykłego obiektu z bazy danych
                    PPS2.Dokument = (Allemex.Dokumenty.ZSEiE.PPS_2_Protokol)Dane[WidokListy.FocusedRowHandle];

                    // Ustaw zmienną przenoszącą kontrolę użytkownikowi, żeby user mógł zarządzać Sesją z zewnątrz
                    PPS2.Sesja_Zewnetrzna = true;

                    // Ustaw lokalną zmienną sterującą zapisem formularza na 'tak' - bo przenosimy kontrolę
                    PPS2.SterowanieZapisemFormularza = true;

                    // Listę pośredniczącą włóż w formularz dokumentu
                    PPS2.Lista = PPS2_Lista;

                    // Listę pośredniczącą przypisz do listy wszystkich dokumentów PPS-2
                    PPS2_Lista.MdiParent = this.MdiParent;
                    // i otwórz ją
                    PPS2_Lista.Show();

                    // - Skopiuj dokument
                    // xML - do przechowania jednego dokumentu 
                    xML xXML = new xML();

                    // a) daj dokument do przechowania
                    xXML.Dokument = PPS2.Dokument;
                    // b) Utwórz z przechowywania dokumentu obiekt XML
                    // c) Przygotuj obiekt XML do zapisu (zdefiniuj odpowiednie zmienne dla obiektu XPO)
                    xXML.PrzygotujXML();
                    // - - Dostęp do obiektu
                    PPS2.Dokument = xXML.Dokument.XmlToXpo();
                    // d) Skoryguj obiekt - wyzeruj nr dokumentu
                    PPS2.Dokument.Numer = null;

                    // Zapisz dokument
                    PPS2.Napisz();
                }
            }
            else {
                Komunikat.Wiadomosc("Nie mam żadnych danych do Kopiowania (Brak wybranego dokumentu).");
            }
        }

        /// <summary>
        /// The notice is shown on every opening. This handler applies no limit or filter to Dane
        /// itself.
        /// </summary>
        private void PPS_2_Protokol_Lista_Load(object sender, EventArgs e) {
            // Wiadomosc powitalna
            Komunikat.Wiadomosc("Uwaga, lista jest ograniczona do ostatnich 2000 rekordów z każdego roku!"
                + "\nAby wyświetlić starsze dane, należy skorzystać z opcji 'Filtruj'");
        }

        /// <summary>
        /// The form is stored under the literal key "MagazynPZ1Lista", not under its class name.
        /// </summary>
        private void PPS_2_Protokol_Lista_FormClosing(object sender, FormClosingEventArgs e) {
            // używane do ustawiania pozycji
            Teksty.Zapisz("MagazynPZ1Lista", this);
        }

        /// <summary>
        /// Renumbers protocols continuously. Every protocol dated strictly after 2022-07-01 gets 1,
        /// 2, 3 and so on, in order of issue date and then existing Numer. Earlier protocols keep
        /// their numbers and use up no number. Example: three later protocols numbered "1", "3",
        /// "4" become 1, 2, 3, and "3;4;" is collected as the mismatch text.
        /// </summary>
        private void MenuSpecjalne_PrzypiszNumer_ItemClick(object sender, ItemClickEventArgs e) {
            int numer = 1;
            // The string parses to midnight, so a protocol dated exactly 2022-07-01 00:00 is not
            // renumbered, but one later that same day is.
            DateTime descriptionDate = Convert.ToDateTime("2022-07-01");
            DateTime data;

            // Sprawdź, czy baza jest aktywna
            if (BazaDanych.Aktywna == true) {
                // Nazwa pliku (ścieżka dostępu + nazwa pliku)
                string ConnectionString = BazaDanych.BazaSciezkaNazwa;

                // Utwórz połączenie
                OleDbConnection Polaczenie = new OleDbConnection(ConnectionString);

                // Otwórz połączenie
                if (BazaDanych.BazaOtwarta != true) {
                    // The connection is opened here only when BazaDanych.BazaOtwarta is not true.
                    // Otherwise it stays closed, and Fill and Update open and close it themselves
                    // around each call.
                    Polaczenie.Open();
                }

                // SQL – Zapytanie wyboru (SELECT)
                string sql = "SELECT * FROM [PPS_2] ORDER BY [PPS_2].[DataWystawienia] , [PPS_2].[Numer]";

                DataSet ds = new DataSet();

                // Deklaracja Adaptera i dodawanie do niego poleceń typu SELECT, INSERT, UPDATE i DELETE
                OleDbDataAdapter adapter = new OleDbDataAdapter {
                    SelectCommand = new OleDbCommand(sql, Polaczenie),
                    InsertCommand = new OleDbCommand(PPS_2_Protokol.ZapiszCommandText, Polaczenie),
                    UpdateCommand = new OleDbCommand(PPS_2_Protokol.ZapiszCommandText, Polaczenie),
                    DeleteCommand = new OleDbCommand(PPS_2_Protokol.UsunCommandText, Polaczenie)
                };

                // Deklaracja parametrów w zapytaniu typu INSERT
                PPS_2_Protokol.ZapiszCommand(adapter.InsertCommand);

                // Deklaracja parametrów w zapytaniu typu UPDATE
                PPS_2_Protokol.ZapiszCommand(adapter.UpdateCommand);

                // Deklaracja parametrów (klucza głównego) w zapytaniu typu DELETE
                PPS_2_Protokol.UsunCommand(adapter.DeleteCommand);

                // Zwypełnij, czyli uzupełnij danymi z bazy...
                adapter.Fill(ds, "PPS_2");

                // Sprawdź czy wystepuje pomyłka numeracji ciągłej
                string pomylka_numeracji = "";

                // The same "no records" message appears whether the table is empty or the user
                // answers no. No question is asked when there are no rows.
                if (ds.Tables["PPS_2"].Rows.Count > 0 && Dialogi.PytanieTN("Czy nadać numery dokumentów PPS-2?")) {
                    // Numbers are compared as text, so a stored "01" differs from "1" and is
                    // rewritten, and a null Numer always counts as a mismatch. Only rows whose
                    // number changed become Modified, so only those go through UpdateCommand. A
                    // row with a null DataWystawienia makes Convert.ToDateTime throw before
                    // Update, and then nothing is saved.
                    foreach (DataRow row in ds.Tables["PPS_2"].Rows) {
                        // Pobranie daty dokumentu
                        data = Convert.ToDateTime(row["DataWystawienia"]);

                        // Jeżeli data dokumentu jest późniejsza niż podana wartość, generuj numer dokumentu
                        if (data > descriptionDate) {
                            // Sprawdź numer
                            if (row["Numer"].ToString() != numer.ToString()) {
                                // zapisz pomyłkę
                                pomylka_numeracji += row["Numer"].ToString() + ";";

                                // Zmień numer w bazie
                                row["Numer"] = numer;
                            }

                            // Kolejny numer
                            numer = numer + 1;
                        }
                    }

                    // Rozbij naley na tablicę
                    Array tablica;
                    string oddzielajaceznaki = ";";
                    // Splitting "3;4;" gives "3", "4" and a trailing empty element, which the loop
                    // skips by stopping at Length - 1. With no mismatches, the split yields a
                    // single empty element and nothing is printed.
                    tablica = pomylka_numeracji.Split(Convert.ToChar(oddzielajaceznaki));

                    // Zwrot danych
                    for (int i = 0; i < tablica.Length - 1; ++i) {
                        // Mismatches are written only to the console; the user sees no list of
                        // them.
                        Console.WriteLine("Pomyłka w numeru dokumentu: " + tablica.GetValue(i));
                    }

                    // Zapisz zmiany w tabeli ds.Tables["PPS_2"]
                    // Wykonaj polecenie aktualizacji deklarowane wcześniej w adapterze
                    adapter.Update(ds, ds.Tables["PPS_2"].TableName);
                }
                else {
                    Komunikat.Informacja("Nie wykonałem operacji, brak rekordów z przekazanego okresu.");
                }
            }
            else {
                Komunikat.Wiadomosc("Baza nieaktywna - wychodzę.");
            }
        }

        /// <summary>
        /// Flags protocols dated 2022-10-23 to 2024-03-31 that are tied to battery or phone
        /// collection drives. A protocol gets KonkursBateryjny = "TAK" whenever its Uwagi contain
        /// any search word, including "biod", whether or not any item matched. "biod" alone flags
        /// the protocol but counts no items. Nothing happens if the first question is answered no.
        /// </summary>
        private void MenuSpecjalne_KonkursBateryjny_ItemClick(object sender, ItemClickEventArgs e) {
            if (Dialogi.PytanieTN("Korygować uwagi?")) {
                // Dokument
                string dokument_numer;
                string dokument_uwagi;
                string dokument_odpad_uwagi;
                // Caps the run. The cap is tested after each row, so 41 rows are processed before
                // the loop breaks: 40 decrements, then the check at 0. The final message shows the
                // remainder, which is 0 when the cap was reached.
                int max_ile = 40;
                int ile_bateryjny = 0;
                int ile_telefony = 0;

                // Sprawdź, czy baza jest aktywna
                if (BazaDanych.Aktywna == true) {
                    // Nazwa pliku (ścieżka dostępu + nazwa pliku)
                    string ConnectionString = BazaDanych.BazaSciezkaNazwa;

                    // Utwórz połączenie
                    OleDbConnection Polaczenie = new OleDbConnection(ConnectionString);

                    // Otwórz połączenie
                    if (BazaDanych.BazaOtwarta != true) {
                        // As in the renumbering, the connection is opened only when
                        // BazaDanych.BazaOtwarta is not true. The adapters open a closed
                        // connection for each Fill and Update.
                        Polaczenie.Open();
                    }

                    // SQL – Zapytanie wyboru (SELECT) - dokumenty
                    string sql = "SELECT ID, Numer, DataWystawienia, Uwagi, KonkursBateryjny FROM [PPS_2] WHERE ([PPS_2].[DataWystawienia] >= '2022-10-23' AND [PPS_2].[DataWystawienia] <= '2024-03-31')  ORDER BY [PPS_2].[DataWystawienia] , [PPS_2].[Numer]";

                    // SQL – Zapytanie wyboru (SELECT) - pozycje dokumentów
                    string sql_odpad;

                    DataSet ds = new DataSet();

                    // Deklaracja Adaptera i dodawanie do niego poleceń typu SELECT, INSERT, UPDATE i DELETE
                    OleDbDataAdapter adapter = new OleDbDataAdapter {
                        SelectCommand = new OleDbCommand(sql, Polaczenie),
                        InsertCommand = new OleDbCommand(PPS_2_Protokol.ZapiszCommandText, Polaczenie),
                        UpdateCommand = new OleDbCommand(PPS_2_Protokol.ZapiszCommandText, Polaczenie),
                        DeleteCommand = new OleDbCommand(PPS_2_Protokol.UsunCommandText, Polaczenie)
                    };

                    // Deklaracja parametrów w zapytaniu typu INSERT
                    PPS_2_Protokol.ZapiszCommand(adapter.InsertCommand);

                    // Deklaracja parametrów w zapytaniu typu UPDATE
                    PPS_2_Protokol.ZapiszCommand(adapter.UpdateCommand);

                    // Deklaracja parametrów (klucza głównego) w zapytaniu typu DELETE
                    PPS_2_Protokol.UsunCommand(adapter.DeleteCommand);

                    // Zwypełnij, czyli uzupełnij danymi z bazy...
                    adapter.Fill(ds, "PPS_2");


                    // Tablica ID obiektów WZ
                    List<int> guidArray = new List<int>();

                    // Wiersz po wierszu...
                    foreach (DataRow dataRow in ds.Tables["PPS_2"].Rows) {
                        // Pobierz zmienne
                        dokument_numer = dataRow["Numer"].ToString();
                        // ToString turns a null Uwagi into empty text, which matches no search
                        // word. Lowercasing makes the match case-insensitive, since all the search
                        // words are lowercase.
                        dokument_uwagi = dataRow["Uwagi"].ToString().ToLower();

                        // Kodyfikacja wniosków
                        if (dokument_uwagi.Contains("konkurs") || dokument_uwagi.Contains("bateryjny")) {
                            // Pozycje dokumentów
                            sql_odpad = "SELECT [PPS_2_Odpad].[Id], [PPS_2_Odpad].[NazwaTowaru], [PPS_2_Odpad].[Uwagi] FROM([PPS_2_Odpad] LEFT JOIN [PPS_2] ON [PPS_2_Odpad].[Dokument] = [PPS_2].[ID]) WHERE [PPS_2].[Numer] = ?";

                            DataSet dsOdpad = new DataSet();

                            // Zwypełnij, czyli uzupełnij danymi z bazy...
                            OleDbDataAdapter adapterPozycji = new OleDbDataAdapter(sql_odpad, Polaczenie);
                            // OLE DB binds parameters by position to the "?", so the "@Numer" name
                            // has no effect. Items are looked up by protocol Numer, not ID, so
                            // items of every protocol sharing that number are counted.
                            adapterPozycji.SelectCommand.Parameters.AddWithValue("@Numer", dokument_numer);
                            adapterPozycji.Fill(dsOdpad, "Odpady");

                            foreach (DataRow dataRowOdpad in dsOdpad.Tables["Odpady"].Rows) {
                                // Pobierz uwagi
                                dokument_odpad_uwagi = dataRowOdpad["Uwagi"].ToString().ToLower();

                                // The "biod" test reads the protocol's Uwagi, not the item's. When
                                // a protocol mentions "biod" as well as "konkurs" or "bateryjny",
                                // every one of its items is counted.
                                if (dokument_odpad_uwagi != null && (dokument_odpad_uwagi.Contains("konkurs") || dokument_odpad_uwagi.Contains("bateryjny") || dokument_uwagi.Contains("biod"))) {
                                    ile_bateryjny = ile_bateryjny + 1;
                                    // This output goes only to the console; the count itself feeds
                                    // the final message.
                                    Console.WriteLine(dataRow["id"] + " || Numer: " + dataRow["Numer"] + " || Uwagi (poz): " + dataRowOdpad["Uwagi"]);
                                }
                            }
                        }
                        else if (dokument_uwagi.Contains("3724 02") || dokument_uwagi.Contains("3724-02") || dokument_uwagi.Contains("telefon")) {
                            // Pozycje dokumentów
                            sql_odpad = "SELECT [PPS_2_Odpad].[Id], [PPS_2_Odpad].[Uwagi] FROM([PPS_2_Odpad] LEFT JOIN [PPS_2] ON [PPS_2_Odpad].[Dokument] = [PPS_2].[ID]) WHERE [PPS_2].[Numer] = ?";

                            DataSet dsOdpad = new DataSet();

                            // Zwypełnij, czyli uzupełnij danymi z bazy...
                            OleDbDataAdapter adapterPozycji = new OleDbDataAdapter(sql_odpad, Polaczenie);
                            adapterPozycji.SelectCommand.Parameters.AddWithValue("@Numer", dokument_numer);
                            adapterPozycji.Fill(dsOdpad, "Odpady");

                            foreach (DataRow dataRowOdpad in dsOdpad.Tables["Odpady"].Rows) {
                                // Pobierz uwagi
                                dokument_odpad_uwagi = dataRowOdpad["Uwagi"].ToString().ToLower();

                                // An item counts as a phone item only by its own Uwagi.
                                if (dokument_odpad_uwagi.Contains("3724 02") || dokument_odpad_uwagi.Contains("3724-02") || dokument_odpad_uwagi.Contains("telefon")) {
                                    ile_telefony = ile_telefony + 1;
                                    Console.WriteLine(dataRow["id"] + " || Numer: " + dataRow["Numer"] + " || Uwagi (poz): " + dataRowOdpad["Uwagi"]);
                                }
                            }
                        }

                        // Nie chce by to wyszło przy wyszukiwaniu telefonów jeszcze raz
                        if (dokument_uwagi.Contains("konkurs") || dokument_uwagi.Contains("bateryjny") || dokument_uwagi.Contains("biod") || dokument_uwagi.Contains("3724 02") || dokument_uwagi.Contains("3724-02") || dokument_uwagi.Contains("telefon")) {
                            // Nadpisz wartość w bazie danych
                            dataRow["KonkursBateryjny"] = "TAK";

                            // Guid
                            guidArray.Add(Convert.ToInt32(dataRow["ID"]));
                        }

                        if (max_ile == 0) {
                            break;
                        }
                        else {
                            max_ile = max_ile - 1;
                        }
                    }

                    // Zapisz zmiany w tabeli ds.Tables["PPS_2"]
                    // Wykonaj polecenie aktualizacji deklarowane wcześniej w adapterze
                    adapter.Update(ds, ds.Tables["PPS_2"].TableName);

                    // Informacja o dodaniu
                    Komunikat.Informacja("Dodałem " + guidArray.ToArray().Length + " (bat: " + ile_bateryjny + "; tel: "+ ile_telefony +"X). Sprawdzę:" + max_ile + "");
                }
                else {
                    Komunikat.Wiadomosc("Baza nieaktywna - wychodzę.");
                }
            }
        }
    }
}
