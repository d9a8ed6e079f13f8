/*
 * XPO persistent row that, unlike the 4a class, has Okres and NazwaPodmiotu text columns in place
 * of Kraj, next to the shared KodOdpadu, Masa, Polrocze and Rok fields.
 */
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2016_4b : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_4b() : base() { }
        public SprawozdanieKomunalne_2016_4b(Session session) : base(session) { }

        /// <summary>
        /// Key(true): Id stays 0 until XPO assigns it on first save.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string Okres { get; set; }
        public string Instalacja { get; set; }
        public string Metoda { get; set; }
        public string NazwaPodmiotu { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
