/*
 * Opens the cash payout window from a PZ window's cash-document link, then checks what it stores
 * and what a second opening shows. The PZ has one line of 100 at 2.5, so 250 is expected both as
 * the amount shown on opening and as the stored payout. The handler enters three amounts and
 * confirms, and the store is read in new sessions.
 */
using System;
using System.Linq;
using Allemex.Kasa;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The KW window, as the PZ window's "Otwórz dokument kasowy" opens it.</summary>
    public class KWOknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void PzCashLinkStoresTheNumberedPayoutOfItsLinesAndReopensIt()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kontrahent.Save();
                var kasa = new xRejestrKasowy(sesja) { Nazwa = "Kasa glowna" };
                kasa.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    // The contractor and cash register, saved in the test's session, are fetched
                    // again by key into the PZ's own unit of work.
                    var pz = new xPZOdpady(uow) { Kontrahent = uow.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id), Kasa = uow.GetObjectByKey<xRejestrKasowy>(kasa.Oid) };
                    pz.Pozycje.Add(new xPZOdpadyPozycja(uow) { NazwaTowaru = "Złom stali", IloscTowaru = 100, CenaNetto = 2.5m });
                    using (var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz })
                    {
                        okno.Show();
                        decimal pokazana = 0;
                        using (Gdy<KWOkno>(kw =>
                        {
                            pokazana = kw.Kwota.Value;
                            // The amounts are 150 + 0 + 100. The stored document has 2 lines and a
                            // payout of 250, which is only possible if the zero amount added no
                            // line.
                            foreach (decimal kwota in new[] { 150m, 0m, 100m })
                                using (Gdy<KwotaOkno>(k => { k.kwota.Value = kwota; k.DialogResult = System.Windows.Forms.DialogResult.OK; }))
                                    Obsluz(kw, "Przycisk_Dodaj_Click");
                            Obsluz(kw, "PrzyciskOK_Click");
                        }))
                            Obsluz(okno, "LinkOtworzDokumentKasowy_OpenLink");
                        var KW = new XPCollection<DokumentKasowy>(new Session(sesja.DataLayer)).Single();
                        // The first payout is numbered KW/0001/ plus the current year and is
                        // linked back to the PZ by its Id and document type.
                        Assert.Equal((250m, "KW/0001/" + DateTime.Now.Year, 250m, 2, "Firma Alfa", pz.Id, (int)Allemex.Dodatki.TypDokumentu.PZOdpady),
                            (pokazana, KW.Numer, KW.Wyplata, KW.Pozycje.Count, KW.Kontrahent?.Nazwa, KW.IdDokumentu, KW.TypDokumentu));
                        using (Gdy<KWOkno>(kw => { pokazana = kw.Kwota.Value; kw.Close(); }))
                            Obsluz(okno, "LinkOtworzDokumentKasowy_OpenLink");
                        // Reopening shows the same 250 and the store still holds one cash
                        // document, so the link reuses the existing document.
                        Assert.Equal((250m, 1), (pokazana, new XPCollection<DokumentKasowy>(new Session(sesja.DataLayer)).Count));
                    }
                });
            });
        }
    }
}
