/*
 * Two tests of the annex 7 window. The first defines two pieces of equipment, a KEZSEiE card and a
 * KEO card, then builds an annex with two equipment lines. It changes the second line's equipment,
 * assigns the first line to the KEZSEiE card and saves. The annex is expected to carry the KEO
 * card matching its code, and the lines their names, groups and card. The second test presses
 * Przyjmij na ewidencję twice before saving and expects one entry on the KEO card and one message
 * about the repeat.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 window (Zalacznik7_Okno): the Zużyty sprzęt tab's lines, the save taking the KEO card of the code, Przyjmij na ewidencję.</summary>
    public class Zalacznik7OknoTests
    {
        /// <summary>
        /// Answers the next OknoWyboruZListy dialog by selecting the row at Indeks and closing it
        /// with OK, while akcja runs the handler that opens it.
        /// </summary>
        static void Wybierz(int Indeks, System.Action akcja) =>
            PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = Indeks; f.DialogResult = DialogResult.OK; }, akcja);

        [Fact]
        public void EquipmentLinesAreAddedChangedGivenTheirKezseieCardAndStoredWithTheAnnex()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Sprzet(uow) { Nazwa = "Pralka", NazwaGrupy = "Wielkogabarytowe", Masa = 40m };
                    new Sprzet(uow) { Nazwa = "Lodówka", NazwaGrupy = "Chłodzące", Masa = 55m };
                    new KEZSEiE(uow) { Numer = "KEZSEiE/1" };
                    new xKEO(uow) { Numer = "KEO/9", KodOdpadu = "160214" };
                    uow.CommitChanges();
                }
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        Field<TextEdit>(okno, "Numer").Text = "Z7/5";
                        // The code written with spaces must find card KEO/9, stored with the code
                        // 160214, when the annex is saved.
                        Field<TextEdit>(okno, "KodOdpadu_Krajowy").Text = "16 02 14";
                        // Two lines (the second one's equipment changed), the first one on the KEZSEiE card (the buttons of the tab not shown).
                        Wybierz(0, () => KontenerOknoTests.Obsluz(okno, "ZuzytySprzet_Dodaj_Click"));
                        Wybierz(0, () => KontenerOknoTests.Obsluz(okno, "ZuzytySprzet_Dodaj_Click"));
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "ZuzytySprzet_WidokListy");
                        // Row 1 is focused so that Modyfikuj replaces the second line's equipment
                        // with the definition at list index 1, which the expected result names
                        // Lodówka.
                        widok.FocusedRowHandle = 1;
                        Wybierz(1, () => KontenerOknoTests.Obsluz(okno, "ZuzytySprzet_Modyfikuj_Click"));
                        // Focus goes back to row 0, the only line given the KEZSEiE card, and the
                        // second line is expected to have none.
                        widok.FocusedRowHandle = 0;
                        Wybierz(0, () => KontenerOknoTests.Obsluz(okno, "ZuzytySprzet_Przypisz_KEZSEiE_Click"));
                        KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                var zalacznik = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("KEO/9", zalacznik.KEO?.Numer);
                var linie = zalacznik.GrupySprzetu.OrderBy(l => l.Id).Select(l => (l.NazwaSprzetu, l.NazwaGrupy, l.Masa, l.KEZSEiE?.Numer)).ToArray();
                Assert.Equal(new[] { ("Pralka", "Wielkogabarytowe", 40m, "KEZSEiE/1"), ("Lodówka", "Chłodzące", 40m, (string)null) }, linie);
            });
        }
        [Fact]
        public void PrzyjmijNaEwidencjeEntersTheAnnexQuantityOnItsKeoCardOnce()
        {
            // Receives the texts handed over through ZamykajKomunikaty and is checked once the
            // session is done.
            var komunikaty = new System.Collections.Generic.List<string>();
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer)) { new xKEO(uow) { Numer = "KEO/4", KodOdpadu = "170405" }; uow.CommitChanges(); }
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        Field<TextEdit>(okno, "Numer").Text = "Z7/8";
                        Field<TextEdit>(okno, "KodOdpadu_Krajowy").Text = "17 04 05";
                        // The quantity is set directly on the window's dokument object as 2 Mg,
                        // which the card entry is expected to record as 2000.
                        Field<Zalacznik7>(okno, "dokument").Ilosc = 2m;
                        Field<Zalacznik7>(okno, "dokument").Jednostka = "Mg";
                        KontenerOknoTests.Obsluz(okno, "Przycisk_PrzyjmijNaEwidencje_Click");
                        // The second press must add nothing and must give the single message
                        // checked at the end.
                        KontenerOknoTests.Obsluz(okno, "Przycisk_PrzyjmijNaEwidencje_Click");
                        KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                var keo = new XPCollection<xKEO>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(new[] { (2000m, "Z7/8") }, keo.PozycjeUzytkownika.Select(p => (p.Przyjecie_Masa, p.Przyjecie_NumerKPO)).ToArray());
                // DostepnaMasa is read after KEO_WyliczDostepnaMase, which is expected to give
                // 2000 from the single entry.
                keo.KEO_WyliczDostepnaMase();
                Assert.Equal(2000m, keo.DostepnaMasa);
                // The annex is flagged as entered, which matches the second press being refused.
                Assert.True(new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single().BDO_Ewidencja_Przyjeto);
            });
            Assert.Equal(new[] { "Załącznik przyjęto już na ewidencję." }, komunikaty.ToArray());
        }
    }
}
