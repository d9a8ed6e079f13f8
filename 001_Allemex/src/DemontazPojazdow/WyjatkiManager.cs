using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Where the dismantling station's settings classes report what they catch: the program's error
    /// log (Allemex.Dodatki.Log_).
    /// </summary>
    public static class WyjatkiManager
    {
        public static void Rejestruj(Exception exc)
        {
            Allemex.Dodatki.Log_.Zapisz(exc);
        }
    }

    /// <summary>
    /// The dismantling station's shared configuration: the session its settings rows (numbering
    /// series) are read and saved in, the program's default session.
    /// </summary>
    public static class xKonfiguracja
    {
        public static Session SesjaXPO => Session.DefaultSession;
    }
}
