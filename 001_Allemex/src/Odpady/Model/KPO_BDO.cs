/*
 * Stores one KPO card record as an XPO persistent object. It holds the card's UUID and number, its
 * status, and its modification, approval and confirmation-generation dates. It also holds the
 * context, branch, waste code, vehicle registration number, waste mass in megagrams and an integer
 * flag. Unlike the KPOK lines it has no association, so it stands alone rather than inside a
 * parent's collection. The properties only store values and pass changes to the session through
 * SetPropertyValue; the class has no logic of its own.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Model;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes a save fail when another session has already changed this row,
    /// rather than letting the later save overwrite it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPO_BDO : XPLiteObject, IdsObiekt
    {
        private int fId;
        /// <summary>
        /// Database-generated key; a new, unsaved card has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fUUID;
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                // Null passes; a non-null value longer than 40 characters throws before the field
                // or the modified state changes.
                if (value != null && value.Length > 40)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość UUID nie może zawierać znaków więcej niż 40.");
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        private DateTime fBDO_DataModyfikacji;
        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue, not null, so a card never modified,
        /// approved or confirmed shows that value in each of its three date fields.
        /// </summary>
        [DisplayName("BDO (Data modyfikacji)")]
        public DateTime BDO_DataModyfikacji
        {
            get { return fBDO_DataModyfikacji; }
            set { SetPropertyValue(nameof(BDO_DataModyfikacji), ref fBDO_DataModyfikacji, value); }
        }

        private DateTime fDataZatwierdzenia;
        [DisplayName("Data zatwierdzenia")]
        public DateTime DataZatwierdzenia
        {
            get { return fDataZatwierdzenia; }
            set { SetPropertyValue(nameof(DataZatwierdzenia), ref fDataZatwierdzenia, value); }
        }

        private DateTime fDataWygenerowaniaPotwierdzenia;
        [DisplayName("Data wygenerowania potwierdzenia")]
        public DateTime DataWygenerowaniaPotwierdzenia
        {
            get { return fDataWygenerowaniaPotwierdzenia; }
            set { SetPropertyValue(nameof(DataWygenerowaniaPotwierdzenia), ref fDataWygenerowaniaPotwierdzenia, value); }
        }

        private string fNumer;
        [DisplayName("Numer")]
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set
            {
                // The limit matches Size(255); a number of exactly 255 characters is accepted and
                // 256 throws.
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość Numer nie może zawierać znaków więcej niż 255.");
                SetPropertyValue(nameof(Numer), ref fNumer, value);
            }
        }

        private StatusKPO fBDO_Status;
        [DisplayName("BDO_Status")]
        public StatusKPO BDO_Status
        {
            get { return fBDO_Status; }
            set { SetPropertyValue(nameof(BDO_Status), ref fBDO_Status, value); }
        }

        private Kontekst_ViewModel fKontekst;
        [DisplayName("Kontekst")]
        public Kontekst_ViewModel Kontekst
        {
            get { return fKontekst; }
            set { SetPropertyValue(nameof(Kontekst), ref fKontekst, value); }
        }

        /// <summary>
        /// A plain reference without an Association attribute, so the branch keeps no collection of
        /// its cards.
        /// </summary>
        private DefinicjaOddzialu fOddzial;
        [DisplayName("Oddzial")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }

        private xKodOdpadu fKod_Odpadu;
        [DisplayName("Kod_Odpadu")]
        public xKodOdpadu Kod_Odpadu
        {
            get { return fKod_Odpadu; }
            set { SetPropertyValue(nameof(Kod_Odpadu), ref fKod_Odpadu, value); }
        }

        private string fNumerRejestracyjny;
        [DisplayName("Numer rejestracyjny")]
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set
            {
                // Same 255-character rule as Numer, checked before SetPropertyValue so an
                // oversized value never reaches the session.
                if (value != null && value.Length > 255)
                    throw new ArgumentOutOfRangeException("Value", value.Length,
                        @"Właściwość NumerRejestracyjny nie może zawierać znaków więcej niż 255.");
                SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value);
            }
        }

        /// <summary>
        /// One total for the whole card, in megagrams per the display name; the class holds no
        /// per-line breakdown.
        /// </summary>
        private decimal fMasaOdpadow;
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        /// <summary>
        /// A plain integer with no range check; it stays 0 until something sets it.
        /// </summary>
        private int fFlaga;
        [DisplayName("Flaga")]
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }

        public KPO_BDO(Session session) : base(session) { }
        /// <summary>
        /// An object built without a session is bound to XPO's default session.
        /// </summary>
        public KPO_BDO() : base() { }
        /// <summary>
        /// Runs only for newly created cards and sets nothing, so all fields start at their type
        /// defaults.
        /// </summary>
        public override void AfterConstruction() { }
    }
}
