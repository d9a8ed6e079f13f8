/*
 * Holds Podziel, a string extension method called as Tekst.Podziel(n) with a fragment size, which
 * returns a sequence of strings.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    public static class dsString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<string> Podziel(this string Tekst, int RozmiarFragmentu)
        {
            return null;
        }
    }
}
