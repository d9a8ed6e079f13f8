using System.Collections.Generic;

namespace Allemex.Serwis
{
    /// <summary>The change of workstations: the stations set up for good at this site.</summary>
    public static class Zmiana_Stanowiska
    {
        public static List<string> StaleStanowiska { get; } = new List<string>();
    }
}
