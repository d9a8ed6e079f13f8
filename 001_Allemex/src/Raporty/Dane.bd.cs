using System;
using System.Data.SQLite;
using System.IO;

namespace Allemex.Dane
{
    /// <summary>
    /// The program's local SQLite database (Allemex.db in the settings folder) with the warehouse
    /// movements, excise goods and stock the receipts-and-issues report reads, and the decisions
    /// (with their positions and sites) and waste names the decision usage report reads, and the waste transfer cards of the BO
    /// reports.
    /// </summary>
    public class bd : IDisposable
    {
        readonly SQLiteConnection polaczenie;

        /// <summary>The file of the local database.</summary>
        public static string Plik => Path.Combine(Allemex.Base.ProgramInfo.KatalogZUstawieniami, "Allemex.db");

        /// <summary>Dostawca names the data provider; only the local SQLite one is served.</summary>
        public bd(string Dostawca)
        {
            if (Dostawca != "System.Data.SQLite")
                throw new NotSupportedException("Nieobsługiwany dostawca danych: " + Dostawca);
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            polaczenie = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = Plik }.ConnectionString);
        }

        /// <summary>Creates the tables the reports read when the database lacks them.</summary>
        public void UpdateLiteDatabase()
        {
            using (SQLiteCommand polecenie = GetSQLITE(
                "CREATE TABLE IF NOT EXISTS TowaryAkcyza (id INTEGER PRIMARY KEY, NazwaRodzajuTowaruPodAkcyza TEXT);" +
                "CREATE TABLE IF NOT EXISTS PrzyjeciaWydania (id INTEGER PRIMARY KEY, ZakadowyNrMagazynu TEXT, DataQQQQMMDD TEXT, idTowariAkcyza INTEGER, GrupaOdpadow TEXT, KodOdpadow TEXT, Ilosc NUMERIC, Jednostka TEXT, ewidencja_bdo INTEGER DEFAULT 0);" +
                "CREATE TABLE IF NOT EXISTS Decyzje (RowID INTEGER PRIMARY KEY, NrDecyzji TEXT);" +
                "CREATE TABLE IF NOT EXISTS Witryna (RowID INTEGER PRIMARY KEY, Typy TEXT);" +
                "CREATE TABLE IF NOT EXISTS PozycjeDecyzji (RowID INTEGER PRIMARY KEY, IdRekordu INTEGER, PozycjaWitrynaId INTEGER, KodOdpadu TEXT, Typ INTEGER, Ilosc NUMERIC, Jedn TEXT, Proces TEXT);" +
                "CREATE TABLE IF NOT EXISTS Odpady (KOD TEXT, NAZWA TEXT);" +
                "CREATE TABLE IF NOT EXISTS Baza_Dokumenty_Karty_Przekazan (Baza_Dokumenty_Karty_Przekazan_Id INTEGER PRIMARY KEY, Nr_dokumentu INT, Data_wystawienia DATETIME, Typ TEXT, StatusDokumentu INT, Firma_Odbierajaca_Id INT, Posrednik_Wpisany_Firma BOOLEAN, Posrednik_punkt_odbioru_gmina TEXT, Przekazujacy_punkt_odbioru_gmina TEXT, Instalacja_Id_BO INT, Instalacja_Nazwa_BO TEXT);" +
                "CREATE TABLE IF NOT EXISTS Baza_Pozycje_Dokumentu_Karty_Przekazan (Baza_Pozycje_Dokumentu_Karty_Przekazan_Id INTEGER PRIMARY KEY, Baza_Dokumenty_Karty_Przekazan_Id INT, Kod_odpadu TEXT, Nazwa_towaru TEXT, Ilosc NUMERIC, Jednostka TEXT, Cena NUMERIC);" +
                "CREATE TABLE IF NOT EXISTS StanMagazynu (id INTEGER PRIMARY KEY, NrMagazynu TEXT, TowarAkcyzaId INTEGER, NrGrupyRodzajow TEXT, NrRodzaju TEXT, Jednostka TEXT, Potwierdzony INTEGER, DataQQQQMMDD TEXT, GodzinaQQQQMMDDTHHMMSS TEXT, Ilosc NUMERIC);"))
            {
                polecenie.ExecuteNonQuery();
            }
        }

        /// <summary>A command of the given text on the open database.</summary>
        public SQLiteCommand GetSQLITE(string Sql)
        {
            if (polaczenie.State != System.Data.ConnectionState.Open) polaczenie.Open();
            return new SQLiteCommand(Sql, polaczenie);
        }

        public void Dispose()
        {
            polaczenie.Dispose();
        }
    }
}
