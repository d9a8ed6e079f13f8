/*
 * Reaches settings and system windows through the main window's handlers and dictionary menus. The
 * tests cover logging in with operator passwords and locks, storing print templates and the left
 * panel setting, and adding and deleting dictionary records. They also cover switching the SQL
 * connection and database, storing the skin, printer and FTP settings, adding an operator and
 * testing mail accounts. Modal windows are answered in order by Odpowiadaj's queue, or by Gdy for
 * a window of a given type. Tests that touch static operator fields or application settings save
 * them first and restore them in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Settings and system windows as the program reaches them: the log-in and the operator's locks, the settings
    /// the main window keeps, and the dictionaries opened from its menu.
    /// </summary>
    public class UstawieniaSystemTests : KeepsXpoDefaults
    {
        /// <summary>Answers the modal windows as they come, one answer each, in order.</summary>
        internal static Timer Odpowiadaj(params Action<Form>[] Odpowiedzi)
        {
            // The queue holds one answer per modal window, and the timer's Tag exposes it so a
            // caller can check every answer was used.
            var kolejka = new Queue<Action<Form>>(Odpowiedzi);
            // ostatnie remembers the window last answered: after its DialogResult is set it can
            // still be modal and visible on the next tick, and without this check it would take
            // the next answer too.
            Form ostatnie = null;
            var zegar = new Timer { Interval = 100, Tag = kolejka };
            zegar.Tick += (s, e) =>
            {
                var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // Nothing is done when there is no modal window, when it is the one just answered,
                // or when no answers are left, so later windows are left to the code under test.
                if (okno == null || okno == ostatnie || kolejka.Count == 0) return;
                ostatnie = okno;
                kolejka.Dequeue()(okno);
            };
            zegar.Start();
            // The timer is returned running; the caller disposes it, mostly with using, to stop
            // answering.
            return zegar;
        }

        /// <summary>
        /// Wybierz sets the operator on the picker list and confirms it; Haslo types into the
        /// password window's single TextEdit and confirms; Zamknij just confirms, as for the
        /// refusal message.
        /// </summary>
        static Action<Form> Wybierz(Uzytkownik Operator) => f => { ((Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista)f).WybranyUzytkownik = Operator; f.DialogResult = DialogResult.OK; };
        static Action<Form> Haslo(string Tekst) => f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = Tekst; f.DialogResult = DialogResult.OK; };
        static readonly Action<Form> Zamknij = f => f.DialogResult = DialogResult.OK;

        [Fact]
        public void LogInAsksThePickedOperatorsPasswordAndTheNextOperatorSeesWhatHisLocksAllow()
        {
            // The logged-in operator is static state shared by all tests, so its Id, type, name
            // and Zalogowany are saved here and put back in finally.
            int id = Moduly.IdOperatora, typ = Moduly.TypOperatora; string nazwa = Moduly.NazwaUzytkownika; var zalogowany = Uzytkownik.Zalogowany;
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var jan = new Uzytkownik(XpoDefault.Session) { Nazwa = "jan", Haslo = "abc", Uprawnienia_ZablokujSlowniki = true };
                        var ewa = new Uzytkownik(XpoDefault.Session) { Nazwa = "ewa", Uprawnienia_ZablokujSlowniki = false, Uprawnienia_ZablokujKPO = false };
                        // Both operators are saved in the main window's default session: jan has
                        // password abc and the dictionaries lock, while ewa gets no password and
                        // neither the dictionaries nor the KPO lock.
                        jan.Save(); ewa.Save();
                        var slowniki = Field<BarSubItem>(okno, "MenuSlowniki");
                        // A wrong password is refused and the picker comes back; the right one logs jan in.
                        using (var odpowiedzi = Odpowiadaj(Wybierz(jan), Haslo("xyz"), Zamknij, Wybierz(jan), Haslo("abc")))
                        {
                            Obsluz(okno, "Przycisk_Wyloguj_ItemClick");
                            // An empty queue shows all five windows came and were answered:
                            // picker, wrong password, refusal, picker again, right password.
                            Assert.Empty((Queue<Action<Form>>)odpowiedzi.Tag);
                        }
                        Assert.Equal(jan.Id, Moduly.IdOperatora);
                        // jan's dictionaries lock hides the Słowniki bar item entirely.
                        Assert.Equal(BarItemVisibility.Never, slowniki.Visibility);
                        // ewa has no password and no lock on the dictionaries: they show again.
                        using (Odpowiadaj(Wybierz(ewa)))
                            Obsluz(okno, "Przycisk_Wyloguj_ItemClick");
                        Assert.Equal("ewa", Moduly.NazwaUzytkownika);
                        Assert.Equal(BarItemVisibility.Always, slowniki.Visibility);
                        // ewa's cleared KPO lock leaves the KPO entry of the navigation bar
                        // visible.
                        Assert.True(Field<DevExpress.XtraNavBar.NavBarItem>(okno, "GrupaEwidencjaOdpadow_KPO").Visible);
                    }
                });
            }
            finally { Moduly.IdOperatora = id; Moduly.TypOperatora = typ; Moduly.NazwaUzytkownika = nazwa; Uzytkownik.Zalogowany = zalogowany; }
        }

        [Fact]
        public void PrintTemplateAndLeftPanelChoiceAreStored()
        {
            // The program's Settings.Default is read by reflection, and the stored left panel
            // value is kept so it can be restored in finally.
            var ustawienia = Ustawienia();
            const string Ukrywanie = "Interfejs_AutoukrywanieLewegoPanelu";
            bool ukryty = (bool)ustawienia[Ukrywanie];
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Gdy fills the template window with a name and the KPO type and runs its
                        // OK handler while the Wydruki menu handler runs.
                        using (Gdy<MagazynWydrukow_Okno>(w =>
                        {
                            Field<DevExpress.XtraEditors.TextEdit>(w, "Nazwa").EditValue = "Wzór KPO";
                            Field<DevExpress.XtraEditors.ImageComboBoxEdit>(w, "Typ").EditValue = Allemex.Dodatki.TypDokumentu.KPO;
                            Obsluz(w, "Przycisk_OK_Click");
                        }))
                            Obsluz(okno, "MenuUstawienia_Wydruki_ItemClick");
                        // A new Session over the layer reads the stored template, so the window
                        // must have committed it.
                        var wzor = new XPCollection<MagazynWydrukow>(new Session(XpoDefault.DataLayer)).Single(w => w.Nazwa == "Wzór KPO");
                        Assert.Equal(Allemex.Dodatki.TypDokumentu.KPO, wzor.Typ);
                        // The item is set to the stored value and, after Reload, the setting holds
                        // the opposite, so the item's value is stored inverted: true on the item
                        // stores false.
                        Field<DevExpress.XtraBars.BarEditItem>(okno, "MenuUstawienia_LewyPanel").EditValue = ukryty;
                        ustawienia.Reload();
                        Assert.Equal(!ukryty, ustawienia[Ukrywanie]);
                    }
                });
            }
            finally { ustawienia[Ukrywanie] = ukryty; ustawienia.Save(); }
        }

        /// <summary>Fills the new object in the dictionaries' edit window and confirms it.</summary>
        static Timer Edytuj<T>(Action<T> Wypelnij) => Gdy<DevExpress.XtraEditors.XtraForm>(f =>
        {
            // The dictionaries' edit window shows the new object in its one PropertyGrid; the cast
            // throws if that object is not a T, and Single fails with no grid or with two.
            Wypelnij((T)All(f).OfType<PropertyGrid>().Single().SelectedObject);
            f.DialogResult = DialogResult.OK;
        });

        [Fact]
        public void DictionaryListsAddAndDeleteTheirRecordsAndTheDevicesReachTheMachineWindow()
        {
            // All three dictionaries are opened through their main window menu items by ZMenu
            // inside one NaSesji, and records are read back through new sessions over
            // sesja.DataLayer.
            NaSesji(sesja =>
            {
                ZMenu<Slownik_Lista>("MenuSlownik_Kraj_Lista_ItemClick", lista =>
                {
                    using (Edytuj<Allemex.Dodatki.BDO.Model.BDO_Kraj>(k => { k.Nazwa = "NIEMCY"; k.Kod = "DE"; }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Equal("DE", new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Kraj>(new Session(sesja.DataLayer)).Single().Kod);
                    // With Tak in force, the delete handler removes the one country, as the empty
                    // collection then shows.
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Empty(new XPCollection<Allemex.Dodatki.BDO.Model.BDO_Kraj>(new Session(sesja.DataLayer)));
                });
                ZMenu<Urzadzenie_Lista>("MenuSlowniki_Urzadzenia_ItemClick", lista =>
                {
                    lista.Show();
                    using (Edytuj<Urzadzenie>(u => { u.Nazwa = "Prasa"; u.KosztMH = 120m; }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.Equal(120m, Urzadzenie.GenerujListe(new Session(sesja.DataLayer)).Single().KosztMH);
                });
                ZMenu<StanowiskoRobocze_Lista>("MenuSlowniki_StanowiskaRobocze_ItemClick", lista =>
                {
                    lista.Show();
                    // Linia B is added before Linia A, yet GenerujListe returns A first, so the
                    // list is not in adding order; ToString yields the name.
                    using (Edytuj<StanowiskoRobocze>(s => s.Nazwa = "Linia B")) Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    using (Edytuj<StanowiskoRobocze>(s => s.Nazwa = "Linia A")) Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    var stanowiska = StanowiskoRobocze.GenerujListe(new Session(sesja.DataLayer));
                    Assert.Equal(new[] { "Linia A", "Linia B" }, stanowiska.Select(s => s.ToString()));
                    var wybor = new DevExpress.XtraEditors.ComboBoxEdit();
                    wybor.Properties.Items.AddRange(stanowiska);
                    // Wybierz selects the combo item for stanowiska[1], Linia B, which is at index
                    // 1 because the combo got the list in the same order.
                    StanowiskoRobocze.Wybierz(wybor, stanowiska[1]);
                    Assert.Equal(1, wybor.SelectedIndex);
                });
            });
        }

        /// <summary>
        /// Settings.Default of the StacjaDemontazu.Properties.Settings class, reached by reflection
        /// on the main window's assembly; the tests read values by indexer and write them with
        /// Save.
        /// </summary>
        static System.Configuration.ApplicationSettingsBase Ustawienia() => (System.Configuration.ApplicationSettingsBase)typeof(StacjaDemontazu.OknoGlowne).Assembly.GetType("StacjaDemontazu.Properties.Settings").GetProperty("Default").GetValue(null);

        [Fact]
        public void SqlConnectionAndChosenDatabaseBecomeTheProgramsConnection()
        {
            var ustawienia = Ustawienia();
            // Both stored connection values are kept and written back in finally, since the test
            // replaces them.
            object polaczenie = ustawienia["UstawieniaPolaczeniaSQL"], profil = ustawienia["PolaczenieSQLProfile"];
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // A fresh database name per run, with the server name made from it, so
                        // each run sets names it has not used before.
                        string filia = "Filia" + Guid.NewGuid().ToString("N");
                        using (Gdy<Allemex.Odpady.ImportowanieDanych.ImportDanych_Ustawienia_SQL>(w => { w.SQL_AdresSerwera.EditValue = "srv-" + filia; w.SQL_NazwaBazyDanych.EditValue = filia; w.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "Ustawienia_PolaczenieSQL_ItemClick");
                        // The settings window's OK makes its database the program's: xpo_baza
                        // holds the name, and the stored connection setting contains it.
                        Assert.Equal(filia, BazaDanychPolaczenie.xpo_baza);
                        Assert.Contains(filia, (string)ustawienia["UstawieniaPolaczeniaSQL"]);
                        // The new database starts with no currencies; EUR is then saved in it to
                        // tell it apart from the second database.
                        Assert.Empty(Slownik_Waluta.GenerujListe(XpoDefault.Session));
                        new Slownik_Waluta(XpoDefault.Session) { Skrot = "EUR" }.Save();
                        // Wybierz bazę: an empty name is refused; another name connects to that database on the same server.
                        using (Gdy<BazaDanychSQLOkno>(w =>
                        {
                            w.nazwa.EditValue = "";
                            string tekst = null;
                            using (Odpowiadaj(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }))
                                Obsluz(w, "PrzyciskOK_Click");
                            // The refusal text is read from the message window's private
                            // msgbox_text field, and the base window is not closed with OK.
                            Assert.Equal("Podaj nazwę bazy danych.", tekst);
                            Assert.NotEqual(DialogResult.OK, w.DialogResult);
                            w.nazwa.EditValue = "Druga";
                            Obsluz(w, "PrzyciskOK_Click");
                        }))
                            Obsluz(okno, "Ustawienia_WybierzBaze_ItemClick");
                        // Druga becomes the database on the server set before, and it holds no
                        // currencies, unlike the first.
                        Assert.Equal("Druga", BazaDanychPolaczenie.xpo_baza);
                        Assert.Equal("srv-" + filia, BazaDanychPolaczenie.xpo_adres_sql);
                        Assert.Empty(Slownik_Waluta.GenerujListe(XpoDefault.Session));
                        using (Gdy<BazaDanychSQLOkno>(w => { w.nazwa.EditValue = filia; Obsluz(w, "PrzyciskOK_Click"); }))
                            Obsluz(okno, "Ustawienia_WybierzBaze_ItemClick");
                        // Choosing the first name again brings back the EUR saved there, so
                        // XpoDefault.Session now reads that database.
                        Assert.Equal("EUR", Slownik_Waluta.GenerujListe(XpoDefault.Session).Single().Skrot);
                        // The profile window's one TextEdit gets Biuro, which is then stored as
                        // PolaczenieSQLProfile.
                        using (Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = "Biuro"; f.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "MenuUstawienia_ProfileSQL_ItemClick");
                        Assert.Equal("Biuro", ustawienia["PolaczenieSQLProfile"]);
                    }
                });
            }
            finally { ustawienia["UstawieniaPolaczeniaSQL"] = polaczenie; ustawienia["PolaczenieSQLProfile"] = profil; ustawienia.Save(); }
        }

        [Fact]
        public void SkinPrinterAndRemoteCopySettingsAreStoredAndShownAgain()
        {
            // The operator Id and the first printer are saved and restored in finally, the printer
            // by writing it back to the ini file's Drukarki section.
            int id = Moduly.IdOperatora;
            string drukarka = Allemex.Odpady.Drukarki.Drukarka(1);
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var ewa = new Uzytkownik(XpoDefault.Session) { Nazwa = "ewa" };
                        ewa.Save();
                        Moduly.IdOperatora = ewa.Id;
                        // Wpisz types the text into the window's single editor and confirms it.
                        Action<Form> Wpisz(string Tekst) => f => { All(f).OfType<DevExpress.XtraEditors.BaseEdit>().Single().EditValue = Tekst; f.DialogResult = DialogResult.OK; };
                        using (Odpowiadaj(Wpisz("Seven Classic"))) Obsluz(okno, "Ustawienia_Wyglad_ItemClick");
                        // The skin is stored on the current operator, ewa, since IdOperatora
                        // points at her; a new session reads it back.
                        Assert.Equal("Seven Classic", new Session(XpoDefault.DataLayer).GetObjectByKey<Uzytkownik>(ewa.Id).NazwaSkory);
                        using (Odpowiadaj(Wpisz("HP Biuro"))) Obsluz(okno, "MenuUstawienia_DrukarkaGraficzna_ItemClick");
                        Assert.Equal("HP Biuro", Allemex.Odpady.Drukarki.Drukarka(1));
                        using (Odpowiadaj(Wpisz("ftp.kopie.pl"))) Obsluz(okno, "MenuUstawienia_ZdalnaKopia_SerwerFTP_ItemClick");
                        string pokazany = null;
                        // Reopening the FTP server window shows the stored address as its text; it
                        // is cancelled, and KonfiguracjaUstawien reads the same address from the
                        // Synchronizacja settings.
                        using (Odpowiadaj(f => { pokazany = All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text; f.DialogResult = DialogResult.Cancel; }))
                            Obsluz(okno, "MenuUstawienia_ZdalnaKopia_SerwerFTP_ItemClick");
                        Assert.Equal("ftp.kopie.pl", pokazany);
                        Assert.Equal("ftp.kopie.pl", KonfiguracjaUstawien.PobierzUstawienie_String("Synchronizacja_FTP_AdresSerwera", "Synchronizacja", "", null));
                    }
                });
            }
            finally { Moduly.IdOperatora = id; Allemex.Program.plikIni.WriteValue("Drukarki", "Drukarka1", drukarka); }
        }

        [Fact]
        public void NewOperatorIsStoredWithTheRightsItsTabShowsAndTestsItsMailSettings()
        {
            NaSesji(sesja =>
            {
                ZMenu<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista>("MenuUstawienia_Operatorzy_ItemClick", lista =>
                {
                    // The two locks are read as the new operator's tab shows them before OK, and
                    // the stored operator must carry the same values.
                    bool tylkoOdczyt = false, ustawienia = false;
                    string tekst = null;
                    using (Gdy<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno>(okno =>
                    {
                        // The window's controls and its mail test handler are private, so Pole
                        // reads fields and Klik invokes methods by reflection, the handler with a
                        // null sender and null arguments.
                        const System.Reflection.BindingFlags Prywatne = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                        T Pole<T>(string Nazwa) => (T)typeof(Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno).GetField(Nazwa, Prywatne).GetValue(okno);
                        void Klik(string Nazwa) => typeof(Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno).GetMethod(Nazwa, Prywatne).Invoke(okno, new object[] { null, null });
                        Pole<DevExpress.XtraEditors.TextEdit>("Nazwa").EditValue = "ola";
                        tylkoOdczyt = Pole<DevExpress.XtraEditors.CheckEdit>("Dostep_TylkoOdczyt").Checked;
                        ustawienia = Pole<DevExpress.XtraEditors.CheckEdit>("Uprawnienia_BlokujUstawienia").Checked;
                        // With the SMTP server at localhost on port 1, the test send is expected
                        // to fail; its text is read from the message window's msgbox_text.
                        Pole<DevExpress.XtraEditors.TextEdit>("Ustawienia_Email_SerwerSMTP").EditValue = "localhost";
                        Pole<DevExpress.XtraEditors.SpinEdit>("Ustawienia_Email_Port").EditValue = 1m;
                        Pole<DevExpress.XtraEditors.TextEdit>("Ustawienia_Email_AdresEmail").EditValue = "ola@test.pl";
                        using (Odpowiadaj(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }))
                            Klik("Przycisk_Email_Testuj_Click");
                        // OK stores the new operator, which is read back by name from a new
                        // session.
                        Pole<DevExpress.XtraEditors.SimpleButton>("PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.StartsWith("Nie mogę wysłać wiadomości testowej.", tekst);
                    var ola = new XPCollection<Uzytkownik>(new Session(sesja.DataLayer)).Single(u => u.Nazwa == "ola");
                    Assert.Equal(tylkoOdczyt, ola.Dostep_TylkoOdczyt);
                    Assert.Equal(ustawienia, ola.Uprawnienia_BlokujUstawienia);
                });
            });
        }

        [Fact]
        public void MailAccountTestSaysWhyTheMessageWasNotSent()
        {
            // The mail account window over its own store must report a failed send to localhost
            // port 1 with a message starting "Nie mogę wysłać wiadomości testowej.", as
            // RaportyTests.Komunikat returns it.
            OnSta(() =>
            {
                using (var uow = new UnitOfWork(NowaWarstwa()))
                using (var okno = new Allemex.Dodatki.Mail.GUI.KontoPocztowe_Okno { Sesja = uow, xModel = new Allemex.Dodatki.Mail.Model.KontoPocztowe(uow) { AdresSerwera = "localhost", Port = 1, AdresEmail = "biuro@test.pl" } })
                {
                    okno.Show();
                    Assert.StartsWith("Nie mogę wysłać wiadomości testowej.", RaportyTests.Komunikat(() => Obsluz(okno, "Przycisk_Test_Click")));
                }
            });
        }
    }
}
