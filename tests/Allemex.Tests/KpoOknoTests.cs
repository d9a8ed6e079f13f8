/*
 * Drives the KPO card editor and the related-documents window on fresh in-memory stores. It also
 * provides helpers that other test classes reuse: MagazynFirmy seeds the company and one good,
 * NowaKarta builds an intake card ready for the editor, and ZamykajKomunikaty closes message boxes
 * while a flow runs. Each editor runs inside OnSta on its own UnitOfWork. The results are then
 * read back through a new Session, so only committed data is checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The KPO card editor (xKPO_Okno) and the window of the cards made from a document
    /// (DokumentyPowiazane_Okno), on a fresh in-memory store.
    /// </summary>
    public class KpoOknoTests
    {
        /// <summary>
        /// Each call gives a separate in-memory layer, so tests do not share data.
        /// </summary>
        static IDataLayer NowyMagazyn() => NowaWarstwa();

        /// <summary>A store with the company (stamp and contractor of its NIP), the code 15 01 01 and goods of that code.</summary>
        internal static IDataLayer MagazynFirmy()
        {
            var warstwa = NowyMagazyn();
            using (var uow = new UnitOfWork(warstwa))
            {
                new Allemex.Ustawienia.xPieczatka(uow) { NIP = "5550001111" };
                new xKontrahent(uow) { Nazwa = "Firma", NIP = "5550001111" };
                new xKodOdpadu(uow) { Kod = "150101", Rodzaj = "Opakowania z papieru i tektury" };
                new Towar(uow) { KodTowaru = "T1", NazwaTowaru = "Tektura", KodOdpadu = "150101" };
                uow.CommitChanges();
            }
            return warstwa;
        }

        /// <summary>An intake card with its record card, installation and branch, as the editor needs them.</summary>
        internal static xKPO NowaKarta(UnitOfWork sesja) => new xKPO(sesja)
        {
            Numer = "KPO/1",
            Rodzaj = xKPO.RodzajDokumnetu_Przyjecie,
            KartaPrzekazania = new xBDO_RejestrOdzysku(sesja),
            Instalacja_ID = 7,
            Instalacja_NazwaPelna = "Instalacja sortowania",
            Instalacja_NazwaSkrócona = "Sortownia",
            KPO_DefinicjaOddzialu = new DefinicjaOddzialu(sesja),
        };

        /// <summary>
        /// Every 100 ms it looks for an open form whose type name contains "MessageBox". It reads
        /// that form's private msgbox_text through reflection, passes the text to tresc if one is
        /// given, and closes the form. The caller must dispose the timer to stop it. Being a
        /// WinForms timer, it only ticks while a message loop runs, which includes a modal message
        /// box.
        /// </summary>
        internal static Timer ZamykajKomunikaty(Action<string> tresc = null)
        {
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (komunikat == null) return;
                tresc?.Invoke((string)komunikat.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(komunikat));
                komunikat.Close();
            };
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void AddingGoodsPutsTheLineOnTheCardAndOkStoresTheCardWithIt()
        {
            var warstwa = MagazynFirmy();
            // A default warehouse is added so the saved intake has a warehouse to be placed in.
            using (var uow = new UnitOfWork(warstwa)) { new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Magazyn główny", Domyslny = true }; uow.CommitChanges(); }
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                using (var okno = new xKPO_Okno { Sesja = sesja, xModel = NowaKarta(sesja) })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The window has its title and its editors lie in its layout.
                    Assert.Equal("Karta przekazania odpadu (KPO)", okno.Text);
                    Assert.All(new[] { "Numer", "cmbKontrahent", "KodOdpadu_Szukaj", "Lista_Odpady", "Przycisk_OK" }, pole =>
                        Assert.True(Field<DevExpress.XtraLayout.LayoutControl>(okno, "layoutControl1").Contains(Field<Control>(okno, pole))));
                    Field<TextEdit>(okno, "KodOdpadu_Szukaj").Text = "150101";
                    Field<SimpleButton>(okno, "PrzyciskWybierzMetode").Text = "R12";
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Jednostka_Odpad").EditValue = "kg";
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Odpad").EditValue = new XPCollection<Towar>(sesja).Single().Id;
                    Field<CalcEdit>(okno, "IloscTowaru_Odpad").Value = 120m;
                    Field<SimpleButton>(okno, "Przycisk_Odpady_Dodaj").PerformClick();
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });

            var zapisana = new XPCollection<xKPO>(new Session(warstwa)).Single();
            Assert.Equal("150101", zapisana.KodOdpadu);
            // The warehouse document number is "PZ/" followed by the card number.
            Assert.Equal("PZ/KPO/1", zapisana.DokumentMagazynowy_Numer);
            // The issuer is the only contractor in the store, the one sharing the stamp's NIP.
            Assert.Equal(new XPCollection<xKontrahent>(zapisana.Session).Single().Id, zapisana.IdWystawcaDokumentuMagazynowego);
            var pozycja = zapisana.Odpady.Cast<xKPO_Odpady>().Single();
            Assert.Equal(("150101", 120m, "kg", "Tektura"), (pozycja.KodOdpadu, pozycja.MasaOdpadow, pozycja.Jednostka, pozycja.NazwaTowaru));
            // The intake received its line in the default warehouse, chosen for it.
            var przyjecie = new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(zapisana.Session).Single();
            Assert.Equal((zapisana.Magazyn.Id, "Magazyn główny", 120m, "Tektura"), (przyjecie.IdMagazynu, zapisana.Magazyn.NazwaMagazynu, przyjecie.Masa, przyjecie.NazwaTowaru));
        }

        [Fact]
        public void OkRefusesACardWithoutAWasteCodeAndStoresNothing()
        {
            var warstwa = MagazynFirmy();
            string komunikat = null;
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                // The captured text is checked after OnSta returns.
                using (var zegar = ZamykajKomunikaty(t => komunikat = t))
                using (var okno = new xKPO_Okno { Sesja = sesja, xModel = NowaKarta(sesja) })
                {
                    okno.Show();
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    // OK was refused, so the dialog result stays something other than OK.
                    Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Contains("Nie ustalono przypisania do kodu odpadu", komunikat);
            // Nothing was committed, so a new session finds no cards.
            Assert.Empty(new XPCollection<xKPO>(new Session(warstwa)));
        }

        [Fact]
        public void RelatedDocumentsListTheCardsMadeFromTheDocumentAndOpenOneInTheEditor()
        {
            var warstwa = NowyMagazyn();
            using (var uow = new UnitOfWork(warstwa))
            {
                new xKPO(uow) { Numer = "KPO/1", IdDokumentuZrodlowego = 5, TypDokumentuZrodlowego = 2 };
                new xKPO(uow) { Numer = "KPO/2", IdDokumentuZrodlowego = 5, TypDokumentuZrodlowego = 2 };
                // KPO/3 shares the document id but has another document type, so it must be left
                // out of the list.
                new xKPO(uow) { Numer = "KPO/3", IdDokumentuZrodlowego = 5, TypDokumentuZrodlowego = 9 };
                uow.CommitChanges();
            }
            // The window reads through XpoDefault, so the defaults are switched to this store and
            // restored in finally. This keeps other tests from seeing it even if an assertion
            // fails.
            var warstwaProgramu = XpoDefault.DataLayer;
            var sesjaProgramu = XpoDefault.Session;
            try
            {
                XpoDefault.DataLayer = warstwa;
                XpoDefault.Session = new Session(warstwa);
                OnSta(() =>
                {
                    using (var okno = new DokumentyPowiazane_Okno { IdDokumentu = 5, TypDokumentu = 2 })
                    {
                        okno.Show();
                        Application.DoEvents();
                        var karty = (System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaKPO").DataSource;
                        Assert.Equal(new[] { "KPO/1", "KPO/2" }, karty.Cast<xKPO>().Select(k => k.Numer).OrderBy(n => n));

                        // A double click opens the focused card in the card editor.
                        var wybrana = (xKPO)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListyKPO").GetFocusedRow();
                        string otwarta = null;
                        // Checks every 100 ms for an open card editor, records the number of its
                        // card and closes it.
                        var zegar = new Timer { Interval = 100 };
                        zegar.Tick += (s, e) =>
                        {
                            var edytor = Application.OpenForms.OfType<xKPO_Okno>().FirstOrDefault();
                            if (edytor == null) return;
                            otwarta = edytor.xModel.Numer;
                            edytor.Close();
                        };
                        zegar.Start();
                        // The double-click handler is private, so it is invoked through reflection
                        // with a null sender.
                        typeof(DokumentyPowiazane_Okno).GetMethod("WidokListyKPO_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
                        zegar.Dispose();
                        Assert.Equal(wybrana.Numer, otwarta);
                    }
                });
            }
            finally
            {
                XpoDefault.DataLayer = warstwaProgramu;
                XpoDefault.Session = sesjaProgramu;
            }
        }
    }
}
