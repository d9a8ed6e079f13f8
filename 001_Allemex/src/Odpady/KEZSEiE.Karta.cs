/*
 * Maps a yearly record card for waste equipment to the table dokumenty_keoagd through DevExpress
 * XPO, with optimistic locking, and adds the in-memory calculations built on it. Static members
 * find, create and re-save cards, and Utworz numbers a new card from a document series counter
 * held in the same session. Callers fill Sprzet, and PobierzDane then turns each equipment row's
 * received, produced and processed entries into per-day Przyjecia and Odpady rows. Those rows are
 * found or created through the Znajdz family, so repeated bookings for one day and code meet in
 * one row. WyliczStan reads the same Sprzet data to give a stock figure, and the BDO methods pass
 * the card's Id to a register API. The global switch Aplikacja.OK_Cotygodniowe changes which
 * quantities PobierzDane writes, and PobierzDane resets Przyjecia, so running it after
 * PobierzDane_RaportSprzetu discards the intake totals the report added.
 */
namespace Allemex.Odpady
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Allemex.Ustawienia;
    using DevExpress.Xpo;

    /// <summary>
    /// Yearly record card for one equipment group and kind. Its computed lists are not persisted
    /// and must be filled by PobierzDane before use.
    /// </summary>
    [Persistent("dokumenty_keoagd")]
    [OptimisticLocking(true)]
    public partial class KEZSEiE : DevExpress.Xpo.XPLiteObject
    {
        #region ================== Definicja tabeli w bazie danych ==================
        /// <summary>
        /// Backing fields for the persisted properties below. Each is changed only through
        /// SetPropertyValue in its setter, which records the change so that XPO knows the object
        /// has to be written on the next save.
        /// </summary>
        int fId;
        xPieczatka fFirma;
        bool fArchiwalna;
        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        string fBDO_UUID;
        string fBDO_Numer;
        int fBDO_KodOdpadu;
        string fNumer;
        KEZSEiE_SeriaDokumentow fSeria;
        string fRokKalendarzowy;
        string fRodzajOdpadu;
        bool fKodOdpadu_Ex;
        string fKodOdpadu_Ex_Opis;
        string fNumerGrupy;
        string fNazwaGrupy;
        string fNumerRodzaju;
        string fNazwaRodzaju;
        string fProwadzacyZaklad;
        string fAdres;
        string fNumerRejestrowy;
        string fREGON;
        string fNIP;
        string fTelefon;
        string fFax;
        string fNumerKPO;
        bool fDzialalnoscW;
        bool fDzialalnoscZb;
        bool fDzialalnoscOd;
        bool fDzialalnoscUn;
        string fKomentarz;
        /// <summary>
        /// A plain numeric id, not an object reference, so XPO neither loads nor checks the record
        /// it points to.
        /// </summary>
        int fWprowadzajacy;
        public KEZSEiE() : base() { }
        /// <summary>
        /// Utworz uses this overload, so a new card belongs to the caller's session and is written
        /// by that session's commit.
        /// </summary>
        public KEZSEiE(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones it loads; here
        /// it adds nothing beyond the base behaviour.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Shows the numeric key rather than Numer, so displayed text follows Id, not the series
        /// number.
        /// </summary>
        public override string ToString()
        {
            return Id.ToString();
        }

        /// <summary>
        /// Re-saves every card in one transaction so that save-time logic runs on them all. An
        /// exception before commit leaves the database unchanged when the session is disposed.
        /// </summary>
        public static void Popraw()
        {
            // Each call opens its own unit of work on the shared connection provider, separate
            // from any session the caller holds.
            using (UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(DARConnection.ConnectionProvider))
            {
                Sesja.BeginTransaction();

                // The collection has no filter, so archived cards and cards of every branch and
                // company are all re-saved. It loads from the database when first enumerated.
                XPCollection<KEZSEiE> kartyOdpady = new XPCollection<KEZSEiE>(Sesja);

                // In a unit of work, Save only marks the object; nothing is written until the
                // commit below.
                foreach (KEZSEiE kartaOdpady in kartyOdpady) kartaOdpady.Save();

                // The commit writes every marked card and ends the explicit transaction. If any
                // card's save logic throws first, the commit is never reached.
                Sesja.CommitTransaction();

            }
        }
        #endregion

        #region ================== Funkcje ==================
        /// <summary>
        /// Returns the first card for this code and year, or null. With no branch given, cards of
        /// every branch match, so the result may come from any branch. Rok is an int compared with
        /// a string column.
        /// </summary>
        public static KEZSEiE Znajdz(Session Sesja, string kodOdpadu, int Rok, Allemex.Kontrahenci.DefinicjaOddzialu Oddzial = null)
        {
            XPCollection<KEZSEiE> tKEOZSEiE;

            // With a branch, a third equality condition narrows the match to that branch. A
            // BinaryOperator built without an operator type tests for equality.
            if (Oddzial != null)
                tKEOZSEiE = new XPCollection<KEZSEiE>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.And(new DevExpress.Data.Filtering.BinaryOperator("KodOdpadu", kodOdpadu), new DevExpress.Data.Filtering.BinaryOperator("RokKalendarzowy", Rok), new DevExpress.Data.Filtering.BinaryOperator("Oddzial", Oddzial)));
            else
                tKEOZSEiE = new XPCollection<KEZSEiE>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.And(new DevExpress.Data.Filtering.BinaryOperator("KodOdpadu", kodOdpadu), new DevExpress.Data.Filtering.BinaryOperator("RokKalendarzowy", Rok)));

            // Returns on the first item; with duplicates, the order is whatever the collection
            // loads.
            foreach (KEZSEiE karta in tKEOZSEiE) return karta;

            // Reached only when no card matched, including when the year text was stored in a form
            // that does not equal Rok.
            return null;
        }

        /// <summary>
        /// Aggregated makes the items part of the card, so XPO saves and deletes them together with
        /// it. The association name pairs this collection with the reference back to the card on
        /// the item type.
        /// </summary>
        [Association("KEZSEiE-KEOZSEiE_PozycjaUzytkownika"), Aggregated]
        public XPCollection<KEZSEiE_PozycjaUzytkownika> PozycjeUzytkownika { get { return GetCollection<KEZSEiE_PozycjaUzytkownika>("PozycjeUzytkownika"); } }

        /// <summary>
        /// Aggregated in the same way: balance rows for equipment are owned by the card and go with
        /// it on save and delete.
        /// </summary>
        [Aggregated, Association("KEZSEiE-KEZSEiE_BilansSprzetu")]
        public XPCollection<KEZSEiE_BilansSprzetu> BilansSprzetu { get { return GetCollection<KEZSEiE_BilansSprzetu>("BilansSprzetu"); } }

        /// <summary>
        /// Waste balance rows are likewise owned by the card through an aggregated association.
        /// </summary>
        [Aggregated, Association("KEZSEiE-KEZSEiE_BilansOdpadow")]
        public XPCollection<KEZSEiE_BilansOdpadow> BilansOdpadow { get { return GetCollection<KEZSEiE_BilansOdpadow>("BilansOdpadow"); } }

        #endregion

        #region ================== Definicja właściwości ==================
        /// <summary>
        /// Key(true) lets the database generate Id. ToString and both BDO calls identify the card
        /// by it.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// Company stamp reference, stored as a plain XPO reference property.
        /// </summary>
        public xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                SetPropertyValue("Firma", ref fFirma, value);
            }
        }

        /// <summary>
        /// A plain flag. Nothing in this class filters on it, so Znajdz and Popraw include archived
        /// cards.
        /// </summary>
        [DisplayName("Archiwalna")]
        public bool Archiwalna
        {
            get
            {
                return fArchiwalna;
            }
            set
            {
                SetPropertyValue("Archiwalna", ref fArchiwalna, value);
            }
        }

        /// <summary>
        /// An alias for Sprzet that exists for printing; it is null until Sprzet is set.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KEZSEiE_Sprzet> Zalacznik { get { return Sprzet; } }

        /// <summary>
        /// Znajdz filters on this reference when a branch is passed, and Utworz copies its argument
        /// here, null included. PobierzDane_RaportSprzetu reads its NumerRejestrowy to pick
        /// tickets.
        /// </summary>
        [DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get
            {
                return fOddzial;
            }
            set
            {
                SetPropertyValue("Oddzial", ref fOddzial, value);
            }
        }

        /// <summary>
        /// Register identifier text in a 40-character column.
        /// </summary>
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get
            {
                return fBDO_UUID;
            }
            set
            {
                SetPropertyValue("BDO_UUID", ref fBDO_UUID, value);
            }
        }

        /// <summary>
        /// Register number text, up to 255 characters. It is separate from the per-day BDO_Numer
        /// strings that PobierzDane builds on waste rows.
        /// </summary>
        [DisplayName("BDO_Numer"), Size(255)]
        public string BDO_Numer
        {
            get
            {
                return fBDO_Numer;
            }
            set
            {
                SetPropertyValue("BDO_Numer", ref fBDO_Numer, value);
            }
        }

        /// <summary>
        /// A number, while KodOdpadu, which the lookups and calculations use, is text. Nothing here
        /// keeps the two in step.
        /// </summary>
        [DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu
        {
            get
            {
                return fBDO_KodOdpadu;
            }
            set
            {
                SetPropertyValue("BDO_KodOdpadu", ref fBDO_KodOdpadu, value);
            }
        }

        /// <summary>
        /// Equipment groups owned by the card through an aggregated association, like the other
        /// collections.
        /// </summary>
        [Aggregated, Association("KEZSEiE-KEZSEiE_GrupaSprzetu")]
        public XPCollection<Model.KEZSEiE_GrupaSprzetu> GrupySprzetu { get { return GetCollection<Model.KEZSEiE_GrupaSprzetu>("GrupySprzetu"); } }

        /// <summary>
        /// Each of these seven properties reads through GetDelayedPropertyValue under a key
        /// prefixed with Get and casts the result to string. A stored value that is not a string
        /// throws InvalidCastException, while null passes through as null.
        /// </summary>
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_Wojewodztwo { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_Wojewodztwo"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_Gmina { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_Gmina"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_Ulica { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_Ulica"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_Miasto { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_Miasto"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_KodPocztowy { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_KodPocztowy"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_NrDomu { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_NrDomu"); } }
        [Delayed, NonPersistent]
        public string MiejsceProwadzenia_NrLokalu { get { return (string)GetDelayedPropertyValue("GetMiejsceProwadzenia_NrLokalu"); } }

        /// <summary>
        /// Wydruk_Grupa and Wydruk_Rodzaj are plain auto-properties. They are neither stored nor
        /// loaded, so each freshly loaded card has them null until something assigns them.
        /// </summary>
        [Delayed, NonPersistent]
        public string Wydruk_Grupa { get; set; }

        [Delayed, NonPersistent]
        public string Wydruk_Rodzaj { get; set; }

        /// <summary>
        /// Numer is text, and Utworz writes the series counter into it, so sorting by Numer is
        /// textual: "10" comes before "9".
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue("Numer", ref fNumer, value);
            }
        }

        /// <summary>
        /// The card's calendar year as a number (RokKalendarzowy keeps it as text): 0 when the text
        /// is empty or not a number; setting it writes the text.
        /// </summary>
        [NonPersistent]
        public int Rok { get { int rok; return int.TryParse(RokKalendarzowy, out rok) ? rok : 0; } set { RokKalendarzowy = value.ToString(); } }

        /// <summary>
        /// Set by Utworz to the series whose counter produced Numer. It stays null when no series
        /// was found.
        /// </summary>
        public KEZSEiE_SeriaDokumentow Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }

        DateTime fDataWystawienia;
        /// <summary>
        /// The issue date drives three things: Utworz picks the series by it, PobierzDane dates
        /// every issue-day row with it, and BDO_PobierzDane sends it to the register API.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get => fDataWystawienia; set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }


        /// <summary>
        /// Year text of up to 10 characters. Rok parses it, and Znajdz compares it with an int.
        /// </summary>
        [Size(10), Persistent("rok_kalendarzowy")]
        public string RokKalendarzowy
        {
            get
            {
                return fRokKalendarzowy;
            }
            set
            {
                SetPropertyValue("RokKalendarzowy", ref fRokKalendarzowy, value);
            }
        }

        string fKodOdpadu;
        /// <summary>
        /// Waste code text of up to 50 characters, one of Znajdz's criteria and copied in by
        /// Utworz.
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
            }
        }

        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length text column.
        /// </summary>
        [Persistent("rodzaj_odpadu"), Size(-1)]
        public string RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set
            {
                SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
        }

        /// <summary>
        /// Flag stored next to the code. KodOdpadu_Ex_Opis holds its description in a 255-character
        /// column.
        /// </summary>
        [DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex
        {
            get
            {
                return fKodOdpadu_Ex;
            }
            set
            {
                SetPropertyValue("KodOdpadu_Ex", ref fKodOdpadu_Ex, value);
            }
        }

        [DisplayName("Kod Ex (opis)"), Size(255)]
        public string KodOdpadu_Ex_Opis
        {
            get
            {
                return fKodOdpadu_Ex_Opis;
            }
            set
            {
                SetPropertyValue("KodOdpadu_Ex_Opis", ref fKodOdpadu_Ex_Opis, value);
            }
        }

        /// <summary>
        /// NumerGrupy and NumerRodzaju together pick the equipment row in WyliczStan and the KPOK
        /// items in PobierzDane_RaportSprzetu. Both are compared as exact strings, so "01" and "1"
        /// do not match.
        /// </summary>
        [Persistent("numer_grupy_sprzetu"), Size(20)]
        public string NumerGrupy
        {
            get
            {
                return fNumerGrupy;
            }
            set
            {
                SetPropertyValue("NumerGrupy", ref fNumerGrupy, value);
            }
        }

        /// <summary>
        /// Group and kind names use unlimited-length columns, while their numbers are limited to 20
        /// characters.
        /// </summary>
        [Persistent("nazwa_grupy_sprzetu"), Size(-1)]
        public string NazwaGrupy
        {
            get
            {
                return fNazwaGrupy;
            }
            set
            {
                SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value);
            }
        }

        [Persistent("numer_rodzaju_sprzetu"), Size(20)]
        public string NumerRodzaju
        {
            get
            {
                return fNumerRodzaju;
            }
            set
            {
                SetPropertyValue("NumerRodzaju", ref fNumerRodzaju, value);
            }
        }

        [Persistent("nazwa_rodzaju_sprzetu"), Size(-1)]
        public string NazwaRodzaju
        {
            get
            {
                return fNazwaRodzaju;
            }
            set
            {
                SetPropertyValue("NazwaRodzaju", ref fNazwaRodzaju, value);
            }
        }

        /// <summary>
        /// The operator's details from here to Fax are stored as plain text and are not read by any
        /// calculation in this class.
        /// </summary>
        [Persistent("prowadzacy_zaklad_przetwarzania"), Size(255)]
        public string ProwadzacyZaklad
        {
            get
            {
                return fProwadzacyZaklad;
            }
            set
            {
                SetPropertyValue("ProwadzacyZaklad", ref fProwadzacyZaklad, value);
            }
        }

        [Persistent("adres"), Size(255)]
        public string Adres
        {
            get
            {
                return fAdres;
            }
            set
            {
                SetPropertyValue("Adres", ref fAdres, value);
            }
        }

        /// <summary>
        /// The card's own register number. PobierzDane_RaportSprzetu matches tickets against the
        /// branch's number, not this one.
        /// </summary>
        [Persistent("numer_rejestrowy"), Size(255)]
        public string NumerRejestrowy
        {
            get
            {
                return fNumerRejestrowy;
            }
            set
            {
                SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value);
            }
        }

        [Size(20)]
        public string REGON
        {
            get
            {
                return fREGON;
            }
            set
            {
                SetPropertyValue("REGON", ref fREGON, value);
            }
        }

        [Size(20)]
        public string NIP
        {
            get
            {
                return fNIP;
            }
            set
            {
                SetPropertyValue("NIP", ref fNIP, value);
            }
        }

        [Size(100)]
        public string Telefon
        {
            get
            {
                return fTelefon;
            }
            set
            {
                SetPropertyValue("Telefon", ref fTelefon, value);
            }
        }

        [Size(100)]
        public string Fax
        {
            get
            {
                return fFax;
            }
            set
            {
                SetPropertyValue("Fax", ref fFax, value);
            }
        }

        /// <summary>
        /// Stored on the card only. The KPO numbers that PobierzDane tests and appends come from
        /// each value entry, not from this field.
        /// </summary>
        [Persistent("numer_kpo"), Size(255)]
        public string NumerKPO
        {
            get
            {
                return fNumerKPO;
            }
            set
            {
                SetPropertyValue("NumerKPO", ref fNumerKPO, value);
            }
        }

        /// <summary>
        /// With no Persistent attribute, the column takes the property's name.
        /// </summary>
        decimal fMasa;
        public decimal Masa { get => fMasa; set { SetPropertyValue("Masa", ref fMasa, value); } }

        /// <summary>
        /// The four activity flags are independent booleans, so any combination can be stored.
        /// </summary>
        [Persistent("dzialalnosc_w")]
        public bool DzialalnoscW
        {
            get
            {
                return fDzialalnoscW;
            }
            set
            {
                SetPropertyValue("DzialalnoscW", ref fDzialalnoscW, value);
            }
        }

        [Persistent("dzialalnosc_zb")]
        public bool DzialalnoscZb
        {
            get
            {
                return fDzialalnoscZb;
            }
            set
            {
                SetPropertyValue("DzialalnoscZb", ref fDzialalnoscZb, value);
            }
        }

        [Persistent("dzialalnosc_od")]
        public bool DzialalnoscOd
        {
            get
            {
                return fDzialalnoscOd;
            }
            set
            {
                SetPropertyValue("DzialalnoscOd", ref fDzialalnoscOd, value);
            }
        }

        [Persistent("dzialalnosc_un")]
        public bool DzialalnoscUn
        {
            get
            {
                return fDzialalnoscUn;
            }
            set
            {
                SetPropertyValue("DzialalnoscUn", ref fDzialalnoscUn, value);
            }
        }

        /// <summary>
        /// Unlimited-length comment text.
        /// </summary>
        [Size(-1)]
        public string Komentarz
        {
            get
            {
                return fKomentarz;
            }
            set
            {
                SetPropertyValue("Komentarz", ref fKomentarz, value);
            }
        }

        /// <summary>
        /// Numeric id stored in id_wprowadzajacego.
        /// </summary>
        [Persistent("id_wprowadzajacego")]
        public int Wprowadzajacy
        {
            get
            {
                return fWprowadzajacy;
            }
            set
            {
                SetPropertyValue("Wprowadzajacy", ref fWprowadzajacy, value);
            }
        }

        /// <summary>
        /// The five lists from here are non-persistent auto-properties and start null on every card
        /// object. PobierzDane assigns Przyjecia and Odpady, and PobierzDane_RaportSprzetu assigns
        /// the two printed lists. Nothing in this class assigns Sprzet.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KEZSEiE_Przyjecia> Przyjecia { get; set; }

        [Delayed, NonPersistent]
        public List<KEZSEiE_Odpady> Odpady { get; set; }

        [Delayed, NonPersistent]
        public List<KEZSEiE_Sprzet> Sprzet { get; set; }

        [Delayed, NonPersistent]
        public List<KEZSEiE_Przyjecia> PozycjeDrukowane_Przyjecia { get; set; }

        [Delayed, NonPersistent]
        public List<KEZSEiE_Odpady> PozycjeDrukowane_Odpady { get; set; }

        /// <summary>
        /// Returns the equipment row for this group and kind, adding a new one to Sprzet if absent.
        /// Sprzet must not be null.
        /// </summary>
        public KEZSEiE_Sprzet ZnajdzSprzet(string numerGrupy, string numerRodzaju)
        {
            // Both numbers are compared with ordinal string equality, and if the list holds
            // duplicates the first match wins.
            KEZSEiE_Sprzet xPozycja = Sprzet.FirstOrDefault(p => p.NumerGrupy == numerGrupy && p.NumerRodzaju == numerRodzaju);

            if (xPozycja == null)
            {
                // A new row gets only the two numbers. The same object is added to Sprzet and
                // returned, so later changes by the caller show up in the list.
                xPozycja = new KEZSEiE_Sprzet
                {
                    NumerGrupy = numerGrupy,
                    NumerRodzaju = numerRodzaju
                };
                Sprzet.Add(xPozycja);
            }

            return xPozycja;
        }
        #endregion

        /// <summary>
        /// Creates and saves a card numbered from its series. The auto-activated series is used
        /// when its Id equals IdSerii. Otherwise -1 picks the series by date, and any other value
        /// loads that Id. With no series found, the card is saved without a number. The counter is
        /// raised in the same session, so it persists only when that session is committed.
        /// </summary>
        public static KEZSEiE Utworz(Session sesja, DateTime DataWystawienia, string KodOdpadu, string RodzajOdpadu, Allemex.Kontrahenci.DefinicjaOddzialu Oddzial = null, int IdSerii = -1)
        {
            // The card is created in the caller's session, so it and the series counter change
            // below are written by the same commit.
            KEZSEiE kartaEwidencji = new KEZSEiE(sesja);

            KEZSEiE_SeriaDokumentow Seria;

            // Trace: with IdSerii 7, an auto-activated series with Id 7 is kept. One with Id 3, or
            // none, leads to GetObjectByKey(7), which gives null if no series 7 exists, and the
            // card then gets no number. With IdSerii -1, the date lookup replaces the
            // auto-activated series unless that series' own Id is -1.
            Seria = KEZSEiE_SeriaDokumentow.FunkcjeOgolne.AutoUaktywnij(sesja, KEZSEiE_SeriaDokumentow.FunkcjeOgolne.RodzajSeriiDokumentow.KEZSEiE, DataWystawienia);

            if (Seria == null || Seria.Id != IdSerii)
            {
                if (IdSerii == -1)
                    Seria = KEZSEiE_SeriaDokumentow.FunkcjeOgolne.ZnajdzSerie(sesja, KEZSEiE_SeriaDokumentow.FunkcjeOgolne.RodzajSeriiDokumentow.KEZSEiE, DataWystawienia);
                else
                    Seria = sesja.GetObjectByKey<KEZSEiE_SeriaDokumentow>(IdSerii);
            }

            if (Seria != null)
            {
                // Raising the counter before reading it makes the first card of a fresh series
                // number 1.
                Seria.KolejnyNumer++;
                kartaEwidencji.Seria = Seria;
                // A counter at 41 becomes 42, the card gets Numer "42", and the series object
                // keeps 42 for the next card in this session.
                kartaEwidencji.Numer = Seria.KolejnyNumer.ToString();
            }

            // These four fields are set after numbering. A null Oddzial gives a card that Znajdz
            // finds only when no branch is passed.
            kartaEwidencji.DataWystawienia = DataWystawienia;
            kartaEwidencji.KodOdpadu = KodOdpadu;
            kartaEwidencji.RodzajOdpadu = RodzajOdpadu;
            kartaEwidencji.Oddzial = Oddzial;

            // Save marks the card in the caller's session. In a unit of work it is written at
            // commit, together with the raised counter.
            kartaEwidencji.Save();

            return kartaEwidencji;
        }
        /// <summary>
        /// Returns the row for this day, code and Bilans flag, creating and adding it if missing.
        /// Data is compared by date only, and a new row keeps the caller's full timestamp.
        /// </summary>
        public KEZSEiE_Odpady Znajdz(DateTime Data, string kodOdpadu, bool Bilans)
        {
            // A row created at 10:00 is returned for a call at 15:30 on the same day and keeps the
            // 10:00 time. Rows with Bilans false and true for the same day and code are separate.
            // Proces is ignored here, so a row already claimed by a process is still returned.
            // Odpady must not be null.
            KEZSEiE_Odpady xOdpad = Odpady.FirstOrDefault(p => p.Bilans == Bilans && p.Data.Date == Data.Date && p.KodOdpadu == kodOdpadu);

            if (xOdpad == null)
            {
                xOdpad = new KEZSEiE_Odpady
                {
                    Bilans = Bilans,
                    Data = Data,
                    KodOdpadu = kodOdpadu
                };
                Odpady.Add(xOdpad);
            }

            return xOdpad;
        }

        /// <summary>
        /// The lookup matches only balance rows, but a row it creates leaves Bilans at its default.
        /// A second call on the same day therefore makes a new row unless the caller sets Bilans to
        /// true, as PobierzDane_RaportSprzetu does.
        /// </summary>
        public KEZSEiE_Odpady Znajdz_Miesiecznie(DateTime Data, string kodOdpadu)
        {
            KEZSEiE_Odpady xOdpad = Odpady.FirstOrDefault(p => p.Bilans == true && p.Data.Date == Data.Date && p.KodOdpadu == kodOdpadu);

            if (xOdpad == null)
            {
                xOdpad = new KEZSEiE_Odpady
                {
                    Data = Data,
                    KodOdpadu = kodOdpadu
                };
                Odpady.Add(xOdpad);
            }

            return xOdpad;
        }
        /// <summary>
        /// Works the same way for intake rows, with no code filter. The caller must set Bilans to
        /// true or repeat calls create duplicates.
        /// </summary>
        public KEZSEiE_Przyjecia Znajdz_Miesiecznie(DateTime Data)
        {
            // Trace: items of 30 and 20 on one day, each followed by the caller setting Bilans to
            // true, both land in one row, which ends at 50.
            KEZSEiE_Przyjecia xOdpad = Przyjecia.FirstOrDefault(p => p.Bilans == true && p.Data.Date == Data.Date);

            if (xOdpad == null)
            {
                xOdpad = new KEZSEiE_Przyjecia
                {
                    Data = Data
                };
                Przyjecia.Add(xOdpad);
            }

            return xOdpad;
        }

        /// <summary>
        /// Matches a balance row whose process is this one or still unset, and claims an unset one
        /// by writing the process into it. Two processes on one day can therefore share a row that
        /// was created first without a process.
        /// </summary>
        public KEZSEiE_Odpady Znajdz(DateTime Data, string kodOdpadu, string Proces)
        {
            // The plain lookup Znajdz(date, code, true) ignores Proces, so a row claimed here by a
            // process is still the one that lookup returns. Day totals and per-process figures can
            // therefore sit on the same object.
            KEZSEiE_Odpady xOdpad = Odpady.FirstOrDefault(p => (p.Proces == null || p.Proces == Proces) && p.Bilans == true && p.Data.Date == Data.Date && p.KodOdpadu == kodOdpadu);

            if (xOdpad == null)
            {
                xOdpad = new KEZSEiE_Odpady
                {
                    Bilans = true,
                    Data = Data,
                    KodOdpadu = kodOdpadu
                };
                Odpady.Add(xOdpad);
            }
            else
            {
                // A row that already carries another process is never matched, so a process
                // written here is never replaced by this method.
                if (xOdpad.Proces == null)
                    xOdpad.Proces = Proces;
            }



            return xOdpad;
        }
        #region ================== Statyczne funkcje odpadowe ==================
        /// <summary>
        /// Returns the stock of one waste code on the given day: received entries, then produced
        /// entries, then processed entries. Needs Sprzet to be filled first, because a null list
        /// throws here.
        /// </summary>
        public static decimal WyliczStan(Session Sesja, KEZSEiE KartaEwidencji, string KodOdpadu, DateTime Data)
        {
            // A missing card yields 0 rather than an exception.
            if (KartaEwidencji == null) return 0;

            // Stock is read only from the equipment row whose group and kind match the card's own.
            // If no such row exists, or it has no received entry for KodOdpadu, the result is 0,
            // the same as a real zero stock.
            KEZSEiE_Sprzet epr_sp = KartaEwidencji.Sprzet.FirstOrDefault(p => p.NumerGrupy == KartaEwidencji.NumerGrupy && p.NumerRodzaju == KartaEwidencji.NumerRodzaju);
            if (epr_sp == null) return 0;
            // Only the first received entry with this code is read. Any later received entry with
            // the same code in this equipment row is left out.
            KEZSEiE_XXX epr = epr_sp.OdpadyPrzyjete.FirstOrDefault(p => p.KodOdpadu == KodOdpadu);
            if (epr == null) return 0;

            // Ilosc starts at the received entry's opening quantity. Ilosc2 is given a value for
            // each produced entry below before it is used.
            decimal Ilosc = epr.Ilosc, Ilosc2;

            // Data-correction entries are applied before any normal entry, whatever their date. A
            // Korekta here sets the base that later normal entries then change.
            foreach (KEZSEiE_Wartosci tepr in epr.Wartosci.Where(p => p.Typ == KEZSEiE_Wartosci.TypWartosciEnum.Korekta_Poprawa_danych))
            {
                // Trace: opening 100 with a correction Dodaj 5 gives 105, and a correction Korekta
                // 90 after it gives 90. Any Akcja outside the three cases changes nothing.
                switch (tepr.Akcja)
                {
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj:
                        Ilosc += tepr.Masa_x;
                        break;
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij:
                        Ilosc -= tepr.Masa_x;
                        break;
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Korekta:
                        Ilosc = tepr.Masa_x;
                        break;
                }
            }

            // Normal entries are applied only up to the end of the given day; the time of day is
            // ignored on both sides. A Korekta entry resets the running total, so the order of
            // Wartosci decides the result.
            foreach (KEZSEiE_Wartosci tepr in epr.Wartosci.Where(p => p.Typ == KEZSEiE_Wartosci.TypWartosciEnum.Normalna && p.Data.Date <= Data.Date))
            {
                // Continuing at 90: Dodaj 20 gives 110, Korekta 50 gives 50, and Odejmij 10 gives
                // 40. Entries whose Typ is neither Normalna nor the correction type are skipped
                // here and above.
                switch (tepr.Akcja)
                {
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj:
                        Ilosc += tepr.Masa_x;
                        break;
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij:
                        Ilosc -= tepr.Masa_x;
                        break;
                    case KEZSEiE_Wartosci.AkcjaWartosciEnum.Korekta:
                        Ilosc = tepr.Masa_x;
                        break;
                }
            }

            // Produced and processed entries are summed over every equipment row of the card, not
            // only the matching one. Only entries with the requested waste code go into its stock.
            foreach (KEZSEiE_Sprzet ken in KartaEwidencji.Sprzet)
            {
                foreach (KEZSEiE_XXX epro in ken.OdpadyWytworzone.Where(p => p.KodOdpadu == KodOdpadu))
                {
                    Ilosc2 = 0;
                    // The opening quantity of a produced entry is added with no date check. Only
                    // its value entries are cut off at the given day.
                    Ilosc += epro.Ilosc;

                    // For produced waste, only Normalna entries count; correction-type entries are
                    // not read.
                    foreach (KEZSEiE_Wartosci tepro in epro.Wartosci.Where(p => p.Typ == KEZSEiE_Wartosci.TypWartosciEnum.Normalna && p.Data.Date <= Data.Date))
                    {
                        switch (tepro.Akcja)
                        {
                            case KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj:
                                Ilosc2 += tepro.Masa_x;
                                break;
                            case KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij:
                                Ilosc2 -= tepro.Masa_x;
                                break;
                            case KEZSEiE_Wartosci.AkcjaWartosciEnum.Korekta:
                                Ilosc2 = tepro.Masa_x;
                                break;
                        }
                    }

                    // The produced-waste balance is added after the opening Ilosc was added, so
                    // the net change of this entry moves the stock. Opening 10, Dodaj 4 and
                    // Odejmij 1 give Ilosc2 = 3, so the total first rises by 10 and then rises
                    // by 3.
                    Ilosc += Ilosc2;
                }

            }
            foreach (KEZSEiE_Sprzet ken2 in KartaEwidencji.Sprzet)
            {
                foreach (KEZSEiE_XXX epro2 in ken2.OdpadyPrzetworzone.Where(p => p.KodOdpadu == KodOdpadu))
                {

                    // Processed entries add no opening quantity; the figure for each one starts at
                    // zero.
                    decimal Ilosc2_1 = 0;
                    foreach (KEZSEiE_Wartosci tepro2 in epro2.Wartosci.Where(p => p.Typ == KEZSEiE_Wartosci.TypWartosciEnum.Normalna && p.Data.Date <= Data.Date))
                    {
                        // Entries flagged OdpadPrzetworzony subtract their mass as it is, with no
                        // loss gross-up, so Masa_x 80 removes exactly 80.
                        if (tepro2.OdpadPrzetworzony)
                            Ilosc2_1 = Ilosc2_1 - tepro2.Masa_x;
                        else
                        {
                            // Each output mass is grossed up by its loss percentage: Masa_x 80
                            // with Straty 20 gives 80 / (1 - 0.2) = 100 taken from stock. Straty
                            // 100 makes the divisor zero and throws DivideByZeroException.
                            Ilosc2_1 = Ilosc2_1 - (tepro2.Masa_x / (1 - (tepro2.Straty / 100)));
                        }
                    }

                    // Ilosc2_1 only ever decreases, so this addition lowers Ilosc. Processed
                    // outputs therefore count as removals from the stock figure.
                    Ilosc += Ilosc2_1;
                }
            }

            // The result can be negative when removals exceed the opening and additions, since
            // nothing limits it.
            return Ilosc;
        }
        #endregion
        #region ================== Pobieranie danych ==================

        /// <summary>
        /// Builds the printed intake and waste lists for a date range from KPOK tickets of this
        /// branch's BDO number. Needs Oddzial to be set, and Przyjecia to be initialised, because
        /// Znajdz_Miesiecznie adds to it.
        /// </summary>
        public void PobierzDane_RaportSprzetu(DateTime DataOd, DateTime DataDo)
        {
            // Both printed lists are replaced on each call, but Przyjecia is not. A second call
            // therefore adds the same masses again onto the existing intake rows.
            PozycjeDrukowane_Przyjecia = new List<KEZSEiE_Przyjecia>();
            PozycjeDrukowane_Odpady = new List<KEZSEiE_Odpady>();

            // Tickets are chosen by date, inclusive at both ends with time of day ignored, and by
            // a buyer register number equal to the branch's.
            foreach (Model.KPOK ticket in Session.Query<Model.KPOK>().Where(p => p.Data.Date >= DataOd.Date && p.Data.Date <= DataDo.Date && p.Skup.NumerRejestrowy == Oddzial.NumerRejestrowy))
            {
                // Only used-equipment items of this card's group and kind add to intake, each on
                // its own item date.
                foreach (Model.KPOK_ZuzytySprzet pr in ticket.ZuzytySprzet.Where(p => p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju))
                {
                    KEZSEiE_Przyjecia x = Znajdz_Miesiecznie(pr.Data);

                    // Bilans is set right after the lookup, so the next lookup for that day finds
                    // this row instead of creating another.
                    x.Bilans = true;
                    x.ObecnySprzet += pr.MasaPrzyjeta;
                }

                // Every transfer gets a printed intake row whatever its group and kind; only the
                // totals below are filtered.
                foreach (Model.KPOK pr in ticket.Przekazania)
                {
                    PozycjeDrukowane_Przyjecia.Add(KEZSEiE_Przyjecia.Utworz(this, pr));
                    // A transfer counts in full unless it produced equipment. In that case only
                    // the produced equipment items matching this card's group and kind are added.
                    if (pr.Wytworzony == null || pr.Wytworzony.Type != Model.KPOK_Wytworzony.TypWytworzonegoEnum.Sprzet)
                    {
                        // The booking date here is the transfer's own Data, not the ticket's.
                        KEZSEiE_Przyjecia x = Znajdz_Miesiecznie(pr.Data);

                        x.Bilans = true;
                        x.PrzekazanySprzet += pr.MasaPrzyjeta;
                    }
                    else
                    {
                        // The mass added is each matching item's, but the day is still the
                        // transfer's date, so several items on one transfer collect in one row.
                        foreach (Model.KPOK_ZuzytySprzet pr2 in pr.Wytworzony.Sprzet.Where(p => p.NumerGrupy == NumerGrupy && p.NumerRodzaju == NumerRodzaju))
                        {
                            KEZSEiE_Przyjecia x = Znajdz_Miesiecznie(pr.Data);

                            x.Bilans = true;
                            x.PrzekazanySprzet += pr2.MasaPrzyjeta;
                        }
                    }
                }

                // Ticket receptions only produce printed waste rows and add nothing to the totals.
                foreach (Model.KPOK pr in ticket.Przyjecia)
                {
                    PozycjeDrukowane_Odpady.Add(KEZSEiE_Odpady.Utworz(this, pr));
                }
            }
        }
        /// <summary>
        /// Rebuilds the Przyjecia and Odpady lists from Sprzet. Sprzet must already be loaded, and
        /// PozycjeDrukowane_Odpady must be set before the loops that search it, or they throw on
        /// null. Rows are keyed by day, code and flag through Znajdz, so repeated calls on one day
        /// add into one row.
        /// </summary>
        public void PobierzDane()
        {
            // Both result lists are replaced, so each call starts from no rows. Sprzet and the
            // printed lists are only read.
            Przyjecia = new List<KEZSEiE_Przyjecia>();
            Odpady = new List<KEZSEiE_Odpady>();

            // First pass: for each equipment row, received entries become intake rows, produced
            // entries fill issue-day and dated waste rows, and processed entries fill per-process
            // rows.
            foreach (KEZSEiE_Sprzet sprzet in Sprzet)
            {
                foreach (KEZSEiE_XXX odpad in sprzet.OdpadyPrzyjete)
                {
                    // Each received entry gets its own intake row rather than one shared through a
                    // lookup, so two entries with the same code give two rows dated the issue day.
                    KEZSEiE_Przyjecia xPrzyjecie = new KEZSEiE_Przyjecia();
                    xPrzyjecie.Bilans = true;
                    xPrzyjecie.Data = DataWystawienia;
                    xPrzyjecie.KodOdpadu = odpad.KodOdpadu;
                    xPrzyjecie.ObecnySprzet = odpad.Ilosc;

                    foreach (KEZSEiE_Wartosci wartosc in odpad.Wartosci)
                    {
                        // Only Dodaj entries with an attachment or a KPO number count. Example:
                        // Dodaj 5 with a KPO, Dodaj 3 with neither and Odejmij 2 with a KPO give
                        // PrzekazanyOdpad 5.
                        if ((wartosc.ObecnyZalacznik == null && wartosc.NumerKPO == null) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                        xPrzyjecie.PrzekazanyOdpad += wartosc.Masa_x;
                    }

                    Przyjecia.Add(xPrzyjecie);
                }

                foreach (KEZSEiE_XXX odpad in sprzet.OdpadyWytworzone)
                {
                    // One row for the issue date sums the opening quantities of all produced
                    // entries with this code.
                    KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpad.KodOdpadu, true);
                    xOdpad.Ilosc += odpad.Ilosc;
                    foreach (KEZSEiE_Wartosci wartosc in odpad.Wartosci)
                    {
                        if ((wartosc.ObecnyZalacznik == null && wartosc.NumerKPO == null) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                        // The same filter as for received entries: generated mass counts Dodaj
                        // entries that carry an attachment or a KPO number.
                        xOdpad.IloscWygenerowano += wartosc.Masa_x;
                    }

                    // Only entries that have a KPO number and add mass are booked on their own
                    // date.
                    foreach (KEZSEiE_Wartosci wartosc in odpad.Wartosci)
                    {
                        if (wartosc.NumerKPO == null || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                        // When the entry's day is the issue day, this is the row from above, so an
                        // opening 10 plus a KPO Dodaj of 4 on that day leaves Ilosc 14.
                        KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpad.KodOdpadu, true);
                        yOdpad.Ilosc += wartosc.Masa_x;
                    }
                }

                foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzetworzone)
                {
                    // Finds or claims the issue-day row for this entry's process; see the process
                    // overload of Znajdz.
                    KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, odpady.Proces);
                    // In weekly mode Koniec is left unset here; the weekly pass below fills
                    // Przyjeto instead.
                    if (!Aplikacja.OK_Cotygodniowe)
                    {
                        xOdpad.Koniec = odpady.Ilosc;
                    }
                    // Assigned, not added, so among processed entries that share one row the last
                    // one's opening quantity remains.
                    xOdpad.PrzetworzenoW = odpady.Ilosc;

                    foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                    {
                        if (wartosc.NumerKPO == null || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                        KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                        // The same loss gross-up as in WyliczStan. Straty is a percentage, and 100
                        // divides by zero.
                        yOdpad.IloscPrzetworzona += (wartosc.Masa_x / (1 - (wartosc.Straty / 100)));
                    }
                }
            }

            // The weekly pass looks up dated rows inside its loop without changing them. The
            // lookup still creates an empty row for any day that lacks one.
            if (Aplikacja.OK_Cotygodniowe)
            {
                foreach (KEZSEiE_Sprzet sprzet in Sprzet)
                {
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzyjete)
                    {
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        // Przyjeto is assigned for received entries, so the last received entry
                        // with a code sets it, and the produced loop below adds on top.
                        xOdpad.Przyjeto = odpady.Ilosc;
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            if (wartosc.NumerKPO == null || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                        }
                    }
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyWytworzone)
                    {
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        xOdpad.Przyjeto += odpady.Ilosc;
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            if (wartosc.NumerKPO == null || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                        }
                    }
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzetworzone)
                    {
                        // Przyjeto on the process row is assigned, so among several processed
                        // entries with the same process only the last one's figure remains.
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, odpady.Proces);
                        // In weekly mode, unprocessed waste counts at 80 percent of its mass: 50
                        // becomes 40.
                        xOdpad.Przyjeto = (odpady.Ilosc * (odpady.Odpad_Przetworzony ? 1 : 0.8m));
                    }
                }
            }

            // Second pass: value entries are booked on their own day, split by Akcja (Odejmij for
            // what left, Dodaj for what arrived) and by MetodaParametr.
            foreach (KEZSEiE_Sprzet sprzet in Sprzet)
            {
                foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzyjete)
                {
                    KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                    // The issue-date row is zeroed before the per-entry pass, which throws away
                    // the quantity built up for this code earlier in the method.
                    xOdpad.Ilosc = 0;

                    foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                    {
                        // Entries that carry a KPO number but no attachment are skipped. Entries
                        // with no KPO number, or with an attachment, are counted.
                        if ((wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO))) continue;

                        // This loop handles only removals; additions follow in the next loop.
                        if (wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij) continue;

                        // Entries without a process KPO are booked by method. Entries with one go
                        // both to the processing total of the day and to the per-process row.
                        if (string.IsNullOrEmpty(wartosc.ProcesNumerKPO))
                        {
                            // A MetodaParametr other than the two named methods books nothing.
                            switch (wartosc.MetodaParametr)
                            {
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                    KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    // Transfers out add their mass to PrzekazanoWG on the day row
                                    // for this code.
                                    yOdpad.PrzekazanoWG += wartosc.Masa_x;
                                    // Text fields are joined by plain concatenation with no
                                    // separator, so several KPO or register numbers on one day run
                                    // together.
                                    yOdpad.PrzekazanoWGKPO += wartosc.NumerKPO;
                                    yOdpad.BDO_Numer += wartosc.BDO_Numer;
                                    break;
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                    // Processing transfers go to the row for the entry's own
                                    // Proces and day, and the receiving party's name is appended
                                    // to PrzekazanoWPSkup.
                                    KEZSEiE_Odpady yOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                    yOdpad2.PrzekazanoWP += (wartosc.Masa_x);
                                    yOdpad2.PrzekazanoWPKPO += wartosc.NumerKPO;
                                    yOdpad2.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                                    yOdpad2.BDO_Numer += wartosc.BDO_Numer;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                            // PrzetworzenoW is assigned, not added, so the last entry for a day
                            // wins.
                            yOdpad.PrzetworzenoW = wartosc.ProcesMasa_x;
                            yOdpad.BDO_Numer += wartosc.BDO_Numer;

                            // The same mass also goes to the per-process row. If the day row above
                            // was claimed by this process, both sets of fields sit on one object.
                            KEZSEiE_Odpady zOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                            zOdpad.PrzekazanoWP += (wartosc.Masa_x);
                            zOdpad.PrzekazanoWPKPO += wartosc.NumerKPO;
                            zOdpad.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                            zOdpad.BDO_Numer += wartosc.BDO_Numer;
                            zOdpad.ProcesNumerKPO += wartosc.ProcesNumerKPO;
                        }
                    }

                    foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                    {
                        // && binds tighter than ||, so this reads as (no attachment and a KPO
                        // number) or not Dodaj: entries in the first group are skipped whatever
                        // their action.
                        if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;

                        // Entries without a process KPO are split by method as in the removal
                        // loop, but booked as received mass.
                        if (string.IsNullOrEmpty(wartosc.ProcesNumerKPO))
                        {
                            switch (wartosc.MetodaParametr)
                            {
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                    // Receptions from another holder add to PrzyjetoOdInnego on
                                    // the day row for this code.
                                    KEZSEiE_Odpady xOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    xOdpad2.PrzyjetoOdInnego += wartosc.Masa_x;

                                    // The inner loop runs only when no printed row has this KPO,
                                    // and it looks for the same match, so its body never runs.
                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;

                                                xOdpad2.BDO_Numer += wartosc.BDO_Numer;
                                            }
                                        }
                                    }
                                    break;

                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                    // Processing receptions go to the day row's
                                    // PrzyjetoOdInnego_Ilosc and its KPO text, not to a
                                    // per-process row.
                                    KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    yOdpad.PrzyjetoOdInnego_Ilosc += wartosc.Masa_x;
                                    yOdpad.PrzyjetoOdInnego_NumerKPO += wartosc.NumerKPO;
                                    yOdpad.BDO_Numer += wartosc.BDO_Numer;

                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;

                                                xOdpad.BDO_Numer += wartosc.BDO_Numer;
                                            }
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // An addition with a process KPO is booked in the same way as a
                            // removal with one in the loop above: process mass on the day row,
                            // transferred mass on the process row.
                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                            yOdpad.PrzetworzenoW = wartosc.ProcesMasa_x;

                            KEZSEiE_Odpady zOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                            zOdpad.PrzekazanoWP += (wartosc.Masa_x);
                            zOdpad.PrzekazanoWPKPO += wartosc.NumerKPO;
                            zOdpad.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                            zOdpad.BDO_Numer += wartosc.BDO_Numer;
                            zOdpad.ProcesNumerKPO += wartosc.ProcesNumerKPO;
                        }
                    }

                    // Masa is copied onto the row for the issue date, overwriting any value from
                    // an earlier received entry with the same code.
                    KEZSEiE_Odpady nOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                    nOdpad.Masa = odpady.Masa;
                }

                {
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyWytworzone)
                    {
                        // xOdpad1 is the issue-day row for this code. Several branches below
                        // append register numbers of entries booked on other days onto it.
                        KEZSEiE_Odpady xOdpad1 = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            // The same precedence as for received entries: entries with a KPO
                            // number and no attachment are skipped, and so is every non-Odejmij
                            // entry.
                            if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij) continue;

                            if (string.IsNullOrEmpty(wartosc.ProcesNumerKPO))
                            {
                                switch (wartosc.MetodaParametr)
                                {
                                    case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                        KEZSEiE_Odpady xOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                        // No register number is appended in this transfer case,
                                        // unlike the matching case for received entries.
                                        xOdpad.PrzekazanoWG += wartosc.Masa_x;
                                        xOdpad.PrzekazanoWGKPO += wartosc.NumerKPO;
                                        break;
                                    case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                        KEZSEiE_Odpady yOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                        yOdpad2.PrzekazanoWP += (wartosc.Masa_x);
                                        yOdpad2.PrzekazanoWPKPO += wartosc.NumerKPO;
                                        yOdpad2.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                                        xOdpad1.BDO_Numer += wartosc.BDO_Numer;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // With a process KPO, the day row takes ProcesMasa_x by
                                // assignment, the process row takes the mass and both KPO texts,
                                // and the register number goes to the issue-day row.
                                KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                yOdpad.PrzetworzenoW = wartosc.ProcesMasa_x;
                                xOdpad1.BDO_Numer += wartosc.BDO_Numer;

                                KEZSEiE_Odpady zOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                zOdpad.PrzekazanoWP += (wartosc.Masa_x);
                                zOdpad.PrzekazanoWPKPO += wartosc.NumerKPO;
                                zOdpad.ProcesNumerKPO += wartosc.ProcesNumerKPO;
                            }
                        }

                        // Additions of produced waste have no process-KPO branch, so every entry,
                        // with or without ProcesNumerKPO, is booked by its method.
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;
                            switch (wartosc.MetodaParametr)
                            {
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                    KEZSEiE_Odpady xOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    // The register number of a transfer reception is appended to
                                    // the issue-day row, not to the dated row that gets the mass.
                                    xOdpad.PrzyjetoOdInnego += wartosc.Masa_x;

                                    xOdpad1.BDO_Numer += wartosc.BDO_Numer;

                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;
                                            }
                                        }
                                    }
                                    break;
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                    KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    // Processing receptions add mass and KPO text to the dated
                                    // row, and the register number again goes to the issue-day
                                    // row.
                                    yOdpad.PrzyjetoOdInnego_Ilosc += wartosc.Masa_x;
                                    yOdpad.PrzyjetoOdInnego_NumerKPO += wartosc.NumerKPO;

                                    xOdpad1.BDO_Numer += wartosc.BDO_Numer;

                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            // The second weekly pass runs after the common bookings, so the values it assigns are
            // the final ones.
            if (Aplikacja.OK_Cotygodniowe)
            {
                foreach (KEZSEiE_Sprzet sprzet in Sprzet)
                {
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzyjete)
                    {
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        // Both fields get the same Przetworzono value, and the last received entry
                        // with a code decides it.
                        xOdpad.PrzetworzenoW = odpady.Przetworzono;
                        xOdpad.PrzetworzenoWProcent = odpady.Przetworzono;
                    }
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyWytworzone)
                    {
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        xOdpad.Przyjeto += odpady.Ilosc;

                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            // Here the filter tests only attachment and KPO. The Akcja switch then
                            // picks removals and additions, and any other action falls to default.
                            if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO)) continue;
                            switch (wartosc.Akcja)
                            {
                                case KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij:
                                    switch (wartosc.MetodaParametr)
                                    {
                                        case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                            yOdpad.PrzekazanoWG += wartosc.Masa_x;
                                            yOdpad.PrzekazanoWGKPO += wartosc.NumerKPO;
                                            yOdpad.BDO_Numer += wartosc.BDO_Numer;
                                            break;
                                        case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                            // Only unprocessed entries are scaled by 0.8, so 10
                                            // becomes 8; processed entries pass through at full
                                            // mass.
                                            decimal correct = ((wartosc.OdpadPrzetworzony) ? 1 : 0.8m);
                                            KEZSEiE_Odpady yOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                            // The weighted mass goes to the per-process row for
                                            // the entry's day.
                                            yOdpad2.PrzekazanoWP += (wartosc.Masa_x * correct);
                                            yOdpad2.PrzekazanoWPKPO += wartosc.NumerKPO;
                                            yOdpad2.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                                            yOdpad2.BDO_Numer += wartosc.BDO_Numer;
                                            break;
                                    }
                                    break;
                                case KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj:
                                    switch (wartosc.MetodaParametr)
                                    {
                                        case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                            KEZSEiE_Odpady xOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                            xOdpad2.PrzyjetoOdInnego += wartosc.Masa_x;

                                            if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                            {
                                                foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                                {
                                                    if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                                    {
                                                        odpad.IloscPrzyjete = wartosc.Masa_x;
                                                        xOdpad2.BDO_Numer += wartosc.BDO_Numer;
                                                    }
                                                }
                                            }
                                            break;
                                        case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                            KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                            yOdpad.PrzyjetoOdInnego_Ilosc += wartosc.Masa_x;
                                            yOdpad.PrzyjetoOdInnego_NumerKPO += wartosc.NumerKPO;
                                            yOdpad.BDO_Numer += wartosc.BDO_Numer;

                                            if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                            {
                                                foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                                {
                                                    if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                                    {
                                                        odpad.IloscPrzyjete = wartosc.Masa_x;
                                                        xOdpad.BDO_Numer += wartosc.BDO_Numer;
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    foreach (KEZSEiE_XXX odpady in sprzet.OdpadyPrzetworzone)
                    {
                        // xOdpad is the plain issue-day row, not a per-process row, and it
                        // collects register numbers for this processed code.
                        KEZSEiE_Odpady xOdpad = Znajdz(DataWystawienia, odpady.KodOdpadu, true);
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Odejmij) continue;

                            if (string.IsNullOrEmpty(wartosc.ProcesNumerKPO))
                            {
                                switch (wartosc.MetodaParametr)
                                {
                                    case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                        KEZSEiE_Odpady xOdpad1 = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                        xOdpad1.PrzekazanoWG += wartosc.Masa_x;
                                        xOdpad1.PrzekazanoWGKPO += wartosc.NumerKPO;
                                        xOdpad.BDO_Numer += wartosc.BDO_Numer;
                                        break;
                                    case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                        // The same weighting as for produced waste: processed
                                        // entries in full, others at 0.8, so 25 becomes 20.
                                        decimal correct = ((wartosc.OdpadPrzetworzony) ? 1 : 0.8m);
                                        KEZSEiE_Odpady yOdpad2 = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                        yOdpad2.PrzekazanoWP += (wartosc.Masa_x * correct);
                                        yOdpad2.PrzekazanoWPKPO += wartosc.NumerKPO;
                                        yOdpad2.PrzekazanoWPSkup += wartosc.ProcesNazwaPodmiotu;
                                        xOdpad.BDO_Numer += wartosc.BDO_Numer;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                yOdpad.PrzetworzenoW = wartosc.ProcesMasa_x;
                                // Plain assignment: it replaces any register numbers built up
                                // earlier for this row.
                                xOdpad.BDO_Numer = wartosc.BDO_Numer;

                                // The per-process row takes the unweighted mass here, since the
                                // 0.8 factor applies only in the branch without a process KPO.
                                KEZSEiE_Odpady zOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, wartosc.Proces);
                                zOdpad.PrzekazanoWP += (wartosc.Masa_x);
                                zOdpad.PrzekazanoWPKPO += wartosc.NumerKPO;
                                zOdpad.ProcesNumerKPO += wartosc.ProcesNumerKPO;
                            }
                        }

                        // Additions of processed waste are booked by method only, with no
                        // process-KPO branch.
                        foreach (KEZSEiE_Wartosci wartosc in odpady.Wartosci)
                        {
                            if (wartosc.ObecnyZalacznik == null && !string.IsNullOrEmpty(wartosc.NumerKPO) || wartosc.Akcja != KEZSEiE_Wartosci.AkcjaWartosciEnum.Dodaj) continue;
                            switch (wartosc.MetodaParametr)
                            {
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przekazania):
                                    KEZSEiE_Odpady xOdpad1 = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    xOdpad1.PrzyjetoOdInnego += wartosc.Masa_x;
                                    xOdpad.BDO_Numer += wartosc.BDO_Numer;

                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;
                                            }
                                        }
                                    }
                                    break;
                                case (KEZSEiE_Wartosci.MetodaParametrEnum.Przetwarzania):
                                    KEZSEiE_Odpady yOdpad = Znajdz(wartosc.Data, odpady.KodOdpadu, true);
                                    // Processing receptions add to the dated row's
                                    // PrzyjetoOdInnego_Ilosc, while the register number goes to
                                    // the issue-day row.
                                    yOdpad.PrzyjetoOdInnego_Ilosc += wartosc.Masa_x;
                                    yOdpad.PrzyjetoOdInnego_NumerKPO += wartosc.NumerKPO;
                                    xOdpad.BDO_Numer += wartosc.BDO_Numer;

                                    if (!PozycjeDrukowane_Odpady.Exists(p => p.Przyjecie != null && p.Przyjecie.NumerKPO == wartosc.NumerKPO))
                                    {
                                        foreach (KEZSEiE_Odpady odpad in PozycjeDrukowane_Odpady)
                                        {
                                            if (odpad.Przyjecie != null && odpad.Przyjecie.NumerKPO == wartosc.NumerKPO)
                                            {
                                                odpad.IloscPrzyjete = wartosc.Masa_x;
                                            }
                                        }
                                    }
                                    break;


                                default:
                                    break;
                            }
                        }
                    }


                }
            }
        }

        #region Nowy moduł BDO
        /// <summary>
        /// Pulls register data for this card's group and kind as of the issue date. The optional
        /// callback reports progress.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_PobierzDane(Allemex.Dodatki.Interfejs.dsOverlayTextPainter.PokazPostep Funkcja = null)
        {
            // The API gets the card's Id, issue date and equipment numbers together with the
            // optional progress callback. It returns a result object whose Komunikat decides the
            // next step.
            Allemex.Dodatki.ViewModel.Blad_ViewModel v = Allemex.Dodatki.BDO.BDO_API.BIT_BDO_PobierzDaneDoKEOZSEE(Id, DataWystawienia, NumerGrupy, NumerRodzaju, Funkcja);

            // Stock is recomputed only when the call returned none of the three known no-data or
            // error results.
            if (v.Komunikat != Allemex.Dodatki.LokalizacjaString.ZSinBDO_NoBDO2 && v.Komunikat != Allemex.Dodatki.ViewModel.Blad_ViewModel.Empty.Komunikat && v.Komunikat != Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3)
            {
                // The recount uses the current time, not DataWystawienia.
                BDO_WyliczStanSprzetu(DateTime.Now);
            }

            // The API result is returned as it is; the result of the stock recount is discarded.
            return v;
        }
        /// <summary>
        /// Only Id and the date reach the API. None of the in-memory lists, such as Sprzet, go with
        /// the call.
        /// </summary>
        public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_WyliczStanSprzetu(DateTime Data)
        {
            return Allemex.Dodatki.BDO.BDO_API.BDO_WyliczStanSprzetu(Id, Data);
        }
        #endregion
        #endregion
    }
}
