/*
 * Tests issuing a correction from the WE invoice list. Two invoices are saved first, and only the
 * first of them has a buyer. With the buyer-less invoice focused, Wystaw korektę shows a message
 * naming it. With the other invoice focused, the correction window opens with that invoice's
 * lines, the new quantity is set to 80, and OK stores the correction. A fresh session checks the
 * link to the invoice, the buyer, the quantities and the totals.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using Allemex.Odpady.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Faktury → Faktura WE → Wystaw korektę: a correction of the focused invoice, made from its lines, stored with the new quantity; an invoice without a buyer is refused.</summary>
    public class FakturaWEKorektaWystawTests : KeepsXpoDefaults
    {
        [Fact]
        public void IssueCorrectionStoresACorrectionOfTheFocusedInvoice()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var nabywca = new xKontrahent(inna) { Nazwa = "Firma Delta" };
                var faktura = new FakturaWE(inna) { Numer = "WE/9", DataWystawienia = new DateTime(2026, 4, 2), Kontrahent = nabywca };
                faktura.Pozycje.Add(new FakturaWE_Pozycja(inna) { Lp = 1, Nazwa = "Miedz", Ilosc = 100, CenaNetto = 20, WartoscNetto = 2000, WartoscStawkiVAT = 23, NazwaStawkiVAT = "23" });
                nabywca.Save(); faktura.Save();
                // WE/10 is saved without a buyer, which leads to the refusal message.
                new FakturaWE(inna) { Numer = "WE/10" }.Save();
                ListyDodatkiDemontazTests.ZMenu<FakturaWE_Lista>("MenuFaktury_FakturaWE_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Rows are found by Numer, so the test does not depend on the list's order.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "Numer") == "WE/10");
                    Assert.Equal("Faktura WE/10 nie ma nabywcy: wybierz go w fakturze (Modyfikuj).", FakturyAkcyzaTests.Komunikat(() => Obsluz(lista, "PrzyciskKorekta_ItemClick")));
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "Numer") == "WE/9");
                    using (Gdy<FakturaWE_Korekta_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "KWE/5";
                        var pozycje = Field<GridView>(okno, "WidokListy");
                        // The only line's new quantity drops from 100 to 80.
                        pozycje.SetRowCellValue(0, pozycje.Columns["NowaIlosc"], 80m);
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        Obsluz(lista, "PrzyciskKorekta_ItemClick");
                });
                var zapisana = new XPCollection<FakturaWE_Korekta>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("KWE/5", "WE/9", "Firma Delta"), (zapisana.Numer, zapisana.Faktura.Numer, zapisana.Nabywca.Nazwa));
                // The corrected quantity is 100 − 80 = 20.
                Assert.Equal((80m, 20m), (zapisana.Pozycje.Single().NowaIlosc, zapisana.Pozycje.Single().Korekta_Ilosc));
                // The totals follow the 20 corrected units: 20 × 20 = 400 net, 23% of that is 92,
                // and together they make 492.
                Assert.Equal((400m, 92m, 492m), (zapisana.WartoscNetto, zapisana.WartoscVAT, zapisana.WartoscBrutto));
            });
        }
    }
}
