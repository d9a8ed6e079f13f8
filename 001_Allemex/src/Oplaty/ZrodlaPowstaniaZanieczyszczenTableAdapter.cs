using System.ComponentModel;
using System.Data.SqlClient;

namespace Allemex.Oplaty.ZrodlaPowstaniaZanieczyszczenDataSetTableAdapters
{
    /// <summary>
    /// The table adapter of the pollution sources' table: holds the connection it runs on and
    /// deletes a source's row by its key (a parameterised statement).
    /// </summary>
    public class ZrodlaPowstaniaZanieczyszczenTableAdapter : Component
    {
        public SqlConnection Connection { get; set; }

        public int Delete(int Id)
        {
            using (SqlCommand Polecenie = new SqlCommand("DELETE FROM ZrodloPowstania WHERE Id = @Id", Connection))
            {
                Polecenie.Parameters.AddWithValue("@Id", Id);
                return Polecenie.ExecuteNonQuery();
            }
        }
    }
}
