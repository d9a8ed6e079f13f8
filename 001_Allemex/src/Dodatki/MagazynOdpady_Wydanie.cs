/*
 * Maps one release from the waste warehouse to the magazyn_odpady_wydania table through XPO, with
 * each property stored in the column its Persistent attribute names or, without one, in a column
 * named after the property. Setters go through SetPropertyValue, so the session sees each change
 * and Save can write it. Properties marked NonPersistent hold values only while the object lives
 * in memory. A release can link back to the receipt it came from, and Wartosc and IdPrzyjecia are
 * derived from that link and from the stored mass and price. Popraw is a batch pass that posts
 * every stored release as JSON to the waste server and records the answer in Wyslano.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Xml.Serialization;
using Allemex.Baza;
using DevExpress.Xpo.DB;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Allemex.Dodatki
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for each row and refuses to save a record
    /// that another session changed after this one loaded it, throwing a locking exception instead.
    /// </summary>
    [Persistent("magazyn_odpady_wydania")]
    [OptimisticLocking(true)]
    public class MagazynOdpady_Wydanie : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate the id, so a new record holds 0 here until it is
        /// saved.
        /// </summary>
        [Persistent("Id"), Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue assigns the field and raises the change notification only when the
            // value differs; every persistent setter here follows the same pattern.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        string fUUID;
        /// <summary>
        /// No Persistent attribute, so the column takes the property name; Size(40) limits the
        /// stored text to 40 characters, which fits the 36-character GUID strings Popraw writes.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }
        string fIdentyfikatorZewnetrzny;
        [DisplayName("IdentyfikatorZewnetrzny"), Size(50)]
        public string IdentyfikatorZewnetrzny
        {
            get { return fIdentyfikatorZewnetrzny; }
            set { SetPropertyValue(nameof(IdentyfikatorZewnetrzny), ref fIdentyfikatorZewnetrzny, value); }
        }
        int fIdMagazynu;
        [Persistent("id_magazynu")]
        public int IdMagazynu
        {
            get { return fIdMagazynu; }
            set { SetPropertyValue(nameof(IdMagazynu), ref fIdMagazynu, value); }
        }
        int fDokumentId = 0;
        [Persistent("dokument_id")]
        public int DokumentId
        {
            get { return fDokumentId; }
            set { SetPropertyValue(nameof(DokumentId), ref fDokumentId, value); }
        }
        string fKontener;
        [DisplayName("Kontener"), Size(255)]
        public string Kontener
        {
            get => fKontener;
            set { SetPropertyValue(nameof(Kontener), ref fKontener, value); }
        }
        int fTypDokumentu;
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }
        int fIdPozycjiDokumentu;
        [Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu
        {
            get { return fIdPozycjiDokumentu; }
            set { SetPropertyValue(nameof(IdPozycjiDokumentu), ref fIdPozycjiDokumentu, value); }
        }
        /// <summary>
        /// Data reads and writes this value and DataWystawienia reads it, so all three names give
        /// the same date.
        /// </summary>
        DateTime fDataWydania;
        [Persistent("data_wydania")]
        public DateTime DataWydania
        {
            get => fDataWydania;
            set { SetPropertyValue(nameof(DataWydania), ref fDataWydania, value); }
        }
        /// <summary>
        /// WydanaMasa times CenaNetto gives Wartosc: 2.5 released at a net price of 400 gives 1000.
        /// </summary>
        Decimal fWydanaMasa;
        [Persistent("wydana_masa")]
        public Decimal WydanaMasa
        {
            get => fWydanaMasa;
            set { SetPropertyValue(nameof(WydanaMasa), ref fWydanaMasa, value); }
        }
        Decimal fCenaNetto;
        [Persistent("cena_netto")]
        public Decimal CenaNetto
        {
            get => fCenaNetto;
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }
        /// <summary>
        /// Holds an EStatusWysylki value cast to int; Popraw sets it from the server's HTTP status
        /// code.
        /// </summary>
        int fWyslano;
        [Persistent("wyslano")]
        public int Wyslano
        {
            get => fWyslano;
            set { SetPropertyValue(nameof(Wyslano), ref fWyslano, value); }
        }

        string fKodOdpadu;
        /// <summary>
        /// KodOdpadu, NazwaDocelowa and Kontrahent are never read from or written to the table, so
        /// they are null after a load until code sets them.
        /// </summary>
        [NonPersistent()]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        string fUUID_Oddzialu;

        [Size(50)]
        public string UUID_Oddzialu
        {
            get { return fUUID_Oddzialu; }
            set { SetPropertyValue(nameof(UUID_Oddzialu), ref fUUID_Oddzialu, value); }
        }

        string fNazwaDocelowa;
        [NonPersistent()]
        public string NazwaDocelowa
        {
            get { return fNazwaDocelowa; }
            set { SetPropertyValue(nameof(NazwaDocelowa), ref fNazwaDocelowa, value); }
        }

        /// <summary>
        /// No Size attribute, so XPO maps this column with its default string length of 100.
        /// </summary>
        string fUUIDPrzyjecia;
        public string UUIDPrzyjecia
        {
            get => fUUIDPrzyjecia;
            set { SetPropertyValue(nameof(UUIDPrzyjecia), ref fUUIDPrzyjecia, value); }
        }
        string fInformacjeDodatkowe;
        [Size(255), DisplayName("Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get => fInformacjeDodatkowe;
            set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
        }
        string fKontrahent;
        [NonPersistent()]
        public string Kontrahent
        {
            get => fKontrahent;
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }
        /// <summary>
        /// Returns the same JSON of this record that Popraw posts to the server.
        /// </summary>
        public string Eksportuj()
        {
            return JSONWorker.DataObjectToJSON(this);
        }
        MagazynOdpady_Przyjecie fMagazynOdpady_Przyjecie;
        /// <summary>
        /// The receipt link is stored in column id_pozycji and pairs with the receipt side through
        /// the named association; XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore, Persistent("id_pozycji"), Association("MagazynOdpady_Przyjecie-MagazynOdpady_Wydanie")]
        public MagazynOdpady_Przyjecie MagazynOdpady_Przyjecie
        {
            get { return fMagazynOdpady_Przyjecie; }
            set { SetPropertyValue(nameof(MagazynOdpady_Przyjecie), ref fMagazynOdpady_Przyjecie, value); }
        }
        /// <summary>Date of the release (DataWydania under the name the receipt's stock uses).</summary>
        [NonPersistent]
        public DateTime Data { get => DataWydania; set => DataWydania = value; }
        /// <summary>Value of the release: released mass times its net price.</summary>
        [NonPersistent]
        public decimal Wartosc => WydanaMasa * CenaNetto;
        /// <summary>Id of the receipt the mass was released from; 0 when there is none.</summary>
        [NonPersistent]
        public int IdPrzyjecia => MagazynOdpady_Przyjecie?.Id ?? 0;
        /// <summary>
        /// XPO places an object made with this parameterless constructor in the default session.
        /// </summary>
        public MagazynOdpady_Wydanie()
        {
        }
        public MagazynOdpady_Wydanie(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for records loaded from
        /// the database.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Walks all stored releases in a new unit of work on the waste database. Each record first
        /// gets a new GUID, so the posted JSON already carries it, then it is posted and the call
        /// blocks until the reply arrives. The status code picks the Wyslano value: 200 gives
        /// WYSŁANO, 401 and 409 their own values, anything else BŁĄD. Each record is saved and
        /// committed before the next one, so if a request throws, Task.WaitAll rethrows it as an
        /// AggregateException and the loop stops with the earlier records already stored.
        /// </summary>
        public static void Popraw()
        {
            using (XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie> collection = new XPCollection<MagazynOdpady_Wydanie>(new UnitOfWork(Allemex.Baza.Common.BazaOdpadow.DataLayer)))
            {
                for (int i = 0; i < collection.Count; i++)
                {
                    collection[i].UUID = Guid.NewGuid().ToString();

                    // The body is JSONWorker's JSON of the record, sent as UTF-8 with the
                    // application/json content type.
                    Task<HttpResponseMessage> rezultat = new HttpClient().PostAsync("https://bazaodpadowserweb.allemex.example/Api/OdpadApi/ZarzadzanieWydaniami",
                        new StringContent(JSONWorker.DataObjectToJSON(collection[i]), Encoding.UTF8, "application/json"));

                    Task.WaitAll(rezultat);

                    switch (rezultat.Result.StatusCode)
                    {
                        case System.Net.HttpStatusCode.OK:
                            collection[i].Wyslano = (int)EStatusWysylki.WYSŁANO;
                            // Save only marks the record for the unit of work; the data reaches
                            // the database at the CommitChanges after the switch.
                            collection[i].Save();
                            break;
                        case System.Net.HttpStatusCode.Unauthorized:
                            // Oznacz przesłane dane, że wystąpił problem z autoryzacją
                            collection[i].Wyslano = (int)EStatusWysylki.PROBLEM_AUTORYZACJI;
                            collection[i].Save();
                            break ;
                        case System.Net.HttpStatusCode.Conflict:
                            // Oznacz przesłane dane, że wystąpił konflikt na serwerze
                            collection[i].Wyslano = (int)EStatusWysylki.PROBLEM_KONFLITKU;
                            collection[i].Save();
                            break;
                        // For example a 404 or 500 reply ends here and the record is stored with
                        // BŁĄD.
                        default:
                            // Oznacz przesłane dane, że wystąpił błąd
                            collection[i].Wyslano = (int)EStatusWysylki.BŁĄD;
                            collection[i].Save();
                            break;
                    }
                    ((UnitOfWork)collection.Session).CommitChanges();
                }
            }
        }
        Allemex.Odpady.Towar fTowar;
        /// <summary>The goods of a stock record written by a PZT document.</summary>
        public Allemex.Odpady.Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue(nameof(Towar), ref fTowar, value); }
        }
        Allemex.Odpady.PZT fPZT;
        /// <summary>The PZT sale document that issued this record; null for other records.</summary>
        public Allemex.Odpady.PZT PZT
        {
            get { return fPZT; }
            set { SetPropertyValue(nameof(PZT), ref fPZT, value); }
        }
        string fObsluga_Opis;
        [Size(255)]
        public string Obsluga_Opis
        {
            get { return fObsluga_Opis; }
            set { SetPropertyValue(nameof(Obsluga_Opis), ref fObsluga_Opis, value); }
        }
        int fTyp_Pochodzenia;
        public int Typ_Pochodzenia
        {
            get { return fTyp_Pochodzenia; }
            set { SetPropertyValue(nameof(Typ_Pochodzenia), ref fTyp_Pochodzenia, value); }
        }
        int fTyp;
        /// <summary>Direction of the record: 1 for stock taken in, -1 for stock issued.</summary>
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }
        int fTypPozycji;
        public int TypPozycji
        {
            get { return fTypPozycji; }
            set { SetPropertyValue(nameof(TypPozycji), ref fTypPozycji, value); }
        }
        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }
        DateTime fDataDokumentu;
        public DateTime DataDokumentu
        {
            get { return fDataDokumentu; }
            set { SetPropertyValue(nameof(DataDokumentu), ref fDataDokumentu, value); }
        }
        decimal fWydanie_StanKoncowy;
        public decimal Wydanie_StanKoncowy
        {
            get { return fWydanie_StanKoncowy; }
            set { SetPropertyValue(nameof(Wydanie_StanKoncowy), ref fWydanie_StanKoncowy, value); }
        }
        string fNazwaWyswietlana;
        [Size(255)]
        public string NazwaWyswietlana
        {
            get { return fNazwaWyswietlana; }
            set { SetPropertyValue(nameof(NazwaWyswietlana), ref fNazwaWyswietlana, value); }
        }
        string fTworca_Nazwa;
        [Size(255)]
        public string Tworca_Nazwa
        {
            get { return fTworca_Nazwa; }
            set { SetPropertyValue(nameof(Tworca_Nazwa), ref fTworca_Nazwa, value); }
        }
        string fTxt;
        [Size(255)]
        public string Txt
        {
            get { return fTxt; }
            set { SetPropertyValue(nameof(Txt), ref fTxt, value); }
        }
        string fRecSeria;
        [Size(255)]
        public string RecSeria
        {
            get { return fRecSeria; }
            set { SetPropertyValue(nameof(RecSeria), ref fRecSeria, value); }
        }
        string fRecNrDok;
        [Size(255)]
        public string RecNrDok
        {
            get { return fRecNrDok; }
            set { SetPropertyValue(nameof(RecNrDok), ref fRecNrDok, value); }
        }
        DateTime fRecData;
        public DateTime RecData
        {
            get { return fRecData; }
            set { SetPropertyValue(nameof(RecData), ref fRecData, value); }
        }
        /// <summary>Date of the release under the name the cost recalculation reads (DataWydania).</summary>
        [PersistentAlias("DataWydania")]
        public DateTime DataWystawienia => DataWydania;
        string fOpis;
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
        }
        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
        bool fArchiwalny;
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        }
        Allemex.Odpady.xKodOdpadu fOdpady;
        /// <summary>The waste the release is of.</summary>
        public Allemex.Odpady.xKodOdpadu Odpady
        {
            get { return fOdpady; }
            set { SetPropertyValue(nameof(Odpady), ref fOdpady, value); }
        }
        /// <summary>
        /// Starts as an empty string rather than null on a new object; a loaded record takes
        /// whatever the column holds.
        /// </summary>
        string fPole = "";
        /// <summary>Field tag of the release; empty on an ordinary release.</summary>
        [Size(255)]
        public string Pole
        {
            get { return fPole; }
            set { SetPropertyValue(nameof(Pole), ref fPole, value); }
        }
    
        /// <summary>
        /// Plain auto-properties: unlike the others they bypass SetPropertyValue, so setting them
        /// raises no change notification.
        /// </summary>
        public bool NieAktualizujStanuMagazynowego { get; set; }
        public bool NieAktualizujMagazynuIlosci { get; set; }
    }
}
