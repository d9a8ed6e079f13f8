using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>What the lists of this part do with a document's line collections.</summary>
    public static class RozszerzeniaKolekcji
    {
        public static void ForEach<T>(this XPCollection<T> Kolekcja, Action<T> Akcja)
        {
            foreach (T obiekt in Kolekcja.ToList())
                Akcja(obiekt);
        }

        /// <summary>Takes the given objects out of the collection and deletes them.</summary>
        public static void RemoveListAndDelete<T>(this XPCollection<T> Kolekcja, IEnumerable<T> DoUsuniecia) where T : XPBaseObject
        {
            foreach (T obiekt in DoUsuniecia.ToList())
            {
                Kolekcja.Remove(obiekt);
                obiekt.Delete();
            }
        }
    }
}
