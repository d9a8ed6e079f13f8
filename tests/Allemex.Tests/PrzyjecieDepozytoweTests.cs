/*
 * Checks the deposit intake window, created directly. Picking a driver through the participant
 * picker must fill the driver's name, PESEL and ID document fields. Picking another supplier and a
 * numbering series, then pressing OK, must write the new supplier, that supplier's address and the
 * series into the document.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The deposit intake window, which nothing opens: Wybierz kierowcę takes the driver picked.</summary>
    public class PrzyjecieDepozytoweTests : KeepsXpoDefaults
    {
        [Fact]
        public void WybierzKierowceTakesTheDriverPicked()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", Pesel = "80010112345", DowodOsobisty = "ABC123456" }.Save();
                OnSta(() =>
                {
                    // The window is not shown here; the link handler is called directly through
                    // Obsluz.
                    using (var okno = new PrzyjecieDepozytowe_Okno())
                    {
                        // Gdy picks the first entry in the participant list, the only contractor
                        // seeded, and confirms with OK.
                        using (Gdy<Allemex.Kontrahenci.Interfejs.fWybierzUczestnika>(w => { Field<ListBox>(w, "Lista").SelectedIndex = 0; w.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "Link_WybierzKierowce_OpenLink");
                        Assert.Equal(("Jan Kowalski", "80010112345", "ABC123456"),
                            (Field<TextEdit>(okno, "NazwaKierowcy").Text, Field<TextEdit>(okno, "PeselKierowcy").Text, Field<TextEdit>(okno, "DowodKierowcy").Text));
                    }
                });
            });
        }

        [Fact]
        public void OkWritesTheSupplierAddressAndSeriesPicked()
        {
            NaSesji(sesja =>
            {
                // A user-type numbering series with prefix "SK" is the series offered in cmbSeria.
                new PrzyjecieDepozytowe_SeriaNumeracji(sesja) { Nazwa = "Skup", Seria = "SK", Typ = Allemex.Dodatki.TypNumeracji.Uzytkownika }.Save();
                var stary = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Stary" };
                stary.MiejscaDzialalnosci.Add(new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja));
                stary.Save();
                var nowy = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Nowy" };
                nowy.MiejscaDzialalnosci.Add(new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja));
                nowy.Save();
                // The addresses are saved after both contractors, since each has one business
                // place.
                foreach (var adres in stary.MiejscaDzialalnosci.Concat(nowy.MiejscaDzialalnosci)) adres.Save();
                // The document starts with the old contractor and its address, so the assertion
                // can show both being replaced.
                var dokument = new PrzyjecieDepozytowe(sesja) { Numer = "PD/1", Kontrahent = stary, KontrahentAdresInfo = stary.MiejscaDzialalnosci[0] };
                OnSta(() =>
                {
                    using (var okno = new PrzyjecieDepozytowe_Okno { xModel = dokument })
                    {
                        okno.Show();
                        // The new contractor is found by name among the list's items, so its place
                        // in the list does not matter.
                        using (Gdy<Allemex.Kontrahenci.Interfejs.fWybierzUczestnika>(w => { var lista = Field<ListBox>(w, "Lista"); lista.SelectedItem = lista.Items.Cast<Allemex.Kontrahenci.xKontrahent>().First(k => k.Nazwa == "Nowy"); w.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "Link_WybierzKontrahenta_OpenLink");
                        var seria = Field<ComboBoxEdit>(okno, "cmbSeria");
                        // The first series item is chosen. The assertion below expects its prefix
                        // "SK" to be written to the document.
                        seria.SelectedItem = seria.Properties.Items[0];
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                // Kontrahent?.Nazwa makes a missing contractor fail the comparison instead of
                // throwing. The address expected is the new contractor's only place.
                Assert.Equal(("Nowy", nowy.MiejscaDzialalnosci[0], "SK"), (dokument.Kontrahent?.Nazwa, dokument.KontrahentAdresInfo, dokument.Seria));
            });
        }
    }
}
