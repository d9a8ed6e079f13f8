using System;

namespace Allemex.Akcyza.Ewidencja
{
    /// <summary>
    /// The ODBC licence the excise register reads the sales program's database under. Each date of
    /// a query passes through it; no such licence is held here, so it refuses and the register's
    /// queries do not run.
    /// </summary>
    public static class LicencjaODBCRozszerzenia
    {
        public static string LicencjaODBC(this DateTime Data)
        {
            throw new BrakLicencjiException("Brak licencji ODBC do bazy programu sprzedaży.");
        }
    }

    /// <summary>A licence the program needs is not held.</summary>
    public class BrakLicencjiException : Exception
    {
        public BrakLicencjiException(string Komunikat) : base(Komunikat) { }
    }
}

namespace Allemex
{
    /// <summary>
    /// The licence the program runs under, as its printouts name it. None is held here: reading it
    /// refuses as the ODBC licence does.
    /// </summary>
    public class LicencjaProgramu
    {
        /// <summary>The licensee's header (HTML) the printouts carry.</summary>
        public string Naglowek => throw new Allemex.Akcyza.Ewidencja.BrakLicencjiException("Brak licencji programu.");
    }
}
