using System;

namespace Allemex.Odpady
{
    /// <summary>The processing methods of a PPO document (xSM.xPP) as its window picks them.</summary>
    public static class xSM
    {
        /// <summary>A processing method: the document stores its kind (Metoda).</summary>
        public class xPP
        {
            public Allemex.Dodatki.MetodaPrzetwarzania Metoda { get; set; }

            /// <summary>The GUID of the method picked last in the window (null: none picked).</summary>
            public static Guid? chGIDP { get; set; }

            public static implicit operator Allemex.Dodatki.MetodaPrzetwarzania(xPP p) => p.Metoda;

            /// <summary>A method looked up by GUID; an empty GUID takes the method picked last.</summary>
            public class x
            {
                public x(Guid Gid) { Guid = Gid; }
                public Guid Guid { get; private set; }
                public void Wczytaj() { if (Guid == xGIDP.Puste && chGIDP.HasValue) Guid = chGIDP.Value; }
            }
        }
    }
}
