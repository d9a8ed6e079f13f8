namespace Allemex.Wykresy
{
    /// <summary>
    /// The databases the charts read: the program's own (through the connection string the program
    /// connected with) and the accounting program's, whose contractors the charts join by name.
    /// </summary>
    public static class Baza
    {
        public static string ConnectionString
        {
            get { return Allemex.Dodatki.BazaDanychPolaczenie.CiagPolaczenia; }
        }

        /// <summary>Name of the accounting program's database on the same server.</summary>
        public static string UZ_CDN_IdentyfikacjaProgramu { get; set; } = "";
    }
}
