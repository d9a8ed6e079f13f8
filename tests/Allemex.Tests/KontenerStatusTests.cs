/*
 * Calls Kontener.ZmienStatus twice on a container stored as placed (Wystawiony) on a new data
 * layer. After each call it reads the container back through a fresh session. The stored state
 * must first be Magazyn and then Wystawiony again.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Kontener.ZmienStatus: a placed container is back in the warehouse, and the other way, as stored.</summary>
    public class KontenerStatusTests
    {
        [Fact]
        public void ChangingStatusMovesTheContainerBetweenCustomerAndWarehouse()
        {
            var warstwa = NowaWarstwa();
            var kontener = new Kontener(new Session(warstwa)) { Nazwa = "KP7 nr 1", Wystawiony = true };
            kontener.Save();
            // The assertion reads through a separate session, so ZmienStatus has to store the
            // change itself.
            kontener.ZmienStatus();
            Assert.Equal(KontenerStan.Magazyn, new XPCollection<Kontener>(new Session(warstwa)).Single().Stan);
            kontener.ZmienStatus();
            Assert.Equal(KontenerStan.Wystawiony, new XPCollection<Kontener>(new Session(warstwa)).Single().Stan);
        }
    }
}
