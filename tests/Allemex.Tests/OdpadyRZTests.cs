using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's orders, series and lists (Odpady, files R-Z): run on the program's session
    /// over a store of their own and checked in that store.
    /// </summary>
    public class OdpadyRZTests
    {
        static IDataLayer NewLayer() => XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);

        static void NaSesji(Action<Session> body)
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NewLayer();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        [Fact]
        public void PickUpOrderTakesItsNumberFromItsSeriesAndTheSeriesCounterMovesOn()
        {
            NaSesji(sesja =>
            {
                var seria = new ZlecenieOdbioru_SeriaNumeracji(sesja) { Nazwa = "Domyślna", Seria = "ZO", KolejnyNumer = 1 };
                seria.Save();
                var zlecenie = new ZlecenieOdbioru(sesja) { Seria = seria };
                ZlecenieOdbioru_SeriaNumeracji.GenerujNumer(zlecenie);
                ZlecenieOdbioru_SeriaNumeracji.GenerujNumer(zlecenie);
                Assert.Equal("Domyślna_ZO2", zlecenie.Numer);
                Assert.Equal(3, new Session(sesja.DataLayer).GetObjectByKey<ZlecenieOdbioru_SeriaNumeracji>(seria.Id).KolejnyNumer);
                zlecenie.Status = 3;
                Assert.Equal("Odebrane", zlecenie.Status_Opis);
            });
        }

        [Fact]
        public void OrderNumberTakesTheNextCounterOfItsYearlySeriesPaddedToTheDigitsOfItsPattern()
        {
            NaSesji(sesja =>
            {
                var rok = DateTime.Now.Year.ToString();
                var seria = new Zamowienie_SeriaNumeracji(sesja) { Nazwa = "ZAM", Seria = rok, KolejnyNumer = 6, TypNumeracji = Allemex.Dodatki.TypNumeracji.DoTRok };
                seria.Save();
                var zamowienie = new Zamowienie(sesja) { Seria = seria, Numer = "ZAM/000/" + rok };
                Zamowienie_SeriaNumeracji.GenerujNumer(zamowienie);
                Assert.Equal("ZAM/007/" + rok, zamowienie.Numer);
                Assert.Equal(7, seria.KolejnyNumer);
                seria.Save();
                Assert.Equal(7, new Session(sesja.DataLayer).GetObjectByKey<Zamowienie_SeriaNumeracji>(seria.Id).KolejnyNumer);
            });
        }
    }
}
