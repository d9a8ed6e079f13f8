/*
 * Creates an FPOM purchase through its window with one 400 kg line and checks that saving with OK
 * writes the lines' mass onto the document header.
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
    /// <summary>The FPOM purchase's header mass, as its window stores it.</summary>
    public class FpomMasaTests : KeepsXpoDefaults
    {
        [Fact]
        public void FpomOkStoresTheSumOfItsLinesMassesOnTheDocument()
        {
            NaSesji(sesja =>
            {
                // The warehouse, goods and contractor are stored first so that the window has a
                // Magazyn to pick, goods for the line and a contractor to assign.
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" }.Save();
                new Towar(sesja) { NazwaTowaru = "Złom", KodOdpadu = "170405", Jednostka = "kg" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Nowak" }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var dokument = new xFPOM(uow) { Kontrahent = uow.Query<Allemex.Kontrahenci.xKontrahent>().Single() };
                    using (var okno = new xFPOM_Okno { Sesja = uow, xModel = dokument })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Field<TextEdit>(okno, "Numer").Text = "FPOM/1";
                        var magazyny = Field<ComboBoxEdit>(okno, "Magazyn");
                        magazyny.SelectedItem = magazyny.Properties.Items[0];
                        // Adds the line whose mass is set next; with one 400 kg line, the expected
                        // header sum is 400.
                        Obsluz(okno, "Link_DodajTowar_OpenLink");
                        (dokument.Pozycje[0].MasaOdpadow, dokument.Pozycje[0].CenaNetto) = (400m, 1.2m);
                        RaportyTests.Komunikat(() => Obsluz(okno, "PrzyciskOK_Click"));
                    }
                });
                // The document is read through a fresh session, so the value checked is what the
                // OK click committed.
                Assert.Equal(400m, new XPCollection<xFPOM>(new Session(sesja.DataLayer)).Single().MasaOdpadow);
            });
        }
    }
}
