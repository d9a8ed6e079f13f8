/*
 * Checks that a WZ waste document entered through the list, the document window and the line
 * window issues its line from a stored receipt and costs it. The warehouse and receipt are saved
 * on the test session first. The two nested Gdy actions then drive the windows that follow the
 * list's Dodaj click: the line window's action fills and saves the line, and the document window's
 * action adds it and confirms. The stored results are read back through a separate session.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The WZ waste document's stock effect, from Magazyn → WZ Odpady over a store of its own: its line
    /// is issued from the warehouse's receipt and costs the issued mass at the receipt's net price.
    /// </summary>
    public class WZOdpadyKosztTests : KeepsXpoDefaults
    {
        [Fact]
        public void StoredWzIssuesItsLineFromTheReceiptAtItsPrice()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true };
                plac.Save();
                // The receipt's net price of 2 is what the stock cost below is built from, not the
                // line's sale price of 3.
                var pz = new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Złom stali", KodOdpadu = "170405", Masa = 1000, CenaNetto = 2, DataPrzyjecia = DateTime.Today.AddDays(-3), TypDokumentu = (int)TypDokumentu.PZOdpady };
                pz.Save();
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                    {
                        Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu").EditValue = "170405,Żelazo i stal";
                        Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Złom stali";
                        Field<CalcEdit>(pozycja, "IloscTowaru").Value = 300;
                        Field<CalcEdit>(pozycja, "CenaNetto").Value = 3m;
                        Field<CheckEdit>(pozycja, "PlaciNabywca").Checked = true;
                        Field<CalcEdit>(pozycja, "CenaZrodlowa").Value = 1m;
                        Obsluz(pozycja, "PrzyciskZapisz_Click");
                    }))
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                // A separate session on the same data layer loads the saved documents anew instead
                // of reusing objects cached in sesja.
                var odczyt = new Session(sesja.DataLayer);
                var wz = new XPCollection<xWZOdpady>(odczyt).Single();
                // For example, the stock cost is 300 × 2 = 600 for both the line and the document,
                // and the net profit is the sale of 300 × 3 = 900 less 600, which gives 300.
                Assert.Equal((600m, 600m, 300m), (wz.Pozycje.Single().KosztMagazynowy, wz.KosztMagazynowy, wz.ZyskNetto));
                var wydanie = new XPCollection<MagazynOdpady_Wydanie>(odczyt).Single();
                Assert.Equal((300m, pz.Id, (int)TypDokumentu.WZOdpady, wz.Id), (wydanie.WydanaMasa, wydanie.MagazynOdpady_Przyjecie.Id, wydanie.TypDokumentu, wydanie.DokumentId));
            });
        }
    }
}
