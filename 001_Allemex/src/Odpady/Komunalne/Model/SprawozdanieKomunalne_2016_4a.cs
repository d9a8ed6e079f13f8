/*
 * XPO persistent row that also keeps Metoda, NumerRejestrowy and int Polrocze and Rok; XPO
 * generates Id on first save.
 */
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 4a: code, type, mass, installation and country.
    /// </summary>
    public class SprawozdanieKomunalne_2016_4a : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_4a() : base() { }
        public SprawozdanieKomunalne_2016_4a(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        /// <summary>
        /// Masa defaults to 0 when never assigned.
        /// </summary>
        public decimal Masa { get; set; }
        public string Instalacja { get; set; }
        /// <summary>
        /// Kraj is free text with no check here; null is saved when it is not set.
        /// </summary>
        public string Kraj { get; set; }
        public string Metoda { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
