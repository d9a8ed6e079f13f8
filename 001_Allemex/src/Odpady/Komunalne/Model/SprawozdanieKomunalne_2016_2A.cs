using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    public class SprawozdanieKomunalne_2016_2A : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_2A() : base() { }
        public SprawozdanieKomunalne_2016_2A(Session session) : base(session) { }

        /// <summary>
        /// Key(true) has XPO generate Id on first save; before that it reads 0.
        /// </summary>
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
