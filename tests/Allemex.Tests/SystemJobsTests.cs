/*
 * UI tests of settings and system jobs, each usually over a database made by NaSesji and driven
 * through menu handlers and window events. The tests store records, run a handler, and then read
 * the store again through W, a fresh Session on the same data layer, so results reflect what was
 * committed. Private fields and handlers of some windows are reached by reflection. Imports read
 * from a second database made for the test, and the logout test sets the shared operator id and
 * restores it afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The remaining settings and system jobs as the program reaches them: the operator's BDO tokens cleared,
    /// mail accounts imported from another database, the stock operation's document opened, a
    /// message read, the default units and currency, and Wyloguj with nobody to sign in.
    /// </summary>
    public class SystemJobsTests : KeepsXpoDefaults
    {
        /// <summary>
        /// A new Session each call, so no objects cached by the windows are seen.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void OperatorWindowClearsTheOperatorsStoredBdoTokens()
        {
            NaSesji(sesja =>
            {
                var jan = new Uzytkownik(sesja) { Nazwa = "jan" };
                jan.TokenyBDO.Add(new Uzytkownik_TokenBDO(sesja) { UUID = "a" });
                jan.TokenyBDO.Add(new Uzytkownik_TokenBDO(sesja) { UUID = "b" });
                jan.Save();
                // Tokens are saved one by one after the user, so both are in the store before the
                // window loads them.
                jan.TokenyBDO.ToList().ForEach(t => t.Save());
                ZMenu<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista>("MenuUstawienia_Operatorzy_ItemClick", lista =>
                {
                    lista.Show();
                    using (Gdy<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno>(okno =>
                    {
                        const System.Reflection.BindingFlags Prywatne = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                        // Reads a private field of the window by name through reflection.
                        T Pole<T>(string Nazwa) => (T)typeof(Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno).GetField(Nazwa, Prywatne).GetValue(okno);
                        // The private clear handler is invoked directly with null sender and
                        // arguments, inside Tak().
                        using (Tak()) typeof(Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno).GetMethod("TokenyBDO_Wyczysc_Click", Prywatne).Invoke(okno, new object[] { null, null });
                        Assert.Equal(0, Pole<DevExpress.XtraGrid.Views.Grid.GridView>("TokenyBDO_WidokListy").RowCount);
                        // OK must store the cleared list, so the tokens are gone from the
                        // database.
                        Pole<DevExpress.XtraEditors.SimpleButton>("PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                Assert.Empty(W<Uzytkownik_TokenBDO>(sesja));
                Assert.Equal("jan", W<Uzytkownik>(sesja).Single().Nazwa);
            });
        }

        [Fact]
        public void OperatorWindowKeepsThePartsWarehouseAndItsLinkDropsTheCashDesk()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Kontrahenci.Magazyn(sesja) { NazwaMagazynu = "Części" };
                magazyn.Save();
                var kasa = new Allemex.Kasa.xRejestrKasowy(sesja) { Nazwa = "K1" };
                kasa.Save();
                // The parts warehouse is kept as its Id in text and the cash desk as its Oid in
                // text.
                new Uzytkownik(sesja) { Nazwa = "jan", MagazynCzesci = magazyn.Id.ToString(), DomyslnaKasa = kasa.Oid.ToString() }.Save();
                ZMenu<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista>("MenuUstawienia_Operatorzy_ItemClick", lista =>
                {
                    lista.Show();
                    using (Gdy<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno>(okno =>
                    {
                        T Pole<T>(string Nazwa) => (T)typeof(Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno).GetField(Nazwa, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                        // ShowBrowser raises the link's OpenLink event, which runs the unlinking
                        // handler without a click.
                        Pole<DevExpress.XtraEditors.HyperLinkEdit>("Link_Kasa_UsunPowiazanie").ShowBrowser();
                        Pole<DevExpress.XtraEditors.SimpleButton>("PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                var jan = W<Uzytkownik>(sesja).Single();
                Assert.Equal(magazyn.Id.ToString(), jan.MagazynCzesci);
                // Only the cash desk link is dropped; the warehouse text stays as stored.
                Assert.Null(jan.DomyslnaKasa);
            });
        }

        [Fact]
        public void OperatorListDeletesTheFocusedOperator()
        {
            NaSesji(sesja =>
            {
                new Uzytkownik(sesja) { Nazwa = "jan" }.Save();
                ZMenu<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista>("MenuUstawienia_Operatorzy_ItemClick", lista =>
                {
                    lista.Show();
                    using (Gdy<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno>(okno => okno.Close()))
                        Obsluz(lista, "PrzyciskUsun_ItemClick");
                });
                // After the delete handler the store holds no operator.
                Assert.Empty(W<Uzytkownik>(sesja));
            });
        }

        [Fact]
        public void MailAccountsAreImportedFromTheGivenDatabase()
        {
            // A new GUID in the server name keeps each run's source database apart.
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                // Both accounts are committed together by the UnitOfWork, without a Save call
                // each.
                new Allemex.Dodatki.Mail.Model.KontoPocztowe(uow) { Nazwa = "Biuro", AdresEmail = "nowy@test.pl" };
                new Allemex.Dodatki.Mail.Model.KontoPocztowe(uow) { Nazwa = "Kasa", AdresEmail = "kasa@test.pl" };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.Mail.Model.KontoPocztowe(sesja) { Nazwa = "Biuro", AdresEmail = "stary@test.pl" }.Save();
                ZMenu<Allemex.Dodatki.Mail.GUI.KontoPocztowe_Lista>("MenuSlowniki_KontoPocztowe_ItemClick", lista =>
                {
                    lista.Show();
                    // A mistaken (empty) connection string imports nothing.
                    using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = ""; f.DialogResult = DialogResult.OK; }))
                        Obsluz(lista, "MenuImportuj_WybranaBaza_ItemClick");
                    // The empty text leaves the store with just the local account.
                    Assert.Single(W<Allemex.Dodatki.Mail.Model.KontoPocztowe>(sesja));
                    // The second prompt is answered Yes, which lets the import overwrite.
                    using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                        Obsluz(lista, "MenuImportuj_WybranaBaza_ItemClick");
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                });
                // Biuro exists in both databases and ends with the source's address, so a
                // same-named account is replaced, not added twice.
                Assert.Equal(new[] { "Biuro nowy@test.pl", "Kasa kasa@test.pl" }, W<Allemex.Dodatki.Mail.Model.KontoPocztowe>(sesja).Select(k => k.Nazwa + " " + k.AdresEmail).OrderBy(t => t));
            });
        }

        [Fact]
        public void CostGroupsAreImportedFromTheGivenDatabaseUnderTheirParents()
        {
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                // The source's Koszty has K2 while the local one has K1; Transport's parent is the
                // source Koszty.
                var koszty = new GrupaKosztow(uow) { Nazwa = "Koszty", Kod = "K2" };
                new GrupaKosztow(uow) { Nazwa = "Transport", GrupaNadrzedna = koszty };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                new GrupaKosztow(sesja) { Nazwa = "Koszty", Kod = "K1" }.Save();
                OnSta(() =>
                {
                    // The picker window imports, then is cancelled, so WybierzGrupeKosztow returns
                    // null.
                    using (Gdy<GrupaKosztow_Wybor>(okno =>
                    {
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                            Obsluz(okno, "MenuImporuj_WybranaBaza_ItemClick");
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Anuluj").PerformClick();
                    }))
                        Assert.Null(Allemex.Odpady.xGrupaKosztow.WybierzGrupeKosztow(sesja));
                });
                var grupy = W<GrupaKosztow>(sesja);
                // Two groups, not three: Koszty is matched by name and takes K2, and Transport is
                // placed under it.
                Assert.Equal(2, grupy.Count);
                Assert.Equal("K2", grupy.Single(g => g.Nazwa == "Koszty").Kod);
                Assert.Equal("Koszty", grupy.Single(g => g.Nazwa == "Transport").GrupaNadrzedna.Nazwa);
            });
        }

        [Fact]
        public void StockOperationsWindowOpensTheFocusedReceiptsDocument()
        {
            NaSesji(sesja =>
            {
                var ppo = new Allemex.Odpady.xPPO2(sesja) { Numer = "PPO2/7/2026" };
                ppo.Save();
                // The receipt points at the PPO2 document by its Id and type; the number is what
                // the preview is called with.
                new MagazynOdpady_Przyjecie(sesja) { Numer = ppo.Numer, DokumentId = ppo.Id, TypDokumentu = (int)TypDokumentu.PPO2, NazwaTowaru = "Złom", Masa = 2m }.Save();
                string otwarty = null;
                OnSta(() =>
                {
                    using (Gdy<OknoOperacjeMagazynowe>(okno =>
                    {
                        // Cancel closes the opened document without saving; only its number is
                        // kept.
                        using (Gdy<Allemex.Odpady.xPPO2_Okno>(w => { otwarty = w.xModel.Numer; w.DialogResult = DialogResult.Cancel; }))
                            Obsluz(okno, "Przycisk_OtworzDokument_Click");
                        okno.Close();
                    }))
                        Biuro.PodgladOperacjiMagazynowej(ppo.Numer);
                });
                Assert.Equal("PPO2/7/2026", otwarty);
            });
        }

        [Fact]
        public void OpeningAMessageShowsItsFullTextAndMarksItRead()
        {
            NaSesji(sesja =>
            {
                // Tresc and TrescPelna differ, so the test can tell which one the window shows.
                new Wiadomosc(sesja) { Temat = "Nowa wersja", Tresc = "Krótko", TrescPelna = "Pełna treść wiadomości" }.Save();
                string pokazany = null;
                ZMenu<Wiadomosc_Lista>("Przycisk_Wiadomosci_ItemClick", lista =>
                {
                    lista.Show();
                    using (Gdy<Allemex.Dodatki.Interfejs.dsJEditorText_Okno>(o => { pokazany = o.Tekst; o.DialogResult = DialogResult.OK; }))
                        Obsluz(lista, "WidokListy_DoubleClick");
                });
                Assert.Equal("Pełna treść wiadomości", pokazany);
                // Opening the message must also store it as read.
                Assert.True(W<Wiadomosc>(sesja).Single().Przeczytana);
            });
        }

        [Fact]
        public void ANewDatabaseGetsTheDefaultUnitsAndTheBaseCurrencyOnce()
        {
            NaSesji(sesja =>
            {
                // The lists are opened twice; defaults must be added on the first opening only.
                for (int i = 0; i < 2; i++)
                {
                    ZMenu<DefinicjaJednostki_ListaOkno>("MenuUstawienia_Dokumenty_FVAT_Jednostki_ItemClick", lista => lista.Show());
                    ZMenu<Allemex.Dodatki.Slowniki.Slownik_Lista>("MenuSlowniki_Waluty_ItemClick", lista => lista.Show());
                }
                // Ordinal order puts uppercase M (77) before lowercase k (107) and s; "0" formats
                // the factors, so the piece unit shows 0.
                Assert.Equal(new[] { "Mg 1000", "kg 1", "szt. 0" }, W<DefinicjaJednostki>(sesja).Select(j => j.Symbol + " " + j.PrzelicznikKg.ToString("0")).OrderBy(t => t, StringComparer.Ordinal));
                Assert.Equal("kg", W<DefinicjaJednostki>(sesja).Single(j => j.Domyslna).Symbol);
                Assert.Equal("PLN", W<Allemex.Dodatki.Slowniki.Slownik_Waluta>(sesja).Single().Skrot);
            });
        }

        [Fact]
        public void WylogujWithNoActiveOperatorKeepsTheProgramAndItsOperator()
        {
            // The operator id is shared static state, so it is saved here and restored in finally.
            int id = Moduly.IdOperatora;
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        StacjaDemontazu.OknoGlowne.Polacz(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Allemex"));
                        // The only operator in the new database is inactive.
                        new Uzytkownik(XpoDefault.Session) { Nazwa = "ola", NieAktywny = true }.Save();
                        Moduly.IdOperatora = 5;
                        string tekst = null;
                        // The message box's text is read from its private msgbox_text field, and
                        // OK closes it.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "Przycisk_Wyloguj_ItemClick");
                        Assert.StartsWith("Brak aktywnych operatorów", tekst);
                        // The logout is refused, so the operator id set above stays 5 and the
                        // window stays open.
                        Assert.Equal(5, Moduly.IdOperatora);
                        Assert.True(okno.Visible);
                    }
                });
            }
            finally { Moduly.IdOperatora = id; }
        }
    }
}
