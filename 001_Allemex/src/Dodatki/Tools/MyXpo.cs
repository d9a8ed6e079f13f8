using DevExpress.Xpo;

namespace Allemex.Tools
{
    /// <summary>
    /// Sessions and plain SQL for the warehouse classes: a unit of work on the program's data layer
    /// or nested in the caller's session, and a scalar query through a given session.
    /// </summary>
    public static class MyXpo
    {
        /// <summary>A new unit of work on the program's (the waste database's) data layer.</summary>
        public static UnitOfWork GetNestedUnitOfWork()
        {
            return new UnitOfWork(Allemex.Baza.Common.BazaOdpadow.DataLayer);
        }

        /// <summary>
        /// A unit of work nested in Sesja, so what Sesja holds unsaved is seen in it; without a
        /// session, a new unit of work on the program's data layer.
        /// </summary>
        public static UnitOfWork GetNestedUnitOfWork(Session Sesja)
        {
            if (Sesja == null) return GetNestedUnitOfWork();
            return Sesja.BeginNestedUnitOfWork();
        }

        /// <summary>The first column of the first row the SQL returns, run through Sesja.</summary>
        public static object ExecuteScalar(Session Sesja, string Sql)
        {
            return (Sesja ?? Session.DefaultSession).ExecuteScalar(Sql);
        }
    }
}
