/*
 * Stores one waste row through XPO. Each property reads its own backing field and writes through
 * SetPropertyValue, which records the change and raises a change notification so the session can
 * save it. The row points to two parent objects through separately named associations, a place of
 * activity and an installation, and either reference stays null until set. Masa has no column of
 * its own and forwards to MasaOdpadow, so code that uses Masa still changes the stored mass.
 * Optimistic locking makes a save fail if another session changed the same row after it was
 * loaded.
 */
using DevExpress.Xpo;
using Allemex;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// OptimisticLocking adds a version column that XPO checks on save, so two sessions editing one
    /// row cannot silently overwrite each other; the later save throws instead.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad : BDO_Sprawozdanie_Odpady_Dzial_XIII_Odpad_Masy, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD fMiejsceDzialalnosci;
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
        private CelMagazynowania_ViewModel fCelMagazynowania;

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad(Session session)
          : base(session)
        {}

        public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad()
        {}

        /// <summary>
        /// Only calls the base, so a new object starts with field defaults: zero masses, false
        /// flags, and null strings and references.
        /// </summary>
        public override void AfterConstruction() => base.AfterConstruction();

        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so it reads 0 on a new
        /// unsaved object and is not meant to be assigned by hand.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        /// <summary>
        /// Size sets the column width to 40 characters; the setter itself does not check the
        /// length.
        /// </summary>
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        /// <summary>
        /// The association name must match the one on the other end exactly, or XPO cannot pair
        /// this reference with its parent.
        /// </summary>
        [DisplayName("MiejsceDzialalnosci")]
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD MiejsceDzialalnosci
        {
            get => fMiejsceDzialalnosci;
            set => SetPropertyValue(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value);
        }

        /// <summary>
        /// The numeric identifier and the text code of the waste are separate columns, and nothing
        /// here keeps them in step, so setting one leaves the other as it was.
        /// </summary>
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get => fKodOdpadu_Identyfikator;
            set => SetPropertyValue(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value);
        }

        [DisplayName("KodOdpadu_Kod")]
        [Size(20)]
        public string KodOdpadu_Kod
        {
            get => fKodOdpadu_Kod;
            set => SetPropertyValue(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value);
        }

        [Size(512)]
        [DisplayName("KodOdpadu_Rodzaj")]
        public string KodOdpadu_Rodzaj
        {
            get => fKodOdpadu_Rodzaj;
            set => SetPropertyValue(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value);
        }

        /// <summary>
        /// The flag and its description are independent: turning KodEx off does not clear
        /// KodEx_Opis.
        /// </summary>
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
        /// The three stream flags are separate booleans, and nothing here stops several from being
        /// true at once or all from being false.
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
        /// No range check is made, so zero or negative masses are stored as given, and the dry mass
        /// is not compared with the mass.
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

        [DisplayName("CelMagazynowania")]
        public CelMagazynowania_ViewModel CelMagazynowania
        {
            get => fCelMagazynowania;
            set => SetPropertyValue(nameof(CelMagazynowania), ref fCelMagazynowania, value);
        }

        /// <summary>
        /// This reference has its own association, separate from MiejsceDzialalnosci, and the two
        /// parents are set independently without any check that they agree.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja fMPD;
        /// <summary>
        /// The installation the row was imported under, and the masses
        /// the register gives: the mass (MasaOdpadow); the waste and the other masses are the base's.
        /// </summary>
        [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad")]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja MPD
        {
            get { return fMPD; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja>(nameof(MPD), ref fMPD, value); }
        }

        [NonPersistent]
        public decimal Masa
        {
            // The value has no column: reading Masa returns the stored MasaOdpadow.
            get { return MasaOdpadow; }
            // Writing goes through the MasaOdpadow setter, so the change is saved and announced
            // under MasaOdpadow's name; for example, Masa = 2.5m leaves MasaOdpadow at 2.5m.
            set { MasaOdpadow = value; }
        }

        /// <summary>
        /// Stored in its own column, apart from CelMagazynowania, and setting one leaves the other
        /// unchanged.
        /// </summary>
        BDO_RodzajMagazynowania fMagazynowanie;
        [DevExpress.Xpo.DisplayName("Magazynowanie")]
        public BDO_RodzajMagazynowania Magazynowanie
        {
            get { return fMagazynowanie; }
            set { SetPropertyValue<BDO_RodzajMagazynowania>(nameof(Magazynowanie), ref fMagazynowanie, value); }
        }
    }
}
