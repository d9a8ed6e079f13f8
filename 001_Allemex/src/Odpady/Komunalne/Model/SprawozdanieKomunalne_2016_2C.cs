/*
 * Persists one table row through XPO with the same columns as the 2A class; unset strings save as
 * null and an unset Masa as 0.
 */
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2016_2C : XPLiteObject
    {
        /// <summary>
        /// Without a Session argument the object is bound to XPO's default session.
        /// </summary>
        public SprawozdanieKomunalne_2016_2C() : base() { }
        public SprawozdanieKomunalne_2016_2C(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
        public string Metoda { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
