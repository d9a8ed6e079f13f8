using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>The session the municipal reports read the waste records from and store their rows in: the program's.</summary>
    public static class xSession
    {
        public static Session Session
        {
            get { return XpoDefault.Session; }
        }
    }

    /// <summary>
    /// A kind of waste transfer given by its number (TypPrzekazania of the waste records): whether
    /// it is recycling and whether it is recovery (recycling or other recovery).
    /// </summary>
    public class TypPrzekazaniaNumeric
    {
        public int Numer { get; private set; }
        public bool Recykling { get; private set; }
        public bool Odzysk { get; private set; }

        /// <summary>The kind of the number; null when the number names no kind of transfer.</summary>
        public static TypPrzekazaniaNumeric GetTypPrzekazaniaNumeric(Session Sesja, int TypPrzekazania)
        {
            if (!System.Enum.IsDefined(typeof(Allemex.Dodatki.TypPrzekazania), TypPrzekazania) || TypPrzekazania == (int)Allemex.Dodatki.TypPrzekazania.Brak)
                return null;
            var typ = (Allemex.Dodatki.TypPrzekazania)TypPrzekazania;
            return new TypPrzekazaniaNumeric
            {
                Numer = TypPrzekazania,
                Recykling = typ == Allemex.Dodatki.TypPrzekazania.Recykling,
                Odzysk = typ == Allemex.Dodatki.TypPrzekazania.Recykling || typ == Allemex.Dodatki.TypPrzekazania.OdzyskInnyNizRecykling
            };
        }
    }

    /// <summary>The packaging and municipal waste of paper, metals and plastics (the PMT documents).</summary>
    public static class OP
    {
        public static class OP_PMT_Document
        {
            /// <summary>Their waste codes, written without spaces as the reports keep them.</summary>
            public static System.Collections.Generic.List<string> OP_Kody()
            {
                return new System.Collections.Generic.List<string> { "150101", "150102", "150104", "150105", "150106", "200101", "200139", "200140" };
            }
        }
    }
}
