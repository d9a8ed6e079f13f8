using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>Copies of the program's data.</summary>
    public static class xDane
    {
        /// <summary>Adds every item of the source to the target list and gives the target.</summary>
        public static List<T> KopiujListe<T>(IEnumerable<T> Zrodlo, List<T> Cel)
        {
            Cel.AddRange(Zrodlo);
            return Cel;
        }
    }
}
