/*
 * Declares XPO persistent classes for units, products, goods receipts and goods issues. Each class
 * derives from XPObject, so each object gets its own generated key. A product points at its unit,
 * a receipt line at its receipt and product, and an issue line at its product, its warehouse and,
 * optionally, the summary line it was split from. Every setter passes the property's name as a
 * string to SetPropertyValue, and that string must match the property for XPO's change tracking.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>A unit of measure (kg, Mg, szt).</summary>
    public class Jednostka : XPObject
    {
        public Jednostka(Session session) : base(session) { }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
    }

    /// <summary>A product: its name, waste code and unit.</summary>
    public class Produkt : XPObject
    {
        public Produkt(Session session) : base(session) { }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        string fKod;
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        Jednostka fJednostka;
        public Jednostka Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }
    }

    /// <summary>A goods receipt into a warehouse.</summary>
    public class PZ : XPObject
    {
        public PZ(Session session) : base(session) { }

        Allemex.Odpady.Magazyn fMagazyn;
        public Allemex.Odpady.Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }
    }

    /// <summary>A line of a goods receipt: the product, its gross quantity and value.</summary>
    public class PZ_Pozycja : XPObject
    {
        public PZ_Pozycja(Session session) : base(session) { }

        PZ fPZ_;
        /// <summary>
        /// PZ_ is a plain reference with no Association, so a receipt has no collection of its
        /// lines; finding them means querying PZ_Pozycja by PZ_.
        /// </summary>
        public PZ PZ_
        {
            get { return fPZ_; }
            set { SetPropertyValue("PZ_", ref fPZ_, value); }
        }

        Produkt fProdukt;
        public Produkt Produkt
        {
            get { return fProdukt; }
            set { SetPropertyValue("Produkt", ref fProdukt, value); }
        }

        decimal fIloscBrutto;
        public decimal IloscBrutto
        {
            get { return fIloscBrutto; }
            set { SetPropertyValue("IloscBrutto", ref fIloscBrutto, value); }
        }

        decimal fWartosc;
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue("Wartosc", ref fWartosc, value); }
        }
    }

    /// <summary>A line of a goods issue from a warehouse; a summary line lists the lines it was split into (Zbiorcze_Rozbite), each pointing back at it (Wiersz_Zbiorczy).</summary>
    public class WZ_Pozycja : XPObject
    {
        public WZ_Pozycja(Session session) : base(session) { }

        Produkt fProdukt;
        public Produkt Produkt
        {
            get { return fProdukt; }
            set { SetPropertyValue("Produkt", ref fProdukt, value); }
        }

        Allemex.Odpady.Magazyn fMagazyn;
        public Allemex.Odpady.Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        WZ_Pozycja fWiersz_Zbiorczy;
        /// <summary>
        /// The same association name on this reference and on Zbiorcze_Rozbite lets XPO pair them.
        /// Setting Wiersz_Zbiorczy on a split line adds that line to the summary line's
        /// Zbiorcze_Rozbite, and adding a line to that collection sets its reference. A line whose
        /// Wiersz_Zbiorczy is null was not split from any other line.
        /// </summary>
        [Association("WZ_Pozycja-Zbiorcze_Rozbite")]
        public WZ_Pozycja Wiersz_Zbiorczy
        {
            get { return fWiersz_Zbiorczy; }
            set { SetPropertyValue("Wiersz_Zbiorczy", ref fWiersz_Zbiorczy, value); }
        }

        decimal fIloscBrutto;
        public decimal IloscBrutto
        {
            get { return fIloscBrutto; }
            set { SetPropertyValue("IloscBrutto", ref fIloscBrutto, value); }
        }

        decimal fWartosc;
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue("Wartosc", ref fWartosc, value); }
        }

        [Association("WZ_Pozycja-Zbiorcze_Rozbite")]
        public XPCollection<WZ_Pozycja> Zbiorcze_Rozbite
        {
            // GetCollection is keyed by the property name, which must equal the string given here.
            // The collection holds the lines whose Wiersz_Zbiorczy is this line.
            get { return GetCollection<WZ_Pozycja>("Zbiorcze_Rozbite"); }
        }
    }
}
