/*
 * XPO persistent class for one table row that adds a free-text Okres column to the 2A layout;
 * Polrocze and Rok are plain ints with no range check, so 0 is stored as is.
 */
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2016_2E : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_2E() : base() { }
        public SprawozdanieKomunalne_2016_2E(Session session) : base(session) { }

        /// <summary>
        /// Id is generated by XPO on first save.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }
        public string Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
        public string Okres { get; set; }
        public string Metoda { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
