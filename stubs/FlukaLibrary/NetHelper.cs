// Stand-in for FlukaLibrary's web calls (NetHelper, VehicleHistory, vControledWinRead): the Fluka
// server can't be reached from here, so there is no token and every request fails as with the
// server not available.
using System;
using System.Net;
using System.Threading.Tasks;

namespace FlukaLibrary
{
    public static class NetHelper
    {
        public static string GetToken() => vSerwerAllemex.vFlukaBearerToken;

        public static void SerwerAllemexBaseAddressSet() { }

        public static string HttpPostAsync(string adres, string tresc, string token) => throw Niedostepny();

        internal static WebException Niedostepny() => new WebException("Serwer Fluka jest niedostępny.", WebExceptionStatus.ConnectFailure);
    }

    public static class VehicleHistory
    {
        public static Task<string> GetHistory() => Task.FromException<string>(NetHelper.Niedostepny());
    }

    public class vControledWinRead
    {
        public string ReadFromWeb(string adres) => throw NetHelper.Niedostepny();
    }
}
