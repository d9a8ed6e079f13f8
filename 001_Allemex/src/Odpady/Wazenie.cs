/*
 * Holds one weighing record as an XPO persistent object. It stores masses, the counterpart's
 * details, the waste code and a comment, and links the weighing to a KPO card, a weighing ticket
 * line, the user who weighed and its split portions. New objects get their date, time and
 * description defaults in AfterConstruction. MasaKPO is worked out from the stored masses by a
 * persistent alias rather than kept in its own field. Every setter goes through SetPropertyValue,
 * so the owning session tracks each change until it is committed.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field on the row. A commit fails if another
    /// session changed the same row after this copy was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Wazenie : XPLiteObject
    {
        private int fId;
        private string fNumer;
        private DateTime fData;
        /// <summary>
        /// Only the time of day matters in this field: AfterConstruction puts it on the date part
        /// of DateTime.MinValue, and the calendar date is kept in fData.
        /// </summary>
        private DateTime fCzas;
        private string fNumerRejestracyjny;
        private string fKodOdpadu;
        private string fKontrahent_Nazwa;
        private string fKontrahent_Miejscowosc;
        private string fKontrahent_KodPocztowy;
        private decimal fMasaNetto;
        private decimal fMasa_Kontrahent;
        private decimal fZanieczyszczenia;
        private string fJednostka;
        private int fTyp;
        private string fTyp_Opis;
        private xKPO fKPO;

        public Wazenie(Session session) : base(session)
        {
        }

        public Wazenie()
        {
        }

        /// <summary>
        /// XPO calls this only for objects created in code, not for objects loaded from the
        /// database, so stored values are never overwritten. The fields are set directly, which
        /// bypasses change notification for these defaults.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            fData = DateTime.Now;
            // Fractions of a second are dropped. For example, at 14:05:09.730 the value is
            // DateTime.MinValue plus 14 h 5 min 9 s.
            fCzas = DateTime.MinValue.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute).AddSeconds(DateTime.Now.Second);
            fTyp_Opis = "NA";
        }

        /// <summary>
        /// Subtracts contamination from the counterpart's mass when one is given, and from the net
        /// mass when Masa_Kontrahent is 0. For example, MasaNetto 1000 and Zanieczyszczenia 50 give
        /// 950 with Masa_Kontrahent 0, and 930 with Masa_Kontrahent 980. Being an alias, the
        /// expression can also be used in criteria and sorting; it is not stored.
        /// </summary>
        [PersistentAlias("Iif(Masa_Kontrahent == 0, MasaNetto - Zanieczyszczenia,  Masa_Kontrahent-Zanieczyszczenia)")]
        [DisplayName("Masa (KPO)")]
        public decimal MasaKPO
        {
            // EvaluateAlias returns an object, so the result is converted to decimal for the
            // property type.
            get { return Convert.ToDecimal(EvaluateAlias("MasaKPO")); }
        }

        /// <summary>
        /// Key(true) makes XPO generate the Id when the object is first saved, so new objects carry
        /// 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }

        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }

        public DateTime Czas
        {
            get { return fCzas; }
            set { SetPropertyValue<DateTime>(nameof(Czas), ref fCzas, value); }
        }

        [Size(255)]
        [DisplayName("Nr rejestracyjny")]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }

        [Size(255)]
        [DisplayName("Kod odpadu")]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        [Size(255)]
        [DisplayName("Kontrahent")]
        public string Kontrahent_Nazwa
        {
            get { return fKontrahent_Nazwa; }
            set { SetPropertyValue<string>(nameof(Kontrahent_Nazwa), ref fKontrahent_Nazwa, value); }
        }

        [Size(255)]
        [DisplayName("Miejscowość")]
        public string Kontrahent_Miejscowosc
        {
            get { return fKontrahent_Miejscowosc; }
            set { SetPropertyValue<string>(nameof(Kontrahent_Miejscowosc), ref fKontrahent_Miejscowosc, value); }
        }

        [Size(255)]
        [DisplayName("Kod pocztowy")]
        public string Kontrahent_KodPocztowy
        {
            get { return fKontrahent_KodPocztowy; }
            set { SetPropertyValue<string>(nameof(Kontrahent_KodPocztowy), ref fKontrahent_KodPocztowy, value); }
        }

        [DisplayName("Masa netto")]
        public decimal MasaNetto
        {
            get { return fMasaNetto; }
            set { SetPropertyValue<decimal>(nameof(MasaNetto), ref fMasaNetto, value); }
        }

        public decimal Masa_Kontrahent
        {
            get { return fMasa_Kontrahent; }
            set { SetPropertyValue<decimal>(nameof(Masa_Kontrahent), ref fMasa_Kontrahent, value); }
        }

        [DisplayName("Zanieczyszczenia")]
        public decimal Zanieczyszczenia
        {
            get { return fZanieczyszczenia; }
            set { SetPropertyValue<decimal>(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
        }

        [Size(255)]
        [DisplayName("Jednostka")]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }

        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }

        [Size(255)]
        public string Typ_Opis
        {
            get { return fTyp_Opis; }
            set { SetPropertyValue<string>(nameof(Typ_Opis), ref fTyp_Opis, value); }
        }

        /// <summary>
        /// Delayed loading fetches Komentarz from the database only on its first read, not together
        /// with the other columns. It is stored with room for 1024 characters.
        /// </summary>
        [Delayed]
        [Size(1024)]
        public string Komentarz
        {
            get { return GetDelayedPropertyValue<string>(nameof(Komentarz)); }
            set { SetDelayedPropertyValue<string>(nameof(Komentarz), value); }
        }

        /// <summary>
        /// The association name has to match the one on the xKPO side. Many weighings can
        /// point to the same document.
        /// </summary>
        [Association("xKPO-Wazenie")]
        public xKPO KPO
        {
            get { return fKPO; }
            set { SetPropertyValue<xKPO>(nameof(KPO), ref fKPO, value); }
        }

        /// <summary>
        /// The portions the weighing is split into (PodzialWazenia_Okno adds them); they are
        /// deleted with it.
        /// </summary>
        [Association("Wazenie-PodzialyWazenia"), Aggregated]
        public XPCollection<PodzialWazenia> PodzialyWazenia
        {
            get { return GetCollection<PodzialWazenia>(nameof(PodzialyWazenia)); }
        }
        private Allemex.Dodatki.Uzytkownik fOsobaWazaca;
        /// <summary>The user who weighed.</summary>
        public Allemex.Dodatki.Uzytkownik OsobaWazaca
        {
            get { return fOsobaWazaca; }
            set { SetPropertyValue<Allemex.Dodatki.Uzytkownik>(nameof(OsobaWazaca), ref fOsobaWazaca, value); }
        }

        private KwitWagowy_Pozycja fPozycjaKwitu;
        /// <summary>The weighing ticket line this weighing belongs to (KwitWagowy_Pozycja.Wazenia).</summary>
        [Association("KwitWagowy_Pozycja-Wazenia")]
        public KwitWagowy_Pozycja PozycjaKwitu
        {
            get { return fPozycjaKwitu; }
            set { SetPropertyValue<KwitWagowy_Pozycja>(nameof(PozycjaKwitu), ref fPozycjaKwitu, value); }
        }
    }
}
