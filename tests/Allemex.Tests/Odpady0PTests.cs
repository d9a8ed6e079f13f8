using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Jobs of the waste part's top-level files 0-P brought in this session, run through their own
    /// code on a fresh XPO store.
    /// </summary>
    public class Odpady0PTests
    {
        static void NaSesji(Action<Session> body)
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        [Fact]
        public void WasteReceiptNumbersRunOnWithinTheYearOfTheirSeries()
        {
            NaSesji(sesja =>
            {
                var seria = new PWOdpadySeria(sesja) { Seria = "PWO", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Roczna };
                var reczna = new PWOdpadySeria(sesja) { Seria = "R", TypNumeracji = (int)Allemex.Dodatki.TypNumeracji.Reczna };
                var pierwszy = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 3, 15) };
                var drugi = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2024, 11, 2) };
                var nowyRok = new xPWOdpady(sesja) { Seria = seria, DataWystawienia = new DateTime(2025, 1, 3) };
                var wpisany = new xPWOdpady(sesja) { Seria = reczna, DataWystawienia = new DateTime(2024, 3, 15), Numer = "R/wpisany" };

                foreach (var dokument in new[] { pierwszy, drugi, nowyRok, wpisany })
                    PWOdpadySeria.GenerujNumer(dokument);

                Assert.Equal("PWO/1/2024", pierwszy.Numer);
                Assert.Equal("PWO/2/2024", drugi.Numer);
                Assert.Equal("PWO/1/2025", nowyRok.Numer);
                Assert.Equal("R/wpisany", wpisany.Numer);
                Assert.Equal(2, new XPCollection<GeneratorNumeru_Licznik>(new Session(sesja.DataLayer)).Single(l => l.Okres == "2024").Numer);
                Assert.Equal("Ręczna", reczna.TypNumeracji_Opis);
            });
        }
    }
}
