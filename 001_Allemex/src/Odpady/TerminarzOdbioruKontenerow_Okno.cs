/*
 * Shows container appointments (TerminarzOdbioruKontenerow) in a scheduler and creates them from a
 * chosen client and document. Connect binds the storage to a collection loaded in this form's own
 * unit of work, Sesja, and the storage's insert and change events commit that unit of work at
 * once. The placement and locate commands build appointments on Program.Baza_Danych instead. They
 * pick a client through Program.Menu, take the document it returns, attach one waste definition
 * per document line (creating missing ones) and save. Placement then issues a document and posts a
 * notification over HTTP, while the new-appointment command goes through the session of
 * Opcje.EdytorTerminarza.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraScheduler;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    public class TerminarzOdbioruKontenerow_Okno : DevExpress.XtraEditors.XtraForm
    {
        public TerminarzOdbioruKontenerow_Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Public so other code can supply its own storage or collection before Connect, which
        /// keeps whatever is already set. The designer creates the storage with both commit
        /// handlers attached, so Connect's creation branch runs only if the storage was set to
        /// null.
        /// </summary>
        public SchedulerStorage przechowywanie;
        public XPCollection lista_obiektow;

        public SchedulerControl Kalendarz;

        /// <summary>
        /// The calendar holds no appointments until this runs, because the Shown handler does
        /// nothing. The collection is bound here, either by outside code or through Odśwież.
        /// </summary>
        public void Connect()
        {
            if (przechowywanie == null)
            {
                przechowywanie = new SchedulerStorage();
                przechowywanie.AppointmentsInserted += new PersistentObjectsEventHandler(przechowywanie_AppointmentsInserted);
                przechowywanie.AppointmentsChanged += new PersistentObjectsEventHandler(przechowywanie_AppointmentsChanged);
            }
            // The collection lives in Sesja, so changes made in the calendar wait in that unit of
            // work until a handler commits it.
            if (lista_obiektow == null) lista_obiektow = new XPCollection(Sesja, typeof(Odpady.TerminarzOdbioruKontenerow));
            przechowywanie.Appointments.DataSource = lista_obiektow;
        }

        /// <summary>
        /// Unit of work created with the form. It is shared by the collection and both commit
        /// handlers and is separate from the Program.Baza_Danych the container commands use.
        /// </summary>
        UnitOfWork Sesja = new UnitOfWork();

        private void przechowywanie_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            // Logs how many appointments were inserted, then commits every pending change in
            // Sesja, not only the inserted ones.
            System.Diagnostics.Debug.WriteLine("TerminarzOdbioruKontenerow Insert: " + e.Objects.Count.ToString());

            Sesja.CommitChanges();
        }

        /// <summary>
        /// Creates a placement appointment. The user picks a client in
        /// Program.Menu.Wywolaj_Klienci_Lista, which starts from a template client, and the lines
        /// of the returned document become the appointment's waste definitions.
        /// </summary>
        private void PrzyciskWystawKontener_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Menu PrzekazaniePomiedzyMenu = new Menu();
            string nrRej = "";

            // Template for a new client. Its Uwagi is the 10-character prefix 'Prog. nr: ' that
            // the lookups below strip with Remove(0, 10).
            Klienci K = new Klienci();
            K.FullName = "Nowy miejsce wystawienia...";
            K.Uwagi = "Prog. nr: ";
            K.NIP = "";
            K.Telefon = "";
            K.EMail = "";
            K.Poczta = "";
            K.Kod = "";
            K.Miasto = "";
            K.Adres = "";
            K.DniOplaty = 7;

            XPCollection kartotekiklientow = new XPCollection(Program.Baza_Danych, typeof(Klienci));

            // Looks for a client whose Uwagi, after the 10-character prefix, equals the
            // registration of a vehicle with status 2, and keeps that client's FullName for the
            // list title: Uwagi 'Prog. nr: XY123' matches vehicle XY123. When several match, the
            // pair visited last wins, and vehicles are visited in descending registration order.
            foreach (Pojazd item in Program.Baza_Danych.Query<Pojazd>().Where(p => p.Status == 2).OrderByDescending(x => x.NrRejestracyjny).Select(x => x).ToArray())
            {
                foreach (Klienci item2 in kartotekiklientow)
                {
                    if (item2.Uwagi != null && item2.Uwagi.Length >= 10 && item.NrRejestracyjny == item2.Uwagi.Remove(0, 10))
                    {
                        nrRej = item2.FullName;
                    }
                }
            }

            // Only a return value of 1 creates the appointment; any other value changes nothing.
            switch (Program.Menu.Wywolaj_Klienci_Lista(7, ref PrzekazaniePomiedzyMenu, ref K, "     Miejsce ["+ "Pojazd: " +nrRej+"]", 0, "0"))
            {
                case 1:
                    TerminarzOdbioruKontenerow N = new TerminarzOdbioruKontenerow(Program.Baza_Danych);

                    N.StatusOdbioru = 0;
                    N.PCKod = PrzekazaniePomiedzyMenu.xKlienci.Kod;
                    N.PCMiejscowosc = PrzekazaniePomiedzyMenu.xKlienci.Miasto;
                    N.PCAdres = PrzekazaniePomiedzyMenu.xKlienci.Adres;
                    // Removes the 10-character prefix. A selected client with Uwagi shorter than
                    // 10 characters or missing gives an empty string.
                    int ile = Program.Menu.SprawdzDefinicje(Program.Opcje.DefinicjeSprzetu_DomyslnyMagazyn, (PrzekazaniePomiedzyMenu.xKlienci.Uwagi != null && PrzekazaniePomiedzyMenu.xKlienci.Uwagi.Length >= 10 ? PrzekazaniePomiedzyMenu.xKlienci.Uwagi.Remove(0, 10) : ""), ref PrzekazaniePomiedzyMenu);
                    // The capacity comes from SprawdzDefinicje for the default warehouse and the
                    // client's Uwagi suffix, and the same number is later passed on to the
                    // receipt.
                    N.PCPojemnosc = ile;
                    N.Uwagi = PrzekazaniePomiedzyMenu.xKlienci.Uwagi;

                    Dokument Dok = PrzekazaniePomiedzyMenu.xDokument;

                    DateTime PlanowanaDataOdbioru = DateTime.Now;
                    // Start is now with the minutes removed, and end is 15 minutes after that;
                    // seconds stay. At 14:37:20 the start is 14:00:20 and the end 14:15:20, while
                    // the planned pick-up keeps 14:37:20.
                    N.StartTime = PlanowanaDataOdbioru.AddMinutes(-PlanowanaDataOdbioru.Minute);
                    N.EndTime = PlanowanaDataOdbioru.AddMinutes(-PlanowanaDataOdbioru.Minute + 15);

                    N.TerminPlanowanegoOdbioru = PlanowanaDataOdbioru;

                    int nr_pozycji = 0;
                    foreach (Pozycja item in Dok.Element)
                    {
                        nr_pozycji++;

                        // Definitions are matched on the line's code. A missing one is created and
                        // tied to the equipment whose Kod is the first piece of the code cut at
                        // each O, 8, 3 or N, so 'AB3C' gives 'AB'. If no such equipment exists,
                        // the definition is saved without one.
                        Odpady.Sprzet_Odpady p = (Odpady.Sprzet_Odpady)Program.Baza_Danych.FindObject(typeof(Odpady.Sprzet_Odpady), new BinaryOperator("KodOdpadu", item.Kod));
                        if (p == null)
                        {
                            Odpady.Sprzet_Odpady p1 = new Odpady.Sprzet_Odpady(Program.Baza_Danych);

                            p1.Sprzet = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", item.Kod.Split("O83N".ToCharArray())[0]));

                            p1.Nazwa = item.Nazwa;
                            p1.KodOdpadu = item.Kod;
                            p1.CenaNetto = item.CenaNetto;
                            // RodzajOdpadu records the document kind ('Handlowy' when Papierowy is
                            // 0, 'Na papierze' otherwise) with its number and short date.
                            p1.RodzajOdpadu = (Dok.Papierowy == 0 ? "Handlowy" : "Na papierze")+ " nr: " + Dok.Numer + " z dn: " + Dok.Data.ToShortDateString();

                            p1.Save();

                            N.Odpady.Add(p1);
                        }
                        else
                        {
                            N.Odpady.Add(p);
                        }

                        // Only the first line sets the subject, which is the client's Kod and, on
                        // a new line, that definition's code. It also sets the alarm text to the
                        // client name found for the vehicle.
                        if (nr_pozycji == 1)
                        {
                            N.Subject = N.PCKod + "\n" + N.Odpady[nr_pozycji-1].KodOdpadu;
                            N.TrescAlarmu = nrRej;
                        }
                        
                    }

                    // The appointment is saved before the document step, so it stays even if no
                    // document is issued.
                    N.Save();

                    switch (MessageBox.Show("Czy wystawić dokument jako 'Paragon'?", "Termin podstawienia kontenera", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        case DialogResult.No:

                            // The No answer opens the receipt document through
                            // PokażDokumentParagon with the capacity and the definitions. It then
                            // posts a one-row Komunikaty data set as XML in the DANE field to
                            // fv/_KOM.
                            Program.Dokumenty.PokażDokumentParagon(20200, 0, "", 0, false, false, "", ile, N.Odpady);

                            DataSet Db = new DataSet();

                            Db.Tables.Add(new System.Data.DataTable("Komunikaty"));
                            Db.Tables["Komunikaty"].Columns.Add("Tresc");

                            DataRow r;

                            r = Db.Tables["Komunikaty"].NewRow();

                            r["Tresc"] = "Nastapilo zaplanowanie kontenera";

                            Db.Tables["Komunikaty"].Rows.Add(r);

                            System.Collections.Specialized.NameValueCollection Param = new System.Collections.Specialized.NameValueCollection();

                            Param.Add("DANE", Db.GetXml());

                            Program.Http("fv/_KOM", "w=http&put", Param, "127.0.0.1", 30901);

                        break;
                        case DialogResult.Yes:

                            Dokument Nowy = null;
                            // The Yes answer creates a new document through Dokumenty.Pokaz, and
                            // only result 0 fills it.
                            switch (Program.Dokumenty.Pokaz(2020, ref Nowy, 2, 1, 0))
                            {
                                case 0:

                                    foreach (Odpady.Sprzet_Odpady item in N.Odpady)
                                    {
                                        Pozycja P = null;
                                        if (Program.Dokumenty.Dodaj(Nowy, ref P))
                                        {
                                            // Each line is totalled right after it is added,
                                            // before its price is set. Oblicz on the whole
                                            // document after the loop recomputes it with the final
                                            // prices.
                                            Program.Dokumenty.Oblicz(P.Parent);
                                            // Gross is net plus the rate as a percentage: when
                                            // ZwrocStawke returns 23, a net of 100 gives 123.
                                            P.CenaBrutto = item.CenaNetto + ((item.CenaNetto * Program.Opcje.ZwrocStawke(P.StawkaVAT)) / (decimal)100);
                                            P.CenaNetto = item.CenaNetto;
                                            P.Kod = item.KodOdpadu;
                                            P.Nazwa = item.Nazwa;
                                        }
                                    }

                                    Program.Dokumenty.Oblicz(Nowy); 
                                    Nowy.Save();

                                    DataSet Db1 = new DataSet();

                                    Db1.Tables.Add(new System.Data.DataTable("Komunikaty"));
                                    Db1.Tables["Komunikaty"].Columns.Add("Tresc");

                                    DataRow r1;

                                    r1 = Db1.Tables["Komunikaty"].NewRow();

                                    r1["Tresc"] = "Nastapilo zaplanowanie kontenera";

                                    Db1.Tables["Komunikaty"].Rows.Add(r1);

                                    System.Collections.Specialized.NameValueCollection Param1 = new System.Collections.Specialized.NameValueCollection();

                                    Param1.Add("DANE", Db1.GetXml());

                                    // Same notification as the No branch, posted only after the
                                    // document is saved.
                                    Program.Http("fv/_KOM", "w=http&put", Param1, "127.0.0.1", 30901);

                                    break;
                            }
                        break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records a container's location in the same way as placement. It differs in status 2, a
        /// delivery time in place of a planned pick-up, InternalId 1, and no document or
        /// notification step.
        /// </summary>
        private void PrzyciskLokalizuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Menu PrzekazaniePomiedzyMenu = new Menu();
            string nrRej = "";

            Klienci K = new Klienci();
            K.FullName = "Nowy";
             K.Uwagi = "Prog. nr: ";
            K.NIP = "";
            K.Telefon = "";
            K.EMail = "";
            K.Poczta = "";
            K.Kod = "";
            K.Miasto = "";
            K.Adres = "";
            K.DniOplaty = 7;

            XPCollection kartotekiklientow = new XPCollection(Program.Baza_Danych, typeof(Klienci));

            foreach (Pojazd item in Program.Baza_Danych.Query<Pojazd>().Where(p => p.Status == 2).OrderByDescending(x => x.NrRejestracyjny).Select(x => x).ToArray())
            {
                foreach (Klienci item2 in kartotekiklientow)
                {
                    if (item2.Uwagi != null && item2.Uwagi.Length >= 10 && item.NrRejestracyjny == item2.Uwagi.Remove(0, 10))
                    {
                        nrRej = item2.FullName;
                    }
                }
            }

            switch (Program.Menu.Wywolaj_Klienci_Lista(7, ref PrzekazaniePomiedzyMenu, ref K, "     Lokalizacja [" + "Pojazd: " + nrRej + "]", 0, "0"))
            {
                case 1:
                    TerminarzOdbioruKontenerow N = new TerminarzOdbioruKontenerow(Program.Baza_Danych);

                    N.StatusOdbioru = 2;
                    N.PCKod = PrzekazaniePomiedzyMenu.xKlienci.Kod;
                    N.PCMiejscowosc = PrzekazaniePomiedzyMenu.xKlienci.Miasto;
                    N.PCAdres = PrzekazaniePomiedzyMenu.xKlienci.Adres;
                    int ile = Program.Menu.SprawdzDefinicje(Program.Opcje.DefinicjeSprzetu_DomyslnyMagazyn, (PrzekazaniePomiedzyMenu.xKlienci.Uwagi != null && PrzekazaniePomiedzyMenu.xKlienci.Uwagi.Length >= 10 ? PrzekazaniePomiedzyMenu.xKlienci.Uwagi.Remove(0, 10) : ""), ref PrzekazaniePomiedzyMenu);
                    N.PCPojemnosc = ile;
                    N.Uwagi = PrzekazaniePomiedzyMenu.xKlienci.Uwagi;

                    Dokument Dok = PrzekazaniePomiedzyMenu.xDokument;

                    DateTime Data_Przekazania = DateTime.Now;

                    N.TerminDostawy = Data_Przekazania;
                    N.StartTime = Data_Przekazania.AddMinutes(-Data_Przekazania.Minute);
                    N.EndTime = Data_Przekazania.AddMinutes(-Data_Przekazania.Minute + 15);
                    N.InternalId = 1;

                    foreach (Pozycja item in Dok.Element)
                    {
                        Odpady.Sprzet_Odpady p = (Odpady.Sprzet_Odpady)Program.Baza_Danych.FindObject(typeof(Odpady.Sprzet_Odpady), new BinaryOperator("KodOdpadu", item.Kod));
                        if (p == null)
                        {
                            Odpady.Sprzet_Odpady p1 = new Odpady.Sprzet_Odpady(Program.Baza_Danych);

                            p1.Sprzet = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", item.Kod.Split("O83N".ToCharArray())[0]));
                            
                            p1.KodOdpadu = item.Kod;
                            p1.RodzajOdpadu = (Dok.Papierowy == 0? "Handlowy":"Na papierze")+" nr: " + Dok.Numer + " z dn: " + Dok.Data.ToShortDateString();
                            // A new definition is named after the client found for the vehicle, or
                            // left empty when none matched.
                            p1.Nazwa = nrRej != "" ? nrRej : "";

                            p1.Save();

                            N.Odpady.Add(p1);
                        }
                        else
                        {
                            // An existing definition gets its description replaced with the
                            // paper-document form, whatever the document's Papierowy value.
                            p.RodzajOdpadu = "Na papierze nr: " + Dok.Numer + " z dn: " + Dok.Data.ToShortDateString();
                            N.Odpady.Add(p);
                        }
                    }

                    N.Save();
                    break;
                default:
                    break;
            }
        }

        /// <summary>Trasa → Zaplanuj trasę: the program's routes (Trasa_Lista), where a route is added, changed and shown on the map.</summary>
        private void PrzyciskZaplanujTrase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Trasa_Lista());
        }

        private void PrzyciskLokalizuj_Targeo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void Widok_Dzien_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kalendarz.ActiveViewType = SchedulerViewType.Day;
        }

        private void Widok_Miesiac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kalendarz.ActiveViewType = SchedulerViewType.Month;
        }

        private void Widok_Tydzien_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kalendarz.ActiveViewType = SchedulerViewType.Week;
        }

        private void Widok_TydzienRoboczy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kalendarz.ActiveViewType = SchedulerViewType.WorkWeek;
        }

        private void Widok_LiniaCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kalendarz.ActiveViewType = SchedulerViewType.Timeline;
        }

        /// <summary>
        /// Opens the shared schedule editor for a new appointment. A local copy of the calendar
        /// reference is passed by ref, so anything the editor assigns to it does not replace the
        /// form's field. Result 1 saves, commits the editor's session and refreshes this calendar.
        /// </summary>
        private void Przycisk_NowyTermin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SchedulerControl Kalendarz = this.Kalendarz;

            XPCollection Dane_Okna = new XPCollection(Allemex.Opcje.EdytorTerminarza.Sesja, typeof(Odpady.TerminarzOdbioruKontenerow));
            Allemex.Opcje.EdytorTerminarza.Load(ref Kalendarz);
            switch (Allemex.Opcje.EdytorTerminarza.Wyswietl_Okno(0, Allemex.Opcje.TerminarzDostaw_Ustawienia.Formatki.Terminarz_Odbioru_KontenerowType, Kalendarz, ref Dane_Okna, 0))
            {
                case 1:
                    Allemex.Opcje.EdytorTerminarza.Save(ref Kalendarz);
                    Allemex.Opcje.EdytorTerminarza.Sesja.CommitChanges();
                    Przycisk_Odswiez_ItemClick(null, null);
                    break;
            }
        }

        /// <summary>
        /// Deletes the selected appointment after a yes to a question that shows its subject; with
        /// nothing selected, nothing happens.
        /// </summary>
        private void PrzyciskUsunTermin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SchedulerControl Kalendarz = this.Kalendarz;
            Appointment Termin = Kalendarz.GetSelectedAppointment();
            if (Termin == null) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Termin.Subject + "\nCzy chcesz usunąć?", "Usuń Termin", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Kalendarz.DeleteSelectedAppointment();
            }
        }

        private void Kalendarz_PreparePopupMenu(object sender, PopupMenuShowingEventArgs e)
        {
        }

        private void TerminarzOdbioruKontenerow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void przechowywanie_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // A changed entry is committed at once, as an inserted one is.
            Sesja.CommitChanges();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The calendar reads its appointments anew from the reloaded list.
            lista_obiektow?.Reload();
            Connect();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawKontener;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskLokalizuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskLokalizuj_Targeo;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZaplanujTrase;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem Widok_Dzien;
        private DevExpress.XtraBars.BarButtonItem Widok_Miesiac;
        private DevExpress.XtraBars.BarButtonItem Widok_Tydzien;
        private DevExpress.XtraBars.BarButtonItem Widok_TydzienRoboczy;
        private DevExpress.XtraBars.BarButtonItem Widok_LiniaCzasu;
        private DevExpress.XtraBars.BarButtonItem Przycisk_NowyTermin;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunTermin;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;

        /// <summary>
        /// Disposing components also disposes the bar manager and the storage created in it.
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
        /// Maps appointment start and end to StartTime and EndTime and attaches both commit
        /// handlers to the storage, then binds the calendar to that storage. The appointments' data
        /// source is set later by Connect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskWystawKontener = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskLokalizuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskLokalizuj_Targeo = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskZaplanujTrase = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_NowyTermin = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunTermin = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.Widok_Dzien = new DevExpress.XtraBars.BarButtonItem();
            this.Widok_Miesiac = new DevExpress.XtraBars.BarButtonItem();
            this.Widok_Tydzien = new DevExpress.XtraBars.BarButtonItem();
            this.Widok_TydzienRoboczy = new DevExpress.XtraBars.BarButtonItem();
            this.Widok_LiniaCzasu = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Kalendarz = new DevExpress.XtraScheduler.SchedulerControl();
            this.przechowywanie = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kalendarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przechowywanie)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1,
                this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskWystawKontener,
                this.barSubItem1,
                this.PrzyciskLokalizuj,
                this.PrzyciskLokalizuj_Targeo,
                this.barSubItem2,
                this.PrzyciskZaplanujTrase,
                this.Przycisk_NowyTermin,
                this.PrzyciskUsunTermin,
                this.Przycisk_Odswiez,
                this.barStaticItem1,
                this.Widok_Dzien,
                this.Widok_Miesiac,
                this.Widok_Tydzien,
                this.Widok_TydzienRoboczy,
                this.Widok_LiniaCzasu});
            // 
            // bar1
            // 
            this.bar1.BarName = "Kontenery";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawKontener),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_NowyTermin, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunTermin),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez, true)});
            this.bar1.Text = "Kontenery";
            // 
            // PrzyciskWystawKontener
            // 
            this.PrzyciskWystawKontener.Caption = "Wystaw kontener";
            this.PrzyciskWystawKontener.Name = "PrzyciskWystawKontener";
            this.PrzyciskWystawKontener.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawKontener_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Lokalizuj";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskLokalizuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskLokalizuj_Targeo)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // PrzyciskLokalizuj
            // 
            this.PrzyciskLokalizuj.Caption = "Lokalizuj kontener";
            this.PrzyciskLokalizuj.Name = "PrzyciskLokalizuj";
            this.PrzyciskLokalizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskLokalizuj_ItemClick);
            // 
            // PrzyciskLokalizuj_Targeo
            // 
            this.PrzyciskLokalizuj_Targeo.Caption = "Lokalizuj na mapie Targeo";
            this.PrzyciskLokalizuj_Targeo.Name = "PrzyciskLokalizuj_Targeo";
            this.PrzyciskLokalizuj_Targeo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskLokalizuj_Targeo_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Trasa";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZaplanujTrase)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // PrzyciskZaplanujTrase
            // 
            this.PrzyciskZaplanujTrase.Caption = "Zaplanuj trasę";
            this.PrzyciskZaplanujTrase.Name = "PrzyciskZaplanujTrase";
            this.PrzyciskZaplanujTrase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskZaplanujTrase_ItemClick);
            // 
            // Przycisk_NowyTermin
            // 
            this.Przycisk_NowyTermin.Caption = "Nowy termin";
            this.Przycisk_NowyTermin.Name = "Przycisk_NowyTermin";
            this.Przycisk_NowyTermin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_NowyTermin_ItemClick);
            // 
            // PrzyciskUsunTermin
            // 
            this.PrzyciskUsunTermin.Caption = "Usuń termin";
            this.PrzyciskUsunTermin.Name = "PrzyciskUsunTermin";
            this.PrzyciskUsunTermin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunTermin_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Widok";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.Widok_Dzien),
                new DevExpress.XtraBars.LinkPersistInfo(this.Widok_Tydzien),
                new DevExpress.XtraBars.LinkPersistInfo(this.Widok_TydzienRoboczy),
                new DevExpress.XtraBars.LinkPersistInfo(this.Widok_Miesiac),
                new DevExpress.XtraBars.LinkPersistInfo(this.Widok_LiniaCzasu)});
            this.bar2.Text = "Widok";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Widok:";
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // Widok_Dzien
            // 
            this.Widok_Dzien.Caption = "Dzień";
            this.Widok_Dzien.Name = "Widok_Dzien";
            this.Widok_Dzien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Widok_Dzien_ItemClick);
            // 
            // Widok_Miesiac
            // 
            this.Widok_Miesiac.Caption = "Miesiąc";
            this.Widok_Miesiac.Name = "Widok_Miesiac";
            this.Widok_Miesiac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Widok_Miesiac_ItemClick);
            // 
            // Widok_Tydzien
            // 
            this.Widok_Tydzien.Caption = "Tydzień";
            this.Widok_Tydzien.Name = "Widok_Tydzien";
            this.Widok_Tydzien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Widok_Tydzien_ItemClick);
            // 
            // Widok_TydzienRoboczy
            // 
            this.Widok_TydzienRoboczy.Caption = "Tydzień roboczy";
            this.Widok_TydzienRoboczy.Name = "Widok_TydzienRoboczy";
            this.Widok_TydzienRoboczy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Widok_TydzienRoboczy_ItemClick);
            // 
            // Widok_LiniaCzasu
            // 
            this.Widok_LiniaCzasu.Caption = "Linia czasu";
            this.Widok_LiniaCzasu.Name = "Widok_LiniaCzasu";
            this.Widok_LiniaCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Widok_LiniaCzasu_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // przechowywanie
            // 
            this.przechowywanie.Appointments.Mappings.Start = "StartTime";
            this.przechowywanie.Appointments.Mappings.End = "EndTime";
            this.przechowywanie.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.przechowywanie_AppointmentsInserted);
            this.przechowywanie.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.przechowywanie_AppointmentsChanged);
            // 
            // Kalendarz
            // 
            this.Kalendarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kalendarz.MenuManager = this.PaskiNarzedzi;
            this.Kalendarz.Name = "Kalendarz";
            this.Kalendarz.Storage = this.przechowywanie;
            this.Kalendarz.TabIndex = 0;
            this.Kalendarz.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.Kalendarz_PreparePopupMenu);
            // 
            // TerminarzOdbioruKontenerow_Okno
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.Kalendarz);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TerminarzOdbioruKontenerow_Okno";
            this.Text = "Terminarz odbioru kontenerów";
            this.Shown += new System.EventHandler(this.TerminarzOdbioruKontenerow_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kalendarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przechowywanie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
