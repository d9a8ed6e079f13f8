using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Edits a place of use picked from the list's collection (Wybor, at the row given to
    /// WybierzWskazanyElement); OK saves it in the collection's session.
    /// </summary>
    public class MiejsceKorzystania_Modyfikuj : MiejsceKorzystania_Dodaj
    {
        public XPBaseCollection Wybor { get; set; }

        /// <summary>Edits the place at the given index of Wybor; nothing when it is out of range.</summary>
        public void WybierzWskazanyElement(int Indeks)
        {
            if (Wybor == null || Indeks < 0 || Indeks >= Wybor.Count)
                return;
            Miejsce = (MiejsceKorzystania)((System.Collections.IList)Wybor)[Indeks];
            Wypelnij(Miejsce);
        }
    }
}
