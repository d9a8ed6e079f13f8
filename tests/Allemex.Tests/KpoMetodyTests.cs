/*
 * Calls the KPO card's own methods directly on objects in a test session, with no window, except
 * for the purpose picker. One test walks the card through plate fix-up, printed lines, the
 * record-card link, the deletion check and the purpose choice.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card's own jobs nothing in the windows calls yet: printed lines, record link, deletion check, plate fix-up, purpose pick.</summary>
    public class KpoMetodyTests
    {
        [Fact]
        public void TheCardsPrintedLinesChecksAndFixUpsFollowItsData()
        {
            NaSesji(sesja =>
            {
                var karta = new xKPO(sesja) { Numer = "KPO/5", NumerRejestracyjny = "wx 123-45" };
                karta.Odpady.Add(new xKPO_Odpady(sesja) { NazwaTowaru = "Tektura", MasaOdpadow = 120m, Jednostka = "kg", NumerRejestracyjny = "po 1" });
                karta.Odpady.Add(new xKPO_Odpady(sesja) { NazwaTowaru = "Folia", MasaOdpadow = 30m, Jednostka = "kg" });
                karta.Sprzet.Add(new xKPO_Sprzet(sesja) { NazwaSprzetu = "Pralka", IloscSztuk = 2, Masa = 90m, Jednostka = "kg" });
                // Uppercases and strips spaces and hyphens from the card's plate and each line's
                // plate: "wx 123-45" becomes "WX12345" and "po 1" becomes "PO1".
                karta.PoprawNumerRejestracyjny();
                Assert.Equal(("WX12345", "PO1"), (karta.NumerRejestracyjny, karta.Odpady[0].NumerRejestracyjny));
                // A line without its own plate takes the card's plate, so Folia prints "WX12345".
                Assert.Equal(new[] { ("Tektura", 120m, "PO1"), ("Folia", 30m, "WX12345") }, karta.Pozycje.Select(p => (p.NazwaTowaru, p.Ilosc, p.NumerRejestracyjny)).ToArray());
                Assert.Equal(new[] { ("Pralka", 2m) }, karta.PozycjeSprzetu.Select(p => (p.NazwaTowaru, p.Ilosc)).ToArray());
                // Warehouse lines join waste and equipment, in that order. Equipment counts by
                // mass here (90), not by piece count (2).
                Assert.Equal(new[] { 120m, 30m, 90m }, karta.PozycjeMagazynowe.Select(p => p.Ilosc).ToArray());
                Assert.False(karta.CzyPowiazanaZEwidencja());
                karta.KEO = new xKEO(sesja) { Numer = "KEO/1" };
                Assert.True(karta.CzyPowiazanaZEwidencja());
                karta.Save();
                Assert.True(xKPO.CzyMoznaUsunac(sesja, karta.Id));
                karta.BDO_UUID = "uuid-1";
                karta.BDO_Status = Allemex.Dodatki.BDO.ViewModel.StatusKPO.APPROVED;
                karta.Save();
                // Once the card has a BDO identifier and APPROVED status, deletion is refused;
                // with neither set it was allowed.
                Assert.False(xKPO.CzyMoznaUsunac(sesja, karta.Id));
                // The option dialog is answered with Kompostowanie, which then becomes the card's
                // purpose.
                OnSta(() => PpoOknoTests.ZDialogiem<Allemex.Odpady.Uniwersalne.OknoWyboru>(f => { f.Pozycje.SelectedItem = TypPrzekazania.Kompostowanie; f.DialogResult = DialogResult.OK; }, karta.WybierzCelPrzekazania));
                Assert.Equal(TypPrzekazania.Kompostowanie, karta.TypPrzekazania);
            });
        }
    }
}
