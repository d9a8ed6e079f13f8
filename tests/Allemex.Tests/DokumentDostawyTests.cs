/*
 * Checks that delivery documents added from the Akcyza list without a number get the next numbers
 * from their series settings, and that the series counter moves forward. The test saves series
 * settings, opens the list from its menu handler, and adds two documents through the edit window.
 * It then reads both documents and the settings back in a fresh session.
 */
using System;
using System.Linq;
using Allemex.Akcyza;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Akcyza → Dokument dostawy lista: a document added with no number is numbered from the delivery documents' series.</summary>
    public class DokumentDostawyTests : KeepsXpoDefaults
    {
        [Fact]
        public void DocumentsAddedWithoutANumberTakeTheNextNumbersOfTheSeries()
        {
            NaSesji(sesja =>
            {
                // The series starts at 7 with yearly numbering, so the expected numbers are
                // "DD/7/2026" and "DD/8/2026", with 2026 taken from the issue date set below.
                new DokumentDostawy_Ustawienia(new Session(sesja.DataLayer)) { Nazwa = "Dostawy", Seria = "DD", KolejnyNumer = 7, TypNumeracji = Allemex.Dodatki.TypNumeracji.Roczna }.Save();
                ListyDodatkiDemontazTests.ZMenu<DokumentDostawy_Lista>("MenuAkcyza_DokumentDostawy_Lista_ItemClick", lista =>
                {
                    // Each pass sets up the edit window's handling before triggering Add, so that
                    // the window is filled in and confirmed with OK.
                    foreach (string miasto in new[] { "Nysa", "Opole" })
                        using (Gdy<DokumentDostawy_Edytuj>(okno =>
                        {
                            Field<DevExpress.XtraEditors.DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2026, 3, 2);
                            Field<DevExpress.XtraEditors.TextEdit>(okno, "Odbior_Miasto").Text = miasto;
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                // A new session on the same data layer reads what was saved, not objects cached by
                // the session that wrote them.
                var odczyt = new Session(sesja.DataLayer);
                // Sorting by city (Nysa before Opole) matches the order the documents were added,
                // so the first gets 7 and the second gets 8.
                Assert.Equal(new[] { "DD/7/2026", "DD/8/2026" }, new XPCollection<DokumentDostawy>(odczyt).OrderBy(d => d.Odbior_Miasto).Select(d => d.Numer).ToArray());
                // Two numbers are used from 7, so the next number stored is 9.
                Assert.Equal(9, new XPCollection<DokumentDostawy_Ustawienia>(odczyt).Single().KolejnyNumer);
            });
        }
    }
}
