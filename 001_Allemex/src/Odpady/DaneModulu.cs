using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Look-ups of single values in the module's database.</summary>
    public static class DaneModulu
    {
        /// <summary>The first column of the first row the query returns, as text; empty when there is none.</summary>
        public static string WyszukajString(Session Sesja, string Zapytanie)
        {
            return Sesja.ExecuteScalar(Zapytanie)?.ToString() ?? "";
        }
    }
}
