// Stand-in for FlukaLibrary.vSerwerAllemex and vParametry: the address, token and account of the
// signed-in Fluka session. Nobody signs in here, so they stay empty and the token has expired.
using System;

namespace FlukaLibrary
{
    public static class vSerwerAllemex
    {
        public static string vFlukaBaseAddress { get; set; }
        public static string vFlukaBearerToken { get; set; }
        public static string vUserName { get; set; }
        public static string vPassword { get; set; }
        public static DateTime vTimeTokenExpires { get; set; } = DateTime.MinValue;
    }

    public static class vParametry
    {
        public static string vUzytkownikFlukaToken { get; set; }
    }
}
