// Stand-in for the maker's REST terminal calls: the terminal is not reachable here, so each call
// throws as an unreachable service does.
using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    public static class RestApiConnect
    {
        public class PrzyjecieOdpadu_SprawdzWydrukiParametry
        {
            public string HostName { get; set; }
            public string id_program { get; set; }
            public string userName { get; set; }
            public string klucz { get; set; }
            public List<Guid> wyslano { get; set; } = new List<Guid>();
        }

        public class PrzyjecieOdpadu_SprawdzWydrukiWynik
        {
            public Guid id_przyjec_odpadu { get; set; }
            public bool? czy_wydrukowano { get; set; }

            /// <summary>True when the answer carries its printed flag.</summary>
            public bool HasCustomFlags() => czy_wydrukowano.HasValue;
        }

        public static List<PrzyjecieOdpadu_SprawdzWydrukiWynik> PrzyjecieOdpadu_SprawdzWydruki(string AdresMetody, PrzyjecieOdpadu_SprawdzWydrukiParametry Parametry)
        {
            throw new InvalidOperationException("Terminal REST jest niedostępny: " + AdresMetody);
        }
    }
}
