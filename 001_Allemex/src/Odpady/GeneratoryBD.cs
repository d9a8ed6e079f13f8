using System;

namespace Allemex.Dodatki
{
    /// <summary>Document numbers drawn from the series tables of the database.</summary>
    public static class GeneratoryBD
    {
        /// <summary>
        /// The next number of the series of that code in the given series table ("RW/7/2024" for
        /// series "RW", counter 7 and a 2024 date); the counter moves on by one in the same
        /// statement. Empty when the table holds no series of that code.
        /// </summary>
        public static string Generator_NumeracjaDokumentow(DateTime Data, string NazwaTabeli, string Seria)
        {
            object numer = Program.NoweSpojenie().ExecuteScalar("UPDATE [" + NazwaTabeli.Replace("]", "]]") + "] SET KolejnyNumer = KolejnyNumer + 1 OUTPUT deleted.KolejnyNumer WHERE Seria = @Seria", new[] { "Seria" }, new object[] { Seria });
            if (numer == null || numer == DBNull.Value) return "";
            return Seria + "/" + Convert.ToString(numer) + "/" + Data.Year;
        }
    }
}
