using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>
    /// The cash report edit window as the report list opens it: for a new report or for the one
    /// picked on the list.
    /// </summary>
    public class RaportyKasowe_Zmiany : RaportKasowyOkno
    {
        /// <summary>Edits a new cash report in the program's session.</summary>
        public void Opcje_Dodanie()
        {
            Raport = new RaportKasowy(XpoDefault.Session);
        }

        public void Opcje_Modyfikacja(RaportKasowy Raport)
        {
            this.Raport = Raport;
        }
    }
}
