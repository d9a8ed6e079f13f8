/*
 * Persists one line of a waste document in table pozycje_bom_odpady and ties it to its BOOdpady
 * header through the Dokument reference. Each line carries the waste's code and kind, quantities,
 * prices, units, links to KEO and KEZSEiE records, BDO data, and balance and processing figures.
 * The class only holds these values and derives none of them. The header's Przelicz reads Masa and
 * WartoscNetto from every line to build its totals.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lines are optimistically locked like their header, so two sessions editing the same line
    /// cannot both commit; the later commit fails.
    /// </summary>
    [Persistent("pozycje_bom_odpady"), OptimisticLocking(true)]
    public class BOOdpady_Pozycja : XPLiteObject
    {

        private int fId;
        /// <summary>
        /// The database assigns the key when the line is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue<int>(nameof(Id), ref fId, value);
        }

        private BOOdpady fDokument;

        /// <summary>
        /// The association name pairs this reference with BOOdpady.Pozycje, so setting Dokument
        /// also places the line in that document's collection.
        /// </summary>
        [Persistent("dokument_id"), Association("BOOdpady-BOOdpady_Pozycja")]
        public BOOdpady Dokument
        {
            get => fDokument;
            set => SetPropertyValue<BOOdpady>(nameof(Dokument), ref fDokument, value);
        }




        private Magazyn fMagazyn;
        /// <summary>
        /// Each line stores its own warehouse reference, in a column named like the header's, and
        /// nothing here keeps it equal to the document's warehouse.
        /// </summary>
        [PersistentAttribute("id_magazynu")]
        public Magazyn Magazyn
        {
            get => fMagazyn;
            set => SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value);
        }


        private string fBDO_UUID;
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get => fBDO_UUID;
            set => SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value);
        }
        /// <summary>
        /// New lines start with this flag set to true; a loaded line keeps whatever value the
        /// database holds.
        /// </summary>
        private bool fBDO_Ewidencja_Przyjeto = true;
        [DisplayName("BDO_Ewidencja_Przyjeto")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get => fBDO_Ewidencja_Przyjeto;
            set => SetPropertyValue<bool>(nameof(BDO_Ewidencja_Przyjeto), ref fBDO_Ewidencja_Przyjeto, value);
        }


        /// <summary>
        /// The line keeps its own issue date in its own data_wystawienia column, separate from the
        /// header's field of the same name.
        /// </summary>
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





        /// <summary>
        /// CenaNetto, Masa and WartoscNetto are stored independently. This class does not derive
        /// the net value from price and mass, and the header totals use WartoscNetto and Masa
        /// exactly as they were set.
        /// </summary>
        private decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value);
        }

        /// <summary>
        /// Masa has no Persistent attribute, so its column is named Masa. The header's Przelicz
        /// sums this value over all lines and divides by 1000 for its Mg total.
        /// </summary>
        private decimal fMasa;
        public decimal Masa
        {
            get => fMasa;
            set => SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value);
        }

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


        private xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get => fKEO;
            set => SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value);
        }
        /// <summary>
        /// The property is named KEZSEiE but its column is id_keo_agd, so queries written against
        /// the table must use the column name.
        /// </summary>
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

        [NonPersistent, Delayed]
        public string KartaEwidencji
        {
            get => GetDelayedPropertyValue<string>(nameof(KartaEwidencji));

        }


        /// <summary>
        /// Jednostka and JednostkaMagazynowa are each capped at 20 characters, because the Size
        /// attribute sets the column length.
        /// </summary>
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
        /// With no initializer, this factor starts at 0 on new lines. It is only stored here; this
        /// class never applies it to Masa or CenaNetto.
        /// </summary>
        private decimal fJednostkaMagazynowa_Przelicznik;
        public decimal JednostkaMagazynowa_Przelicznik
        {
            get => fJednostkaMagazynowa_Przelicznik;
            set => SetPropertyValue<decimal>(nameof(JednostkaMagazynowa_Przelicznik), ref fJednostkaMagazynowa_Przelicznik, value);
        }

        /// <summary>
        /// DemontazSprzetu and Wytworzone_EksploatacjaInstalacji start true on new lines through
        /// their field initializers, while RodzajPozycji starts at 0.
        /// </summary>
        private bool fDemontazSprzetu = true;
        public bool DemontazSprzetu
        {
            get => fDemontazSprzetu;
            set => SetPropertyValue<bool>(nameof(DemontazSprzetu), ref fDemontazSprzetu, value);
        }


        private int fRodzajPozycji = 0;
        public int RodzajPozycji
        {
            get => fRodzajPozycji;
            set => SetPropertyValue<int>(nameof(RodzajPozycji), ref fRodzajPozycji, value);
        }


        private bool fWytworzone_EksploatacjaInstalacji = true;
        public bool Wytworzone_EksploatacjaInstalacji
        {
            get => fWytworzone_EksploatacjaInstalacji;
            set => SetPropertyValue<bool>(nameof(Wytworzone_EksploatacjaInstalacji), ref fWytworzone_EksploatacjaInstalacji, value);
        }


        /// <summary>The warehouse the waste goes to.</summary>
        private string fMagazynP;
        /// <summary>
        /// From here on the properties carry no Persistent attribute, so each column takes the
        /// property's name, such as MagazynP or StanPrzed, unlike the snake_case columns used for
        /// earlier fields.
        /// </summary>
        [Size(255)]
        public string MagazynP { get => fMagazynP; set => SetPropertyValue<string>(nameof(MagazynP), ref fMagazynP, value); }
        /// <summary>The size class of the waste.</summary>
        private string fOdpady_Gabaryt;
        [Size(255)]
        public string Odpady_Gabaryt { get => fOdpady_Gabaryt; set => SetPropertyValue<string>(nameof(Odpady_Gabaryt), ref fOdpady_Gabaryt, value); }
        /// <summary>The stock before the balance.</summary>
        private decimal fStanPrzed;
        public decimal StanPrzed { get => fStanPrzed; set => SetPropertyValue<decimal>(nameof(StanPrzed), ref fStanPrzed, value); }
        /// <summary>
        /// WartoscBrutto, StawkaVAT and MasaBrutto are plain stored decimals. This class does not
        /// derive the gross value from the net value and rate, so each is saved as assigned.
        /// </summary>
        private decimal fWartoscBrutto;
        public decimal WartoscBrutto { get => fWartoscBrutto; set => SetPropertyValue<decimal>(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        private decimal fStawkaVAT;
        public decimal StawkaVAT { get => fStawkaVAT; set => SetPropertyValue<decimal>(nameof(StawkaVAT), ref fStawkaVAT, value); }
        private decimal fMasaBrutto;
        public decimal MasaBrutto { get => fMasaBrutto; set => SetPropertyValue<decimal>(nameof(MasaBrutto), ref fMasaBrutto, value); }
        /// <summary>What of the waste was gained, transformed, recycled and disposed of.</summary>
        private decimal fPozyskanie;
        /// <summary>
        /// These four figures are independent decimals, and nothing here checks that they add up to
        /// Masa or to any other total.
        /// </summary>
        public decimal Pozyskanie { get => fPozyskanie; set => SetPropertyValue<decimal>(nameof(Pozyskanie), ref fPozyskanie, value); }
        private decimal fPrzeksztalcenia;
        public decimal Przeksztalcenia { get => fPrzeksztalcenia; set => SetPropertyValue<decimal>(nameof(Przeksztalcenia), ref fPrzeksztalcenia, value); }
        private decimal fRecykling;
        public decimal Recykling { get => fRecykling; set => SetPropertyValue<decimal>(nameof(Recykling), ref fRecykling, value); }
        private decimal fUnieszkodliwienie;
        public decimal Unieszkodliwienie { get => fUnieszkodliwienie; set => SetPropertyValue<decimal>(nameof(Unieszkodliwienie), ref fUnieszkodliwienie, value); }
        private string fOdpady_Grupa;
        [Size(255)]
        public string Odpady_Grupa { get => fOdpady_Grupa; set => SetPropertyValue<string>(nameof(Odpady_Grupa), ref fOdpady_Grupa, value); }
        /// <summary>The recycling (R), recovery (R) and disposal (D) processes.</summary>
        private string fRecykling_R;
        [Size(255)]
        public string Recykling_R { get => fRecykling_R; set => SetPropertyValue<string>(nameof(Recykling_R), ref fRecykling_R, value); }
        private string fOdzysk_R;
        [Size(255)]
        public string Odzysk_R { get => fOdzysk_R; set => SetPropertyValue<string>(nameof(Odzysk_R), ref fOdzysk_R, value); }
        private string fUnieszkodliwienie_D;
        [Size(255)]
        public string Unieszkodliwienie_D { get => fUnieszkodliwienie_D; set => SetPropertyValue<string>(nameof(Unieszkodliwienie_D), ref fUnieszkodliwienie_D, value); }
        private string fOpis;
        [Size(255)]
        public string Opis { get => fOpis; set => SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        private string fFiltrKey;
        [Size(255)]
        public string FiltrKey { get => fFiltrKey; set => SetPropertyValue<string>(nameof(FiltrKey), ref fFiltrKey, value); }
        /// <summary>The symbol of the stock document the line made.</summary>
        private string fSymbol_D;
        [Size(255)]
        public string Symbol_D { get => fSymbol_D; set => SetPropertyValue<string>(nameof(Symbol_D), ref fSymbol_D, value); }

        /// <summary>
        /// XPO uses the session constructor when it loads rows. The parameterless one ties a new
        /// object to XPO's default session.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady_Pozycja() : base() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady_Pozycja(Session session) : base(session) { }

        /// <summary>
        /// Unlike the header, a new line gets no generated identifier here; it only takes the
        /// field-initializer defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
