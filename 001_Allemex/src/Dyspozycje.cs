using DevExpress.Xpo;

namespace Allemex.Baza
{
    /// <summary>
    /// A disposition of waste from a construction site: which site (code, name, municipality,
    /// branch, voivodeship), which waste and goods, to which receiving client, and the tonnage in
    /// Mg. The report of waste produced on construction sites reads these rows.
    /// </summary>
    [Persistent("Dyspozycje")]
    public class Dyspozycje : XPLiteObject
    {
        public Dyspozycje(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fKodBudowy, fNazwaBudowy, fGmina, fOddzial, fWojewodztwo, fKodOdpadu, fOdpadyXML_Kod, fTowar_Nazwa, fTowarJednostka, fKlientPrzyjmujacyNazwa;
        decimal fTonazMg, fTowarStawkaVATu;

        public string KodBudowy { get => fKodBudowy; set => SetPropertyValue(nameof(KodBudowy), ref fKodBudowy, value); }
        public string NazwaBudowy { get => fNazwaBudowy; set => SetPropertyValue(nameof(NazwaBudowy), ref fNazwaBudowy, value); }
        public string Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }
        public string Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        public string Wojewodztwo { get => fWojewodztwo; set => SetPropertyValue(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        public string OdpadyXML_Kod { get => fOdpadyXML_Kod; set => SetPropertyValue(nameof(OdpadyXML_Kod), ref fOdpadyXML_Kod, value); }
        public string Towar_Nazwa { get => fTowar_Nazwa; set => SetPropertyValue(nameof(Towar_Nazwa), ref fTowar_Nazwa, value); }
        public string TowarJednostka { get => fTowarJednostka; set => SetPropertyValue(nameof(TowarJednostka), ref fTowarJednostka, value); }
        public string KlientPrzyjmujacyNazwa { get => fKlientPrzyjmujacyNazwa; set => SetPropertyValue(nameof(KlientPrzyjmujacyNazwa), ref fKlientPrzyjmujacyNazwa, value); }
        public decimal TowarStawkaVATu { get => fTowarStawkaVATu; set => SetPropertyValue(nameof(TowarStawkaVATu), ref fTowarStawkaVATu, value); }
        /// <summary>The mass disposed of, in Mg.</summary>
        public decimal TonazMg { get => fTonazMg; set => SetPropertyValue(nameof(TonazMg), ref fTonazMg, value); }
    }
}
