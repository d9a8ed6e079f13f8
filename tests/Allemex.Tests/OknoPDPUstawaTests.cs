/*
 * Checks that OknoPDP, opened on an xPDPPojazdy entry that is already committed with
 * PodlegajacyUstawie set, shows that flag checked and still has it set after OK is clicked.
 */
using System;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>OknoPDP (the PDP list's window): an entry opened again keeps being subject to the act after OK.</summary>
    public class OknoPDPUstawaTests : KeepsXpoDefaults
    {
        [Fact]
        public void EntryOpenedAgainShowsAndKeepsItsActFlag()
        {
            using (var uow = new UnitOfWork(NowaWarstwa()))
            {
                var pojazd = new xMagazynSamochodow(uow) { Marka = "Fiat", Model = "Punto", NumerRejestracyjny = "KR5555", MasaPojazdu = 900m, Klasyfikacja = new KlasyfikacjaPojazdu(uow) { Kod = "16 01 04*", CenaKg = "0" } };
                var pdp = new xPDPPojazdy(uow) { Pojazd = pojazd, PodlegajacyUstawie = true };
                // The commit makes the entry an existing record, so the window opens it as an edit
                // rather than as a new entry.
                uow.CommitChanges();
                OnSta(() =>
                {
                    using (var okno = new OknoPDP { Sesja = uow, xModel = pdp })
                    {
                        okno.Show();
                        Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(okno, "PodlegajacyUstawie").Checked);
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                // Read from the same object after the window has been disposed, so a reset made
                // during OK would show here.
                Assert.True(pdp.PodlegajacyUstawie);
            }
        }
    }
}
