/*
 * Holds one line of a parts receipt document: the part's name, kind, barcode, shelf and location;
 * the vehicle it came from (make, model, type, category, year, fuel, engine, power, colour); and
 * the piece count, masses and prices. Every value is stored as assigned, and nothing here derives
 * the total mass or net value from the piece count, unit mass or price. PZCzesci.Zapisz sums
 * IloscSztuk, WartoscNetto and MasaRazem over a document's lines into its header, so those three
 * must be filled before the document is saved.
 */
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class PZCzesci_Pozycja : XPLiteObject
    {
        int fId;
        PZCzesci fDokument;
        string fNazwaCzesci;
        MagazynCzesci_Polka fPolka;
        string fRodzajCzesci;
        string fKodKreskowy;
        string fPolozenie;
        string fMarka;
        string fModel;
        string fTyp;
        string fKategoria;
        int fRokProdukcji;
        int fIloscSztuk;
        decimal fMasaSztuki;
        decimal fMasaRazem;
        decimal fCenaKatalogowa;
        decimal fCenaNetto;
        decimal fCenaBrutto;
        string fRodzajPaliwa;
        string fPojemnoscSilnika_Opis;
        int fMocKM;
        decimal fWartoscNetto;
        string fKolor;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci_Pozycja(DevExpress.Xpo.Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci_Pozycja() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Setting Dokument also places the line in that document's Pozycje collection, which XPO
        /// keeps in step through the association name. A line without a document is left out of
        /// every header total.
        /// </summary>
        [Association("PZCzesci-PZCzesci_Pozycja")]
        public PZCzesci Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        [Size(255)]
        public string NazwaCzesci
        {
            get { return fNazwaCzesci; }
            set { SetPropertyValue(nameof(NazwaCzesci), ref fNazwaCzesci, value); }
        }

        /// <summary>
        /// A reference to a shelf record, stored as its key, while Polozenie below is free text;
        /// the two are not checked against each other.
        /// </summary>
        [DisplayName("Półka")]
        public MagazynCzesci_Polka Polka
        {
            get { return fPolka; }
            set { SetPropertyValue(nameof(Polka), ref fPolka, value); }
        }

        [Size(255)]
        public string RodzajCzesci
        {
            get { return fRodzajCzesci; }
            set { SetPropertyValue(nameof(RodzajCzesci), ref fRodzajCzesci, value); }
        }

        [Size(255)]
        public string KodKreskowy
        {
            get { return fKodKreskowy; }
            set { SetPropertyValue(nameof(KodKreskowy), ref fKodKreskowy, value); }
        }

        [Size(255)]
        public string Polozenie
        {
            get { return fPolozenie; }
            set { SetPropertyValue(nameof(Polozenie), ref fPolozenie, value); }
        }

        [Size(255)]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue(nameof(Marka), ref fMarka, value); }
        }

        [Size(255)]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue(nameof(Model), ref fModel, value); }
        }

        /// <summary>
        /// Typ here is text, unlike the integer Typ on part issues.
        /// </summary>
        [Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        [Size(255)]
        public string Kategoria
        {
            get { return fKategoria; }
            set { SetPropertyValue(nameof(Kategoria), ref fKategoria, value); }
        }

        /// <summary>
        /// Holds 0 when no year was given, because an int defaults to 0.
        /// </summary>
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue(nameof(RokProdukcji), ref fRokProdukcji, value); }
        }

        /// <summary>
        /// Summed into PZCzesci.IloscSztuk by Zapisz.
        /// </summary>
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value); }
        }

        /// <summary>
        /// Mass of one piece. MasaRazem below is stored separately, so for 3 pieces of 2.5 kg the
        /// caller must set MasaRazem to 7.5 itself. Only MasaRazem reaches the header's MasaCzesci.
        /// </summary>
        public decimal MasaSztuki
        {
            get { return fMasaSztuki; }
            set { SetPropertyValue(nameof(MasaSztuki), ref fMasaSztuki, value); }
        }

        public decimal MasaRazem
        {
            get { return fMasaRazem; }
            set { SetPropertyValue(nameof(MasaRazem), ref fMasaRazem, value); }
        }

        /// <summary>
        /// Catalogue, net and gross prices are independent stored values; no tax calculation ties
        /// them together here.
        /// </summary>
        public decimal CenaKatalogowa
        {
            get { return fCenaKatalogowa; }
            set { SetPropertyValue(nameof(CenaKatalogowa), ref fCenaKatalogowa, value); }
        }

        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue(nameof(CenaBrutto), ref fCenaBrutto, value); }
        }

        [Size(255)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue(nameof(RodzajPaliwa), ref fRodzajPaliwa, value); }
        }

        /// <summary>
        /// Engine capacity is kept as a descriptive string, not as a number.
        /// </summary>
        [Size(255)]
        public string PojemnoscSilnika_Opis
        {
            get { return fPojemnoscSilnika_Opis; }
            set { SetPropertyValue(nameof(PojemnoscSilnika_Opis), ref fPojemnoscSilnika_Opis, value); }
        }

        public int MocKM
        {
            get { return fMocKM; }
            set { SetPropertyValue(nameof(MocKM), ref fMocKM, value); }
        }

        /// <summary>
        /// Summed into PZCzesci.WartoscNetto by Zapisz; it is not derived here from CenaNetto and
        /// IloscSztuk.
        /// </summary>
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        [Size(255)]
        public string Kolor
        {
            get { return fKolor; }
            set { SetPropertyValue(nameof(Kolor), ref fKolor, value); }
        }
    }
}
