// Stand-in for ElzabSoftOmega.Zapytanie<T>, ElzabSoftOmega.Jezyk and ElzabSoftOmega.OMEGA.API: queries of the maker's sales database; with no printer and no sales database connected, a query fails.
using System.Collections.Generic;

namespace ElzabSoftOmega
{
    /// <summary>Language of the texts a query answers in.</summary>
    public enum Jezyk { Polski }

    /// <summary>One record a query of the sales database answers: its identifier and its name.</summary>
    public class Zapytanie<T>
    {
        public T Identyfikator { get; set; }
        public string Nazwa { get; set; }

        /// <summary>The record's full name as the sales database holds it.</summary>
        public string NazwaRozszerzona() => Nazwa;
    }
}

namespace ElzabSoftOmega.OMEGA
{
    public static class API
    {
        /// <summary>The records of the named dictionary of the sales database; it is reached through the printer, so with none connected this fails.</summary>
        public static List<Zapytanie<T>> Pobierz_Dane<T>(Jezyk jezyk, string slownik)
        {
            throw new BrakUrzadzeniaException();
        }
    }
}
