/*
 * Builds one PZ receipt of 1000 and one WZ issue of 300 on a single yard through ZapiszMagazyn,
 * then deletes both documents with Usuń from their menu lists. The WZ is deleted first. Checks run
 * between the two deletions and read through a new Session on the same data layer, so they see
 * what the list windows committed.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Usuń of the waste PZ and WZ lists, over a store of their own: a deleted document takes its stock
    /// effect with it (the WZ's issue, the PZ's receipt).
    /// </summary>
    public class UsunDokumentMagazynTests : KeepsXpoDefaults
    {
        [Fact]
        public void DeletedWzAndPzLeaveNoIssueNorReceipt()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true };
                plac.Save();
                // The PZ is dated the day before the WZ, so the receipt comes before the issue
                // drawn from it.
                var pz = new xPZOdpady(sesja) { Numer = "1", NumerPelny = "001/PZ-O", DataWystawienia = DateTime.Today.AddDays(-1), Magazyn = plac };
                new xPZOdpadyPozycja(sesja) { Dokument = pz, NazwaTowaru = "Złom stali", KodOdpadu = "170405", IloscTowaru = 1000, CenaNetto = 2 };
                pz.Save();
                // Each line is linked to its document by setting Dokument, and Single also proves
                // the document holds exactly one line.
                pz.Pozycje.Single().Save();
                pz.ZapiszMagazyn();
                var wz = new xWZOdpady(sesja) { Numer = "WZ/1", DataWystawienia = DateTime.Today, Magazyn = plac };
                new xWZOdpadyPozycja(sesja) { Dokument = wz, NazwaTowaru = "Złom stali", KodOdpadu = "170405", IloscTowaru = 300 };
                wz.Save();
                wz.Pozycje.Single().Save();
                wz.ZapiszMagazyn();
                // This confirms the WZ's issue of 300 exists before the delete, so the empty check
                // after the delete means something.
                Assert.Equal(300m, new XPCollection<MagazynOdpady_Wydanie>(sesja).Single().WydanaMasa);
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    lista.Show();
                    // Usuń runs inside the scope Tak returns, against the list's only WZ row.
                    using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                });
                var odczyt = new Session(sesja.DataLayer);
                Assert.Empty(new XPCollection<MagazynOdpady_Wydanie>(odczyt));
                // Deleting the WZ leaves the PZ's receipt at its full 1000.
                Assert.Equal(1000m, new XPCollection<MagazynOdpady_Przyjecie>(odczyt).Single().Masa);
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Lista>("MenuMagazyn_PZOdpady_ItemClick", lista =>
                {
                    lista.Show();
                    using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                });
                Assert.Empty(new XPCollection<MagazynOdpady_Przyjecie>(new Session(sesja.DataLayer)));
            });
        }
    }
}
