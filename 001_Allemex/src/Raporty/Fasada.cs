namespace Allemex.Raporty
{
    /// <summary>What the sales reports reach the program's data through.</summary>
    public static class Fasada
    {
        public static class Metadane
        {
            /// <summary>The program's session (the one the SQL reports use).</summary>
            public static DevExpress.Xpo.UnitOfWork Sesja
            {
                get { return DaneSql.Sesja; }
            }
        }
    }
}
