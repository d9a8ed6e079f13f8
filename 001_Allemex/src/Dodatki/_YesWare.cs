using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The named settings of KonfiguracjaUstawien: one value per key, shared by the whole process.
    /// A key that was never set gives back the default the caller passes.
    /// </summary>
    internal static class _YesWare
    {
        static readonly Dictionary<string, object> wartosci = new Dictionary<string, object>();

        public static T GetValue<T>(string Klucz, T Domyslna)
        {
            lock (wartosci)
            {
                object wartosc;
                return wartosci.TryGetValue(Klucz, out wartosc) && wartosc is T ? (T)wartosc : Domyslna;
            }
        }

        public static void SetValue<T>(string Klucz, T Wartosc)
        {
            lock (wartosci) wartosci[Klucz] = Wartosc;
        }
    }
}
