/*
 * Tests of KwitWagowy_Okno on a ticket that Kwit builds in memory: defaults applied, a new
 * contractor and branch saved, and one 9000 kg line priced 1.5. Each test shows the window through
 * OnSta and runs its private handlers with Obsluz. It answers the document windows those handlers
 * open with Gdy, inside a using. It then reads the outcome through W, so only what reached the
 * store is checked.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The weighing ticket window: the documents it makes from its lines, its carrier
    /// and driver, over a store of their own; results are read back from the store.
    /// </summary>
    public class KwitWagowyOknoTests : KeepsXpoDefaults
    {
        /// <summary>
        /// W makes a collection on a new Session over the same data layer, so objects only held in
        /// the test's session are not seen.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        static KwitWagowy Kwit(Session sesja)
        {
            var kwit = new KwitWagowy(sesja);
            // The defaults are applied first, so the contractor and branch set below are not
            // overwritten by them.
            kwit.xUstawWartosciDomyslne();
            kwit.Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
            kwit.Oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Opis = "Centrala", BDO_UUID = "ODDZ-1" };
            kwit.Kontrahent.Save();
            kwit.Oddzial.Save();
            // Neither the line nor the ticket is saved here; whatever the tests find stored got
            // there through the window's handlers.
            new KwitWagowy_Pozycja(sesja) { Dokument = kwit, Lp = 1, NazwaTowaru = "Złom", KodOdpadu = "170405", Jednostka = "kg", MasaTowaru = 9000, CenaNetto = 1.5m };
            return kwit;
        }

        [Fact]
        public void GenerujFpomOpensTheTicketsFpomAndTheTicketPointsAtItOnceStoredThenRefusesASecondDocument()
        {
            NaSesji(sesja =>
            {
                var kwit = Kwit(sesja);
                string drugi = null;
                OnSta(() =>
                {
                    using (var okno = new KwitWagowy_Okno { xModel = kwit })
                    {
                        okno.Show();
                        // Gdy answers the FPOM window when it opens: it fills in the number and
                        // presses OK; the using limits this to the one handler call.
                        using (Gdy<xFPOM_Okno>(fpom =>
                        {
                            Field<TextEdit>(fpom, "Numer").Text = "FPOM/1";
                            Field<SimpleButton>(fpom, "PrzyciskOK").PerformClick();
                        }))
                            Obsluz(okno, "Przycisk_Generuj_FPOM_Click");
                        // The DW handler runs after the FPOM is made and must refuse, and
                        // Komunikat captures the message it shows.
                        drugi = RaportyTests.Komunikat(() => Obsluz(okno, "Przycisk_GenerujDW_Click"));
                    }
                });
                var dokument = W<xFPOM>(sesja).Single();
                // The line value 13500 is 9000 kg × 1.5.
                Assert.Equal(("FPOM/1", "Firma Alfa", 9000m, 13500m), (dokument.Numer, dokument.Kontrahent.Nazwa, dokument.Pozycje.Single().MasaOdpadow, dokument.Pozycje.Single().WartoscNetto));
                var zapisany = W<KwitWagowy>(sesja).Single();
                // The stored ticket points at the FPOM by document type, id and number.
                Assert.Equal((Allemex.Dodatki.TypDokumentu.FPOM, dokument.Id, "FPOM/1"), (zapisany.DokumentyMagazynowy_Typ, zapisany.DokumentMagazynowy_Id, zapisany.DokumentMagazynowy_Numer));
                Assert.StartsWith("Kwit wagowy ma już dokument magazynowy FPOM/1", drugi);
                // No DW is stored, so the refusal happened before any DW was made.
                Assert.Empty(W<xDWOdpady>(sesja));
            });
        }

        [Fact]
        public void GenerujDwLeavesTheTicketWithoutADocumentWhenItsWindowIsCancelled()
        {
            NaSesji(sesja =>
            {
                var kwit = Kwit(sesja);
                OnSta(() =>
                {
                    using (var okno = new KwitWagowy_Okno { xModel = kwit })
                    {
                        okno.Show();
                        using (Gdy<xDWOdpady_Okno>(dw =>
                        {
                            // The DW window opens with the ticket line's 9000 kg already filled
                            // in.
                            Assert.Equal(9000m, ((xDWOdpady_Okno)dw).xModel.Pozycje.Single().IloscTowaru);
                            dw.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }))
                            Obsluz(okno, "Przycisk_GenerujDW_Click");
                    }
                });
                Assert.Empty(W<xDWOdpady>(sesja));
                // The ticket is in the store, but the cancelled DW left it with no stock document.
                Assert.Null(W<KwitWagowy>(sesja).Single().DokumentMagazynowy);
            });
        }

        [Fact]
        public void TicketKeepsTheCarrierAndDriverShownInItsWindowAndNumbersAnAddedLineAfterTheLast()
        {
            NaSesji(sesja =>
            {
                var kwit = Kwit(sesja);
                var przewoznik = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Trans Beta" };
                przewoznik.Save();
                OnSta(() =>
                {
                    using (var okno = new KwitWagowy_Okno { xModel = kwit })
                    {
                        okno.Show();
                        // The lookup's EditValue is the carrier's Oid, as the window's picker
                        // would set it.
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTransportujacy").EditValue = przewoznik.Oid;
                        Field<TextEdit>(okno, "PeselKierowcy").Text = "80010112345";
                        // The add handler runs before save, so the new line must be stored with
                        // the ticket.
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                });
                var zapisany = W<KwitWagowy>(sesja).Single();
                Assert.Equal(("Trans Beta", "80010112345"), (zapisany.Transportujacy?.Nazwa, zapisany.PeselKierowcy));
                // The new line gets Lp 2, one after the line Kwit numbered 1.
                Assert.Equal(new[] { 1, 2 }, zapisany.Pozycje.Select(p => p.Lp).OrderBy(l => l));
            });
        }
    }
}
