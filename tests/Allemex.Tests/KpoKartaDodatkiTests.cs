/*
 * Builds a KPO card with two weighings and drives its tab buttons. The steps run in a set order:
 * move equipment while there is none, make lines from the weighings twice, make equipment lines,
 * and move them to a KEZSEiE card picked in a dialog. After that the second weighing is taken off,
 * the transfer purpose is cleared and OK is pressed. The stored card, its lines, masses and
 * weighings are then checked, and afterwards so are the distinct messages shown along the way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card (xKPO_Okno): lines made of its weighings (Utwórz pozycje), a weighing taken off, equipment moved to a KEZSEiE card, the transfer purpose cleared.</summary>
    public class KpoKartaDodatkiTests
    {
        [Fact]
        public void UtworzPozycjeMakesLinesOfTheWeighingsAndTheCardKeepsItsChanges()
        {
            // The list lives outside NaSesji so the messages can be checked after the session
            // ends.
            var komunikaty = new List<string>();
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                using (var uow = new UnitOfWork(warstwa))
                {
                    new xKodOdpadu(uow) { Kod = "160214", Rodzaj = "Zużyte urządzenia" };
                    new KEZSEiE(uow) { Numer = "KEZSEiE/1", KodOdpadu = "160214" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var sesjaKarty = new UnitOfWork(warstwa);
                    var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                    karta.KodOdpadu = "160214";
                    karta.NazwaMetody = "R12";
                    karta.TypPrzekazania = Allemex.Dodatki.TypPrzekazania.Unieszkodliwianie;
                    // W/2 has no waste code of its own; the assertions expect its line to take the
                    // card's 160214.
                    foreach (var (numer, masa, kod) in new[] { ("W/1", 120m, "160214"), ("W/2", 80m, (string)null) })
                        karta.Wazenia.Add(new Wazenie(sesjaKarty) { Numer = numer, MasaNetto = masa, Zanieczyszczenia = 5m, KodOdpadu = kod, Jednostka = "kg" });
                    using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // No equipment to move yet, then the weighings made into lines twice (the second time none is left); each button on its tab.
                        var zakladki = Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "Zakladki");
                        void Kliknij(string zakladka, string przycisk)
                        {
                            // Selecting the tab and pumping messages lets that tab's controls come
                            // up before the button is clicked.
                            zakladki.SelectedTabPage = zakladki.TabPages.Single(t => t.Text == zakladka);
                            Application.DoEvents();
                            Field<SimpleButton>(okno, przycisk).PerformClick();
                        }
                        // Each of the four clicks adds its message to komunikaty. The repeated
                        // Odpady click finds every weighing already used, and Distinct later folds
                        // repeats.
                        using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                            foreach (var (zakladka, przycisk) in new[] { ("Sprzęt", "Przycisk_Przenies_ZSEiE"), ("Odpady", "Przycisk_Odpady_UtworzPozycje"), ("Odpady", "Przycisk_Odpady_UtworzPozycje"), ("Sprzęt", "Przycisk_Sprzet_UtworzPozycje") })
                                Kliknij(zakladka, przycisk);
                        // The dialog answer picks the first list entry, KEZSEiE/1, as the target
                        // of the move.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                            () => Kliknij("Sprzęt", "Przycisk_Przenies_ZSEiE"));
                        // Row handle 1 is W/2, the second weighing added.
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Wazenia").FocusedRowHandle = 1;
                        using (KontenerOknoTests.Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                            Kliknij("Ważenia", "Przycisk_Wazenia_Usun");
                        // ShowBrowser fires the link as if it were clicked; the card's
                        // TypPrzekazania is expected to end as Brak.
                        Field<HyperLinkEdit>(okno, "Link_Anuluj_CelPrzekazanai").ShowBrowser();
                        using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                            Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                });
                var odczyt = new Session(warstwa);
                var zapisana = new XPCollection<xKPO>(odczyt).Single();
                // Each line's mass is the net mass less contamination. W/1 gives 120 − 5 = 115,
                // and W/2 gives 80 − 5 = 75.
                Assert.Equal(new[] { ("W/1", "160214", 115m), ("W/2", "160214", 75m) }, zapisana.Odpady.OrderBy(p => p.KwitWagowy_Numer).Select(p => (p.KwitWagowy_Numer, p.KodOdpadu, p.MasaOdpadow)).ToArray());
                Assert.Equal(new[] { "KEZSEiE/1", "KEZSEiE/1" }, zapisana.Sprzet.Select(p => p.KEZSEiE?.Numer).ToArray());
                // 115 + 75 = 190 for both waste and equipment mass. Only W/1 stays on the card.
                Assert.Equal((190m, 190m, "W/1", Allemex.Dodatki.TypPrzekazania.Brak), (zapisana.MasaOdpadow, zapisana.MasaSprzetu, zapisana.Wazenia.Single().Numer, zapisana.TypPrzekazania));
                // Both Wazenie rows are still stored, although the card lists only W/1.
                Assert.Equal(2, new XPCollection<Wazenie>(odczyt).Count);
            });
            Assert.Equal(new[] { "Karta nie ma pozycji sprzętu", "Karta nie ma ważeń bez pozycji.\nPozycje nie zostaną utworzone" }, komunikaty.Distinct().ToArray());
        }
    }
}
