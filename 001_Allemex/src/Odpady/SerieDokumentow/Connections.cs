using DevExpress.Xpo;

namespace Allemex.Odpady.SerieDokumentow
{
    /// <summary>The databases the series settings talk to directly (PNS_SeriaDokumentow.UtworzDomyslne runs its generator procedure there).</summary>
    public static class Connections
    {
        /// <summary>The waste part's database: the data layer the program opened at start.</summary>
        public static Polaczenie Odpady { get; } = new Polaczenie();

        public class Polaczenie
        {
            /// <summary>Runs a statement on the database in a unit of work of its own and returns the rows it touched.</summary>
            public int ExecSQL(string Sql)
            {
                using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
                    return uow.ExecuteNonQuery(Sql);
            }
        }
    }
}
