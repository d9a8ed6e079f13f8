using System.Linq.Expressions;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// One row of section 2D, stored with the report period and municipality it belongs to.
    /// </summary>
    public class SprawozdanieKomunalne_2016_2D : XPLiteObject
    {
        public SprawozdanieKomunalne_2016_2D() : base() { }
        public SprawozdanieKomunalne_2016_2D(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string Instalacja { get; set; }
        public string Metoda { get; set; }
        public string NumerRejestrowy { get; set; }
        public int Polrocze { get; set; }
        public int Rok { get; set; }
    }
}
