using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Common tools of the waste part.</summary>
    public static class Ogolne
    {
        public static readonly NarzedziaSesji Narzedzia = new NarzedziaSesji();
    }

    /// <summary>Opens sessions on the database the start-up connected.</summary>
    public class NarzedziaSesji
    {
        /// <summary>A new session on the program's data layer: objects read in it are its own.</summary>
        public Session NowaSesja() => new Session(Program.Session?.DataLayer ?? XpoDefault.DataLayer);
    }
}
