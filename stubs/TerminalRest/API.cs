// Stand-in for the maker's REST terminal API (report service, user profiles, protocol number
// prefixes): no service is reachable here, so reports come back without data, printing fails and
// profile look-ups throw as an unreachable service does.
using System;

namespace Allemex.Odpady
{
    public static class API
    {
        /// <summary>Print prefixes of the protocol numbers of waste intake series.</summary>
        public static class xNumerProtokolu
        {
            public const string PrefixWewnetrzny = "WEW";
            public const string PrefixZwrotny = "ZWR";
            public const string PrefixZewnetrzny = "ZEW";
        }

        /// <summary>The report service of one session (UUID).</summary>
        public class FRservices
        {
            public FRservices(string UUID) { }

            /// <summary>The intake protocol report: not available, so no data and no report text.</summary>
            public byte[] PrzyjecieOdpaduDKRoParam(int IdPrzyjecia, out string Raport)
            {
                Raport = null;
                return null;
            }

            /// <summary>Printing through the service: not available, so nothing is printed.</summary>
            public bool PrintDocument(byte[] Dane, string Drukarka, ReportExportFormat Format) => false;
        }

        public static class userProfile
        {
            public static int jestAktywny(string Modul, string Opcja) => throw new InvalidOperationException("Usługa profili użytkowników jest niedostępna.");
        }
    }

    public enum ReportExportFormat
    {
        pdf
    }

    /// <summary>The printer the report service prints intake protocols on automatically; none here.</summary>
    public static class FrAutoPrintOdpady
    {
        public static string InstalledPrinter { get; set; } = "";
    }
}
