using System;
using System.Data.SqlClient;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The vehicle recovery reports (ZPR) kept in drs_zpr_pojazdy, with their waste lines in
    /// drs_zpr_pojazdy_odpady (id_dokumentu = the report's id).
    /// </summary>
    public static class DokumentyZPR_Pojazdy
    {
        /// <summary>
        /// The main list's query: the id first, then the columns the list shows ("Numer",
        /// "Wystawiono", "Za rok", "Masa odpadów", "Unieszkodliwiacz"), newest first.
        /// </summary>
        public static string StworzListeOknaGlownego()
        {
            return "SELECT z.\"id\", z.\"numer\" AS \"Numer\", z.\"data_wystawienia\" AS \"Wystawiono\", z.\"rok\" AS \"Za rok\", " +
                   "(SELECT SUM(o.\"masa\") FROM \"drs_zpr_pojazdy_odpady\" o WHERE o.\"id_dokumentu\" = z.\"id\") AS \"Masa odpadów\", " +
                   "z.\"unieszkodliwiajacy\" AS \"Unieszkodliwiacz\" FROM \"drs_zpr_pojazdy\" z ORDER BY z.\"data_wystawienia\" DESC";
        }

        /// <summary>
        /// A new report under the given id and number, issued today for this year, with one waste
        /// line of the code and mass (Mg). False when either row could not be written.
        /// </summary>
        public static bool DodajDokument(string IdDokumentu, string Numer, string Kod, decimal Masa)
        {
            return Baza.DB.Wykonaj("INSERT INTO \"drs_zpr_pojazdy\" (\"id\", \"numer\", \"data_wystawienia\", \"rok\") VALUES (@id, @numer, @data, @rok)",
                       new SqlParameter("@id", IdDokumentu), new SqlParameter("@numer", Numer), new SqlParameter("@data", DateTime.Today), new SqlParameter("@rok", DateTime.Today.Year))
                && Baza.DB.Wykonaj("INSERT INTO \"drs_zpr_pojazdy_odpady\" (\"id_dokumentu\", \"kod\", \"masa\") VALUES (@id, @kod, @masa)",
                       new SqlParameter("@id", IdDokumentu), new SqlParameter("@kod", Kod ?? ""), new SqlParameter("@masa", Masa));
        }
    }
}
