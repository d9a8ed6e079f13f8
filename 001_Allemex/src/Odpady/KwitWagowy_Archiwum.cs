/*
 * Keeps a flat copy of a KwitWagowy in its own table through XPO. The copy constructor reads the
 * ticket's values once into this object's properties, so later edits of the ticket's own fields do
 * not reach the archive row, while Kontrahent stays a reference to the same contractor object.
 * Every setter goes through SetPropertyValue, which lets XPO track changes and, with the class's
 * OptimisticLocking attribute, detect concurrent edits on save. The constructor does not call
 * Save. GrupaDokumentow, GodzinaPrzyjecia, IloscSztuk and every property from NrWagi down are not
 * filled from the ticket and keep their type defaults unless set afterwards.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An archived weighing ticket: the ticket's data as it was when archived, read by the reports
    /// together with the active tickets.
    /// </summary>
    [OptimisticLocking(true)]
    public class KwitWagowy_Archiwum : XPLiteObject
    {
        /// <summary>
        /// Creates an empty archive row in the given session; XPO also loads stored rows through
        /// this constructor.
        /// </summary>
        public KwitWagowy_Archiwum(Session session) : base(session) { }

        public KwitWagowy_Archiwum() { }

        /// <summary>
        /// The archive copy of a ticket, in the ticket's session: its contractor, number, kind,
        /// dates, vehicle, goods and masses.
        /// </summary>
        public KwitWagowy_Archiwum(KwitWagowy Kwit) : base(Kwit.Session)
        {
            // base(Kwit.Session) reads the ticket before any assignment, so a null ticket throws
            // NullReferenceException and no archive object is made. The archive is created in the
            // ticket's session, not in XpoDefault.Session.
            Kontrahent = Kwit.Kontrahent;
            NumerPelny = Kwit.NumerPelny;
            Typ = Kwit.Typ;
            DataWagowania = Kwit.DataWagowania;
            // The ticket's DataDostawy is stored as DataPrzyjecia, time part included, while
            // GodzinaPrzyjecia is left at DateTime's default.
            DataPrzyjecia = Kwit.DataDostawy;
            DataZamkniecia = Kwit.DataZamkniecia;
            NumerRejestracyjny = Kwit.NumerRejestracyjny;
            NazwaTowaru = Kwit.NazwaTowaru;
            KodOdpadu = Kwit.KodOdpadu;
            ProduktOdpadowy = Kwit.ProduktOdpadowy;
            Brutto = Kwit.Brutto;
            Tara = Kwit.Tara;
            // Netto takes the ticket's MasaNetto as it stands and is not worked out from Brutto
            // minus Tara. For example, a ticket with Brutto 1000, Tara 400 and MasaNetto 550
            // archives Netto 550, not 600.
            Netto = Kwit.MasaNetto;
            WagaReczna = Kwit.WagaReczna;
            Zanieczyszczenie = Kwit.Zanieczyszczenie;
            // Wagowano, Wydrukowano and Usunieto hold the ticket's flags at the moment of copying;
            // a ticket printed after archiving still shows false for Wydrukowano here.
            Wagowano = Kwit.Wagowano;
            Wydrukowano = Kwit.Wydrukowano;
            Usunieto = Kwit.Usunieto;
        }

        /// <summary>
        /// Key(true) makes XPO generate the Id on save, so a new archive row has Id 0 until then
        /// and can't be looked up by it before the first save.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Holds the contractor object itself, which XPO stores by its key. The contractor is not
        /// copied, so changes to the contractor's own data show through this reference.
        /// </summary>
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        string fNumerPelny;
        /// <summary>
        /// Size(255) sets the database column width for this and the other string properties here;
        /// the copy constructor does not shorten longer values.
        /// </summary>
        [Size(255)]
        public string NumerPelny
        {
            get { return fNumerPelny; }
            set { SetPropertyValue(nameof(NumerPelny), ref fNumerPelny, value); }
        }

        /// <summary>The ticket's kind: "PZ" for an intake, "PDS" for equipment processing.</summary>
        string fTyp;
        [Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        DateTime fDataWagowania;
        public DateTime DataWagowania
        {
            get { return fDataWagowania; }
            set { SetPropertyValue(nameof(DataWagowania), ref fDataWagowania, value); }
        }

        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }

        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        string fProduktOdpadowy;
        [Size(255)]
        public string ProduktOdpadowy
        {
            get { return fProduktOdpadowy; }
            set { SetPropertyValue(nameof(ProduktOdpadowy), ref fProduktOdpadowy, value); }
        }

        decimal fBrutto;
        public decimal Brutto
        {
            get { return fBrutto; }
            set { SetPropertyValue(nameof(Brutto), ref fBrutto, value); }
        }

        decimal fTara;
        public decimal Tara
        {
            get { return fTara; }
            set { SetPropertyValue(nameof(Tara), ref fTara, value); }
        }

        decimal fWagaReczna;
        /// <summary>The mass entered by hand for a ticket that was not weighed.</summary>
        public decimal WagaReczna
        {
            get { return fWagaReczna; }
            set { SetPropertyValue(nameof(WagaReczna), ref fWagaReczna, value); }
        }

        decimal fZanieczyszczenie;
        public decimal Zanieczyszczenie
        {
            get { return fZanieczyszczenie; }
            set { SetPropertyValue(nameof(Zanieczyszczenie), ref fZanieczyszczenie, value); }
        }

        bool fWagowano;
        public bool Wagowano
        {
            get { return fWagowano; }
            set { SetPropertyValue(nameof(Wagowano), ref fWagowano, value); }
        }

        bool fWydrukowano;
        public bool Wydrukowano
        {
            get { return fWydrukowano; }
            set { SetPropertyValue(nameof(Wydrukowano), ref fWydrukowano, value); }
        }

        bool fUsunieto;
        public bool Usunieto
        {
            get { return fUsunieto; }
            set { SetPropertyValue(nameof(Usunieto), ref fUsunieto, value); }
        }

        /// <summary>
        /// A reference to a DokumentyGrupy object, stored by its key; the copy constructor leaves
        /// it null.
        /// </summary>
        DokumentyGrupy fGrupaDokumentow;
        public DokumentyGrupy GrupaDokumentow
        {
            get { return fGrupaDokumentow; }
            set { SetPropertyValue(nameof(GrupaDokumentow), ref fGrupaDokumentow, value); }
        }

        DateTime fDataPrzyjecia;
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }
        }

        /// <summary>
        /// Not filled by the copy constructor; it keeps DateTime's default value unless code sets
        /// it.
        /// </summary>
        DateTime fGodzinaPrzyjecia;
        public DateTime GodzinaPrzyjecia
        {
            get { return fGodzinaPrzyjecia; }
            set { SetPropertyValue(nameof(GodzinaPrzyjecia), ref fGodzinaPrzyjecia, value); }
        }

        DateTime fDataZamkniecia;
        public DateTime DataZamkniecia
        {
            get { return fDataZamkniecia; }
            set { SetPropertyValue(nameof(DataZamkniecia), ref fDataZamkniecia, value); }
        }

        /// <summary>
        /// Stays 0 after the copy constructor.
        /// </summary>
        int fIloscSztuk;
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value); }
        }

        /// <summary>
        /// Filled from the ticket's MasaNetto; see the copy constructor.
        /// </summary>
        decimal fNetto;
        public decimal Netto
        {
            get { return fNetto; }
            set { SetPropertyValue(nameof(Netto), ref fNetto, value); }
        }

        /// <summary>
        /// A string, separate from the int Waga1_NrWagi and Waga2_NrWagi below; none of the three
        /// is filled from the ticket.
        /// </summary>
        string fNrWagi;
        [Size(255)]
        public string NrWagi
        {
            get { return fNrWagi; }
            set { SetPropertyValue(nameof(NrWagi), ref fNrWagi, value); }
        }

        /// <summary>
        /// Not filled from the ticket even when Usunieto is copied as true, so the archive of a
        /// deleted ticket carries no reason unless one is set afterwards.
        /// </summary>
        string fPowodAnulacji;
        [Size(255)]
        public string PowodAnulacji
        {
            get { return fPowodAnulacji; }
            set { SetPropertyValue(nameof(PowodAnulacji), ref fPowodAnulacji, value); }
        }

        /// <summary>
        /// The three ModulCrm_ properties are not filled by the copy constructor; they hold false
        /// and null unless set afterwards.
        /// </summary>
        bool fModulCrm_Kontaktujsie;
        public bool ModulCrm_Kontaktujsie
        {
            get { return fModulCrm_Kontaktujsie; }
            set { SetPropertyValue(nameof(ModulCrm_Kontaktujsie), ref fModulCrm_Kontaktujsie, value); }
        }

        string fModulCrm_NumerPrzypisania;
        [Size(255)]
        public string ModulCrm_NumerPrzypisania
        {
            get { return fModulCrm_NumerPrzypisania; }
            set { SetPropertyValue(nameof(ModulCrm_NumerPrzypisania), ref fModulCrm_NumerPrzypisania, value); }
        }

        string fModulCrm_NumerZewnetrztny;
        [Size(255)]
        public string ModulCrm_NumerZewnetrztny
        {
            get { return fModulCrm_NumerZewnetrztny; }
            set { SetPropertyValue(nameof(ModulCrm_NumerZewnetrztny), ref fModulCrm_NumerZewnetrztny, value); }
        }

        /// <summary>
        /// The four flags from here to TestDwochWag start false in an archive made from a ticket.
        /// </summary>
        bool fDrukujNaDrugiejWadze;
        public bool DrukujNaDrugiejWadze
        {
            get { return fDrukujNaDrugiejWadze; }
            set { SetPropertyValue(nameof(DrukujNaDrugiejWadze), ref fDrukujNaDrugiejWadze, value); }
        }

        bool fZapiszPomiarNaDrugiejWadze;
        public bool ZapiszPomiarNaDrugiejWadze
        {
            get { return fZapiszPomiarNaDrugiejWadze; }
            set { SetPropertyValue(nameof(ZapiszPomiarNaDrugiejWadze), ref fZapiszPomiarNaDrugiejWadze, value); }
        }

        bool fTaraWcisnietaWSeparatorze;
        public bool TaraWcisnietaWSeparatorze
        {
            get { return fTaraWcisnietaWSeparatorze; }
            set { SetPropertyValue(nameof(TaraWcisnietaWSeparatorze), ref fTaraWcisnietaWSeparatorze, value); }
        }

        bool fTestDwochWag;
        public bool TestDwochWag
        {
            get { return fTestDwochWag; }
            set { SetPropertyValue(nameof(TestDwochWag), ref fTestDwochWag, value); }
        }

        /// <summary>
        /// Waga1_ and Waga2_ each group an int number and index with three strings of the reading
        /// (formatted, raw, in kilograms), kept as text unlike the decimal Brutto, Tara and Netto.
        /// </summary>
        int fWaga1_NrWagi;
        public int Waga1_NrWagi
        {
            get { return fWaga1_NrWagi; }
            set { SetPropertyValue(nameof(Waga1_NrWagi), ref fWaga1_NrWagi, value); }
        }

        int fWaga1_NumerIndex;
        public int Waga1_NumerIndex
        {
            get { return fWaga1_NumerIndex; }
            set { SetPropertyValue(nameof(Waga1_NumerIndex), ref fWaga1_NumerIndex, value); }
        }

        string fWaga1_WagaFormatowana;
        [Size(255)]
        public string Waga1_WagaFormatowana
        {
            get { return fWaga1_WagaFormatowana; }
            set { SetPropertyValue(nameof(Waga1_WagaFormatowana), ref fWaga1_WagaFormatowana, value); }
        }

        string fWaga1_WagaSurowa;
        [Size(255)]
        public string Waga1_WagaSurowa
        {
            get { return fWaga1_WagaSurowa; }
            set { SetPropertyValue(nameof(Waga1_WagaSurowa), ref fWaga1_WagaSurowa, value); }
        }

        string fWaga1_WagaWKilogramach;
        [Size(255)]
        public string Waga1_WagaWKilogramach
        {
            get { return fWaga1_WagaWKilogramach; }
            set { SetPropertyValue(nameof(Waga1_WagaWKilogramach), ref fWaga1_WagaWKilogramach, value); }
        }

        /// <summary>
        /// The second group mirrors the first field by field, and neither group is filled from the
        /// ticket.
        /// </summary>
        int fWaga2_NrWagi;
        public int Waga2_NrWagi
        {
            get { return fWaga2_NrWagi; }
            set { SetPropertyValue(nameof(Waga2_NrWagi), ref fWaga2_NrWagi, value); }
        }

        int fWaga2_NumerIndex;
        public int Waga2_NumerIndex
        {
            get { return fWaga2_NumerIndex; }
            set { SetPropertyValue(nameof(Waga2_NumerIndex), ref fWaga2_NumerIndex, value); }
        }

        string fWaga2_WagaFormatowana;
        [Size(255)]
        public string Waga2_WagaFormatowana
        {
            get { return fWaga2_WagaFormatowana; }
            set { SetPropertyValue(nameof(Waga2_WagaFormatowana), ref fWaga2_WagaFormatowana, value); }
        }

        string fWaga2_WagaSurowa;
        [Size(255)]
        public string Waga2_WagaSurowa
        {
            get { return fWaga2_WagaSurowa; }
            set { SetPropertyValue(nameof(Waga2_WagaSurowa), ref fWaga2_WagaSurowa, value); }
        }

        string fWaga2_WagaWKilogramach;
        [Size(255)]
        public string Waga2_WagaWKilogramach
        {
            get { return fWaga2_WagaWKilogramach; }
            set { SetPropertyValue(nameof(Waga2_WagaWKilogramach), ref fWaga2_WagaWKilogramach, value); }
        }

        /// <summary>
        /// The last four flags are not filled from the ticket and start false.
        /// </summary>
        bool fWagaCzyszczoaAutomatyczniePoWazeniu;
        public bool WagaCzyszczoaAutomatyczniePoWazeniu
        {
            get { return fWagaCzyszczoaAutomatyczniePoWazeniu; }
            set { SetPropertyValue(nameof(WagaCzyszczoaAutomatyczniePoWazeniu), ref fWagaCzyszczoaAutomatyczniePoWazeniu, value); }
        }

        bool fWagaJestSkalowalna;
        public bool WagaJestSkalowalna
        {
            get { return fWagaJestSkalowalna; }
            set { SetPropertyValue(nameof(WagaJestSkalowalna), ref fWagaJestSkalowalna, value); }
        }

        bool fWagaKalibrowana;
        public bool WagaKalibrowana
        {
            get { return fWagaKalibrowana; }
            set { SetPropertyValue(nameof(WagaKalibrowana), ref fWagaKalibrowana, value); }
        }

        bool fWagaLegalizowana;
        public bool WagaLegalizowana
        {
            get { return fWagaLegalizowana; }
            set { SetPropertyValue(nameof(WagaLegalizowana), ref fWagaLegalizowana, value); }
        }
    }
}
