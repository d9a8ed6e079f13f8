using System;
using Allemex.Dodatki;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Jobs of the shared core (Dodatki): connection profiles, settings, connections and dictionaries.
    /// </summary>
    public class DodatkiTests
    {
        [Fact]
        public void ProfilSqlShowsServerAndDatabaseOfItsConnectionString()
        {
            var profil = ProfilSQL.Pobierz("Data Source=serwer1;Initial Catalog=odpady;User ID=sa");
            profil.BazaDanych = "odpady";
            Assert.Equal("<bez nazwy> w wersji serwer1/odpady", profil.ToString());
            profil.Nazwa = "Biuro";
            Assert.Equal("Biuro w wersji serwer1/odpady", profil.ToString());
            Assert.Null(ProfilSQL.Pobierz(null));
        }
    }
}
