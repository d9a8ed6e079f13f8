using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The connection the waste records work on: the data layer of the program's session.
    /// </summary>
    public static class DARConnection
    {
        public static IDataLayer ConnectionProvider => Program.Session?.DataLayer ?? XpoDefault.DataLayer;
    }
}
