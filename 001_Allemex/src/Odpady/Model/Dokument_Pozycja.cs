/*
 * Each property writes through SetPropertyValue, so XPO tracks the change and saves it with the
 * line's session. No property is computed from another here. Wartosc and WartoscZewnetrzna keep
 * whatever the caller stores.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// A line of a document put together in the line picker (Dokument_WyborPozycji): the goods card
    /// and its warehouse, quantity, unit, price and value, each also in the external (customer's) measure.
    /// </summary>
    public class Dokument_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate the Id when the line is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        Allemex.Odpady.Magazyn fMagazynTowaru;
        /// <summary>
        /// The DisplayName gives this reference the caption Magazyn; the goods reference below gets
        /// Towar.
        /// </summary>
        [DisplayName("Magazyn")]
        public Allemex.Odpady.Magazyn MagazynTowaru { get => fMagazynTowaru; set => SetPropertyValue(nameof(MagazynTowaru), ref fMagazynTowaru, value); }

        Allemex.Odpady.Towar fTowarKarta;
        [DisplayName("Towar")]
        public Allemex.Odpady.Towar TowarKarta { get => fTowarKarta; set => SetPropertyValue(nameof(TowarKarta), ref fTowarKarta, value); }

        decimal fIlosc;
        public decimal Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }

        decimal fIloscZewnetrzna;
        public decimal IloscZewnetrzna { get => fIloscZewnetrzna; set => SetPropertyValue(nameof(IloscZewnetrzna), ref fIloscZewnetrzna, value); }

        string fJednostkaMiary;
        /// <summary>
        /// Unit names are stored in at most 20 characters, and the external unit has the same
        /// limit.
        /// </summary>
        [Size(20)]
        public string JednostkaMiary { get => fJednostkaMiary; set => SetPropertyValue(nameof(JednostkaMiary), ref fJednostkaMiary, value); }

        string fJednostkaMiaryZewnetrzna;
        [Size(20)]
        public string JednostkaMiaryZewnetrzna { get => fJednostkaMiaryZewnetrzna; set => SetPropertyValue(nameof(JednostkaMiaryZewnetrzna), ref fJednostkaMiaryZewnetrzna, value); }

        decimal fCena;
        public decimal Cena { get => fCena; set => SetPropertyValue(nameof(Cena), ref fCena, value); }

        decimal fCenaZewnetrzna;
        public decimal CenaZewnetrzna { get => fCenaZewnetrzna; set => SetPropertyValue(nameof(CenaZewnetrzna), ref fCenaZewnetrzna, value); }

        decimal fWartosc;
        /// <summary>
        /// Not derived from Ilosc and Cena. The caller sets it, e.g. 2 × 10.50 gives 21.00.
        /// </summary>
        public decimal Wartosc { get => fWartosc; set => SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }

        decimal fWartoscZewnetrzna;
        public decimal WartoscZewnetrzna { get => fWartoscZewnetrzna; set => SetPropertyValue(nameof(WartoscZewnetrzna), ref fWartoscZewnetrzna, value); }

        public Dokument_Pozycja(Session session) : base(session) { }
        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public Dokument_Pozycja() : base() { }
    }
}
