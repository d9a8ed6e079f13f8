using DevExpress.Xpo;

namespace Allemex.Odpady.Akcyza
{
    /// <summary>
    /// An excise category: the invoice sums excise per category as quantity / KgNaAkcyze * StawkaAkcyzy.
    /// </summary>
    [Persistent("akcyza_kategorie")]
    public class Kategoria : XPLiteObject
    {
        public Kategoria() : base() { }
        public Kategoria(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        decimal fKgNaAkcyze;
        /// <summary>Kilograms per excise unit.</summary>
        public decimal KgNaAkcyze { get { return fKgNaAkcyze; } set { SetPropertyValue("KgNaAkcyze", ref fKgNaAkcyze, value); } }

        decimal fStawkaAkcyzy;
        /// <summary>Excise amount per unit.</summary>
        public decimal StawkaAkcyzy { get { return fStawkaAkcyzy; } set { SetPropertyValue("StawkaAkcyzy", ref fStawkaAkcyzy, value); } }
    }

    /// <summary>
    /// Excise data of a product (Towar.Akcyza): the category it is taxed under.
    /// </summary>
    [Persistent("akcyza_towary")]
    public class AkcyzaTowaru : XPLiteObject
    {
        public AkcyzaTowaru() : base() { }
        public AkcyzaTowaru(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        Kategoria fKategoria;
        public Kategoria Kategoria { get { return fKategoria; } set { SetPropertyValue("Kategoria", ref fKategoria, value); } }
    }
}
