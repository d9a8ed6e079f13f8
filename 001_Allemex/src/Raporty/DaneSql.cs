namespace Allemex.Raporty
{
    /// <summary>The session the SQL reports run their queries in: the program's shared one.</summary>
    public static class DaneSql
    {
        public static DevExpress.Xpo.UnitOfWork Sesja
        {
            get { return Allemex.Global.Sesja; }
        }
    }
}
