/*
 * XPO persistent row with two decimal masses instead of one Masa, a Skladowisko column and the
 * usual KodOdpadu, NumerRejestrowy, Polrocze and Rok fields.
 */
using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2016_3 : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_3() : base() { }
        public SprawozdanieKomunalne_2016_3(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string Instalacja { get; set; }
        /// <summary>
        /// No total is kept; a reader needing the combined mass must add both columns.
        /// </summary>
        public decimal MasaZSelektywnych { get; set; }
        public decimal MasaZeZmieszanych { get; set; }
        public string Skladowisko { get; set; }
        public string KodOdpadu { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
