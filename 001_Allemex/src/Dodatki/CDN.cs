using Allemex.Baza.Common;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>Sessions on the waste database for the warehouse's maintenance procedures.</summary>
    public static class CDN
    {
        public static class NOB
        {
            /// <summary>A new unit of work on the waste database.</summary>
            public static DevExpress.Xpo.Session Session() => new UnitOfWork(BazaOdpadow.DataLayer);
        }
    }

    /// <summary>The shared session of the warehouse lookups that are given none.</summary>
    public static class CDNHelper
    {
        public static class Objects
        {
            public static DevExpress.Xpo.Session GetSession() => DevExpress.Xpo.Session.DefaultSession;
        }
    }
}
