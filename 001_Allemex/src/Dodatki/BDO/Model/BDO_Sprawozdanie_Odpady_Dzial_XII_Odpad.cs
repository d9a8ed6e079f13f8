/*
 * Stores one waste row of a report section through XPO: a waste code, status-change and stream
 * flags, and wet and dry masses. Every stored property writes through SetPropertyValue, so changes
 * are tracked and the session saves them. The row belongs to its section through one named
 * association. Ilosc and Dzial_XIII have no columns and forward to MasaOdpadow and Dzial_XII, so
 * code using either name reads and changes the same stored values. Optimistic locking rejects a
 * save when another session changed the row after it was loaded.
 */
using DevExpress.Xpo;
using Allemex;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// A version column is checked on save, so a concurrent edit of the same row makes the later
    /// save throw rather than overwrite.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad : BDO_Sprawozdanie_Odpady_Odpad_Zakres, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_XII fDzial_XII;
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        private bool fKodEx;
        private string fKodEx_Opis;
        private bool fZmianaNaBezpieczny;
        private string fZmianaNaBezpieczny_RodzajOdpadu;
        private bool fStrumien_Komunalne_Grupa20;
        private bool fStrumien_Komunalne_PozaGrupa20;
        private bool fStrumien_Pozostale;
        private decimal fMasaOdpadow;
        private decimal fSuchaMasaOdpadow;

        public BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad(Session session)
          : base(session)
        {}

        public BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad()
        {}

        /// <summary>
        /// Only calls the base, so new rows start with zero masses, false flags and a null section.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();

        /// <summary>
        /// The database assigns Id on the first save, so it is 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        /// <summary>
        /// Setting this reference through XPO also updates the collection on the section's side of
        /// the same-named association, and setting it to null detaches the row.
        /// </summary>
        [DisplayName("Dzial_XII")]
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XII-BDO_Sprawozdanie_Odpady_Dzial_XII_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XII Dzial_XII
        {
            get => fDzial_XII;
            set => SetPropertyValue(nameof(Dzial_XII), ref fDzial_XII, value);
        }

        /// <summary>
        /// The identifier and the text code are stored separately and are not kept consistent here.
        /// </summary>
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get => fKodOdpadu_Identyfikator;
            set => SetPropertyValue(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value);
        }

        [Size(20)]
        [DisplayName("KodOdpadu_Kod")]
        public string KodOdpadu_Kod
        {
            get => fKodOdpadu_Kod;
            set => SetPropertyValue(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value);
        }

        [DisplayName("KodOdpadu_Rodzaj")]
        [Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get => fKodOdpadu_Rodzaj;
            set => SetPropertyValue(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value);
        }

        [DisplayName("KodEx")]
        public bool KodEx
        {
            get => fKodEx;
            set => SetPropertyValue(nameof(KodEx), ref fKodEx, value);
        }

        [Size(512)]
        [DisplayName("KodEx_Opis")]
        public string KodEx_Opis
        {
            get => fKodEx_Opis;
            set => SetPropertyValue(nameof(KodEx_Opis), ref fKodEx_Opis, value);
        }

        /// <summary>
        /// The flag and its waste-kind text are independent, so clearing the flag leaves the text
        /// in place.
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get => fZmianaNaBezpieczny;
            set => SetPropertyValue(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value);
        }

        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        [Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get => fZmianaNaBezpieczny_RodzajOdpadu;
            set => SetPropertyValue(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value);
        }

        /// <summary>
        /// The stream flags are not exclusive, so any combination, including all false, is stored
        /// as set.
        /// </summary>
        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get => fStrumien_Komunalne_Grupa20;
            set => SetPropertyValue(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value);
        }

        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get => fStrumien_Komunalne_PozaGrupa20;
            set => SetPropertyValue(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value);
        }

        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get => fStrumien_Pozostale;
            set => SetPropertyValue(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value);
        }

        /// <summary>
        /// Masses are stored without range checks, and the dry mass may exceed the mass because
        /// nothing compares the two.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get => fMasaOdpadow;
            set => SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value);
        }

        [DisplayName("Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get => fSuchaMasaOdpadow;
            set => SetPropertyValue(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value);
        }

        /// <summary>
        /// The mass under the name the report's import gives it (MasaOdpadow); the waste and the least
        /// and most mass the register gives for the row are the base's.
        /// </summary>
        [NonPersistent]
        public decimal Ilosc { get => MasaOdpadow; set => MasaOdpadow = value; }

        /// <summary>
        /// The section under the name the report's import gives it (Dzial_XII).
        /// </summary>
        [NonPersistent]
        public BDO_Sprawozdanie_Odpady_Dzial_XII Dzial_XIII
        {
            // Dzial_XIII has no column and returns the same reference as Dzial_XII.
            get => Dzial_XII;
            // Assigning goes through the Dzial_XII setter, so the association, change tracking and
            // saving behave exactly as if Dzial_XII were set directly.
            set => Dzial_XII = value;
        }
    }
}
