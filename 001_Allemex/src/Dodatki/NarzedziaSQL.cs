/*
 * Static SQL helpers whose three checks return true for any row, field name, table name or id;
 * TekstWyjatku is a shared text field that starts empty.
 */
using System.Data;

namespace Allemex.Dodatki
{
    public class NarzedziaSQL
    {
        public static string TekstWyjatku = "";
        public static bool SprawdzPole(DataRow wiersz, string nazwa)
        {
                return true; 
        }
        public static bool IstniejeWpis(string nazwa_tabeli, int id)
        {
                return true; 
        }
        public static bool SprawdzTabele(string NazwaTabeli)
        {
                return true; 
        }
    }
}
