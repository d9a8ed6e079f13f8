/*
 * Builds an xUKS with a seller and one line in a unit of work, opens UKSOkno over it, types a
 * number into its numer box and runs the PCC-3 button's handler while FakturyAkcyzaTests.Podglad
 * collects the previewed text. The text must carry the declaration title with that number, the
 * seller's name and the waste code, and the document must be stored.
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
    /// <summary>The UKS window's PCC-3 button: the document is stored and its PCC-3 return previewed.</summary>
    public class UksPccTests : KeepsXpoDefaults
    {
        [Fact]
        public void Pcc3PreviewsTheReturnWithTheSellerAndTheLines()
        {
            NaSesji(sesja =>
            {
                string tekst = null;
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var uks = new xUKS(uow) { DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Jan Nowak" } };
                    uks.Pozycje.Add(new xUKS_Pozycja(uow) { NazwaTowaru = "Złom miedzi", KodOdpadu = "170401", MasaOdpadow = 40, WartoscNetto = 1000 });
                    using (var okno = new UKSOkno { xModel = uks, Sesja = uow })
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "numer").Text = "UKS/3/2026";
                        tekst = FakturyAkcyzaTests.Podglad(() => Obsluz(okno, "Przycisk_PCC3_Click"));
                    }
                });
                Assert.Contains("Deklaracja PCC-3 - UKS/3/2026", tekst);
                Assert.Contains("Jan Nowak", tekst);
                Assert.Contains("170401", tekst);
                // A fresh Session over the data layer reads only what was committed, so this fails
                // if the button did not store the document, and Single fails if more than one was
                // stored.
                Assert.Equal("UKS/3/2026", new XPCollection<xUKS>(new Session(sesja.DataLayer)).Single().Numer);
            });
        }
    }
}
