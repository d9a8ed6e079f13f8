/*
 * Keeps one header record with money totals, driver and vehicle details and a list of line
 * objects, and writes it to the SQL Server table PRZYJECIE_DEPOZYTOWE. SprawdzStruktureSQL creates
 * that table on its own connection when it is absent, and it must have run before Zapisz can
 * write. Zapisz upserts the header by Id inside the caller's transaction. It then deletes every
 * stored line for that Id and has each object in Pozycje save itself again. Przelicz rebuilds the
 * net, VAT and gross totals from Pozycje, and Zapisz stores the totals as they stand, so they
 * match the lines only if Przelicz ran after the last change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Dodatki.Synchronizacja
{
  public class PrzyjecieDepozytowe
  {
    /// <summary>
    /// Primary key of the row; Zapisz uses it to choose between INSERT and UPDATE and to find the
    /// stored lines it deletes.
    /// </summary>
    public int Id { get; set; }

    public string Numer { get; set; }

    public DateTime DataWystawienia { get; set; }

    /// <summary>
    /// Always sent as an int and never as NULL, so it needs a matching KONTRAHENT.Id because of the
    /// foreign key, even when it is 0.
    /// </summary>
    public int IdKontrahenta { get; set; }

    public string Komentarz { get; set; }

    public decimal IloscTowaru { get; set; }

    public decimal WartoscNetto { get; set; }

    public string NazwaKierowcy { get; set; }

    public string PeselKierowcy { get; set; }

    public string DowodKierowcy { get; set; }

    public string Pojazd { get; set; }

    public string NumerRejestracyjnyPojazdu { get; set; }

    public decimal WartoscBrutto { get; set; }

    public decimal WartoscVAT { get; set; }

    public decimal WartoscNetto_Rozliczone { get; set; }

    public decimal IloscTowaru_Rozliczone { get; set; }

    public string NazwaKontrahenta { get; set; }

    /// <summary>
    /// Saved as int 1 or 0 because the Rozliczone column is declared int; see DodajParametry.
    /// </summary>
    public bool Rozliczone { get; set; }

    /// <summary>
    /// Must be null or match a GID in MSW_ODDZIAL, because of the foreign key created in
    /// SprawdzStruktureSQL.
    /// </summary>
    public string UUID_Oddzialu { get; set; }

    /// <summary>
    /// Returns false only when an exception was thrown and shown in a message box; when the
    /// connection cannot be made it returns true without checking anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool SprawdzStruktureSQL()
    {
      bool result;
      try
      {
        // Passes the namespace name of this class to the status helper before any database work.
        Misc.Stardp_UstawStatusSynchronizacji(MethodInfo.GetCurrentMethod().DeclaringType.Namespace);
        StanMagazynowyConnection Polaczenie = new StanMagazynowyConnection();
        // Stworz fills Polaczenie through ref; the command below uses its Pole as the connection
        // and its transakcja as the transaction.
        bool polaczono = StanMagazynowyConnection.Stworz(ref Polaczenie);
        if (polaczono)
        {
          SqlCommand sqlCommand = new SqlCommand();
          sqlCommand.Connection = Polaczenie.Pole;
          sqlCommand.Transaction = Polaczenie.transakcja;
          sqlCommand.CommandTimeout = 60;
          sqlCommand.CommandType = CommandType.Text;
          sqlCommand.CommandText = "SELECT t.name FROM sys.tables t WHERE t.name='PRZYJECIE_DEPOZYTOWE'";
          // ExecuteScalar gives null when the query returns no row, so null means the table does
          // not exist.
          bool brakTabeli = sqlCommand.ExecuteScalar() == null;
          if (brakTabeli)
          {
            // Id is the primary key, and IdKontrahenta and UUID_Oddzialu are foreign keys, so
            // KONTRAHENT and MSW_ODDZIAL must already exist or this statement fails into the catch
            // block; czas_zapisu is filled by Zapisz with GETDATE().
            sqlCommand.CommandText = "CREATE TABLE PRZYJECIE_DEPOZYTOWE (Id int, Numer varchar(100), DataWystawienia datetime, IdKontrahenta int, Komentarz varchar(500), IloscTowaru decimal(18,4), WartoscNetto decimal(18,2), NazwaKierowcy varchar(100), PeselKierowcy varchar(11), DowodKierowcy varchar(15), Pojazd varchar(50), NumerRejestracyjnyPojazdu varchar(15), WartoscBrutto decimal(18,2), WartoscVAT decimal(18,2), WartoscNetto_Rozliczone decimal(18,2), IloscTowaru_Rozliczone decimal(18,4), NazwaKontrahenta varchar(100), Rozliczone int, UUID_Oddzialu varchar(38), czas_zapisu datetime NULL, CONSTRAINT PRZYJECIE_DEPOZYTOWE_PK PRIMARY KEY (Id), CONSTRAINT PRZYJECIE_DEPOZYTOWE_FK_KONTRAHENT FOREIGN KEY (IdKontrahenta) REFERENCES KONTRAHENT (Id), CONSTRAINT PRZYJECIE_DEPOZYTOWE_FK_ODDZIAL FOREIGN KEY (UUID_Oddzialu) REFERENCES MSW_ODDZIAL (GID))";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandTimeout = 60;
            sqlCommand.ExecuteNonQuery();
          }
          else
          {
            // Reached when the table was found; the IF NOT EXISTS guard runs CREATE TABLE only if
            // the table is missing at execution time, so an existing table is left as it is.
            sqlCommand.CommandText = "IF NOT EXISTS(SELECT * FROM sys.tables t WHERE t.name='PRZYJECIE_DEPOZYTOWE') BEGIN  CREATE TABLE PRZYJECIE_DEPOZYTOWE (Id int, Numer varchar(100), DataWystawienia datetime, IdKontrahenta int, Komentarz varchar(500), IloscTowaru decimal(18,4), WartoscNetto decimal(18,2), NazwaKierowcy varchar(100), PeselKierowcy varchar(11), DowodKierowcy varchar(15), Pojazd varchar(50), NumerRejestracyjnyPojazdu varchar(15), WartoscBrutto decimal(18,2), WartoscVAT decimal(18,2), WartoscNetto_Rozliczone decimal(18,2), IloscTowaru_Rozliczone decimal(18,4), NazwaKontrahenta varchar(100), Rozliczone int, UUID_Oddzialu varchar(38), czas_zapisu datetime NULL, CONSTRAINT PRZYJECIE_DEPOZYTOWE_PK PRIMARY KEY (Id), CONSTRAINT PRZYJECIE_DEPOZYTOWE_FK_KONTRAHENT FOREIGN KEY (IdKontrahenta) REFERENCES KONTRAHENT (Id), CONSTRAINT PRZYJECIE_DEPOZYTOWE_FK_ODDZIAL FOREIGN KEY (UUID_Oddzialu) REFERENCES MSW_ODDZIAL (GID)) END";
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
          "procedura 'PrzyjecieDepozytowe.SprawdzStruktureSQL'",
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
    /// Lines of this header; Zapisz and Przelicz both enumerate it, so it has to be non-null before
    /// either is called.
    /// </summary>
    public List<PrzyjecieDepozytowe_Pozycja> Pozycje { get; set; }

    /// <summary>
    /// Writes the header and then its lines inside the given transaction and always returns true;
    /// any SQL error propagates to the caller as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Zapisz(SqlConnection Polaczenie, SqlTransaction transakcja)
    {
      Misc.Stardp_UstawStatusSynchronizacji(MethodInfo.GetCurrentMethod().DeclaringType.Namespace);
      SqlCommand sqlCommand = new SqlCommand();
      sqlCommand.Connection = Polaczenie;
      sqlCommand.Transaction = transakcja;
      sqlCommand.CommandTimeout = 60;
      sqlCommand.CommandType = CommandType.Text;
      // Id is bound with an explicit Int32 type, and DodajParametry then adds every other column,
      // so one parameter set serves the count, the INSERT or UPDATE and the DELETE.
      SqlParameter sqlParameter = new SqlParameter();
      sqlParameter.ParameterName = "@Id";
      sqlParameter.DbType = DbType.Int32;
      sqlParameter.IsNullable = false;
      sqlParameter.SourceColumn = "Id";
      sqlParameter.Value = this.Id;
      sqlCommand.Parameters.Add(sqlParameter);
      this.DodajParametry(sqlCommand);
      sqlCommand.CommandText = "SELECT COUNT(1) FROM PRZYJECIE_DEPOZYTOWE WHERE Id=@Id";
      // Stardp_ClpToInt turns the COUNT(1) scalar into an int; 0 means no row with this Id exists
      // yet.
      int liczbaWierszy = Misc.Stardp_ClpToInt(sqlCommand.ExecuteScalar());
      bool brakWiersza = liczbaWierszy == 0;
      if (brakWiersza)
      {
        // czas_zapisu has no property; the server stamps it with GETDATE() on each insert, and the
        // UPDATE below restamps it.
        sqlCommand.CommandText = "INSERT INTO PRZYJECIE_DEPOZYTOWE (Id,Numer,DataWystawienia,IdKontrahenta,Komentarz,IloscTowaru,WartoscNetto,NazwaKierowcy,PeselKierowcy,DowodKierowcy,Pojazd,NumerRejestracyjnyPojazdu,WartoscBrutto,WartoscVAT,WartoscNetto_Rozliczone,IloscTowaru_Rozliczone,NazwaKontrahenta,Rozliczone,UUID_Oddzialu,czas_zapisu) VALUES (@Id, @Numer, @DataWystawienia, @IdKontrahenta, @Komentarz, @IloscTowaru, @WartoscNetto, @NazwaKierowcy, @PeselKierowcy, @DowodKierowcy, @Pojazd, @NumerRejestracyjnyPojazdu, @WartoscBrutto, @WartoscVAT, @WartoscNetto_Rozliczone, @IloscTowaru_Rozliczone, @NazwaKontrahenta, @Rozliczone, @UUID_Oddzialu, GETDATE())";
        sqlCommand.UpdatedRowSource = UpdateRowSource.None;
        sqlCommand.ExecuteNonQuery();
      }
      else
      {
        sqlCommand.CommandText = "UPDATE PRZYJECIE_DEPOZYTOWE SET Numer=@Numer,DataWystawienia=@DataWystawienia,IdKontrahenta=@IdKontrahenta,Komentarz=@Komentarz,IloscTowaru=@IloscTowaru,WartoscNetto=@WartoscNetto,NazwaKierowcy=@NazwaKierowcy,PeselKierowcy=@PeselKierowcy,DowodKierowcy=@DowodKierowcy,Pojazd=@Pojazd,NumerRejestracyjnyPojazdu=@NumerRejestracyjnyPojazdu,WartoscBrutto=@WartoscBrutto,WartoscVAT=@WartoscVAT,WartoscNetto_Rozliczone=@WartoscNetto_Rozliczone,IloscTowaru_Rozliczone=@IloscTowaru_Rozliczone,NazwaKontrahenta=@NazwaKontrahenta,Rozliczone=@Rozliczone,UUID_Oddzialu=@UUID_Oddzialu,czas_zapisu=GETDATE() WHERE Id=@Id";
        sqlCommand.UpdatedRowSource = UpdateRowSource.None;
        sqlCommand.ExecuteNonQuery();
      }
      // Lines are replaced wholesale. All stored lines of this header are deleted and those in
      // Pozycje are written again, so a line removed from the list disappears from the table, and
      // an empty list leaves the header with no lines.
      sqlCommand.CommandText = "DELETE FROM PRZYJECIE_DEPOZYTOWE_POZYCJA WHERE IdNaglowka=@Id";
      sqlCommand.ExecuteNonQuery();
      foreach (PrzyjecieDepozytowe_Pozycja przyjecieDepozytowe_Pozycja in this.Pozycje)
      {
        // Each line saves itself on the same connection and transaction, so the header and its
        // lines are written in one transaction.
        przyjecieDepozytowe_Pozycja.Zapisz(Polaczenie, transakcja);
      }
      return true;
    }

    /// <summary>
    /// Adds a parameter for each column except Id and czas_zapisu. Null strings are replaced with
    /// DBNull.Value so they are sent as SQL NULL, while numbers and the date always carry a value.
    /// </summary>
    private void DodajParametry(SqlCommand sqlCommand)
    {
      sqlCommand.Parameters.AddWithValue("@Numer", (object)this.Numer ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@DataWystawienia", this.DataWystawienia);
      sqlCommand.Parameters.AddWithValue("@IdKontrahenta", this.IdKontrahenta);
      sqlCommand.Parameters.AddWithValue("@Komentarz", (object)this.Komentarz ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@IloscTowaru", this.IloscTowaru);
      sqlCommand.Parameters.AddWithValue("@WartoscNetto", this.WartoscNetto);
      sqlCommand.Parameters.AddWithValue("@NazwaKierowcy", (object)this.NazwaKierowcy ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@PeselKierowcy", (object)this.PeselKierowcy ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@DowodKierowcy", (object)this.DowodKierowcy ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@Pojazd", (object)this.Pojazd ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@NumerRejestracyjnyPojazdu", (object)this.NumerRejestracyjnyPojazdu ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@WartoscBrutto", this.WartoscBrutto);
      sqlCommand.Parameters.AddWithValue("@WartoscVAT", this.WartoscVAT);
      sqlCommand.Parameters.AddWithValue("@WartoscNetto_Rozliczone", this.WartoscNetto_Rozliczone);
      sqlCommand.Parameters.AddWithValue("@IloscTowaru_Rozliczone", this.IloscTowaru_Rozliczone);
      sqlCommand.Parameters.AddWithValue("@NazwaKontrahenta", (object)this.NazwaKontrahenta ?? DBNull.Value);
      // Example: Rozliczone true is sent as 1, false as 0.
      sqlCommand.Parameters.AddWithValue("@Rozliczone", this.Rozliczone ? 1 : 0);
      sqlCommand.Parameters.AddWithValue("@UUID_Oddzialu", (object)this.UUID_Oddzialu ?? DBNull.Value);
    }

    /// <summary>
    /// Resets the three money totals to zero, then adds each line's WartoscNetto, WartoscVAT and
    /// WartoscBrutto, leaving IloscTowaru and the settled fields unchanged. Example: lines with net
    /// 100.00 and 50.25 give WartoscNetto 150.25. With an empty list all three totals end at 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Przelicz()
    {
      this.WartoscNetto = 0m;
      this.WartoscVAT = 0m;
      this.WartoscBrutto = 0m;
      List<PrzyjecieDepozytowe_Pozycja>.Enumerator enumerator = this.Pozycje.GetEnumerator();
      while (enumerator.MoveNext())
      {
        PrzyjecieDepozytowe_Pozycja przyjecieDepozytowe_Pozycja = enumerator.Current;
        this.WartoscNetto += przyjecieDepozytowe_Pozycja.WartoscNetto;
        this.WartoscVAT += przyjecieDepozytowe_Pozycja.WartoscVAT;
        this.WartoscBrutto += przyjecieDepozytowe_Pozycja.WartoscBrutto;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool Wyczysc(string UUID_Oddzialu)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool Importuj(string NazwaPliku)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<PrzyjecieDepozytowe> UtworzListe()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ObsluzPozycje(PrzyjecieDepozytowe_Pozycja pozycja)
    {
    }
  }
}
