using DevExpress.Xpo;

namespace Allemex.Ksiegowosc
{
    /// <summary>Helper functions of the bookkeeping part.</summary>
    public static class DodatkoweFunkcje
    {
        /// <summary>A helper session of its own on the program's database, for work apart from the windows' sessions.</summary>
        public static Session UtworzSesjePomocnicza() => new Session(Program.Session?.DataLayer ?? XpoDefault.DataLayer);
    }
}
