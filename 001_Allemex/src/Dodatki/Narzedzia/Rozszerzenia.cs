using System;
using System.Collections.Generic;
using System.Text;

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

        /// <summary>
        /// The text that Tekst holds in Base64 (UTF-8); text that is not Base64 is given back as it is.
        /// </summary>
        public static string DecodeBase64(this string Tekst)
        {
            if (string.IsNullOrEmpty(Tekst)) return Tekst;
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(Tekst)); }
            catch (FormatException) { return Tekst; }
        }

        /// <summary>
        /// The right part of Tekst from position Od; the whole text when Od is outside it.
        /// </summary>
        public static string RightStr(this string Tekst, int Od)
        {
            return Od <= 0 || Od >= Tekst.Length ? Tekst : Tekst.Substring(Od);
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
