/*
 * Tests the processing protocol window. The class keeps XPO defaults through its base class.
 * NowaSesja points XpoDefault.DataLayer and XpoDefault.Session at a layer from NowaWarstwa and
 * returns a unit of work on it, so window code that reads the defaults sees what the test
 * committed. Klik runs private handlers ending in _Click through reflection, with a null sender
 * and empty arguments. Saved state is read back through a new unit of work on the default layer.
 * The tests cover the source and produced lists, choosing a series, copying to the customer
 * columns, and closing with a shared Tag session.
 */
using System;
using System.Collections;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.GUI;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Windows of the waste part's subfolders: the processing protocol window
    /// (Odpady/GUI/ProtokolPrzerobu_Okno), run through its own handlers on a fresh XPO store.
    /// </summary>
    public class ProtokolPrzerobuOknoTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Both defaults are set before the unit of work is made, so the test's objects and the
        /// window's default-session reads share one store.
        /// </summary>
        static UnitOfWork NowaSesja()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            return new UnitOfWork(XpoDefault.DataLayer);
        }

        /// <summary>
        /// The handler name is the given control name plus "_Click"; GetMethod returns null when no
        /// private instance method has that name.
        /// </summary>
        static void Klik(object okno, string przycisk) =>
            okno.GetType().GetMethod(przycisk + "_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });

        [Fact]
        public void ProtocolWindowOpensOnItsSourceItemsAndOkSavesTheItemsNumbered()
        {
            var uow = NowaSesja();
            var klient = new xKontrahent(uow) { Nazwa = "Huta Sp. z o.o.", NIP = "5250001111" };
            // An inactive contractor is added so the check on the contractor list can expect only
            // the active one.
            new xKontrahent(uow) { Nazwa = "Dawny", Nieaktywny = true };
            var protokol = new ProtokolPrzerobu(uow) { Numer = "PP/1" };
            protokol.PozycjeZrodlowe.Add(new ProtokolPrzerobu_PozycjaZrodlowa(uow) { NazwaTowaru = "Kable", Ilosc = 4 });
            protokol.PozycjeZrodlowe.Add(new ProtokolPrzerobu_PozycjaZrodlowa(uow) { NazwaTowaru = "Złom", Ilosc = 6 });
            protokol.PozycjeWytworzone.Add(new ProtokolPrzerobu_PozycjaWytworzona(uow) { NazwaTowaru = "Granulat", Ilosc = 9 });
            uow.CommitChanges();

            OnSta(() =>
            {
                using (var okno = new ProtokolPrzerobu_Okno { Sesja = uow, xModel = protokol })
                {
                    okno.Show();
                    var zrodlowe = ((IEnumerable)Field<GridControl>(okno, "PozycjeZrodlowe_Lista").DataSource).Cast<ProtokolPrzerobu_PozycjaZrodlowa>();
                    // Names are sorted because the test does not fix the order of the grid's
                    // source items.
                    Assert.Equal(new[] { "Kable", "Złom" }, zrodlowe.Select(p => p.NazwaTowaru).OrderBy(n => n).ToArray());
                    var wytworzone = ((IEnumerable)Field<GridControl>(okno, "PozycjeWytworzone_Lista").DataSource).Cast<ProtokolPrzerobu_PozycjaWytworzona>();
                    Assert.Equal("Granulat", Assert.Single(wytworzone).NazwaTowaru);
                    var kontrahenci = ((IEnumerable)Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").Properties.DataSource).Cast<xKontrahent>();
                    Assert.Equal(new[] { "Huta Sp. z o.o." }, kontrahenci.Select(k => k.Nazwa).ToArray());

                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = klient.Id;
                    // Setting the editor's value alone is expected to set the protocol's
                    // contractor and put the NIP into the info box.
                    Assert.Same(klient, protokol.Kontrahent);
                    Assert.Contains("5250001111", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "Kontrahent_Info").Document.DocumentText);

                    // Both source lines are set to Lp 7. The stored lines must come back as 0 and
                    // 1, so OK is expected to renumber them from zero.
                    protokol.PozycjeZrodlowe.ToList().ForEach(p => p.Lp = 7);
                    Klik(okno, "Przycisk_OK");
                }
            });

            // Read through a new unit of work so the asserted values come from the store, not from
            // the objects the window edited.
            var zapisany = new UnitOfWork(XpoDefault.DataLayer).GetObjectByKey<ProtokolPrzerobu>(protokol.Id);
            Assert.Equal("Huta Sp. z o.o.", zapisany.Kontrahent.Nazwa);
            Assert.Equal(new[] { 0, 1 }, zapisany.PozycjeZrodlowe.Select(p => p.Lp).OrderBy(l => l).ToArray());
        }

        [Fact]
        public void NewProtocolTakesTheFirstProcessingSeriesAndAProducedItemIsAddedThroughItsWindow()
        {
            var uow = NowaSesja();
            // Druga is created first with Position 2. The new protocol must still take Pierwsza,
            // Position 1, so the series is chosen by Position, not by creation order.
            new ProtokolPrzerobu_SeriaNumeracji(uow) { Nazwa = "Druga", Typ = Enums.TypProtokoluPrzerobu.Przerob, Position = 2 };
            var pierwsza = new ProtokolPrzerobu_SeriaNumeracji(uow) { Nazwa = "Pierwsza", Typ = Enums.TypProtokoluPrzerobu.Przerob, Position = 1 };
            uow.CommitChanges();
            var protokol = new ProtokolPrzerobu(uow);

            OnSta(() =>
            {
                using (var okno = new ProtokolPrzerobu_Okno { Sesja = uow, xModel = protokol })
                {
                    okno.Show();
                    Assert.Same(pierwsza, protokol.Seria);

                    Klik(okno, "Przycisk_PozycjeWytworzone_Dodaj");
                    // The add handler opens a produced-item window; Last takes the most recently
                    // opened one.
                    var oknoPozycji = System.Windows.Forms.Application.OpenForms.OfType<ProtokolPrzerobu_PozycjaWytworzona_Okno>().Last();
                    Field<CalcEdit>(oknoPozycji, "Ilosc").EditValue = 12.5m;
                    Field<TextEdit>(oknoPozycji, "NazwaTowaru").EditValue = "Granulat";
                    // The item window's OK puts the item on the protocol, and the protocol's OK
                    // then stores it with 12.5 and Granulat.
                    Klik(oknoPozycji, "Przycisk_OK");

                    Klik(okno, "Przycisk_OK");
                }
            });

            var zapisany = new UnitOfWork(XpoDefault.DataLayer).GetObjectByKey<ProtokolPrzerobu>(protokol.Id);
            Assert.Equal("Pierwsza", zapisany.Seria.Nazwa);
            var pozycja = Assert.Single(zapisany.PozycjeWytworzone);
            Assert.Equal(("Granulat", 12.5m), (pozycja.NazwaTowaru, pozycja.Ilosc));
        }

        [Fact]
        public void CopyingToTheCustomersColumnsSkipsProducedItemsNotInDocuments()
        {
            var uow = NowaSesja();
            var protokol = new ProtokolPrzerobu(uow);
            // Only this item has a Qry_Sum_Ilosc_Dokumenty value, which marks it as appearing in
            // documents. The other item's customer columns must stay at 0.
            var wDokumentach = new ProtokolPrzerobu_PozycjaWytworzona(uow) { Ilosc = 10, Zawartosc = 3, Qry_Sum_Ilosc_Dokumenty = 10 };
            var pozaDokumentami = new ProtokolPrzerobu_PozycjaWytworzona(uow) { Ilosc = 5, Zawartosc = 2 };
            var uzyskany = new ProtokolPrzerobu_UzyskanyTowar(uow) { Ilosc = 8, czystytowar2 = 4, SzacunkowaWartosc = 100 };
            protokol.PozycjeWytworzone.Add(wDokumentach);
            protokol.PozycjeWytworzone.Add(pozaDokumentami);
            protokol.UzyskaneTowary.Add(uzyskany);
            uow.CommitChanges();

            OnSta(() =>
            {
                using (var okno = new ProtokolPrzerobu_Okno { Sesja = uow, xModel = protokol })
                {
                    okno.Show();
                    // The window is closed without OK; the asserts read the in-memory objects the
                    // copy changed.
                    Klik(okno, "Przycisk_Przepisz_Klient");
                }
            });

            Assert.Equal((10m, 3m), (wDokumentach.Ilosc_Klient, wDokumentach.Zawartosc_Klient));
            Assert.Equal((0m, 0m), (pozaDokumentami.Ilosc_Klient, pozaDokumentami.Zawartosc_Klient));
            // Obtained goods are copied without any document condition: 8, 4 and 100 into the
            // customer columns.
            Assert.Equal((8m, 4m, 100m), (uzyskany.Ilosc_Klient, uzyskany.Czystytowar2_Klient, uzyskany.SzacunkowaWartosc_Klient));
        }

        [Fact]
        public void ClosingAWindowThatTookTheSharedTagSessionKeepsTheOtherWindowsChanges()
        {
            var uow = NowaSesja();
            var protokol = new ProtokolPrzerobu(uow) { Numer = "PP/2" };
            uow.CommitChanges();
            // Another window's change, not yet committed, in the same shared unit of work.
            new xKontrahent(uow) { Nazwa = "Nowy odbiorca" };

            OnSta(() =>
            {
                // The window gets the shared unit of work through Tag instead of Sesja.
                using (var okno = new ProtokolPrzerobu_Okno { Tag = uow, xModel = protokol })
                {
                    okno.Show();
                    okno.Close();
                }
            });

            // Committing after the window has closed must still store the other window's
            // contractor, so Single finds exactly that one.
            uow.CommitChanges();
            Assert.Equal("Nowy odbiorca", Assert.Single(new UnitOfWork(XpoDefault.DataLayer).Query<xKontrahent>().ToList()).Nazwa);
        }
    }
}
