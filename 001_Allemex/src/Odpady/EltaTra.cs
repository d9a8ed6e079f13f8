using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The cash-register database of the receipts (series, numbers): the program's session.</summary>
    public static class EltaTra
    {
        public static Session GetSession() => Program.Session;
    }
}
