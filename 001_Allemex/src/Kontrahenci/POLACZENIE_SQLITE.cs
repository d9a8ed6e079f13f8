/*
 * Prepares the SQLite file GMSSW.db that sits beside the import's source file. CreateOrOpenGmSswDb
 * gives the connection string. On an opened connection, each table's Create method must run before
 * its Clear method or its insert command, since DELETE and INSERT fail on a missing table. The
 * Prepare methods return a reusable INSERT whose parameters the caller fills for each row before
 * executing it.
 */
using System.Data.SQLite;
using System.IO;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The SQLite file GMSSW.db that the GM SSW import fills from the Access file: its three tables
    /// (shop batches, orders, products), each column as text, and the insert commands with a parameter
    /// "$COLUMN" per column.
    /// </summary>
    public static class POLACZENIE_SQLITE
    {
        /// <summary>
        /// Connection string of GMSSW.db in the folder of the source file; the file is created when missing.
        /// </summary>
        public static string CreateOrOpenGmSswDb(string PlikZrodlowy)
        {
            // GetFullPath resolves a relative source path against the current directory, so for
            // dane\import.mdb the database is dane\GMSSW.db there.
            string plik = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(PlikZrodlowy)), "GMSSW.db");
            // CreateFile makes an empty file. An existing file is kept with its tables and rows,
            // which is why the tables are created with IF NOT EXISTS and emptied by separate Clear
            // calls.
            if (!File.Exists(plik)) SQLiteConnection.CreateFile(plik);
            // The builder formats the path as the Data Source value of the returned connection
            // string; no connection is opened here.
            return new SQLiteConnectionStringBuilder { DataSource = plik }.ConnectionString;
        }

        public static void CreatePorcjeSklepyTable(SQLiteConnection Polaczenie)
        {
            // A PORCJE table already in the file is left as it is, and its columns are not
            // compared with this list.
            Wykonaj(Polaczenie, "CREATE TABLE IF NOT EXISTS PORCJE (PORNUMER TEXT, PORADRES TEXT, PORNAZWA TEXT, PORNI TEXT, PORKOD TEXT, PORMIASTO TEXT, PORUWAGA TEXT, PORTM TEXT, PORKMPRZYZAM TEXT, PORKMPRODAWCA TEXT, POROPDOSTAWY TEXT, PORDATWPUST TEXT, PORDATWYST TEXT, PORDNIREALIZ TEXT, PORRBN TEXT, PORTYP TEXT, PORVAL TEXT, PORNUMERORG TEXT, PORKOD_UE TEXT, PORSPOSOBTRANSPORTU TEXT, PORKURIERSKA TEXT, PORWARTCERTYFIKOWANA TEXT, PORUWAGI TEXT, PORRABAT TEXT, PORKASACENTRALNA TEXT, PORPOBRANIEMARKETINGOWE TEXT, PORTERMINDOSTAWY TEXT, PORRODZAJRABATU TEXT)");
        }

        public static void ClearPorcjeSklepyTable(SQLiteConnection Polaczenie)
        {
            // This removes every row but keeps the table, so the next import starts from an empty
            // PORCJE.
            Wykonaj(Polaczenie, "DELETE FROM PORCJE");
        }

        public static SQLiteCommand PrepareInsertCommand_PorcjeSklepy(SQLiteConnection Polaczenie)
        {
            // This column list must name columns of the CREATE statement above. Each name also
            // becomes a parameter, e.g. PORNUMER becomes $PORNUMER.
            return Wstaw(Polaczenie, "PORCJE", "PORNUMER,PORADRES,PORNAZWA,PORNI,PORKOD,PORMIASTO,PORUWAGA,PORTM,PORKMPRZYZAM,PORKMPRODAWCA,POROPDOSTAWY,PORDATWPUST,PORDATWYST,PORDNIREALIZ,PORRBN,PORTYP,PORVAL,PORNUMERORG,PORKOD_UE,PORSPOSOBTRANSPORTU,PORKURIERSKA,PORWARTCERTYFIKOWANA,PORUWAGI,PORRABAT,PORKASACENTRALNA,PORPOBRANIEMARKETINGOWE,PORTERMINDOSTAWY,PORRODZAJRABATU");
        }

        public static void CreateZamowieniaTable(SQLiteConnection Polaczenie)
        {
            Wykonaj(Polaczenie, "CREATE TABLE IF NOT EXISTS ZAMOWIENIA (ZAMNUM TEXT, ZAM_ZEW_NUM TEXT, ZAM_ZEW_NUMER TEXT, ZAM_STATUS TEXT, ZAM_DATWPR TEXT, ZAM_DATWYR TEXT, ZAM_TERREAL TEXT, ZAM_DATCISPOD TEXT, ZAM_DATADNOTATKI TEXT, ZAM_DZIEN TEXT, ZAM_ADRES TEXT, ZAM_SKAD TEXT, ZAM_SKAD_NUMER TEXT, ZAM_TYP_PODST TEXT, ZAM_WARTOSC TEXT)");
        }

        public static void ClearZamowieniaTable(SQLiteConnection Polaczenie)
        {
            Wykonaj(Polaczenie, "DELETE FROM ZAMOWIENIA");
        }

        public static SQLiteCommand PrepareInsertCommand_Zamowienia(SQLiteConnection Polaczenie)
        {
            return Wstaw(Polaczenie, "ZAMOWIENIA", "ZAMNUM,ZAM_ZEW_NUM,ZAM_ZEW_NUMER,ZAM_STATUS,ZAM_DATWPR,ZAM_DATWYR,ZAM_TERREAL,ZAM_DATCISPOD,ZAM_DATADNOTATKI,ZAM_DZIEN,ZAM_ADRES,ZAM_SKAD,ZAM_SKAD_NUMER,ZAM_TYP_PODST,ZAM_WARTOSC");
        }

        public static void CreateProduktyTable(SQLiteConnection Polaczenie)
        {
            Wykonaj(Polaczenie, "CREATE TABLE IF NOT EXISTS PRODUKTY (ANSI31 TEXT, PROD_NAZWA TEXT, PROD_ADRES TEXT, PROD_KOD TEXT, PROD_MIASTO TEXT, PROD_UWAGA TEXT, PROD_EAN TEXT, PROD_SYMBOL TEXT, PROD_WAGA TEXT, PROD_ILREDN TEXT, PROD_CENA TEXT, PROD_PALECIARNIA TEXT, PROD_KOD_GB TEXT, PROD_KOD_STAWKI_VAT TEXT, PROD_ECR TEXT, PROD_POL1 TEXT, PROD_POL2 TEXT, PROD_POL3 TEXT, PROD_POL4 TEXT, PROD_POL5 TEXT, PROD_POL6 TEXT)");
        }

        public static void ClearProduktyTable(SQLiteConnection Polaczenie)
        {
            Wykonaj(Polaczenie, "DELETE FROM PRODUKTY");
        }

        public static SQLiteCommand PrepareInsertCommand_Produkty(SQLiteConnection Polaczenie)
        {
            return Wstaw(Polaczenie, "PRODUKTY", "ANSI31,PROD_NAZWA,PROD_ADRES,PROD_KOD,PROD_MIASTO,PROD_UWAGA,PROD_EAN,PROD_SYMBOL,PROD_WAGA,PROD_ILREDN,PROD_CENA,PROD_PALECIARNIA,PROD_KOD_GB,PROD_KOD_STAWKI_VAT,PROD_ECR,PROD_POL1,PROD_POL2,PROD_POL3,PROD_POL4,PROD_POL5,PROD_POL6");
        }

        /// <summary>
        /// The connection must already be open. The command is disposed after it runs, and the
        /// connection stays open.
        /// </summary>
        static void Wykonaj(SQLiteConnection Polaczenie, string Sql)
        {
            using (var cmd = new SQLiteCommand(Sql, Polaczenie)) cmd.ExecuteNonQuery();
        }

        /// <summary>An INSERT into the table with a "$COLUMN" parameter for each column.</summary>
        static SQLiteCommand Wstaw(SQLiteConnection Polaczenie, string Tabela, string Kolumny)
        {
            // The names come only from the constant lists above and are joined into the SQL text
            // as they are.
            var nazwy = Kolumny.Split(',');
            // For Kolumny "A,B" this builds INSERT INTO T (A,B) VALUES ($A, $B).
            var cmd = new SQLiteCommand("INSERT INTO " + Tabela + " (" + Kolumny + ") VALUES ($" + string.Join(", $", nazwy) + ")", Polaczenie);
            // Parameters are added without values; the caller sets each Value, by the "$" name,
            // for every row before ExecuteNonQuery.
            foreach (var n in nazwy) cmd.Parameters.Add(new SQLiteParameter("$" + n));
            // The command is not disposed here, so the caller owns it and can reuse it for all
            // rows of one table.
            return cmd;
        }
    }
}
