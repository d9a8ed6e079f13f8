/*
 * Persistence tests on a new data layer: a WE invoice correction with its recalculated totals, and
 * a vehicle intake record. Each test installs a new layer and a new default session through
 * NowaBaza. It builds objects in a UnitOfWork, commits them, and reads them back through a new
 * Session. The correction test also opens the correction list to check that its columns show the
 * stored values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The WE invoice correction (and its list) and the
    /// vehicle intake record keep what is set, through XPO.
    /// </summary>
    public class FakturaWEKorektaPrzyjeciePojazduTests : KeepsXpoDefaults
    {
        /// <summary>
        /// The default data layer and session are both replaced, so windows and sessions that use
        /// the defaults all see the same new store.
        /// </summary>
        static void NowaBaza()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        [Fact]
        public void WeInvoiceCorrectionIsSavedWithItsItemsAndTotalsAndItsListShowsThem()
        {
            NowaBaza();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var korekta = new Allemex.Odpady.Faktury.FakturaWE_Korekta(uow) { Numer = "KWE/1/2026", DataWystawienia = new DateTime(2026, 3, 2), FormaPlatnosci = "przelew", PowodKorekty = "zwrot" };
                // 10 kg at 5.00 with 23%, corrected to 7 kg: 3 kg back, 15.00 net, 3.45 VAT.
                korekta.Pozycje.Add(new Allemex.Odpady.Faktury.FakturaWE_Korekta_Pozycja(uow) { Lp = 1, NazwaTowaru = "Złom stalowy", Ilosc = 10m, NowaIlosc = 7m, CenaNetto = 5m, NazwaStawkiVAT = "23%", NowaNazwaStawkiVAT = "23%", WartoscNetto = 50m, WartoscVAT = 11.5m, Korekta_WartoscNetto = 15m, Nowa_WartoscVAT = 3.45m, Nowa_WartoscBrutto = 18.45m });
                // PrzeliczDokument derives the header totals from the line before the commit.
                korekta.PrzeliczDokument();
                uow.CommitChanges();
            }
            var odczyt = new XPCollection<Allemex.Odpady.Faktury.FakturaWE_Korekta>(new Session(XpoDefault.DataLayer)).Single();
            Assert.NotEqual(0, odczyt.Id);
            Assert.Equal("KWE/1/2026", odczyt.Numer);
            Assert.Equal(new DateTime(2026, 3, 2), odczyt.DataWystawienia);
            Assert.Equal("zwrot", odczyt.PowodKorekty);
            // The header's net and gross come from the line's correction net of 15 and new gross
            // of 18.45.
            Assert.Equal(15m, odczyt.WartoscNetto);
            Assert.Equal(18.45m, odczyt.WartoscBrutto);
            // 50 net plus 11.5 VAT gives 61.5 before the correction.
            Assert.Equal(61.5m, odczyt.PrzedKorekta_WartoscBrutto);
            // 61.5 − 18.45 leaves 43.05 after the correction.
            Assert.Equal(43.05m, odczyt.PoKorekcie_WartoscBrutto);
            // The difference is the returned gross, −18.45.
            Assert.Equal(-18.45m, odczyt.Roznica);
            Assert.Equal(7m, odczyt.Pozycje.Single().NowaIlosc);
            OnSta(() =>
            {
                using (var lista = new Allemex.Odpady.Faktury.FakturaWE_Korekta_Lista())
                {
                    lista.Show();
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    // The list reads from the default layer, so its only row is the stored
                    // correction.
                    Assert.Equal("KWE/1/2026", widok.GetRowCellValue(0, widok.Columns.ColumnByFieldName("Numer")));
                    Assert.Equal(15m, widok.GetRowCellValue(0, widok.Columns.ColumnByFieldName("WartoscNetto")));
                    Assert.Equal("przelew", widok.GetRowCellValue(0, widok.Columns.ColumnByFieldName("FormaPlatnosci")));
                }
            });
        }

        [Fact]
        public void VehicleIntakeRecordKeepsWhatIsSet()
        {
            NowaBaza();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // Every property is set in the initializer, and the commit stores them together.
                new Allemex.DemontazPojazdow.xPrzyjeciePojazdu(uow) { Numer = "PP/7/2026", DataWystawienia = new DateTime(2026, 4, 1), Marka = "Fiat", Model = "Punto", NumerVin = "ZFA18800000123456", RokProdukcji = 2004, MasaPojazdu = 960m, Kompletny = true, WlascicielNazwa = "Jan Nowak", KodOdpadu = "16 01 04*" };
                uow.CommitChanges();
            }
            var odczyt = new XPCollection<Allemex.DemontazPojazdow.xPrzyjeciePojazdu>(new Session(XpoDefault.DataLayer)).Single();
            Assert.NotEqual(0, odczyt.Id);
            Assert.Equal("PP/7/2026", odczyt.Numer);
            Assert.Equal(new DateTime(2026, 4, 1), odczyt.DataWystawienia);
            Assert.Equal("Punto", odczyt.Model);
            Assert.Equal("ZFA18800000123456", odczyt.NumerVin);
            Assert.Equal(2004, odczyt.RokProdukcji);
            Assert.Equal(960m, odczyt.MasaPojazdu);
            Assert.True(odczyt.Kompletny);
            Assert.Equal("Jan Nowak", odczyt.WlascicielNazwa);
        }
    }
}
