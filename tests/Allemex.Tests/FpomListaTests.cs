/*
 * Stores two FPOM purchases, one dated today with no PCC and one a year back with PCC 2. It then
 * uses the list's Widok and Specjalne commands and reads the marks back through a new session.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM list, opened from the main menu over a store of its own: its Widok
    /// filters and the Specjalne marks of the selected documents, read back from the store.
    /// </summary>
    public class FpomListaTests : KeepsXpoDefaults
    {
        [Fact]
        public void SpecjalneMarksTheSelectedDocumentAndWidokFiltersByCurrentMonthAndPcc()
        {
            NaSesji(sesja =>
            {
                // Each document gets one line because the list's rows are lines; each row from
                // GetRow is cast to xFPOMPozycja and mapped to its document.
                foreach (var (numer, data, pcc) in new[] { ("FPOM/1", DateTime.Today, 0m), ("FPOM/2", DateTime.Today.AddYears(-1), 2m) })
                {
                    var dokument = new xFPOM(sesja) { Numer = numer, DataWystawienia = data, WartoscPodatku = pcc, Bufor = true };
                    new xFPOMPozycja(sesja) { Dokument = dokument, DataWystawienia = data, NazwaTowaru = "Złom", MasaOdpadow = 100 };
                    dokument.Save();
                    dokument.Pozycje.Single().Save();
                }
                ListyDodatkiDemontazTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // The period filter keeps only FPOM/1, since FPOM/2 lies a year back.
                    Obsluz(lista, "MenuWidok_OkresCzasu_ItemClick");
                    Assert.Equal(new[] { "FPOM/1" }, Enumerable.Range(0, widok.RowCount).Select(r => ((xFPOMPozycja)widok.GetRow(r)).Dokument.Numer));
                    widok.FocusedRowHandle = 0;
                    Obsluz(lista, "MenuSpecjalne_Zaksiegowane_Oznacz_ItemClick");
                    Obsluz(lista, "MenuSpecjalne_Archiwum_Oznacz_ItemClick");
                    // After the marks, the PCC view shows FPOM/2 alone, the document carrying the
                    // only non-zero PCC.
                    Obsluz(lista, "MenuWidok_PCC_ItemClick");
                    Assert.Equal(new[] { "FPOM/2" }, Enumerable.Range(0, widok.RowCount).Select(r => ((xFPOMPozycja)widok.GetRow(r)).Dokument.Numer));
                });
                // Ordering by Numer fixes the sequence for the comparison; FPOM/2 stays unmarked
                // because only the focused row's document was marked.
                var zapisane = new XPCollection<xFPOM>(new Session(sesja.DataLayer)).OrderBy(d => d.Numer).Select(d => (d.Numer, d.Zaksiegowano, d.Archiwalny));
                Assert.Equal(new[] { ("FPOM/1", true, true), ("FPOM/2", false, false) }, zapisane);
            });
        }
    }
}
