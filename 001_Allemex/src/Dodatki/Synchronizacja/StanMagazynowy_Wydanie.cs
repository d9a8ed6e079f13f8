/*
 * Holds one record keyed by Id and keeps it in the SQL Server table WYDANIE. SprawdzStruktureSQL
 * creates the table and its index on UUID_Oddzialu and IdPozycjiOddzialu, and the write methods
 * depend on it having run. Two write paths share DodajParametry. SprawdzId opens its own
 * connection, inserts a missing row, updates an existing one only while its czas_zapisu is null,
 * and shows any error in a message box. Zapisz works inside a caller's transaction, always inserts
 * or updates, and lets errors propagate. Eksportuj and Importuj turn the record into key text and
 * read IdPozycji back from text, and UstawJakoWyslane marks matching rows of WYMIANA_MSW_MAGAZYNY.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.Synchronizacja
{
  public class StanMagazynowy_Wydanie
  {
    /// <summary>
    /// Primary key of WYDANIE; SprawdzId and Zapisz use it for the existence check, and
    /// UstawJakoWyslane matches it against wartosc_1.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Must reference MSW_POZYCJA.Id because of the foreign key; Importuj is the only method here
    /// that sets it from text.
    /// </summary>
    public int IdPozycji { get; set; }

    /// <summary>
    /// Must be null or match MSW_ODDZIAL.GID; it is also the first part of the key Eksportuj
    /// builds.
    /// </summary>
    public string UUID_Oddzialu { get; set; }

    /// <summary>
    /// Always sent as an int and never as NULL, so even 0 needs a matching MSW_POZYCJA_ODDZIALU.Id.
    /// </summary>
    public int IdPozycjiOddzialu { get; set; }

    public DateTime DataWydania { get; set; }

    public decimal CenaWydania { get; set; }

    public decimal IloscWydana { get; set; }

    public int TypDokumentu { get; set; }

    public decimal CenaZrodlowa { get; set; }

    public string NazwaDocelowa { get; set; }

    public string KodOdpadu { get; set; }

    public string NazwaZrodlowa { get; set; }

    public string ZrodlowyKodOdpadu { get; set; }

    public string Kontrahent { get; set; }

    public string UUID_Pozycji { get; set; }

    /// <summary>
    /// Builds the key text from UUID_Oddzialu and IdPozycjiOddzialu separated by '?'. Example:
    /// UUID_Oddzialu "A1" and IdPozycjiOddzialu 42 give "exp_msw_Wydanie=A1?42". A null
    /// UUID_Oddzialu is concatenated as empty text, giving "exp_msw_Wydanie=?42".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Eksportuj()
    {
      return string.Concat(new object[]
      {
        "exp_msw_Wydanie=",
        this.UUID_Oddzialu,
        "?",
        this.IdPozycjiOddzialu
      });
    }

    /// <summary>
    /// Sets only IdPozycji and leaves it unchanged when tekst is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Importuj(string tekst)
    {
      bool brakTekstu = tekst == null;
      if (!brakTekstu)
      {
        int value;
        try
        {
          // If Stardp_ClpToInt throws, the text is parsed with int.TryParse instead, and text that
          // is not an integer yields 0. For example, if the helper throws on "abc", IdPozycji
          // becomes 0.
          value = Misc.Stardp_ClpToInt(tekst);
        }
        catch (Exception)
        {
          value = ((!int.TryParse(tekst, out int result)) ? 0 : result);
        }
        this.IdPozycji = value;
      }
    }

    /// <summary>
    /// Opens its own connection and, on each WYMIANA_MSW_MAGAZYNY row with rodzaj=1 whose wartosc_1
    /// equals Id, sets zarchiwizowany to 1 or 0 from wyslano and stamps data_wyslania and
    /// wyslano_obiekt. Errors are shown in a message box and not rethrown. If the connection cannot
    /// be made, nothing happens and the caller is not told.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UstawJakoWyslane(bool wyslano)
    {
      try
      {
        StanMagazynowyConnection Polaczenie = new StanMagazynowyConnection();
        bool polaczono = StanMagazynowyConnection.Stworz(ref Polaczenie);
        if (polaczono)
        {
          SqlCommand sqlCommand = new SqlCommand();
          sqlCommand.Connection = Polaczenie.Pole;
          sqlCommand.Transaction = Polaczenie.transakcja;
          sqlCommand.CommandTimeout = 60;
          sqlCommand.CommandType = CommandType.Text;
          SqlParameter sqlParameter = new SqlParameter();
          sqlParameter.ParameterName = "@Id";
          sqlParameter.DbType = DbType.Int32;
          sqlParameter.IsNullable = false;
          sqlParameter.SourceColumn = "Id";
          sqlParameter.Value = this.Id;
          sqlCommand.Parameters.Add(sqlParameter);
          sqlCommand.Parameters.AddWithValue("@zarchiwizowany", wyslano ? 1 : 0);
          // data_wyslania is sent as text from DateTime.Now.ToString(), so its format follows the
          // current culture of the machine.
          sqlCommand.Parameters.AddWithValue("@data_wyslania", DateTime.Now.ToString());
          // Any number of rows may match, including none; the count returned by ExecuteNonQuery is
          // not checked.
          sqlCommand.CommandText = "UPDATE WYMIANA_MSW_MAGAZYNY SET zarchiwizowany=@zarchiwizowany,data_wyslania=@data_wyslania,wyslano_obiekt='StanMagazynowy_Wydanie' WHERE rodzaj=1 AND wartosc_1=@Id";
          sqlCommand.UpdatedRowSource = UpdateRowSource.None;
          sqlCommand.ExecuteNonQuery();
          Polaczenie.Zamknij();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Concat(new object[]
        {
          "procedura 'UstawJakoWyslane'",
          Environment.NewLine,
          Environment.NewLine,
          "Opis: ",
          ex.Message
        }), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Returns false only after an exception has been shown in a message box; a failed connection
    /// still returns true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool SprawdzStruktureSQL()
    {
      bool result;
      try
      {
        StanMagazynowyConnection Polaczenie = new StanMagazynowyConnection();
        bool polaczono = StanMagazynowyConnection.Stworz(ref Polaczenie);
        if (polaczono)
        {
          SqlCommand sqlCommand = new SqlCommand();
          sqlCommand.Connection = Polaczenie.Pole;
          sqlCommand.Transaction = Polaczenie.transakcja;
          sqlCommand.CommandTimeout = 60;
          sqlCommand.CommandType = CommandType.Text;
          sqlCommand.CommandText = "SELECT t.name FROM sys.tables t WHERE t.name='WYDANIE'";
          // ExecuteScalar returns null when no row matches, meaning WYDANIE does not exist yet.
          bool brakTabeli = sqlCommand.ExecuteScalar() == null;
          if (brakTabeli)
          {
            // All three foreign keys need MSW_POZYCJA, MSW_ODDZIAL and MSW_POZYCJA_ODDZIALU to
            // exist first; otherwise CREATE TABLE fails and the error reaches the catch block.
            sqlCommand.CommandText = "CREATE TABLE WYDANIE (Id int,IdPozycji int,UUID_Oddzialu varchar(38), IdPozycjiOddzialu int,DataWydania datetime,CenaWydania decimal(18,4),IloscWydana decimal(18,4),TypDokumentu int,CenaZrodlowa decimal(18,4),NazwaDocelowa nvarchar(100), KodOdpadu varchar(20), NazwaZrodlowa nvarchar(100), ZrodlowyKodOdpadu nvarchar(20), Kontrahent nvarchar(100), UUID_Pozycji varchar(38), czas_zapisu datetime NULL, CONSTRAINT WYDANIE_PK PRIMARY KEY (Id), CONSTRAINT WYDANIE_FK_MSW_POZYCJA FOREIGN KEY (IdPozycji) REFERENCES MSW_POZYCJA (Id), CONSTRAINT WYDANIE_FK_MSW_ODDZIAL FOREIGN KEY (UUID_Oddzialu) REFERENCES MSW_ODDZIAL (GID), CONSTRAINT WYDANIE_FK_MSW_POZYCJA_ODDZIALU FOREIGN KEY (IdPozycjiOddzialu) REFERENCES MSW_POZYCJA_ODDZIALU (Id))";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandTimeout = 60;
            sqlCommand.ExecuteNonQuery();
            // Index on UUID_Oddzialu and IdPozycjiOddzialu, the same pair Eksportuj builds its key
            // from; it is created right after the table in the same call.
            sqlCommand.CommandText = "CREATE INDEX WYDANIE_UUID_Oddzialu_IdPozycjiOddzialu ON WYDANIE (UUID_Oddzialu, IdPozycjiOddzialu)";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandTimeout = 60;
            sqlCommand.ExecuteNonQuery();
          }
          else
          {
            // Runs when the table was found; the guarded CREATE TABLE leaves an existing table
            // unchanged.
            sqlCommand.CommandText = "IF NOT EXISTS(SELECT * FROM sys.tables t WHERE t.name='WYDANIE') BEGIN  CREATE TABLE WYDANIE (Id int,IdPozycji int,UUID_Oddzialu varchar(38), IdPozycjiOddzialu int,DataWydania datetime,CenaWydania decimal(18,4),IloscWydana decimal(18,4),TypDokumentu int,CenaZrodlowa decimal(18,4),NazwaDocelowa nvarchar(100), KodOdpadu varchar(20), NazwaZrodlowa nvarchar(100), ZrodlowyKodOdpadu nvarchar(20), Kontrahent nvarchar(100), UUID_Pozycji varchar(38), czas_zapisu datetime NULL, CONSTRAINT WYDANIE_PK PRIMARY KEY (Id), CONSTRAINT WYDANIE_FK_MSW_POZYCJA FOREIGN KEY (IdPozycji) REFERENCES MSW_POZYCJA (Id), CONSTRAINT WYDANIE_FK_MSW_ODDZIAL FOREIGN KEY (UUID_Oddzialu) REFERENCES MSW_ODDZIAL (GID), CONSTRAINT WYDANIE_FK_MSW_POZYCJA_ODDZIALU FOREIGN KEY (IdPozycjiOddzialu) REFERENCES MSW_POZYCJA_ODDZIALU (Id)) END";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandTimeout = 60;
            sqlCommand.ExecuteNonQuery();
            // Adds the index to an existing table that lacks it. The index is looked up by name in
            // sys.indexes under the object_id of WYDANIE, so repeated calls do nothing once it
            // exists.
            sqlCommand.CommandText = "IF NOT EXISTS(SELECT * FROM sys.indexes i WHERE i.object_id=(SELECT t.object_id FROM sys.tables t WHERE t.name='WYDANIE') AND i.name='WYDANIE_UUID_Oddzialu_IdPozycjiOddzialu') BEGIN CREATE INDEX [WYDANIE_UUID_Oddzialu_IdPozycjiOddzialu] ON WYDANIE (UUID_Oddzialu, IdPozycjiOddzialu) END";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandTimeout = 60;
            sqlCommand.ExecuteNonQuery();
          }
          Polaczenie.Zamknij();
        }
        result = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Concat(new object[]
        {
          "procedura 'StanMagazynowy_Wydanie.SprawdzStruktureSQL'",
          Environment.NewLine,
          Environment.NewLine,
          "Opis: ",
          ex.Message
        }), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Inserts the row when Id is new. When the row exists, it overwrites it only if its
    /// czas_zapisu is null, so a row already stamped by an earlier insert or update keeps its
    /// values. Uses its own connection and returns false only after showing an exception in a
    /// message box.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SprawdzId()
    {
      bool result;
      try
      {
        StanMagazynowyConnection Polaczenie = new StanMagazynowyConnection();
        bool polaczono = StanMagazynowyConnection.Stworz(ref Polaczenie);
        if (polaczono)
        {
          SqlCommand sqlCommand = new SqlCommand();
          sqlCommand.Connection = Polaczenie.Pole;
          sqlCommand.Transaction = Polaczenie.transakcja;
          sqlCommand.CommandTimeout = 60;
          sqlCommand.CommandType = CommandType.Text;
          SqlParameter sqlParameter = new SqlParameter();
          sqlParameter.ParameterName = "@Id";
          sqlParameter.DbType = DbType.Int32;
          sqlParameter.IsNullable = false;
          sqlParameter.SourceColumn = "Id";
          sqlParameter.Value = this.Id;
          sqlCommand.Parameters.Add(sqlParameter);
          // DodajParametry supplies every column except Id, which is bound above; the same
          // parameters serve the count, the time lookup, the INSERT and the UPDATE.
          this.DodajParametry(sqlCommand);
          sqlCommand.CommandText = "SELECT COUNT(1) FROM WYDANIE WHERE Id=@Id";
          // Stardp_ClpToInt turns the COUNT(1) scalar into an int; 0 sends the record to the
          // INSERT branch.
          int liczbaWierszy = Misc.Stardp_ClpToInt(sqlCommand.ExecuteScalar());
          bool brakWiersza = liczbaWierszy == 0;
          if (brakWiersza)
          {
            sqlCommand.CommandText = "INSERT INTO WYDANIE (Id,IdPozycji,UUID_Oddzialu,IdPozycjiOddzialu,DataWydania,CenaWydania,IloscWydana,TypDokumentu,CenaZrodlowa,NazwaDocelowa,KodOdpadu,NazwaZrodlowa,ZrodlowyKodOdpadu,Kontrahent,UUID_Pozycji,czas_zapisu) VALUES (@Id, @IdPozycji, @UUID_Oddzialu, @IdPozycjiOddzialu, @DataWydania, @CenaWydania, @IloscWydana, @TypDokumentu, @CenaZrodlowa, @NazwaDocelowa, @KodOdpadu, @NazwaZrodlowa, @ZrodlowyKodOdpadu, @Kontrahent, @UUID_Pozycji, GETDATE())";
            sqlCommand.UpdatedRowSource = UpdateRowSource.None;
            sqlCommand.ExecuteNonQuery();
          }
          else
          {
            sqlCommand.CommandText = "SELECT czas_zapisu FROM WYDANIE WHERE Id=@Id";
            object czasZapisu = sqlCommand.ExecuteScalar();
            // ExecuteScalar gives null if no row comes back and DBNull.Value if czas_zapisu is
            // NULL; both count as not yet stamped.
            bool bezCzasuZapisu = czasZapisu == null || czasZapisu == DBNull.Value;
            if (bezCzasuZapisu)
            {
              sqlCommand.CommandText = "UPDATE WYDANIE SET IdPozycji=@IdPozycji,UUID_Oddzialu=@UUID_Oddzialu,IdPozycjiOddzialu=@IdPozycjiOddzialu,DataWydania=@DataWydania,CenaWydania=@CenaWydania,IloscWydana=@IloscWydana,TypDokumentu=@TypDokumentu,CenaZrodlowa=@CenaZrodlowa,NazwaDocelowa=@NazwaDocelowa,KodOdpadu=@KodOdpadu,NazwaZrodlowa=@NazwaZrodlowa,ZrodlowyKodOdpadu=@ZrodlowyKodOdpadu,Kontrahent=@Kontrahent,UUID_Pozycji=@UUID_Pozycji,czas_zapisu=GETDATE() WHERE Id=@Id";
              sqlCommand.UpdatedRowSource = UpdateRowSource.None;
              sqlCommand.ExecuteNonQuery();
            }
          }
          Polaczenie.Zamknij();
        }
        result = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Concat(new object[]
        {
          "procedura 'SprawdzId'",
          Environment.NewLine,
          Environment.NewLine,
          "Opis: ",
          ex.Message
        }), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Upserts the row by Id on the transaction's own connection, so transakcja must be non-null
    /// and still active. Unlike SprawdzId, it updates an existing row whatever its czas_zapisu and
    /// restamps it with GETDATE(). Any exception reaches the caller, and the method always returns
    /// true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Zapisz(SqlTransaction transakcja)
    {
      SqlCommand sqlCommand = new SqlCommand();
      sqlCommand.Connection = transakcja.Connection;
      sqlCommand.Transaction = transakcja;
      sqlCommand.CommandTimeout = 60;
      sqlCommand.CommandType = CommandType.Text;
      SqlParameter sqlParameter = new SqlParameter();
      sqlParameter.ParameterName = "@Id";
      sqlParameter.DbType = DbType.Int32;
      sqlParameter.IsNullable = false;
      sqlParameter.SourceColumn = "Id";
      sqlParameter.Value = this.Id;
      sqlCommand.Parameters.Add(sqlParameter);
      // DodajParametry supplies every column except Id, which is bound above with an explicit
      // Int32 type.
      this.DodajParametry(sqlCommand);
      sqlCommand.CommandText = "SELECT COUNT(1) FROM WYDANIE WHERE Id=@Id";
      int liczbaWierszy = Misc.Stardp_ClpToInt(sqlCommand.ExecuteScalar());
      bool brakWiersza = liczbaWierszy == 0;
      if (brakWiersza)
      {
        sqlCommand.CommandText = "INSERT INTO WYDANIE (Id,IdPozycji,UUID_Oddzialu,IdPozycjiOddzialu,DataWydania,CenaWydania,IloscWydana,TypDokumentu,CenaZrodlowa,NazwaDocelowa,KodOdpadu,NazwaZrodlowa,ZrodlowyKodOdpadu,Kontrahent,UUID_Pozycji,czas_zapisu) VALUES (@Id, @IdPozycji, @UUID_Oddzialu, @IdPozycjiOddzialu, @DataWydania, @CenaWydania, @IloscWydana, @TypDokumentu, @CenaZrodlowa, @NazwaDocelowa, @KodOdpadu, @NazwaZrodlowa, @ZrodlowyKodOdpadu, @Kontrahent, @UUID_Pozycji, GETDATE())";
        sqlCommand.UpdatedRowSource = UpdateRowSource.None;
        sqlCommand.ExecuteNonQuery();
      }
      else
      {
        sqlCommand.CommandText = "UPDATE WYDANIE SET IdPozycji=@IdPozycji,UUID_Oddzialu=@UUID_Oddzialu,IdPozycjiOddzialu=@IdPozycjiOddzialu,DataWydania=@DataWydania,CenaWydania=@CenaWydania,IloscWydana=@IloscWydana,TypDokumentu=@TypDokumentu,CenaZrodlowa=@CenaZrodlowa,NazwaDocelowa=@NazwaDocelowa,KodOdpadu=@KodOdpadu,NazwaZrodlowa=@NazwaZrodlowa,ZrodlowyKodOdpadu=@ZrodlowyKodOdpadu,Kontrahent=@Kontrahent,UUID_Pozycji=@UUID_Pozycji,czas_zapisu=GETDATE() WHERE Id=@Id";
        sqlCommand.UpdatedRowSource = UpdateRowSource.None;
        sqlCommand.ExecuteNonQuery();
      }
      return true;
    }

    /// <summary>
    /// Binds each column except Id and czas_zapisu. Null strings are replaced with DBNull.Value so
    /// they are sent as SQL NULL, while the ints, decimals and date always carry a value.
    /// </summary>
    private void DodajParametry(SqlCommand sqlCommand)
    {
      sqlCommand.Parameters.AddWithValue("@IdPozycji", this.IdPozycji);
      sqlCommand.Parameters.AddWithValue("@UUID_Oddzialu", (object)this.UUID_Oddzialu ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@IdPozycjiOddzialu", this.IdPozycjiOddzialu);
      sqlCommand.Parameters.AddWithValue("@DataWydania", this.DataWydania);
      sqlCommand.Parameters.AddWithValue("@CenaWydania", this.CenaWydania);
      sqlCommand.Parameters.AddWithValue("@IloscWydana", this.IloscWydana);
      sqlCommand.Parameters.AddWithValue("@TypDokumentu", this.TypDokumentu);
      sqlCommand.Parameters.AddWithValue("@CenaZrodlowa", this.CenaZrodlowa);
      sqlCommand.Parameters.AddWithValue("@NazwaDocelowa", (object)this.NazwaDocelowa ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@KodOdpadu", (object)this.KodOdpadu ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@NazwaZrodlowa", (object)this.NazwaZrodlowa ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@ZrodlowyKodOdpadu", (object)this.ZrodlowyKodOdpadu ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@Kontrahent", (object)this.Kontrahent ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@UUID_Pozycji", (object)this.UUID_Pozycji ?? DBNull.Value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool Usun(string uuid_oddzialu, string pozycje)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Usun(string uuid_oddzialu, int IdPozycjiOddzialu)
    {
    }
  }
}
