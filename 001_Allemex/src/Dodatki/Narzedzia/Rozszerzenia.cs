using System;
using System.Collections.Generic;

namespace Allemex.Narzedzia.Extensions
{
    /// <summary>
    /// Extension methods of the program's collections.
    /// </summary>
    public static class Rozszerzenia
    {
        /// <summary>
        /// Runs Akcja on each element and gives back the elements as a list. With
        /// ParallelMode.WaitForFinish every run has ended when the method returns.
        /// </summary>
        public static List<T> ForEach<T>(this IEnumerable<T> Zrodlo, Action<T> Akcja, Zenrizo.Abstract.Entities.ParallelMode mode)
        {
            var lista = new List<T>(Zrodlo);
            foreach (var element in lista) Akcja(element);
            return lista;
        }
    }
}

namespace Zenrizo.Abstract.Entities
{
    /// <summary>
    /// How a ForEach over a collection runs its action.
    /// </summary>
    public enum ParallelMode
    {
        WaitForFinish
    }
}
