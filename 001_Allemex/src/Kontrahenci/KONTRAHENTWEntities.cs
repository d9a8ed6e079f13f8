using System;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// A database context over the program's database, used for direct SQL statements outside the
    /// objects of any session (Database.ExecuteSqlCommand). The statements go through the
    /// program's data layer.
    /// </summary>
    public class KONTRAHENTWEntities : IDisposable
    {
        private readonly Session sesja = new Session(XpoDefault.DataLayer);

        public KONTRAHENTWEntities()
        {
            Database = new Baza(sesja);
        }

        public Baza Database { get; private set; }

        public void Dispose()
        {
            sesja.Dispose();
        }

        /// <summary>The context's database: runs SQL statements and returns the rows they touched.</summary>
        public class Baza
        {
            private readonly Session sesja;

            internal Baza(Session sesja)
            {
                this.sesja = sesja;
            }

            public int ExecuteSqlCommand(string sql)
            {
                return sesja.ExecuteNonQuery(sql);
            }
        }
    }
}
