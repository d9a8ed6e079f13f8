/*
 * Tests that the PZ waste receipt window builds lines from an order and from a pro forma invoice
 * of its contractor, and stores a picked transport invoice number. The order, the pro forma and a
 * plain invoice are saved on the test session. The window then works in its own UnitOfWork, and
 * Wybierz answers each picker the window opens before ZapiszDokument stores the receipt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PZ waste receipt window: Dodaj z dokumentu takes the lines of an order and of
    /// a pro forma invoice of the contractor; Wybierz fakturę gives the transport's invoice number.
    /// </summary>
    public class PzDokumentyTests : KeepsXpoDefaults
    {
        /// <summary>Picks the item of the list picker whose text is Tekst once the picker shows.</summary>
        static Timer Wybierz(string Tekst) => Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(okno =>
        {
            var lista = Field<ListBox>(okno, "Lista");
            // The item is found by its shown text; First throws if no item matches, so a document
            // the picker does not offer fails the test.
            lista.SelectedIndex = Enumerable.Range(0, lista.Items.Count).First(i => lista.GetItemText(lista.Items[i]) == Tekst);
            // Setting DialogResult to OK closes the picker as if the choice were confirmed.
            okno.DialogResult = DialogResult.OK;
        });

        [Fact]
        public void LinesComeFromAnOrderAndAProFormaAndTheTransportInvoiceIsStored()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kontrahent.Save();
                var zamowienie = new Zamowienie(sesja) { Kontrahent = kontrahent, Numer = "ZAM/0001/2026", UUID = "Z1", DataZgloszenia = DateTime.Today };
                zamowienie.Odpady.Add(new Zamowienie_Odpad(sesja) { NazwaTowaru = "Złom stali", KodOdpadu = "170405", Ilosc = 500, CenaNetto = 0.7m, Jednostka = "kg", UUID = "P1" });
                zamowienie.Save();
                zamowienie.Odpady.Single().Save();
                // The pro forma names the contractor as Nabywca, while FV/7/2026 names none and is
                // the invoice picked for transport.
                var proForma = new FakturaVAT(sesja) { Numer = "PF/1/2026", TytulDokumentu = "Faktura pro forma", Nabywca = kontrahent };
                proForma.Pozycje.Add(new FakturaVATPozycja(sesja) { NazwaTowaru = "Kable", KodOdpadu = "170411", Ilosc = 200, CenaNetto = 2m, JM = "kg" });
                proForma.Save();
                proForma.Pozycje.Single().Save();
                new FakturaVAT(sesja) { Numer = "FV/7/2026", TytulDokumentu = "Faktura VAT" }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    // The contractor is fetched by key into the unit, because an XPO object from
                    // one session can't be assigned to an object of another.
                    var pz = new xPZOdpady(uow) { Kontrahent = uow.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(kontrahent.Id) };
                    using (var okno = new xPZOdpady_Okno { Sesja = uow, xModel = pz })
                    {
                        okno.Show();
                        // Each picker is set up before its handler runs and disposed once the
                        // handler returns.
                        using (Wybierz("ZAM/0001/2026")) Obsluz(okno, "Przycisk_Dodaj_Zamowienie_Click");
                        using (Wybierz("PF/1/2026")) Obsluz(okno, "MenuDokument_FPOM_ItemClick");
                        using (Wybierz("FV/7/2026")) Obsluz(okno, "Transport_NrFaktury_Wybierz_OpenLink");
                        Assert.True(okno.ZapiszDokument());
                    }
                });
                var zapisany = new XPCollection<xPZOdpady>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("FV/7/2026", zapisany.Transport_NrFaktury);
                // In Lp order, the line from the order carries the order number and the line from
                // the pro forma carries none.
                Assert.Equal(new[] { ("170405", 500m, 0.7m, "ZAM/0001/2026"), ("170411", 200m, 2m, (string)null) },
                    zapisany.Pozycje.OrderBy(p => p.Lp).Select(p => (p.KodOdpadu, p.IloscTowaru, p.CenaNetto, p.Zamowienie_Numer)));
            });
        }
    }
}
