using System;
using System.Data.SQLite;

namespace Allemex.Raporty
{
    /// <summary>
    /// Sums for the purchase (skup) report printouts, read from the local database's receipts.
    /// </summary>
    public static class WydrukiRapDiagrama
    {
        /// <summary>
        /// The value of the purchases (documents of category 1, quantity times purchase price) of the
        /// waste given by its code, on documents dated from dataStart to dataEnd ("yyyy-MM-dd").
        /// </summary>
        public static double Dochod_Z_Zakupow(string nazwa, string dataStart, string dataEnd)
        {
            using (var conn = new SQLiteConnection(DostepSQL.polaczenieString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"
SELECT COALESCE(SUM(orp.ODPADW_ILOSC_SZTUK_KOREKTY * osw.ODPADW_STAWKA_CENA_ZAKUPU), 0)
FROM wydruki_raportu_paragony AS orp
    INNER JOIN dokumenty aa ON orp.ID_DOKUMENTU = aa.ID_DOKUMENTU
    INNER JOIN towary AS osw ON orp.ODPADW_KOD_ODPADU = osw.odpadK
WHERE orp.ODPADW_KOD_ODPADU = @kod
    AND aa.DOK_DATA BETWEEN @start_date AND @end_date
    AND aa.DOK_SYMBOL IN (SELECT DOKUMENT_SYMBOL FROM DOKUMENT_KATEGORII WHERE ID_DOKUMENT_KATEGORII = 1);", conn))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@kod", nazwa));
                    cmd.Parameters.Add(new SQLiteParameter("@start_date", dataStart));
                    cmd.Parameters.Add(new SQLiteParameter("@end_date", dataEnd));
                    return Convert.ToDouble(cmd.ExecuteScalar());
                }
            }
        }
    }
}
