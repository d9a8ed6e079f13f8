using System;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki.Model;

namespace Allemex.Odpady
{
    /// <summary>The processes of a PPO document (xSG.xPP: the dictionary of departments, Slownik_Dzial) as its window picks them.</summary>
    public static class xSG
    {
        public static class xPP
        {
            /// <summary>The GUID of the process picked last in the window (empty: none).</summary>
            public static Guid chGIDP { get; set; }

            /// <summary>A process looked up by its GUID (Oid) in a session.</summary>
            public class x
            {
                readonly Session sesja;
                public x(Session Sesja, Guid Gid) { sesja = Sesja; Guid = Gid; }
                public Guid Guid { get; private set; }
                public string Nazwa { get; private set; }
                public Allemex.Tools.xSL.eTak ZnalezionoNaPodstawieGUID { get; private set; }

                public void Wczytaj()
                {
                    Slownik_Dzial d = Guid == xGIDP.Puste ? null : sesja.GetObjectByKey<Slownik_Dzial>(Guid);
                    ZnalezionoNaPodstawieGUID = d == null ? Allemex.Tools.xSL.eTak.Nie : Allemex.Tools.xSL.eTak.Tak;
                    Nazwa = d?.Nazwa;
                }
            }
        }
    }
}
