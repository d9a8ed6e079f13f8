using System;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Dodatki.Synchronizacja
{
  /// <summary>
  /// A line of a deposit receipt stored in PRZYJECIE_DEPOZYTOWE_POZYCJA under its header's Id
  /// (IdNaglowka): the goods, their quantity and net price, and the net, VAT and gross values the
  /// header's Przelicz sums.
  /// </summary>
  public class PrzyjecieDepozytowe_Pozycja
  {
    public int Id { get; set; }
    public int IdNaglowka { get; set; }
    public string NazwaTowaru { get; set; }
    public string KodOdpadu { get; set; }
    public decimal IloscTowaru { get; set; }
    public decimal CenaNetto { get; set; }
    public decimal StawkaVAT { get; set; }
    public decimal WartoscNetto { get; set; }
    public decimal WartoscVAT { get; set; }
    public decimal WartoscBrutto { get; set; }
    public bool Rozliczona { get; set; }

    /// <summary>
    /// Inserts the line with the caller's connection and transaction (the header has just deleted
    /// its old lines); exceptions propagate to the header's caller.
    /// </summary>
    public bool Zapisz(SqlConnection Polaczenie, SqlTransaction transakcja)
    {
      SqlCommand sqlCommand = new SqlCommand();
      sqlCommand.Connection = Polaczenie;
      sqlCommand.Transaction = transakcja;
      sqlCommand.CommandTimeout = 60;
      sqlCommand.CommandType = CommandType.Text;
      sqlCommand.Parameters.AddWithValue("@Id", this.Id);
      sqlCommand.Parameters.AddWithValue("@IdNaglowka", this.IdNaglowka);
      sqlCommand.Parameters.AddWithValue("@NazwaTowaru", (object)this.NazwaTowaru ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@KodOdpadu", (object)this.KodOdpadu ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@IloscTowaru", this.IloscTowaru);
      sqlCommand.Parameters.AddWithValue("@CenaNetto", this.CenaNetto);
      sqlCommand.Parameters.AddWithValue("@StawkaVAT", this.StawkaVAT);
      sqlCommand.Parameters.AddWithValue("@WartoscNetto", this.WartoscNetto);
      sqlCommand.Parameters.AddWithValue("@WartoscVAT", this.WartoscVAT);
      sqlCommand.Parameters.AddWithValue("@WartoscBrutto", this.WartoscBrutto);
      sqlCommand.Parameters.AddWithValue("@Rozliczona", this.Rozliczona ? 1 : 0);
      sqlCommand.CommandText = "INSERT INTO PRZYJECIE_DEPOZYTOWE_POZYCJA (Id,IdNaglowka,NazwaTowaru,KodOdpadu,IloscTowaru,CenaNetto,StawkaVAT,WartoscNetto,WartoscVAT,WartoscBrutto,Rozliczona,czas_zapisu) VALUES (@Id, @IdNaglowka, @NazwaTowaru, @KodOdpadu, @IloscTowaru, @CenaNetto, @StawkaVAT, @WartoscNetto, @WartoscVAT, @WartoscBrutto, @Rozliczona, GETDATE())";
      sqlCommand.UpdatedRowSource = UpdateRowSource.None;
      sqlCommand.ExecuteNonQuery();
      return true;
    }
  }
}
