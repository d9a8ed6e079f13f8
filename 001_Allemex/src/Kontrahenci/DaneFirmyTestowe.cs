using System;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The contractors' data set: the contacts table (Kntr_Kontakty) and new numbers of the cards.
    /// </summary>
    public static class DaneFirmyTestowe
    {
        public static DataTable Kntr_Kontakty { get; } = new DataTable("Kntr_Kontakty");

        /// <summary>
        /// The next free number of a counter: "Kode" is the Id of the contractor cards (Kntr_Karty),
        /// read from the "FK" database.
        /// </summary>
        public static int NewCode(string Licznik)
        {
            if (Licznik != "Kode")
                throw new ArgumentException("Nieznany licznik: " + Licznik, "Licznik");
            using (SqlConnection polaczenie = new SqlConnection(Baza.wPolaczenia("FK")))
            using (SqlCommand polecenie = new SqlCommand("SELECT ISNULL(MAX(Id), 0) + 1 FROM Kntr_Karty", polaczenie))
            {
                polaczenie.Open();
                return Convert.ToInt32(polecenie.ExecuteScalar());
            }
        }
    }

    /// <summary>Reads a contractor's contacts (Kntr_Kontakty rows of one KntrId) over Connection.</summary>
    public class Kntr_KontaktyTableAdapter
    {
        public SqlConnection Connection { get; set; }

        SqlDataAdapter Adapter(int KntrId)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM Kntr_Kontakty WHERE KntrId = @KntrId", Connection);
            adapter.SelectCommand.Parameters.AddWithValue("@KntrId", KntrId);
            return adapter;
        }

        /// <summary>Replaces the rows of the table with the contractor's contacts; returns their count.</summary>
        public int Fill(DataTable Tabela, int KntrId)
        {
            Tabela.Clear();
            return Adapter(KntrId).Fill(Tabela);
        }

        public DataTable GetData(int KntrId)
        {
            DataTable tabela = new DataTable("Kntr_Kontakty");
            Adapter(KntrId).Fill(tabela);
            return tabela;
        }
    }
}
