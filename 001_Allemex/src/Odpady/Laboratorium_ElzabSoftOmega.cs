using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki.Waga;

namespace Laboratorium.Elzab.Modele
{
    /// <summary>
    /// The scales of the laboratory, as the container window offers them: the scale meters
    /// (MiernikWagowy) stored in the session's database.
    /// </summary>
    public class ElzabSoftOmega
    {
        private readonly Session Sesja;

        public ElzabSoftOmega(Session sesja)
        {
            Sesja = sesja;
        }

        /// <summary>The stored scales by name: each one's name and key.</summary>
        public List<Allemex.Odpady.ElzabZmiennaInformacyjna> PobierzWagi()
        {
            return new XPCollection<MiernikWagowy>(Sesja).OrderBy(x => x.Nazwa)
                .Select(x => new Allemex.Odpady.ElzabZmiennaInformacyjna { NazwaWagi = x.Nazwa, WqId = x.Id }).ToList();
        }
    }
}

namespace Allemex.Odpady
{
    /// <summary>One scale of the laboratory's list: its name and key.</summary>
    public class ElzabZmiennaInformacyjna
    {
        public string NazwaWagi { get; set; }
        public int WqId { get; set; }
    }
}
