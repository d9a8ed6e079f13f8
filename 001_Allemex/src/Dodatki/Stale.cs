using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Fixed settings of the data layer the documents share.
    /// </summary>
    public static class Stale
    {
        /// <summary>A new unit of work on the program's data layer.</summary>
        public static UnitOfWork UstalSesje()
        {
            return new UnitOfWork(XpoDefault.DataLayer);
        }

        /// <summary>The subject prefix of support tickets; windows inside Allemex.Dodatki reach it through this class.</summary>
        public const string JIRA_Prefiks = JIRA.Stale.JIRA_Prefiks;
    }
}
