using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>What a stock operation works in: the unit of work its releases are made in, and
    /// whether its commands close without asking.</summary>
    public class MagazynArgs
    {
        public UnitOfWork UnitOfWork { get; set; }
        public bool AutoClose { get; set; } = true;
    }

    /// <summary>A command of a stock operation: the text of the change it writes.</summary>
    public class Polecenie
    {
        public string CommandText { get; set; }
        public bool AutoClose { get; set; }

        public Polecenie() { }

        /// <summary>A command run as SQL on the session's database.</summary>
        public Polecenie(DevExpress.Xpo.Session Sesja) { sesja = Sesja; }

        readonly DevExpress.Xpo.Session sesja;

        /// <summary>The SQL text of the command.</summary>
        public string SQL { get => CommandText; set => CommandText = value; }

        /// <summary>The command's single value, as text.</summary>
        public string SQLScalarResult() => System.Convert.ToString(sesja.ExecuteScalar(SQL));

        /// <summary>The command's rows, as a table with the query's column names.</summary>
        public System.Data.DataTable SQLResultDT()
        {
            var dane = sesja.ExecuteQueryWithMetadata(SQL);
            var tabela = new System.Data.DataTable();
            foreach (var kolumna in dane.ResultSet[0].Rows) tabela.Columns.Add((string)kolumna.Values[0]);
            foreach (var wiersz in dane.ResultSet[1].Rows) tabela.Rows.Add(wiersz.Values);
            return tabela;
        }

        /// <summary>Runs the command; the count of the rows it changed.</summary>
        public int SQLExecNonQuery() => sesja.ExecuteNonQuery(SQL);
    }

    public static class Polecenia
    {
        /// <summary>Runs the commands of a stock operation in its unit of work.</summary>
        public class Console
        {
            readonly UnitOfWork sesja;

            public Console(UnitOfWork sesja, object wlasciciel)
            {
                this.sesja = sesja;
            }

            /// <summary>Writes the changes the command stands for (the releases pending in the unit of work).</summary>
            public void UruchomPolecenie(Polecenie polecenie)
            {
                System.Diagnostics.Trace.WriteLine(polecenie.CommandText);
                sesja?.CommitChanges();
            }
        }
    }

    /// <summary>The stock operations of handed-over equipment.</summary>
    public static class OperacjeMagazynowe
    {
        /// <summary>The commands of the last operation, still to be run (the newest on top).</summary>
        public static Stack<string> ModyfikacjeMagazynuLista { get; } = new Stack<string>();

        /// <summary>
        /// Releases from their warehouse the equipment lines that have one and are not yet released
        /// (an outside release of the line's quantity and net price on the protocol's date), in a
        /// new unit of work put into the arguments; one command per release. A line given more than
        /// once (loaded in several sessions) is released once.
        /// </summary>
        public static void Odpady(XPCollection<PPS_2_Sprzet> sprzet, MagazynArgs argumenty)
        {
            argumenty.UnitOfWork = new UnitOfWork(Allemex.Dokumenty.ZSEiE.Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy);
            int typ = (int)MagazynSprzet_DokumentNagl.TypDokumentu.WydaniaZew;
            foreach (PPS_2_Sprzet pozycja in sprzet.Where(p => p.Magazyn != null && p.Dokument != null).GroupBy(p => p.Id).Select(p => p.First()))
            {
                bool wydano = argumenty.UnitOfWork.FindObject<MagazynSprzet_Wydanie>(CriteriaOperator.And(new BinaryOperator("TypDokumentu", typ), new BinaryOperator("IdPozycjiDokumentu", pozycja.Id))) != null;
                if (wydano) continue;
                new MagazynSprzet_Wydanie(argumenty.UnitOfWork)
                {
                    IdMagazynu = pozycja.Magazyn.Id,
                    DokumentId = pozycja.Dokument.Id,
                    TypDokumentu = typ,
                    IdPozycjiDokumentu = pozycja.Id,
                    DataWydania = pozycja.Dokument.DataWystawienia,
                    WydanaMasa = pozycja.Ilosc,
                    CenaNetto = pozycja.CenaNetto
                };
                ModyfikacjeMagazynuLista.Push("Wydanie " + pozycja.Dokument.Numer + ": " + pozycja.NazwaTowaru + " " + pozycja.Ilosc);
            }
        }
    }
}
