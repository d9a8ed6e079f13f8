/*
 * Stores a contractor and a contract of 30 net for 4 persons, with one annex already in force and
 * one dated ten days ahead. It then opens the contract window on that contract, checks the
 * contractor panel and issues an invoice from the window. The stored invoice and the contract's
 * new item are read back through a fresh session on the same data layer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty;
using Allemex.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The collection contract window (opened by nothing in the program): its contractor panel and Wystaw FVAT.</summary>
    public class UWNFakturaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ContractShowsItsContractorAndInvoicesTheServiceAtTheAnnexInForce()
        {
            NaSesji(sesja =>
            {
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko", Miasto = "Gdynia" };
                eko.Save();
                var umowa = new UmowaWywozuNieczystosci(sesja) { IdKontrahenta = eko.Id, NazwaKontrahenta = "Eko", Numer = "U/1", NazwaUslugi = "Wywóz nieczystości", PKWIU = "37.00.11", CenaNetto = 30m, LiczbaOsob = 4, StawkaVAT = 8m, DataWystawienia = DateTime.Today.AddMonths(-2) };
                umowa.Save();
                umowa.ZapiszNowyAneks(new UWNAneks(sesja) { DataAneksu = DateTime.Today.AddDays(-1), NowaCena = 35m, NowaLiczbaOsob = 3 });
                // This later annex is not yet in force, so its 50 and 9 must not reach the
                // invoice.
                umowa.ZapiszNowyAneks(new UWNAneks(sesja) { DataAneksu = DateTime.Today.AddDays(10), NowaCena = 50m, NowaLiczbaOsob = 9 });
                OnSta(() =>
                {
                    using (var okno = new UWNOkno { Id = umowa.Id })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Contains("Gdynia", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").RtfText);
                        // The invoice window's handler numbers it FV/9 and saves it. After the
                        // click, the contract's item grid must hold that one new row.
                        using (Gdy<FakturaVAT_Okno>(f => { Field<TextEdit>(f, "Numer").Text = "FV/9"; Field<SimpleButton>(f, "PrzyciskZapisz").PerformClick(); }))
                            Field<SimpleButton>(okno, "PrzyciskWystawFVAT").PerformClick();
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                    }
                });
                var faktura = new XPCollection<FakturaVAT>(new Session(sesja.DataLayer)).Single();
                var linia = faktura.Pozycje.Cast<FakturaVATPozycja>().Single();
                // The expected amounts follow yesterday's annex: quantity 3 persons, net 35 × 3 =
                // 105, and VAT of 8% on 105 = 8.4.
                Assert.Equal(("Eko", "Wywóz nieczystości", 3m, 105m, 8.4m), (faktura.Nabywca.Nazwa, linia.NazwaTowaru, linia.Ilosc, linia.WartoscNetto, linia.WartoscVAT));
                var pozycja = new XPCollection<UmowaWywozuNieczystosciPozycja>(new Session(sesja.DataLayer)).Single();
                // The contract item links back to the invoice by both its number and its Id.
                Assert.Equal(("FV/9", faktura.Id, umowa.Id), (pozycja.NumerFVAT, pozycja.IdFVAT, pozycja.Umowa.Id));
            });
        }
    }
}
