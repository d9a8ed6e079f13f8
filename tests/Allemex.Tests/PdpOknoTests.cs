/*
 * Tests the PDP record window, the annual waste report window and the annual packaging report,
 * each against a throwaway XPO store or none at all. The data tests build their objects in a
 * UnitOfWork from NowaBaza and commit them. The window tests then open the form inside OnSta and
 * read its controls by field name through Field and Tekst. The packaging tests also point
 * XpoDefault.Session at that unit of work, so objects built with parameterless constructors are
 * created in it.
 */
using System;
using System.Linq;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The PDP dismantling record window (OknoPDP) over an entry of the dismantling register, on a
    /// fresh XPO store; the annual waste report window (RSO_2011) without its central server; the
    /// annual packaging report (EDPO_DPR).
    /// </summary>
    public class PdpOknoTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Gives each call its own store. The server name gets a new random GUID every time, so no
        /// two tests share data, and AutoCreateOption.DatabaseAndSchema lets the data layer create
        /// the database and its tables on first use.
        /// </summary>
        static UnitOfWork NowaBaza()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex");
            return new UnitOfWork(XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
        }

        /// <summary>
        /// Returns the Text of the window's control held in the field named pole, looked up through
        /// the shared Field helper.
        /// </summary>
        static string Tekst(OknoPDP okno, string pole) => Field<System.Windows.Forms.Control>(okno, pole).Text;

        [Fact]
        public void EntryOfAnIntakeCardShowsItsVehicleNumberMassesAndValue()
        {
            using (var uow = NowaBaza())
            {
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(uow);
                var inwentarz = new xPDPInwentarz(uow) { PelnyNumer = "INW/1" };
                // The card links to the inventory through its PDP master, so the window can build
                // the number from the card number, year and inventory name.
                var karta = new xPZD(uow) { NumerKarty = 7, Rok = 2024, DataPrzyjecia = new DateTime(2024, 5, 6), Oddzial = oddzial, xPDP = new xPDPMaster(uow) { InwentarzPrzyjetychPojazdow = inwentarz } };
                // Setting PZ to the card is what lets pdp.Pojazd find this vehicle later, as
                // asserted below.
                var pojazd = new xMagazynSamochodow(uow) { Marka = "Opel", Model = "Astra", NumerRejestracyjny = "WX1234", RokProdukcji = 2001, MasaPojazdu = 1000m, PZD = karta,
                    Klasyfikacja = new KlasyfikacjaPojazdu(uow) { Kod = "16 01 04*", CenaKg = 1.2m.ToString() } };
                // The expected figures follow from these masses: 1000 − 600 − 250 = 150 kg of
                // difference, and 250 kg × 1.2 per kg = 300 for the value label.
                var pdp = new xPDPPojazdy(uow) { PZD = karta, Inwentarz = inwentarz, MasaOdpadow_Pominiete = 600m, MasaCzesci_Pominiete = 250m };
                uow.CommitChanges();

                OnSta(() =>
                {
                    using (var okno = new OknoPDP { Sesja = uow, xModel = pdp })
                    {
                        okno.Show();
                        // The production year 2001 appears in the title as the date 1 January
                        // 2001, in the current culture's short format.
                        Assert.Equal("Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - Opel Astra Nr rej. WX1234 (" + new DateTime(2001, 1, 1).ToShortDateString() + ")", okno.Text);
                        // The number is card/year/inventory, then a colon and the vehicle's Id.
                        Assert.Equal("7/2024/INW/1:" + pojazd.Id, Tekst(okno, "Numer"));
                        Assert.Equal(new DateTime(2024, 5, 6), Field<DevExpress.XtraEditors.DateEdit>(okno, "DataWystawienia").DateTime);
                        Assert.Equal("16 01 04*", Tekst(okno, "cmbKEO"));
                        Assert.Equal(150m.ToString("N3") + " kg", Tekst(okno, "Etykieta_RoznicaMas"));
                        Assert.Equal("= " + 300m.ToString("C2"), Field<DevExpress.XtraLayout.SimpleLabelItem>(okno, "Etykieta_WartoscPojazdu").Text);
                        // Opening the window is expected to resolve the entry's vehicle and branch
                        // from its card.
                        Assert.Same(pojazd, pdp.Pojazd);
                        Assert.Same(oddzial, pdp.Oddzial);
                        okno.Close();
                    }
                });
            }
        }

        [Fact]
        public void EntryOfASimplifiedCardShowsTheCardsVehicleAndItsPositionInTheInventory()
        {
            using (var uow = NowaBaza())
            {
                var inwentarz = new xPDPInwentarz(uow) { PelnyNumer = "INW/2" };
                var karta = new xPZD(uow) { NumerKarty = 3, Rok = 2023, DataPrzyjecia = new DateTime(2023, 2, 1), xPDP = new xPDPMaster(uow) { InwentarzPrzyjetychPojazdow = inwentarz },
                    PojazdUproszczony = new xPojazdUproszczony(uow) { KEO = "16 01 06", Marka = "Fiat" } };
                // This extra entry in the same inventory comes first, so the tested entry is the
                // second one and its number ends in ":2".
                new xPDPPojazdy(uow) { Inwentarz = inwentarz };
                var pdp = new xPDPPojazdy(uow) { PZD = karta, Inwentarz = inwentarz };
                uow.CommitChanges();

                OnSta(() =>
                {
                    using (var okno = new OknoPDP { Sesja = uow, xModel = pdp })
                    {
                        okno.Show();
                        // With no registration or production year, the title falls back to the
                        // card's intake date.
                        Assert.Equal("Pozycja Dziennika Przyjęć w PDP " + pdp.Id + " - Fiat  (przyjęty " + new DateTime(2023, 2, 1).ToShortDateString() + ")", okno.Text);
                        Assert.Equal("3/2023/INW/2:2", Tekst(okno, "Numer"));
                        Assert.Equal("16 01 06", Tekst(okno, "cmbKEO"));
                        // The simplified vehicle has no mass, so the mass label shows zero.
                        Assert.Equal(0m.ToString("N3") + " kg", Tekst(okno, "Etykieta_MasaPojazdu"));
                    }
                });
            }
        }

        [Fact]
        public void AnnualReportWindowFailsToLoadItsBranchesWithoutTheCentralServer()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.RSO_2011())
                {
                    // The load handler is private, so it is found by reflection and called with
                    // the window as sender.
                    var zaladuj = typeof(Allemex.Odpady.RSO_2011).GetMethod("RSO_2011_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // MethodInfo.Invoke wraps whatever the handler throws in a
                    // TargetInvocationException, so the real error is taken from InnerException.
                    var blad = Assert.Throws<System.Reflection.TargetInvocationException>(() => zaladuj.Invoke(okno, new object[] { okno, EventArgs.Empty }));
                    Assert.IsType<DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException>(blad.InnerException);
                }
            });
        }

        [Fact]
        public void AnnualReportDecisionsStayLockedWithoutThePermission()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.RSO_2011())
                {
                    // Opening the decisions link shows a modal message. This timer ticks every 100
                    // ms on the UI thread while that message pumps events, and closes any open
                    // form whose type name contains "MessageBox", so ShowBrowser can return.
                    var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                    zegar.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Link_Decyzje").ShowBrowser();
                    zegar.Dispose();
                    Assert.False(Field<DevExpress.XtraEditors.RadioGroup>(okno, "UzywanieDecyzji").Enabled);
                }
            });
        }

        [Fact]
        public void NewPackagingReportTakesTheStoredKindSeriesAndTypeAndTotalsItsMasses()
        {
            using (var uow = NowaBaza())
            {
                // Parameterless XPO constructors use XpoDefault.Session, so this puts the kind,
                // series and type below into this unit of work.
                XpoDefault.Session = uow;
                var rodzaj = new Allemex.Odpady.EDPO_DPR_Rodzaj();
                // The kind is stored before the series and type are made, and all three are stored
                // before the report is created, so the report can take the stored ones.
                uow.CommitChanges();
                var seria = new Allemex.Odpady.EDPO_DPR_SeriaNumeracji();
                var typ = new Allemex.Odpady.EDPO_DPR_Typ();
                uow.CommitChanges();

                var raport = new Allemex.Odpady.EDPO_DPR(uow) { Wystawiajacy_Nazwa = "Jan Nowak", Wystawiajacy_Telefon = "123" };
                Assert.Same(rodzaj, raport.Rodzaj);
                Assert.Same(seria, raport.Seria);
                Assert.Same(typ, raport.Typ);
                Assert.Same(rodzaj, typ.Rodzaj);
                Assert.Equal("{Numer}/{Rok}", seria.Format);
                Assert.Equal(DateTime.Now.Year, raport.Rok);
                // The issuer's name and phone are joined as "name, tel.: phone".
                Assert.Equal("Jan Nowak, tel.: 123", raport.DaneSporzadzajacego);

                raport.TworzywoSztuczne_MasaPrzekazanych = 120.5m;
                raport.Szklo_MasaPrzekazanych = 30m;
                raport.Szklo_Spalarnie = 4m;
                // After Przelicz: 120.5 + 30 = 150.5 for both the total mass and the handed-over
                // total, and the incineration total is the single 4.
                raport.Przelicz();
                Assert.Equal(150.5m, raport.MasaRazem);
                Assert.Equal(150.5m, raport.Razem_MasaPrzekazanych);
                Assert.Equal(4m, raport.Razem_Spalarnie);
            }
        }

        [Fact]
        public void ExportedPackagingReportIsKeptInThePrintoutArchive()
        {
            using (var uow = NowaBaza())
            {
                XpoDefault.Session = uow;
                var raport = new Allemex.Odpady.EDPO_DPR(uow) { Numer = "7/2024" };
                new Allemex.Odpady.EDPO_DPR_Pozycja(uow) { Naglowek = raport, Szklo_MasaPrzekazanych = 3m };
                // The expected archive file carries the report number with its slash as an
                // underscore, followed by the arguments passed to Drukuj_EDPR.
                string plik = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Archiwum", "DPR_7_2024_1_U1 DP_R_Urząd.pdf");
                // Deleting any earlier copy first means the existence check below can only pass if
                // this export wrote the file.
                System.IO.File.Delete(plik);
                var wydruk = raport.Drukuj_EDPR(false, true, "U1", "1", "Urząd");
                Assert.Equal("EDPR", wydruk.DisplayName);
                Assert.True(System.IO.File.Exists(plik));
            }
        }

        [Fact]
        public void DeletingOneLineOfASavedPackagingReportKeepsTheReportAndItsOtherLine()
        {
            using (var uow = NowaBaza())
            {
                XpoDefault.Session = uow;
                var raport = new Allemex.Odpady.EDPO_DPR(uow) { Numer = "8/2024" };
                var linia = new Allemex.Odpady.EDPO_DPR_Pozycja(uow) { Naglowek = raport, Szklo_MasaPrzekazanych = 3m };
                new Allemex.Odpady.EDPO_DPR_Pozycja(uow) { Naglowek = raport, Stal_MasaPrzekazanych = 5m };
                uow.CommitChanges();
                linia.Delete();
                uow.CommitChanges();
                // A new Session on the same data layer reads what was stored, not the objects
                // cached in uow.
                var zapisany = new XPCollection<Allemex.Odpady.EDPO_DPR>(new Session(uow.DataLayer)).Single();
                // Only the 5 kg steel line should remain, under the unchanged report.
                Assert.Equal(("8/2024", 5m), (zapisany.Numer, zapisany.Pozycje.Single().Stal_MasaPrzekazanych));
            }
        }
    }
}
