using System;
using System.Drawing;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's documents and dictionaries (Odpady, files 0-P): saved and found through XPO
    /// on the program's session.
    /// </summary>
    public class Odpady1Tests
    {
        static IDataLayer NewLayer() => XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);

        static void NaSesji(Action<Session> body)
        {
            var before = XpoDefault.Session;
            XpoDefault.Session = new Session(NewLayer());
            try { body(XpoDefault.Session); }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void RecoveryMethodsAreSeededOnceAndListedInTheirOrder()
        {
            NaSesji(sesja =>
            {
                new MetodaOdzysku(sesja) { Nazwa = "R2", Opis = "" }.Save();
                MetodaOdzysku.Utworz();
                MetodaOdzysku.Utworz();
                var odczyt = new Session(sesja.DataLayer);
                Assert.Equal(new[] { "R12", "R1", "R2", "R3" }, MetodaOdzysku.GenerujProcesy(odczyt));
                Assert.Equal(4, new XPCollection<MetodaOdzysku>(odczyt).Count);
                var r2 = odczyt.FindObject<MetodaOdzysku>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = 'R2'"));
                Assert.Equal("R2", r2.Nazwa);
                Assert.NotEqual("R2", r2.PelnaNazwa);
            });
        }

        [Fact]
        public void EmptyDictionaryGivesNoRecoveryMethods()
        {
            NaSesji(sesja => Assert.Empty(MetodaOdzysku.GenerujProcesy(sesja)));
        }

        [Fact]
        public void GoodsGroupColourComesFromItsCode()
        {
            NaSesji(sesja =>
            {
                new GrupaTowaru(sesja) { Kod = "MET", Nazwa = "Metale", Kolor = Color.Red.ToArgb() }.Save();
                Assert.Equal(Color.Red.ToArgb(), GrupaTowaru.PobierzKolor("MET").ToArgb());
                Assert.Equal(Color.White, GrupaTowaru.PobierzKolor("BRAK"));
            });
        }
    }
}
