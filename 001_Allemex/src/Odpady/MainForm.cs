using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the waste windows reach of the main window: the firm's data session and the address and
    /// token of the waste web service (appSettings key "SerwisOdpady_Adres").
    /// </summary>
    public static class MainForm
    {
        /// <summary>What the processing documents read of the main window: the program's data they use.</summary>
        public static Model.OknoGlowneDanych Current { get; } = new Model.OknoGlowneDanych();

        /// <summary>The firm's data: the program's session.</summary>
        public static Session DaneFirmy => XpoDefault.Session;

        public static string PobierzSerwisOdpady_Url()
        {
            return System.Configuration.ConfigurationManager.AppSettings["SerwisOdpady_Adres"] ?? "http://localhost/";
        }

        /// <summary>Gives the waste service's token back after a call: the stored token is read again, so the next call takes a renewed one.</summary>
        public static void OddajTokenSerwisOdpady()
        {
            aToken token = DaneFirmy.GetObjectByKey<aToken>(10);
            if (token != null) DaneFirmy.Reload(token);
        }
    }
}
