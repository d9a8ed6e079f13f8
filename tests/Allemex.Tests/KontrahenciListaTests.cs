/*
 * Drives the contractor list's Specjalne and flag handlers on a head office and a branch linked to
 * it, then checks the stored records through a fresh session. Each handler in the loop runs with
 * only the branch selected, so the asserts also show that the head office is left alone. The
 * voivodeship dialog is answered with mazowieckie, and the final copy is made with the head office
 * selected.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Kontrahenci;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The contractor list's Specjalne and flag items, run on the row the user picks.</summary>
    public class KontrahenciListaTests
    {
        /// <summary>
        /// Single throws unless exactly one row carries this name, and clearing the selection first
        /// leaves the named row as the only selected and focused one.
        /// </summary>
        static void Wskaz(GridView widok, string Nazwa)
        {
            int wiersz = Enumerable.Range(0, widok.RowCount).Single(r => (widok.GetRow(r) as xKontrahent)?.Nazwa == Nazwa);
            widok.ClearSelection();
            widok.FocusedRowHandle = wiersz;
            widok.SelectRow(wiersz);
        }

        [Fact]
        public void SpecialItemsChangeTheSelectedContractorOnlyAndCopyIt()
        {
            WOknie(() => new ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var centrala = new xKontrahent(XpoDefault.Session) { Nazwa = "Centrala", NIP = "526-025-02-74", Miasto = "Warszawa", Ulica = "Prosta", NumerDomu = "1" };
                centrala.Save();
                new xKontrahent(XpoDefault.Session) { Nazwa = "Oddzial", Pesel = "800101 12345", Nadrzedny = centrala, BDO_UUID = "bdo-1", GPS_Lat = "52.1" }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                // Order matters for the asserts: PrzypiszDaneCentrali runs before UsunKreski and
                // Rozlacz, so the branch takes the head office's NIP and seat, then loses the
                // NIP's dashes, then loses its Nadrzedny link.
                foreach (string Pozycja in new[] { "Przycisk_UstawFlage_ItemClick", "MenuSpecjalne_UsunSpacje_ItemClick", "MenuSpecjalne_PrzypiszDaneCentrali_ItemClick", "MenuSpecjalne_UsunKreski_ItemClick", "BDO_UsunPowiazanie_ItemClick", "MenuSpecjalne_OdwolajGeokodowanie_ItemClick", "MenuSpecjalne_Rozlacz_ItemClick" })
                {
                    Wskaz(widok, "Oddzial");
                    Obsluz(lista, Pozycja);
                }
                Wskaz(widok, "Oddzial");
                Klik(lista, "MenuSpecjalne_PrzypiszWojewodztwo_ItemClick", d => { var l = Field<ListBox>(d, "Lista"); l.SelectedItem = l.Items.Cast<object>().First(w => l.GetItemText(w) == "mazowieckie"); d.DialogResult = DialogResult.OK; });
                Obsluz(lista, "MenuSpecjalne_Importuj_NazwaSkrocona_ItemClick");
                Wskaz(widok, "Centrala");
                Obsluz(lista, "MenuSpecjalne_Kopiuj_ItemClick");
                var zapisani = new XPCollection<xKontrahent>(new Session(XpoDefault.DataLayer)).ToList();
                var o = zapisani.Single(k => k.Nazwa == "Oddzial");
                // Expected: flag 1, the PESEL without its space, the head office's seat data,
                // cleared BDO, GPS and parent link, and a short name taken from Nazwa.
                Assert.Equal((1, "80010112345", "5260250274", "Centrala", "Warszawa", null, null, null, "Oddzial"), (o.Flaga, o.Pesel, o.NIP, o.Siedziba_Nazwa, o.Siedziba_Miasto, o.BDO_UUID, o.GPS_Lat, o.Nadrzedny, o.NazwaSkrocona));
                Assert.Equal("mazowieckie", o.Wojewodztwo);
                // The original head office and its copy are stored as identical rows, both keeping
                // the dashed NIP and flag 0.
                Assert.Equal(new[] { ("Centrala", "526-025-02-74", 0), ("Centrala", "526-025-02-74", 0) }, zapisani.Where(k => k.Nazwa == "Centrala").Select(k => (k.Nazwa, k.NIP, k.Flaga)));
                Obsluz(lista, "MenuSpecjalne_BezEmail_ItemClick");
                Assert.Equal(3, widok.RowCount);
            });
        }
    }
}
