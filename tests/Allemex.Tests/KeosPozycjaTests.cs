/*
 * Opens a KEOS entry window directly on a stored, empty entry, with two contractors, two KPO cards
 * and one default branch in the store. The contractor link is run twice through its picker: first
 * cancelled, then confirmed with row 1 focused. The KPO link is run once, with list item 1 chosen.
 * The assertions then require the entry's references, its copied KPO number, the info label and
 * the number editor to show the second contractor and the second card.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KEOS entry window (KEOS_Pozycja_Okno, opened by nothing): Wybierz kontrahenta and Wybierz KPO set the entry's land holder and KPO card.</summary>
    public class KeosPozycjaTests
    {
        [Fact]
        public void TheLinksPickTheHolderAndTheKpoCardOfTheEntry()
        {
            NaSesji(sesja =>
            {
                foreach (var nazwa in new[] { "Rolnik Jan", "Rolnik Anna" }) new xKontrahent(sesja) { Nazwa = nazwa }.Save();
                foreach (var numer in new[] { "KPO/7", "KPO/8" }) new xKPO(sesja) { Numer = numer }.Save();
                new DefinicjaOddzialu(sesja) { Nazwa = "Centrala", Skrot = "C", Domyslny = true }.Save();
                var pozycja = new KEOS_Pozycja_2(sesja);
                pozycja.Save();
                OnSta(() =>
                {
                    using (var okno = new KEOS_Pozycja_Okno { Rok = 2022, Pozycja = pozycja })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Cancelled first (nothing changes), then the second contractor and the second card.
                        foreach (var wynik in new[] { DialogResult.Cancel, DialogResult.OK })
                            PpoOknoTests.ZDialogiem<xKontrahent_Wybierz>(f => { f.GridView1.FocusedRowHandle = 1; f.DialogResult = wynik; },
                                () => Field<HyperLinkEdit>(okno, "LinkWybierzKontrahenta").ShowBrowser());
                        // The KPO picker is a generic list window. Item 1 is expected to be KPO/8,
                        // the second card stored above.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 1; f.DialogResult = DialogResult.OK; },
                            () => Field<HyperLinkEdit>(okno, "LinkWybierzKPO").ShowBrowser());
                        // The entry's contractor and card, the number copied onto the entry, and
                        // the contractor name in the info label are checked as one tuple, so a
                        // failure reports all four together.
                        Assert.Equal(("Rolnik Anna", "KPO/8", "KPO/8", "Rolnik Anna"), (okno.Pozycja.Kontrahent?.Nazwa, okno.Pozycja.KPO?.Numer, okno.Pozycja.NumerKPO, Field<Control>(okno, "Kontrahent_Info").Text));
                        // The number editor on the form must show the same KPO number as the
                        // entry.
                        Assert.Equal("KPO/8", Field<TextEdit>(okno, "NumerKPO").Text);
                    }
                });
            });
        }
    }
}
