using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Where the document series and their defaults are kept: ServiceConfig.Session is the
    /// program's database session.
    /// </summary>
    public static class UnitOfWorkFactory
    {
        public static Konfiguracja ServiceConfig { get; } = new Konfiguracja();

        public class Konfiguracja
        {
            public Session Session => XpoDefault.Session;
        }
    }
}
