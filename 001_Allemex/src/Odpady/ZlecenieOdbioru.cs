/*
 * Stores one order record as a DevExpress XPO persistent object. Each property pairs a private
 * field with SetPropertyValue, so every write goes through XPO change tracking and is saved when
 * the owning session commits. References to other persistent classes are stored as foreign keys.
 * Zlecenie and the Pojemniki collection are two-way associations that XPO keeps in step with the
 * other side. A few read-only properties rebuild display text from the stored fields on every read
 * and are never saved. Drukuj passes Numer to the printing code, so Numer should be filled before
 * printing.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPLiteObject turns optimistic locking off by default, and this attribute turns it back on.
    /// XPO then keeps a lock field for each row and refuses to save an object whose row was changed
    /// by another session after it was loaded. Code that edits these records in long-lived sessions
    /// must expect that save to fail and reload.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZlecenieOdbioru : XPLiteObject
    {
        /// <summary>
        /// These backing fields are only written through SetPropertyValue in their properties.
        /// Assigning a field directly would skip change notification, and XPO would not mark the
        /// object as modified, so the value could be lost on commit.
        /// </summary>
        private int fId;
        private Allemex.Ustawienia.xPieczatka fFirma;
        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        private bool fBezProtokolu;
        private int fKolejnosc;
        private ZlecenieOdbioru_SeriaNumeracji fSeria;
        private ZlecenieTransportowe fZlecenie;
        private bool fAwizo;
        private bool fArchiwum;
        private int fFlaga;
        private int fTyp;
        private string fTyp_Opis;
        private string fNumer;
        private int fStatus;
        private DateTime fDataWplywu;
        private DateTime fDataOdbioru;
        private DateTime fDataRealizacji_GodzinaOd;
        private DateTime fDataRealizacji_GodzinaDo;
        private Allemex.Kontrahenci.xKontrahent fZleceniodawca;
        private Allemex.Kontrahenci.xKontrahent fKontrahent;
        private Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fKontrahent_MiejsceDzialalnosci;
        private string fOsobaKontaktowa;
        private string fOsobaKontaktowa_Telefon;
        private string fOsobaKontaktowa_AdresEmail;
        private decimal fKosztOdbioru;
        private string fRodzajOdpadow;
        private string fSposobPrzygotowania;
        private string fInformacjeDodatkowe;
        private string fUwagi;
        private decimal fIlosc;
        private DateTime fMiejsceOdbioru_GodzinyPracy_Od;
        private DateTime fMiejsceOdbioru_GodzinyPracy_Do;
        private bool fMiejsceOdbioru_Przekazujacy;
        private string fMiejsceOdbioru_Nazwa;
        private string fMiejsceOdbioru_Ulica;
        private string fMiejsceOdbioru_KodPocztowy;
        private string fMiejsceOdbioru_Miasto;
        private string fMiejsceOdbioru_Wojewodztwo;
        private string fMiejsceOdbioru_GPS_Latitude;
        private string fMiejsceOdbioru_GPS_Longitude;
        private DateTime fDataUtworzenia;
        private DateTime fDataModyfikacji;
        private string fUtworzyl;
        private string fZmodyfikowal;
        private ZlecenieOdbioru_Status fZrealizowane_Status;
        private ZlecenieOdbioru fDodatkowe;
        private string fAnulowane_Powod;
        private Allemex.Odpady.ZSEiE.PPS_3 fProtokol;
        private DateTime fPrzyjecieZgloszenia_Klient;
        private DateTime fPotwierdzenieOdbioru_Klienta;
        private bool fFlaga_WystawcaKPO_Klient;
        private bool fFlaga_Swietlowki;
        private bool fFlaga_PonowneUzycie;
        private string fPonowneUzycieOpis;
        private bool fFlaga_AdresWysylkiKPO;
        private Allemex.Kontrahenci.xKontrahent fKPO_AdresWysylki;
        private bool fBDO;
        private bool fZbiorkaNieprofesjonalna;
        private bool fZwolnionyZEwidencji;

        /// <summary>
        /// XPO uses this constructor when it loads rows and when code creates a new order in a
        /// given session. All references assigned to the object must belong to that same session.
        /// </summary>
        public ZlecenieOdbioru(Session session) : base(session) { }

        /// <summary>
        /// This constructor places the object in XPO's default session. Mixing such objects with
        /// objects from an explicit session breaks reference assignment.
        /// </summary>
        public ZlecenieOdbioru() : base() { }

        /// <summary>
        /// XPO calls this only for newly created objects, never for loaded ones, so defaults belong
        /// here. None are set now. A new order therefore starts with DateTime.MinValue in every
        /// date, 0 in numbers, false in flags and null in strings and references.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// This value is computed from the stored Status integer on every read and has no column.
        /// Changing Status changes this text at once, and nothing is persisted for it.
        /// </summary>
        [NonPersistent]
        public string Status_Opis => EnumHelper.GetStrValue(Status);

        /// <summary>
        /// Joins street, postal code and city with single spaces and rebuilds the text on every
        /// read. C# concatenation turns a null part into an empty string, so a missing part leaves
        /// extra spaces but never throws. For example, street null, code "A" and city "B" give " A
        /// B".
        /// </summary>
        [DelayedAttribute]
        [NonPersistent]
        public string MiejsceOdbioru_Adres
            => MiejsceOdbioru_Ulica + " " + MiejsceOdbioru_KodPocztowy + " " + MiejsceOdbioru_Miasto;

        public static void SprawdzWydruki()
        {
        }

        /// <summary>
        /// The printing call receives the document Numer, not Id, so the report is located by
        /// number. Podglad and UUID are passed through unchanged, and the call has no return value
        /// or checks of its own here.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            Allemex.Wydruki.OdpadyWydruki.OdpadyWydruki_Dokumenty.PrintReport(Numer, Podglad, UUID);
        }

        [Key(true)]
        public int Id
        {
            get => fId;
            // SetPropertyValue compares the old and new values. Only a real change updates the
            // field, raises the change event and marks the object for saving, so setting the same
            // value again does nothing.
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        public Allemex.Ustawienia.xPieczatka Firma
        {
            get => fFirma;
            set => SetPropertyValue(nameof(Firma), ref fFirma, value);
        }

        [DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get => fOddzial;
            set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value);
        }

        public bool BezProtokolu
        {
            get => fBezProtokolu;
            set => SetPropertyValue(nameof(BezProtokolu), ref fBezProtokolu, value);
        }

        [DisplayName("Kolejność")]
        public int Kolejnosc
        {
            get => fKolejnosc;
            set => SetPropertyValue(nameof(Kolejnosc), ref fKolejnosc, value);
        }

        public ZlecenieOdbioru_SeriaNumeracji Seria
        {
            get => fSeria;
            set => SetPropertyValue(nameof(Seria), ref fSeria, value);
        }

        /// <summary>
        /// The association name must match the collection on the ZlecenieTransportowe side. Setting
        /// this property makes XPO add this order to that collection and remove it from the
        /// previous one, and setting null detaches it.
        /// </summary>
        [DevExpress.Xpo.Association("ZlecenieOdbioru-ZlecenieTransportowe")]
        public ZlecenieTransportowe Zlecenie
        {
            get => fZlecenie;
            set => SetPropertyValue(nameof(Zlecenie), ref fZlecenie, value);
        }

        public bool Awizo
        {
            get => fAwizo;
            set => SetPropertyValue(nameof(Awizo), ref fAwizo, value);
        }

        public bool Archiwum
        {
            get => fArchiwum;
            set => SetPropertyValue(nameof(Archiwum), ref fArchiwum, value);
        }

        public int Flaga
        {
            get => fFlaga;
            set => SetPropertyValue(nameof(Flaga), ref fFlaga, value);
        }

        /// <summary>
        /// Typ and Typ_Opis are separate columns. Setting one does not update the other, so callers
        /// have to keep the number and its text consistent themselves.
        /// </summary>
        public int Typ
        {
            get => fTyp;
            set => SetPropertyValue(nameof(Typ), ref fTyp, value);
        }

        [Size(255)]
        public string Typ_Opis
        {
            get => fTyp_Opis;
            set => SetPropertyValue(nameof(Typ_Opis), ref fTyp_Opis, value);
        }

        /// <summary>
        /// Drukuj prints by this value, so it has to be set, and it must fit the 255-character
        /// column, before a print is requested.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get => fNumer;
            set => SetPropertyValue(nameof(Numer), ref fNumer, value);
        }

        /// <summary>
        /// The status is stored as a plain integer. Status_Opis turns it into text, and
        /// Zrealizowane_Status is a separate reference that this class never updates from it.
        /// </summary>
        public int Status
        {
            get => fStatus;
            set => SetPropertyValue(nameof(Status), ref fStatus, value);
        }

        public DateTime DataWplywu
        {
            get => fDataWplywu;
            set => SetPropertyValue(nameof(DataWplywu), ref fDataWplywu, value);
        }

        public DateTime DataOdbioru
        {
            get => fDataOdbioru;
            set => SetPropertyValue(nameof(DataOdbioru), ref fDataOdbioru, value);
        }

        /// <summary>
        /// GodzinaOd and GodzinaDo hold full DateTime values with both date and time. Nothing here
        /// checks that Od is earlier than Do.
        /// </summary>
        public DateTime DataRealizacji_GodzinaOd
        {
            get => fDataRealizacji_GodzinaOd;
            set => SetPropertyValue(nameof(DataRealizacji_GodzinaOd), ref fDataRealizacji_GodzinaOd, value);
        }

        public DateTime DataRealizacji_GodzinaDo
        {
            get => fDataRealizacji_GodzinaDo;
            set => SetPropertyValue(nameof(DataRealizacji_GodzinaDo), ref fDataRealizacji_GodzinaDo, value);
        }

        public Allemex.Kontrahenci.xKontrahent Zleceniodawca
        {
            get => fZleceniodawca;
            set => SetPropertyValue(nameof(Zleceniodawca), ref fZleceniodawca, value);
        }

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get => fKontrahent;
            set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value);
        }

        [DevExpress.Xpo.DisplayName("Kontrahent (miejsce działalności)")]
        public Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci Kontrahent_MiejsceDzialalnosci
        {
            get => fKontrahent_MiejsceDzialalnosci;
            set => SetPropertyValue(nameof(Kontrahent_MiejsceDzialalnosci), ref fKontrahent_MiejsceDzialalnosci, value);
        }

        [Size(255)]
        public string OsobaKontaktowa
        {
            get => fOsobaKontaktowa;
            set => SetPropertyValue(nameof(OsobaKontaktowa), ref fOsobaKontaktowa, value);
        }

        [Size(255)]
        public string OsobaKontaktowa_Telefon
        {
            get => fOsobaKontaktowa_Telefon;
            set => SetPropertyValue(nameof(OsobaKontaktowa_Telefon), ref fOsobaKontaktowa_Telefon, value);
        }

        /// <summary>
        /// Built the same way as the address: contact name, phone and e-mail separated by single
        /// spaces, with null parts becoming empty text. For example, name "X", phone null and
        /// e-mail "Y" give "X  Y" with two spaces.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string OsobaKontaktowa_Dane
            => OsobaKontaktowa + " " + OsobaKontaktowa_Telefon + " " + OsobaKontaktowa_AdresEmail;

        [Size(255)]
        public string OsobaKontaktowa_AdresEmail
        {
            get => fOsobaKontaktowa_AdresEmail;
            set => SetPropertyValue(nameof(OsobaKontaktowa_AdresEmail), ref fOsobaKontaktowa_AdresEmail, value);
        }

        /// <summary>
        /// Decimal keeps money and quantities exact. No range or sign is enforced here, so negative
        /// values are stored as given.
        /// </summary>
        public decimal KosztOdbioru
        {
            get => fKosztOdbioru;
            set => SetPropertyValue(nameof(KosztOdbioru), ref fKosztOdbioru, value);
        }

        [Size(1024)]
        public string RodzajOdpadow
        {
            get => fRodzajOdpadow;
            set => SetPropertyValue(nameof(RodzajOdpadow), ref fRodzajOdpadow, value);
        }

        [Size(255)]
        public string SposobPrzygotowania
        {
            get => fSposobPrzygotowania;
            set => SetPropertyValue(nameof(SposobPrzygotowania), ref fSposobPrzygotowania, value);
        }

        [Size(2048)]
        public string InformacjeDodatkowe
        {
            get => fInformacjeDodatkowe;
            set => SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value);
        }

        [Size(1024)]
        public string Uwagi
        {
            get => fUwagi;
            set => SetPropertyValue(nameof(Uwagi), ref fUwagi, value);
        }

        public decimal Ilosc
        {
            get => fIlosc;
            set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value);
        }

        /// <summary>
        /// Only the time of day of this value and of GodzinyPracy_Do is used by
        /// MiejsceOdbioru_GodzinyPracy, and the date part is ignored there.
        /// </summary>
        public DateTime MiejsceOdbioru_GodzinyPracy_Od
        {
            get => fMiejsceOdbioru_GodzinyPracy_Od;
            set => SetPropertyValue(nameof(MiejsceOdbioru_GodzinyPracy_Od), ref fMiejsceOdbioru_GodzinyPracy_Od, value);
        }

        public DateTime MiejsceOdbioru_GodzinyPracy_Do
        {
            get => fMiejsceOdbioru_GodzinyPracy_Do;
            set => SetPropertyValue(nameof(MiejsceOdbioru_GodzinyPracy_Do), ref fMiejsceOdbioru_GodzinyPracy_Do, value);
        }

        /// <summary>
        /// Formats both times as 24-hour hours and minutes. The ":" in the format is replaced by
        /// the current culture's time separator. For example, 08:00 and 16:30 give "08:00 - 16:30",
        /// and an unset pair gives "00:00 - 00:00".
        /// </summary>
        [DelayedAttribute]
        [NonPersistent]
        public string MiejsceOdbioru_GodzinyPracy
            => MiejsceOdbioru_GodzinyPracy_Od.ToString("HH:mm") + " - " + MiejsceOdbioru_GodzinyPracy_Do.ToString("HH:mm");

        public bool MiejsceOdbioru_Przekazujacy
        {
            get => fMiejsceOdbioru_Przekazujacy;
            set => SetPropertyValue(nameof(MiejsceOdbioru_Przekazujacy), ref fMiejsceOdbioru_Przekazujacy, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_Nazwa
        {
            get => fMiejsceOdbioru_Nazwa;
            set => SetPropertyValue(nameof(MiejsceOdbioru_Nazwa), ref fMiejsceOdbioru_Nazwa, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_Ulica
        {
            get => fMiejsceOdbioru_Ulica;
            set => SetPropertyValue(nameof(MiejsceOdbioru_Ulica), ref fMiejsceOdbioru_Ulica, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_KodPocztowy
        {
            get => fMiejsceOdbioru_KodPocztowy;
            set => SetPropertyValue(nameof(MiejsceOdbioru_KodPocztowy), ref fMiejsceOdbioru_KodPocztowy, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_Miasto
        {
            get => fMiejsceOdbioru_Miasto;
            set => SetPropertyValue(nameof(MiejsceOdbioru_Miasto), ref fMiejsceOdbioru_Miasto, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_Wojewodztwo
        {
            get => fMiejsceOdbioru_Wojewodztwo;
            set => SetPropertyValue(nameof(MiejsceOdbioru_Wojewodztwo), ref fMiejsceOdbioru_Wojewodztwo, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_GPS_Latitude
        {
            get => fMiejsceOdbioru_GPS_Latitude;
            set => SetPropertyValue(nameof(MiejsceOdbioru_GPS_Latitude), ref fMiejsceOdbioru_GPS_Latitude, value);
        }

        [Size(255)]
        public string MiejsceOdbioru_GPS_Longitude
        {
            get => fMiejsceOdbioru_GPS_Longitude;
            set => SetPropertyValue(nameof(MiejsceOdbioru_GPS_Longitude), ref fMiejsceOdbioru_GPS_Longitude, value);
        }

        public DateTime DataUtworzenia
        {
            get => fDataUtworzenia;
            set => SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value);
        }

        public DateTime DataModyfikacji
        {
            get => fDataModyfikacji;
            set => SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value);
        }

        [Size(255)]
        public string Utworzyl
        {
            get => fUtworzyl;
            set => SetPropertyValue(nameof(Utworzyl), ref fUtworzyl, value);
        }

        [Size(255)]
        public string Zmodyfikowal
        {
            get => fZmodyfikowal;
            set => SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value);
        }

        /// <summary>
        /// This reference to a status object is stored in its own column. It is independent of the
        /// Status integer, and neither property updates the other.
        /// </summary>
        public ZlecenieOdbioru_Status Zrealizowane_Status
        {
            get => fZrealizowane_Status;
            set => SetPropertyValue(nameof(Zrealizowane_Status), ref fZrealizowane_Status, value);
        }

        /// <summary>
        /// This is a reference to another order of the same class, stored as a foreign key without
        /// an association. The referenced order has no collection that points back, and XPO does
        /// not stop an order from referring to itself.
        /// </summary>
        public ZlecenieOdbioru Dodatkowe
        {
            get => fDodatkowe;
            set => SetPropertyValue(nameof(Dodatkowe), ref fDodatkowe, value);
        }

        [Size(255)]
        public string Anulowane_Powod
        {
            get => fAnulowane_Powod;
            set => SetPropertyValue(nameof(Anulowane_Powod), ref fAnulowane_Powod, value);
        }

        /// <summary>
        /// This is a plain reference without an association, so the protocol object gets no
        /// back-collection of orders. Deleting the protocol does not clear this property.
        /// </summary>
        public Allemex.Odpady.ZSEiE.PPS_3 Protokol
        {
            get => fProtokol;
            set => SetPropertyValue(nameof(Protokol), ref fProtokol, value);
        }

        public DateTime PrzyjecieZgloszenia_Klient
        {
            get => fPrzyjecieZgloszenia_Klient;
            set => SetPropertyValue(nameof(PrzyjecieZgloszenia_Klient), ref fPrzyjecieZgloszenia_Klient, value);
        }

        public DateTime PotwierdzenieOdbioru_Klienta
        {
            get => fPotwierdzenieOdbioru_Klienta;
            set => SetPropertyValue(nameof(PotwierdzenieOdbioru_Klienta), ref fPotwierdzenieOdbioru_Klienta, value);
        }

        [DevExpress.Xpo.DisplayName("Flaga_WystawcaKPO_Klient")]
        public bool Flaga_WystawcaKPO_Klient
        {
            get => fFlaga_WystawcaKPO_Klient;
            set => SetPropertyValue(nameof(Flaga_WystawcaKPO_Klient), ref fFlaga_WystawcaKPO_Klient, value);
        }

        [DevExpress.Xpo.DisplayName("Flaga_Swietlowki")]
        public bool Flaga_Swietlowki
        {
            get => fFlaga_Swietlowki;
            set => SetPropertyValue(nameof(Flaga_Swietlowki), ref fFlaga_Swietlowki, value);
        }

        [DevExpress.Xpo.DisplayName("Flaga_PonowneUzycie")]
        public bool Flaga_PonowneUzycie
        {
            get => fFlaga_PonowneUzycie;
            set => SetPropertyValue(nameof(Flaga_PonowneUzycie), ref fFlaga_PonowneUzycie, value);
        }

        [DevExpress.Xpo.DisplayName("PonowneUzycieOpis")]
        [Size(255)]
        public string PonowneUzycieOpis
        {
            get => fPonowneUzycieOpis;
            set => SetPropertyValue(nameof(PonowneUzycieOpis), ref fPonowneUzycieOpis, value);
        }

        [DevExpress.Xpo.DisplayName("Flaga_AdresWysylkiKPO")]
        public bool Flaga_AdresWysylkiKPO
        {
            get => fFlaga_AdresWysylkiKPO;
            set => SetPropertyValue(nameof(Flaga_AdresWysylkiKPO), ref fFlaga_AdresWysylkiKPO, value);
        }

        [DevExpress.Xpo.DisplayName("KPO_AdresWysylki")]
        public Allemex.Kontrahenci.xKontrahent KPO_AdresWysylki
        {
            get => fKPO_AdresWysylki;
            set => SetPropertyValue(nameof(KPO_AdresWysylki), ref fKPO_AdresWysylki, value);
        }

        [DevExpress.Xpo.DisplayName("BDO")]
        public bool BDO
        {
            get => fBDO;
            set => SetPropertyValue(nameof(BDO), ref fBDO, value);
        }

        [DevExpress.Xpo.DisplayName("ZbiorkaNieprofesjonalna")]
        public bool ZbiorkaNieprofesjonalna
        {
            get => fZbiorkaNieprofesjonalna;
            set => SetPropertyValue(nameof(ZbiorkaNieprofesjonalna), ref fZbiorkaNieprofesjonalna, value);
        }

        [DevExpress.Xpo.DisplayName("ZwolnionyZEwidencji")]
        public bool ZwolnionyZEwidencji
        {
            get => fZwolnionyZEwidencji;
            set => SetPropertyValue(nameof(ZwolnionyZEwidencji), ref fZwolnionyZEwidencji, value);
        }

        /// <summary>
        /// Aggregated makes the container rows part of this order. XPO saves them with the order
        /// and deletes them when the order is deleted. GetCollection loads the collection lazily on
        /// first access and returns the same instance afterwards.
        /// </summary>
        [AggregatedAttribute]
        [DevExpress.Xpo.Association("ZlecenieOdbioru-ZlecenieOdbioru_Pojemnik")]
        public DevExpress.Xpo.XPCollection<global::Allemex.Odpady.ZlecenieOdbioru_Pojemnik> Pojemniki
            => GetCollection<global::Allemex.Odpady.ZlecenieOdbioru_Pojemnik>(nameof(Pojemniki));

        // What a pick-up carries into the copy of its transport order (ZlecenieTransportowe_Lista's
        // Kopiuj): the album and bank details, the settlement, the first and second transport.
        private string fAlbum_Adres, fAlbum_Firma, fAlbum_KodPocztowy, fAlbum_Komentarz, fAlbum_Miasto;
        /// <summary>
        /// The bank account number column is 50 characters wide, and the two name columns below it
        /// are 255 characters wide.
        /// </summary>
        private string fBank_NrRachunku, fBank_Sprzedawca, fBank_Wierzyciel;
        private DateTime fDataRealizacji, fTransportPierwszy_DataRealizacji, fTransportDrugi_DataRealizacji;
        private bool fDokumentyProdukcji, fDokumentySkupu, fSkladowanie_PozwolenieZintegrowane, fWatyBossy;
        private bool fRozliczenieZa_Masa, fRozliczenieZa_MasaTransportu, fRozliczenieZa_Odbior, fRozliczenieZa_Transport;
        private string fDzialalnosc, fKomentarz, fOdpad, fSposobPostepowania, fWytwarzanie_Rodzaj;
        private string fTransportPierwszy_RodzajSamochodu, fTransportDrugi_RodzajSamochodu;
        /// <summary>
        /// Order is a separate integer column from Kolejnosc, and this class never copies one into
        /// the other.
        /// </summary>
        private int fOrder, fTypRozliczenia, fTransportPierwszy_RodzajTransportu, fTransportDrugi_RodzajTransportu;
        private Allemex.Kontrahenci.xKontrahent fPrzewoznik, fTransportPierwszy_Przewoznik, fTransportDrugi_Przewoznik;
        private ZlecenieTransportowe fTransportPierwszy_ZlecenieTransportu, fTransportDrugi_ZlecenieTransportu;

        /// <summary>
        /// These one-line properties work like the longer ones above. Each writes through
        /// SetPropertyValue and is saved as its own column, with the width given by Size.
        /// </summary>
        [Size(255)] public string Album_Adres { get => fAlbum_Adres; set => SetPropertyValue(nameof(Album_Adres), ref fAlbum_Adres, value); }
        [Size(255)] public string Album_Firma { get => fAlbum_Firma; set => SetPropertyValue(nameof(Album_Firma), ref fAlbum_Firma, value); }
        [Size(20)] public string Album_KodPocztowy { get => fAlbum_KodPocztowy; set => SetPropertyValue(nameof(Album_KodPocztowy), ref fAlbum_KodPocztowy, value); }
        /// <summary>
        /// Unlimited size maps the column to the provider's unbounded text type, so long album and
        /// general comments are not cut to 255 characters.
        /// </summary>
        [Size(SizeAttribute.Unlimited)] public string Album_Komentarz { get => fAlbum_Komentarz; set => SetPropertyValue(nameof(Album_Komentarz), ref fAlbum_Komentarz, value); }
        [Size(255)] public string Album_Miasto { get => fAlbum_Miasto; set => SetPropertyValue(nameof(Album_Miasto), ref fAlbum_Miasto, value); }
        [Size(50)] public string Bank_NrRachunku { get => fBank_NrRachunku; set => SetPropertyValue(nameof(Bank_NrRachunku), ref fBank_NrRachunku, value); }
        [Size(255)] public string Bank_Sprzedawca { get => fBank_Sprzedawca; set => SetPropertyValue(nameof(Bank_Sprzedawca), ref fBank_Sprzedawca, value); }
        [Size(255)] public string Bank_Wierzyciel { get => fBank_Wierzyciel; set => SetPropertyValue(nameof(Bank_Wierzyciel), ref fBank_Wierzyciel, value); }
        /// <summary>
        /// DataRealizacji is a single date kept apart from DataRealizacji_GodzinaOd and
        /// DataRealizacji_GodzinaDo. None of the three is derived from the others here.
        /// </summary>
        public DateTime DataRealizacji { get => fDataRealizacji; set => SetPropertyValue(nameof(DataRealizacji), ref fDataRealizacji, value); }
        public bool DokumentyProdukcji { get => fDokumentyProdukcji; set => SetPropertyValue(nameof(DokumentyProdukcji), ref fDokumentyProdukcji, value); }
        public bool DokumentySkupu { get => fDokumentySkupu; set => SetPropertyValue(nameof(DokumentySkupu), ref fDokumentySkupu, value); }
        [Size(255)] public string Dzialalnosc { get => fDzialalnosc; set => SetPropertyValue(nameof(Dzialalnosc), ref fDzialalnosc, value); }
        [Size(SizeAttribute.Unlimited)] public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        [Size(255)] public string Odpad { get => fOdpad; set => SetPropertyValue(nameof(Odpad), ref fOdpad, value); }
        public int Order { get => fOrder; set => SetPropertyValue(nameof(Order), ref fOrder, value); }
        /// <summary>
        /// The carrier reference here and the per-transport carrier references below are separate
        /// foreign keys. Setting Przewoznik does not fill either transport's carrier.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Przewoznik { get => fPrzewoznik; set => SetPropertyValue(nameof(Przewoznik), ref fPrzewoznik, value); }
        /// <summary>
        /// The four RozliczenieZa flags are independent booleans, so any combination, including
        /// none or all four, can be stored. TypRozliczenia is a separate integer, and nothing here
        /// keeps it in line with them.
        /// </summary>
        public bool RozliczenieZa_Masa { get => fRozliczenieZa_Masa; set => SetPropertyValue(nameof(RozliczenieZa_Masa), ref fRozliczenieZa_Masa, value); }
        public bool RozliczenieZa_MasaTransportu { get => fRozliczenieZa_MasaTransportu; set => SetPropertyValue(nameof(RozliczenieZa_MasaTransportu), ref fRozliczenieZa_MasaTransportu, value); }
        public bool RozliczenieZa_Odbior { get => fRozliczenieZa_Odbior; set => SetPropertyValue(nameof(RozliczenieZa_Odbior), ref fRozliczenieZa_Odbior, value); }
        public bool RozliczenieZa_Transport { get => fRozliczenieZa_Transport; set => SetPropertyValue(nameof(RozliczenieZa_Transport), ref fRozliczenieZa_Transport, value); }
        public bool Skladowanie_PozwolenieZintegrowane { get => fSkladowanie_PozwolenieZintegrowane; set => SetPropertyValue(nameof(Skladowanie_PozwolenieZintegrowane), ref fSkladowanie_PozwolenieZintegrowane, value); }
        [Size(255)] public string SposobPostepowania { get => fSposobPostepowania; set => SetPropertyValue(nameof(SposobPostepowania), ref fSposobPostepowania, value); }
        /// <summary>
        /// The first and second transport each keep their own date, carrier, vehicle text,
        /// transport-kind integer and transport order. The two groups are never compared or copied
        /// between each other by this class.
        /// </summary>
        public DateTime TransportPierwszy_DataRealizacji { get => fTransportPierwszy_DataRealizacji; set => SetPropertyValue(nameof(TransportPierwszy_DataRealizacji), ref fTransportPierwszy_DataRealizacji, value); }
        public Allemex.Kontrahenci.xKontrahent TransportPierwszy_Przewoznik { get => fTransportPierwszy_Przewoznik; set => SetPropertyValue(nameof(TransportPierwszy_Przewoznik), ref fTransportPierwszy_Przewoznik, value); }
        [Size(255)] public string TransportPierwszy_RodzajSamochodu { get => fTransportPierwszy_RodzajSamochodu; set => SetPropertyValue(nameof(TransportPierwszy_RodzajSamochodu), ref fTransportPierwszy_RodzajSamochodu, value); }
        public int TransportPierwszy_RodzajTransportu { get => fTransportPierwszy_RodzajTransportu; set => SetPropertyValue(nameof(TransportPierwszy_RodzajTransportu), ref fTransportPierwszy_RodzajTransportu, value); }
        /// <summary>
        /// Unlike Zlecenie, this reference has no association. The referenced transport order gets
        /// no collection entry for it, and XPO does not update it when that order changes.
        /// </summary>
        public ZlecenieTransportowe TransportPierwszy_ZlecenieTransportu { get => fTransportPierwszy_ZlecenieTransportu; set => SetPropertyValue(nameof(TransportPierwszy_ZlecenieTransportu), ref fTransportPierwszy_ZlecenieTransportu, value); }
        public DateTime TransportDrugi_DataRealizacji { get => fTransportDrugi_DataRealizacji; set => SetPropertyValue(nameof(TransportDrugi_DataRealizacji), ref fTransportDrugi_DataRealizacji, value); }
        public Allemex.Kontrahenci.xKontrahent TransportDrugi_Przewoznik { get => fTransportDrugi_Przewoznik; set => SetPropertyValue(nameof(TransportDrugi_Przewoznik), ref fTransportDrugi_Przewoznik, value); }
        [Size(255)] public string TransportDrugi_RodzajSamochodu { get => fTransportDrugi_RodzajSamochodu; set => SetPropertyValue(nameof(TransportDrugi_RodzajSamochodu), ref fTransportDrugi_RodzajSamochodu, value); }
        public int TransportDrugi_RodzajTransportu { get => fTransportDrugi_RodzajTransportu; set => SetPropertyValue(nameof(TransportDrugi_RodzajTransportu), ref fTransportDrugi_RodzajTransportu, value); }
        /// <summary>
        /// The second transport's order is independent of the first one and of Zlecenie. All three
        /// may point to the same ZlecenieTransportowe, or to none.
        /// </summary>
        public ZlecenieTransportowe TransportDrugi_ZlecenieTransportu { get => fTransportDrugi_ZlecenieTransportu; set => SetPropertyValue(nameof(TransportDrugi_ZlecenieTransportu), ref fTransportDrugi_ZlecenieTransportu, value); }
        public int TypRozliczenia { get => fTypRozliczenia; set => SetPropertyValue(nameof(TypRozliczenia), ref fTypRozliczenia, value); }
        public bool WatyBossy { get => fWatyBossy; set => SetPropertyValue(nameof(WatyBossy), ref fWatyBossy, value); }
        /// <summary>
        /// The last of the copied values. Like the rest of this group, it has no default and stays
        /// null until a caller or the copy step sets it.
        /// </summary>
        [Size(255)] public string Wytwarzanie_Rodzaj { get => fWytwarzanie_Rodzaj; set => SetPropertyValue(nameof(Wytwarzanie_Rodzaj), ref fWytwarzanie_Rodzaj, value); }
    }
}
