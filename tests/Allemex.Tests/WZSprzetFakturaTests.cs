/*
 * Generates a VAT invoice from a stored WZ Sprzęt document through its list's Powiązane menu, then
 * checks both the invoice and the document. The rate and the Pralka B equipment record are saved
 * first, while Lodówka has no record. The list row is focused by number before the menu click. The
 * invoice window's action types the number and saves, and the results are read through a fresh
 * session.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>WZ Sprzęt list (Magazyn → WZ Sprzęt) → Powiązane → Generuj FVAT, over a new database.</summary>
    public class WZSprzetFakturaTests : KeepsXpoDefaults
    {
        [Fact]
        public void GenerujFvatIssuesTheInvoiceOfTheReleaseLinesAndTheReleaseCarriesItsNumber()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.StawkaVAT(sesja) { Nazwa = "8", Wartosc = 8m }.Save();
                new Sprzet(sesja) { Nazwa = "Pralka B", NazwaStawkiVAT = "8", KodPKWIU = "38.11" }.Save();
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko", FormaPlatnosci_Nazwa = "przelew", FormaPlatnosci_Dni = 14 };
                var wz = new xWZSprzet(sesja) { Numer = "WZ/1", DataWystawienia = new DateTime(2026, 2, 3), Kontrahent = eko };
                wz.Pozycje.Add(new xWZSprzetPozycja(sesja) { NazwaSprzetu = "Pralka B", IloscTowaru = 60m, CenaNetto = 1.5m, Jednostka = "kg" });
                wz.Pozycje.Add(new xWZSprzetPozycja(sesja) { NazwaSprzetu = "Lodówka", IloscTowaru = 2m, CenaNetto = 10m });
                wz.Save();
                ZMenu<ListaWZSprzet_Okno>("MenuMagazyn_WZSprzet_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Focusing the WZ/1 row chooses the document the invoice is generated from.
                    widok.FocusedRowHandle = widok.LocateByValue("Numer", "WZ/1");
                    using (Gdy<FakturaVAT_Okno>(okno => { Field<TextEdit>(okno, "Numer").Text = "FV/1"; Field<SimpleButton>(okno, "PrzyciskZapisz").PerformClick(); }))
                        Obsluz(lista, "MenuPowiazane_GenerujFVAT_ItemClick");
                    Assert.Equal("FV/1", widok.GetRowCellValue(widok.LocateByValue("Numer", "WZ/1"), "NumerFVAT"));
                });
                var faktura = new XPCollection<FakturaVAT>(new Session(sesja.DataLayer)).Single();
                // The due date is today plus the contractor's 14 days, not the WZ's own issue
                // date.
                Assert.Equal(("Eko", "przelew", DateTime.Today.AddDays(14), wz.Id), (faktura.Nabywca.Nazwa, faktura.FormaPlatnosci, faktura.TerminPlatnosci, faktura.IdDokumentuZrodlowego));
                var pozycje = faktura.Pozycje.Cast<FakturaVATPozycja>().OrderBy(p => p.Lp).ToList();
                // For example, 60 × 1.5 = 90 net at Pralka B's rate of 8 gives 7.2 VAT. KodPKWIU
                // comes from the equipment record and JM from the line's Jednostka.
                Assert.Equal(("Pralka B", 90m, 7.2m, "38.11", "kg"), (pozycje[0].NazwaTowaru, pozycje[0].WartoscNetto, pozycje[0].WartoscVAT, pozycje[0].PKWIU, pozycje[0].JM));
                // Lodówka, which has no equipment record, gets 20 net and 4.6 VAT, which is 23% of
                // 20.
                Assert.Equal(("Lodówka", 20m, 4.6m, 2), (pozycje[1].NazwaTowaru, pozycje[1].WartoscNetto, pozycje[1].WartoscVAT, pozycje[1].Lp));
                // The net total is 90 + 20 = 110, and the gross total adds 7.2 + 4.6 to reach
                // 121.8.
                Assert.Equal((110m, 121.8m), (faktura.RazemNetto, faktura.RazemBrutto));
                var zapisany = new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("FV/1", DateTime.Today), (zapisany.NumerFVAT, zapisany.DataFaktury));
            });
        }
    }
}
