/*
 * Tests the KEZSEiE transfer protocol window. NowaKarta commits a card of code 160211 with its
 * goods and one equipment group. ZamykajOkna starts a WinForms timer that, every 100 ms, closes
 * open message boxes after handing their text to a callback. The same timer answers the card
 * picker with its first entry. Disposing the timer at the end of a using block stops it. Three
 * tests check picking a card, OK failing on the default store, and OK without a contractor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The transfer protocol window of the KEZSEiE equipment (ProtokolPrzekazania_OF_Okno), on a
    /// fresh in-memory store.
    /// </summary>
    public class ProtokolOfTests
    {
        /// <summary>
        /// Each call gives a unit of work on its own layer from NowaWarstwa.
        /// </summary>
        static UnitOfWork NowaSesja() => new UnitOfWork(NowaWarstwa());

        /// <summary>A card of code 16 02 11 with its group and goods.</summary>
        static KEZSEiE NowaKarta(UnitOfWork sesja)
        {
            var towar = new Towar(sesja) { KodTowaru = "LOD", NazwaTowaru = "Lodówka", Jednostka = "szt" };
            // MagajduBudowa1_KodOdpadu starts true so the first test can see picking the card
            // clear it. PodlegaOddaniuWProtokole starts true so the OK test can check that a
            // failed OK leaves it set.
            var karta = new KEZSEiE(sesja) { KodOdpadu = "160211", Opis = "Zużyte urządzenia chłodnicze", Ilosc = 4, Towar = towar, MagajduBudowa1_KodOdpadu = true, PodlegaOddaniuWProtokole = true };
            new KEZSEiE_GrupaSprzetu(sesja) { KEZSEiE = karta, NazwaGrupy = "Gr 1", Metoda = "R12", Towar = towar, KodTowaruPZ = towar };
            sesja.CommitChanges();
            return karta;
        }

        static Timer ZamykajOkna(Action<string> tresc = null)
        {
            // A Forms timer ticks through the UI thread's message loop, so it still fires while a
            // modal box or picker runs its own loop. That is how calls that block on those windows
            // get answered.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because closing a form changes that collection
                // during the loop.
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (okno.GetType().Name.Contains("MessageBox"))
                    {
                        // The box text is read from a private field by reflection. The callback is
                        // optional, so tests that ignore the text pass null.
                        tresc?.Invoke((string)okno.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno));
                        okno.Close();
                    }
                    else if (okno is OknoWyboruKEZSEiE_OF)
                    {
                        // Always takes the first list entry; the tests that reach this picker
                        // create a single card.
                        All(okno).OfType<ListBox>().First().SelectedIndex = 0;
                        All(okno).OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
                    }
                }
            };
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void PickingTheCardFillsTheProtocolWithItsGroupAndWaste()
        {
            OnSta(() =>
            {
                var sesja = NowaSesja();
                var karta = NowaKarta(sesja);
                // the database view's row of the card's goods
                new Widok_KEZSEiE_GrupaSprzetu(sesja) { Id = karta.Towar.Id, Grupa = "Gr 1", KodOdpadu = "160211", RodzajOdpadu = "Urządzenia chłodnicze", AktulnaLiczbaSztuk = 4, Miara = "szt", Metoda = "R12" };
                sesja.CommitChanges();
                using (var okno = new ProtokolPrzekazania_OF_Okno { Sesja = sesja, xModel = new ProtokolPrzekazania_OF(sesja) })
                using (ZamykajOkna())
                {
                    // The menu opens the card picker, which the running timer answers with the
                    // first card.
                    Field<BarButtonItem>(okno, "MenuKartaEwidencji_KEZSEiE").PerformClick();

                    Assert.Same(karta, okno.xModel.KEZSEiE);
                    Assert.Equal("Gr 1", okno.xModel.ZrodlowaGrupaSprzetu);
                    Assert.Equal("160211", Field<TextEdit>(okno, "KodOdpadu").Text);
                    Assert.Equal("Urządzenia chłodnicze", Field<MemoEdit>(okno, "RodzajOdpadu").Text);
                    Assert.Equal(4m, Field<CalcEdit>(okno, "Ilosc").Value);
                    Assert.Equal("szt", Field<ComboBoxEdit>(okno, "Jednostka").Text);
                    // Picking the card is expected to clear this flag on the card.
                    Assert.False(karta.MagajduBudowa1_KodOdpadu);
                }
            });
        }

        [Fact]
        public void OkFailsWhileTheOtherProgramsPzServerIsMissingAndKeepsTheWindowOpen()
        {
            OnSta(() =>
            {
                // the window's contractor list reads the default store
                var sesja = new UnitOfWork();
                // The card, contractor and protocol live in a unit of work on the default store,
                // so the window's contractor list can offer this contractor.
                var karta = NowaKarta(sesja);
                var kontrahent = new xKontrahent(sesja) { Nazwa = "Odbiorca" };
                sesja.CommitChanges();
                string komunikat = null;
                using (var okno = new ProtokolPrzekazania_OF_Okno { Sesja = sesja })
                using (ZamykajOkna(t => komunikat = t))
                {
                    // xModel is set after the window is built with Sesja. The protocol gets a new
                    // series, the card, goods and method.
                    okno.xModel = new ProtokolPrzekazania_OF(sesja) { Seria = new ProtokolPrzekazania_OF_SeriaNumeracji(sesja), KEZSEiE = karta, NazwaTowaru = "Lodówka", Metoda = "R12" };
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Id;
                    okno.Show();
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    // Lets pending messages and timer ticks run, so the error box has been read
                    // and closed before the checks.
                    Application.DoEvents();

                    Assert.Contains("niedostępny", komunikat);
                    Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                    // The failed OK must leave the card still marked for handing over in a
                    // protocol.
                    Assert.True(karta.PodlegaOddaniuWProtokole);
                }
            });
        }

        [Fact]
        public void OkWithoutAContractorOnlyWarns()
        {
            OnSta(() =>
            {
                var sesja = NowaSesja();
                string komunikat = null;
                using (var okno = new ProtokolPrzekazania_OF_Okno { Sesja = sesja, xModel = new ProtokolPrzekazania_OF(sesja) })
                using (ZamykajOkna(t => komunikat = t))
                {
                    okno.Show();
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    // No DoEvents is needed here: the warning box is modal inside the click, so by
                    // the time PerformClick returns the timer has closed it and stored its text.
                    Assert.Equal("Brak podanego kontrahenta", komunikat);
                    Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                }
            });
        }
    }
}
