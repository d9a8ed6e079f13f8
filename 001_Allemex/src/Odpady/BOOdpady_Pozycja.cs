using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// One waste line of a BOOdpady document, stored in its own table with optimistic locking.
    /// </summary>
    [Persistent("pozycje_bom_odpady"), OptimisticLocking(true)]
    public class BOOdpady_Pozycja : XPLiteObject
    {

        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue<int>(nameof(Id), ref fId, value);
        }

        private BOOdpady fDokument;

        /// <summary>
        /// Back-reference for the aggregated Pozycje collection; setting it moves the item between
        /// documents' collections.
        /// </summary>
        [Persistent("dokument_id"), Association("BOOdpady-BOOdpady_Pozycja")]
        public BOOdpady Dokument
        {
            get => fDokument;
            set => SetPropertyValue<BOOdpady>(nameof(Dokument), ref fDokument, value);
        }




        private Magazyn fMagazyn;
        [PersistentAttribute("id_magazynu")]
        public Magazyn Magazyn
        {
            get => fMagazyn;
            set => SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value);
        }


        private string fBDO_UUID;
        /// <summary>
        /// Size 40 leaves room for a 36-character hyphenated UUID.
        /// </summary>
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get => fBDO_UUID;
            set => SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value);
        }
        /// <summary>
        /// New items start marked as accepted in the registry records.
        /// </summary>
        private bool fBDO_Ewidencja_Przyjeto = true;
        [DisplayName("BDO_Ewidencja_Przyjeto")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get => fBDO_Ewidencja_Przyjeto;
            set => SetPropertyValue<bool>(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value);
        }


        private DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value);
        }


        private string fNazwaTowaru;
        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get => fNazwaTowaru;
            set => SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value);
        }


        private string fKodOdpadu;
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        private string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get => fRodzajOdpadu;
            set => SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
        }





        private decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value);
        }

        /// <summary>
        /// Summed by BOOdpady.Przelicz into the document mass in kilograms; no column name is
        /// given, so XPO uses its default.
        /// </summary>
        private decimal fMasa;
        public decimal Masa
        {
            get => fMasa;
            set => SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value);
        }

        /// <summary>
        /// Stored as given; nothing here derives it from CenaNetto and Masa, yet the document total
        /// sums this field.
        /// </summary>
        private decimal fWartoscNetto;
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value);
        }

        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        [Persistent("id_oddzialu")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get => fOddzial;
            set => SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value);
        }


        /// <summary>
        /// Both registry card links are optional and independent; either column may be empty.
        /// </summary>
        private xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get => fKEO;
            set => SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value);
        }
        private KEZSEiE fKEZSEiE;
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE
        {
            get => fKEZSEiE;
            set => SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value);
        }
        private string fZrodlowaGrupaSprzetu;
        [Size(50), DisplayName("ZrodlowaGrupaSprzetu")]
        public string ZrodlowaGrupaSprzetu
        {
            get => fZrodlowaGrupaSprzetu;
            set => SetPropertyValue<string>(nameof(ZrodlowaGrupaSprzetu), ref fZrodlowaGrupaSprzetu, value);
        }

        /// <summary>
        /// Getter only, not saved: the value exists only if set elsewhere through the
        /// delayed-property storage, otherwise null.
        /// </summary>
        [NonPersistent, Delayed]
        public string KartaEwidencji
        {
            get => GetDelayedPropertyValue<string>(nameof(KartaEwidencji));

        }


        private string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get => fJednostka;
            set => SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value);
        }

        private string fJednostkaMagazynowa;
        [Size(20)]
        public string JednostkaMagazynowa
        {
            get => fJednostkaMagazynowa;
            set => SetPropertyValue<string>(nameof(JednostkaMagazynowa), ref fJednostkaMagazynowa, value);
        }
        /// <summary>
        /// Factor between Jednostka and JednostkaMagazynowa; defaults to 0, so multiplying by it
        /// before it is set gives zero.
        /// </summary>
        private decimal fJednostkaMagazynowa_Przelicznik;
        public decimal JednostkaMagazynowa_Przelicznik
        {
            get => fJednostkaMagazynowa_Przelicznik;
            set => SetPropertyValue<decimal>(nameof(JednostkaMagazynowa_Przelicznik), ref fJednostkaMagazynowa_Przelicznik, value);
        }

        /// <summary>
        /// Defaults to true for every new item.
        /// </summary>
        private bool fDemontazSprzetu = true;
        public bool DemontazSprzetu
        {
            get => fDemontazSprzetu;
            set => SetPropertyValue<bool>(nameof(DemontazSprzetu), ref fDemontazSprzetu, value);
        }


        /// <summary>
        /// Plain integer code with default 0; any meaning of the values is set outside this class.
        /// </summary>
        private int fRodzajPozycji = 0;
        public int RodzajPozycji
        {
            get => fRodzajPozycji;
            set => SetPropertyValue<int>(nameof(RodzajPozycji), ref fRodzajPozycji, value);
        }


        /// <summary>
        /// Defaults to true for every new item.
        /// </summary>
        private bool fWytworzone_EksploatacjaInstalacji = true;
        public bool Wytworzone_EksploatacjaInstalacji
        {
            get => fWytworzone_EksploatacjaInstalacji;
            set => SetPropertyValue<bool>(nameof(Wytworzone_EksploatacjaInstalacji), ref fWytworzone_EksploatacjaInstalacji, value);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady_Pozycja() : base() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady_Pozycja(Session session) : base(session) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
