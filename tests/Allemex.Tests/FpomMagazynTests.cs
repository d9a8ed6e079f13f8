/*
 * Saves an FPOM purchase twice through its window, first with 400 kg and then with 350 kg on its
 * line. It checks that the waste warehouse holds one receipt carrying the later mass and the
 * price.
 */
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The FPOM purchase's receipts in the waste warehouse, as its window stores it.</summary>
    public class FpomMagazynTests : KeepsXpoDefaults
    {
        [Fact]
        public void FpomOkReceivesItsLinesIntoTheWarehouseAndAChangedMassUpdatesTheReceipt()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" }.Save();
                new Towar(sesja) { NazwaTowaru = "Złom", KodOdpadu = "170405", Jednostka = "kg" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Nowak" }.Save();
                OnSta(() =>
                {
                    // Each pass opens a new unit of work: the first finds no document and creates
                    // one for the stored contractor, and the second loads the stored one.
                    foreach (var masa in new[] { 400m, 350m })
                    {
                        var uow = new UnitOfWork(sesja.DataLayer);
                        var dokument = uow.Query<xFPOM>().SingleOrDefault() ?? new xFPOM(uow) { Kontrahent = uow.Query<Allemex.Kontrahenci.xKontrahent>().Single() };
                        using (var okno = new xFPOM_Okno { Sesja = uow, xModel = dokument })
                        {
                            okno.Show();
                            System.Windows.Forms.Application.DoEvents();
                            Field<TextEdit>(okno, "Numer").Text = "FPOM/1";
                            var magazyny = Field<ComboBoxEdit>(okno, "Magazyn");
                            magazyny.SelectedItem = magazyny.Properties.Items[0];
                            // A line is added only on the first pass; the second pass edits the
                            // stored line, so the save must change the receipt, not duplicate it.
                            if (dokument.Pozycje.Count == 0) Obsluz(okno, "Link_DodajTowar_OpenLink");
                            (dokument.Pozycje[0].MasaOdpadow, dokument.Pozycje[0].CenaNetto) = (masa, 1.2m);
                            RaportyTests.Komunikat(() => Obsluz(okno, "PrzyciskOK_Click"));
                        }
                    }
                });
                // Single shows that the second save left one receipt, and its mass of 350 shows
                // that the receipt was updated.
                var przyjecie = new XPCollection<MagazynOdpady_Przyjecie>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("FPOM/1", "Złom", 350m, 1.2m), (przyjecie.Numer, przyjecie.NazwaTowaru, przyjecie.Masa, przyjecie.CenaNetto));
            });
        }
    }
}
