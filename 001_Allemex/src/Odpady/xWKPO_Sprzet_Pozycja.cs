/*
 * Defines one persisted line of an xWKPO_Sprzet document. It holds the waste group, kind and code,
 * the equipment name, mass, unit, price, piece count and registration number, along with
 * references to source and target Magazyn records and to xKEO and KEZSEiE records. Every stored
 * property writes through SetPropertyValue, so XPO registers each change and treats the object as
 * modified at the next commit.
 */
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a version field on the row and refuses to save this
    /// object if another session changed the same row after it was loaded.
    /// </summary>
    [Persistent(@"pozycje_wkpo_sprzet"), OptimisticLocking(true)]
    public class xWKPO_Sprzet_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        xWKPO_Sprzet fDokument;
        /// <summary>
        /// XPO links this reference to the collection declared under the same association name,
        /// storing the document's key in dokument_id.
        /// </summary>
        [Association(@"xWKPO_Sprzet-xWKPO_Sprzet_Pozycja"), Persistent(@"dokument_id")]
        public xWKPO_Sprzet Dokument
        {
            get => fDokument;
            set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
        }

        DateTime fDataWystawienia;
        /// <summary>
        /// DateTime is not nullable here, so a line whose date was never set holds
        /// DateTime.MinValue.
        /// </summary>
        [Persistent(@"data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        string fNumerGrupy;
        /// <summary>
        /// Size sets the column length XPO uses when it creates the schema: 20 characters for the
        /// numbers and codes, and 512 for the names.
        /// </summary>
        [Persistent(@"numer_grupy"), Size(20)]
        public string NumerGrupy
        {
            get => fNumerGrupy;
            set => SetPropertyValue(nameof(NumerGrupy), ref fNumerGrupy, value);
        }

        string fNazwaGrupy;
        [Persistent(@"nazwa_grupy"), Size(512)]
        public string NazwaGrupy
        {
            get => fNazwaGrupy;
            set => SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value);
        }

        string fNumerRodzaju;
        [Persistent(@"numer_rodzaju"), Size(20)]
        public string NumerRodzaju
        {
            get => fNumerRodzaju;
            set => SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value);
        }

        string fNazwaRodzaju;
        [Persistent(@"nazwa_rodzaju"), Size(512)]
        public string NazwaRodzaju
        {
            get => fNazwaRodzaju;
            set => SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value);
        }

        string fKodOdpadu;
        [Persistent(@"kod_odpadu"), Size(20)]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        string fRodzajOdpadu;
        [Persistent(@"rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get => fRodzajOdpadu;
            set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
        }

        string fNazwaSprzetu;
        /// <summary>
        /// The equipment name is stored in the opis column, not in a column named after the
        /// property.
        /// </summary>
        [Persistent(@"opis"), Size(512)]
        public string NazwaSprzetu
        {
            get => fNazwaSprzetu;
            set => SetPropertyValue(nameof(NazwaSprzetu), ref fNazwaSprzetu, value);
        }

        int fZrodloPochodzenia;
        [Persistent(@"zrodlo_pochodzenia")]
        public int ZrodloPochodzenia
        {
            get => fZrodloPochodzenia;
            set => SetPropertyValue(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value);
        }

        decimal fMasaOdpadow;
        [Persistent(@"masa_odpadow")]
        public decimal MasaOdpadow
        {
            get => fMasaOdpadow;
            set => SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value);
        }

        string fJednostka;
        /// <summary>
        /// Without a Persistent attribute, XPO maps this property to a column named Jednostka.
        /// </summary>
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }

        decimal fCenaNetto;
        [Persistent(@"cena_netto")]
        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value);
        }

        int fIloscSztuk;
        [Persistent(@"ilosc_sztuk")]
        public int IloscSztuk
        {
            get => fIloscSztuk;
            set => SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value);
        }

        string fNumerRejestracyjny;
        [Persistent(@"numer_rejestracyjny"), Size(50)]
        public string NumerRejestracyjny
        {
            get => fNumerRejestracyjny;
            set => SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value);
        }

        decimal fWartoscNetto;
        /// <summary>
        /// Stored as its own column. This class does not compute it from CenaNetto and IloscSztuk,
        /// so it holds whatever value was last assigned.
        /// </summary>
        [Persistent(@"wartosc_netto")]
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
        }

        xKEO fKEO;
        [Persistent(@"id_keo")]
        public xKEO KEO
        {
            get => fKEO;
            set => SetPropertyValue(nameof(KEO), ref fKEO, value);
        }

        KEZSEiE fKEZSEiE;
        /// <summary>
        /// Stored as the referenced object's key in id_keo_agd, next to KEO in id_keo.
        /// </summary>
        [Persistent(@"id_keo_agd")]
        public KEZSEiE KEZSEiE
        {
            get => fKEZSEiE;
            set => SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value);
        }

        Magazyn fMagazynZrodlowy;
        [Persistent(@"magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy
        {
            get => fMagazynZrodlowy;
            set => SetPropertyValue(nameof(MagazynZrodlowy), ref fMagazynZrodlowy, value);
        }

        Magazyn fMagazynDocelowy;
        [Persistent(@"magazyn_docelowy")]
        public Magazyn MagazynDocelowy
        {
            get => fMagazynDocelowy;
            set => SetPropertyValue(nameof(MagazynDocelowy), ref fMagazynDocelowy, value);
        }

        /// <summary>
        /// Not stored. The initializer runs in every constructor, including when XPO builds an
        /// object from an existing row, so both flags start true on loaded lines too and any change
        /// is lost on reload.
        /// </summary>
        [NonPersistent]
        public bool Flaga { get; set; } = true;

        [NonPersistent]
        public bool Nowa { get; set; } = true;

        /// <summary>The line's mass on stock (its waste mass).</summary>
        [NonPersistent]
        public decimal Stan => MasaOdpadow;

        public xWKPO_Sprzet_Pozycja() : base() { }
        public xWKPO_Sprzet_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded ones, so
        /// defaults for new lines belong here; at present it only calls the base.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
