// Stand-in for the maker's goods price services (the price look-up API with the supplier's goods
// group, and the warehouses' HTML price pages): no service is reachable here, so no price is found.
using System;

namespace Allemex.Odpady
{
    /// <summary>The supplier data the price look-up returns with a price.</summary>
    public class Grupa_Towarowa
    {
        public int NumerDostawcy { get; set; }
        public string NazwaDostawcy { get; set; }
        public string MagazynDostawcy { get; set; }
        public string OpisMagazynu { get; set; }
        public string SposobIDataZakupu { get; set; }
        public DateTime DataWaznosci { get; set; }
    }

    public static class Allemex_Api
    {
        public static class Sprzet
        {
            /// <summary>The price of the goods code: not available, so false and no price.</summary>
            public static bool PobierzCene(string Kod, out decimal Cena, out Grupa_Towarowa Grupa, out int VatDoCeny, out decimal StawkaVat, string KodPKWIU, string KodGrupy)
            {
                Cena = 0;
                Grupa = null;
                VatDoCeny = 0;
                StawkaVat = 0;
                return false;
            }
        }
    }

    public static class Sprzet_HTML
    {
        /// <summary>The price of the waste code on the warehouse's price page: not available, so 0.</summary>
        public static decimal CenaTowaru(string KodOdpadu, string Magazyn) => 0;
    }
}
