/*
 * Drives the parts opening-balance list and its document window. The test adds two lines, removes
 * one and modifies the other. Then it checks the stored document, its line and the stock part that
 * OK booked, and finally that the list's Usuń removes both the document and the part. Linia fills
 * whichever line dialog opens, by the order of its editors.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → BO części: the document's window adds, modifies and removes its lines, which its OK books to the parts stock and the list's Usuń takes out of it with the document, over a database of its own.</summary>
    public class BO_CzesciTests : KeepsXpoDefaults
    {
        /// <summary>
        /// A fresh Session on the same data layer, so counts and values come from the database and
        /// not from the test's cached objects.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        /// <summary>Fills the line window's editors in order and presses its OK.</summary>
        static Timer Linia(params object[] Wartosci) => Gdy<XtraForm>(ed =>
        {
            // Editors are taken in the dialog's Controls order, which is the order Wartosci must
            // follow.
            var pola = ed.Controls.OfType<BaseEdit>().ToList();
            // Only the first Wartosci.Length editors are set, so a modify call with one value
            // changes just the name.
            for (int i = 0; i < Wartosci.Length; i++) pola[i].EditValue = Wartosci[i];
            ((Button)ed.AcceptButton).PerformClick();
        }, "XtraForm");

        [Fact]
        public void OpeningBalanceWindowTakesItsLinesAndTotalsThemAndUsunTakesItsParts()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<BO_Czesci_Lista>("MenuMagazyn_BO_Czesci_ItemClick", lista =>
                {
                    using (Gdy<BO_Czesci_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "BO/1/2026";
                        // Name, group, make, model, year, barcode, R1, quantity 2, mass 6.5 and
                        // net price 150, in the editors' order.
                        using (Linia("Alternator", "Silnik", "Opel", "Astra", 2001, "590123", "R1", 2, 6.5m, 150m)) Obsluz(okno, "PrzyciskDodaj_Click");
                        // A second line with only name and group; it is removed again below.
                        using (Linia("Rozrusznik", "Silnik")) Obsluz(okno, "PrzyciskDodaj_Click");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // The Rozrusznik row is found through the grid's data source, so row order
                        // does not matter.
                        widok.FocusedRowHandle = widok.FindRow(widok.DataSource is XPCollection<BO_Czesci_Pozycja> p ? p.Single(x => x.NazwaCzesci == "Rozrusznik") : null);
                        Obsluz(okno, "PrzyciskUsun_Click");
                        widok.FocusedRowHandle = 0;
                        // Row 0 is now the only line, the Alternator, and only its name changes.
                        using (Linia("Alternator 90A")) Obsluz(okno, "PrzyciskModyfikuj_Click");
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                var bo = W<BO_Czesci>(sesja).Single();
                var linia = bo.Pozycje.Single();
                // Quantity 2 and a mass of 2 × 6.5 = 13 come from the remaining line alone.
                Assert.Equal(("BO/1/2026", 2, 13m), (bo.Numer, bo.IloscCzesci, bo.MasaCzesci));
                // The value is 2 × 150 = 300, and the modify step kept the model and barcode.
                Assert.Equal(("Alternator 90A", "Astra", "590123", 300m), (linia.NazwaCzesci, linia.ModelPojazdu, linia.KodKreskowy, linia.WartoscNetto));
                var czesc = W<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci>(sesja).Single();
                // OK booked the line into the parts stock with its quantity and unit net price.
                Assert.Equal(("Alternator 90A", "Astra", 2, 150m), (czesc.NazwaCzesci, czesc.Model, czesc.IloscSztuk, czesc.CenaNetto));
                // The reopened list's Usuń works on its first row, the single document.
                ListyDodatkiDemontazTests.ZMenu<BO_Czesci_Lista>("MenuMagazyn_BO_Czesci_ItemClick", lista => { using (ListyDodatkiDemontazTests.Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick"); });
                // Removing the document also removed the stock part that it booked.
                Assert.Equal((0, 0), (W<BO_Czesci>(sesja).Count, W<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci>(sesja).Count));
            });
        }
    }
}
