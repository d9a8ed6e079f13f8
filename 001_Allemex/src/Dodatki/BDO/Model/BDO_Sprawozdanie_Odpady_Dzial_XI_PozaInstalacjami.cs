using DevExpress.Xpo;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Model dla "Masa odpadów wytworzonych lub pozyskanych w wyniku ich zbierania lub przetwarzania poza instalacjami"
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami : BDO_Sprawozdanie_Odpady_Odpad_Zakres, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// The class is marked with optimistic locking, so a save fails if another session changed
        /// the same row since it was loaded; concurrent edits must reload before saving again.
        /// </summary>
        private int fId;
        /// <summary>
        /// Id obiektu
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue raises change notification and marks the object dirty only when the
            // value differs, so assigning the field directly would skip both and the change would
            // not be saved.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// This reference and the collection on the Dzial_XI side form one association. The name
        /// string must match the attribute on the other class exactly, or XPO cannot pair the two
        /// ends.
        /// </summary>
        private BDO_Sprawozdanie_Odpady_Dzial_XI fDzial_XI;
        /// <summary>
        /// Masa odpadów wytworzonych lub pozyskanych w wyniku ich zbierania lub przetwarzania poza instalacjami
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XI-BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami")]
        [DisplayName("Dzial_XI")]
        public BDO_Sprawozdanie_Odpady_Dzial_XI Dzial_XI
        {
            get { return fDzial_XI; }
            set { SetPropertyValue("Dzial_XI", ref fDzial_XI, value); }
        }

        private string fUUID;
        /// <summary>
        /// Size limits the database column width. Longer strings may be rejected or cut off by the
        /// database when saved.
        /// </summary>
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// This is a plain integer with no association, so the identifier is not checked against
        /// any waste code table when saved.
        /// </summary>
        private int fKodOdpadu_Identyfikator;
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue("KodOdpadu_Identyfikator", ref fKodOdpadu_Identyfikator, value); }
        }


        private string fKodOdpadu_Kod;
        [Size(20)]
        [DisplayName("KodOdpadu_Kod")]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue("KodOdpadu_Kod", ref fKodOdpadu_Kod, value); }
        }

        private string fKodOdpadu_Rodzaj;
        [DisplayName("KodOdpadu_Rodzaj")]
        [Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue("KodOdpadu_Rodzaj", ref fKodOdpadu_Rodzaj, value); }
        }

        /// <summary>
        /// KodEx and ZmianaNaBezpieczny are stored independently, and nothing here keeps them
        /// consistent. A record can carry both flags, or neither.
        /// </summary>
        private bool fKodEx;
        /// <summary>
        /// Odpad został zakwalifikowany jako niebezpieczny (kod wpisu *)
        /// </summary>
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue("KodEx", ref fKodEx, value); }
        }

        private string fKodEx_Opis;
        [Size(512)]
        [DisplayName("KodEx_Opis")]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue("KodEx_Opis", ref fKodEx_Opis, value); }
        }

        private bool fZmianaNaBezpieczny;
        /// <summary>
        /// Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue("ZmianaNaBezpieczny", ref fZmianaNaBezpieczny, value); }
        }

        private string fZmianaNaBezpieczny_RodzajOdpadu;
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        [Size(512)]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue("ZmianaNaBezpieczny_RodzajOdpadu", ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }


        /// <summary>
        /// The stream flags are separate booleans with no rule that exactly one is set, so any
        /// combination, including none, is stored as given.
        /// </summary>
        private bool fStrumien_Komunalne_Grupa20;
        /// <summary>
        /// Odpady powstały ze strumienia odpadów komunalnych w wyniku zbierania lub przetwarzania 
        /// - odpady pochodzące z grupy 20
        /// </summary>
        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue("Strumien_Komunalne_Grupa20", ref fStrumien_Komunalne_Grupa20, value); }
        }
        /// <summary>
        /// Odpady powstały ze strumienia odpadów komunalnych w wyniku zbierania lub przetwarzania 
        /// - pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)
        /// </summary>
        private bool fStrumien_Komunalne_PozaGrupa20;
        /// <summary>
        /// The summary above belongs to this field, not the property; XPO still maps the property
        /// as usual.
        /// </summary>
        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue("Strumien_Komunalne_PozaGrupa20", ref fStrumien_Komunalne_PozaGrupa20, value); }
        }
       
        private bool fStrumien_Pozostale;
        /// <summary>
        /// Odpady powstały ze strumienia odpadów pozostałych (nie komunalnych)
        /// </summary>
        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue("Strumien_Pozostale", ref fStrumien_Pozostale, value); }
        }

        private bool fStrumien_OdpadyZywnosci;
        /// <summary>
        /// Odpady powstały ze strumienia odpadów żywności
        /// </summary>
        [DisplayName("Strumien_OdpadyZywnosci")]
        public bool Strumien_OdpadyZywnosci
        {
            get { return fStrumien_OdpadyZywnosci; }
            set { SetPropertyValue("Strumien_OdpadyZywnosci", ref fStrumien_OdpadyZywnosci, value); }
        }

        /// <summary>
        /// A decimal defaults to 0, so a mass that was never entered cannot be told apart from a
        /// mass of zero.
        /// </summary>
        private decimal fMasaOdpadow;

        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value); }
        }

        /// <summary>
        /// This value is stored independently of MasaOdpadow, and no check here keeps it at or
        /// below that mass.
        /// </summary>
        private decimal fSuchaMasaOdpadow;

        [DisplayName("Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue("SuchaMasaOdpadow", ref fSuchaMasaOdpadow, value); }
        }


        /// <summary>
        /// Konstruktor domyœlny
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami(Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor uses XPO's default session rather than one supplied by the
        /// caller, so the object lives in whatever session is current by default.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XI_PozaInstalacjami() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The mass under the name the report's import gives it (MasaOdpadow); the waste and the least
        /// and most mass the register gives for the row are the base's.
        /// </summary>
        [NonPersistent]
        public decimal Ilosc { get => MasaOdpadow; set => MasaOdpadow = value; }
    }

    /// <summary>
    /// A produced or collected waste row of sections XI and XII as the register gives it: the
    /// waste and the least and the most mass for the row; each row adds its own mass.
    /// </summary>
    [NonPersistent]
    public abstract class BDO_Sprawozdanie_Odpady_Odpad_Zakres : XPLiteObject
    {
        BDO_Odpad fOdpad;
        [DisplayName("Odpad")]
        public BDO_Odpad Odpad
        {
            get => fOdpad;
            set => SetPropertyValue(nameof(Odpad), ref fOdpad, value);
        }

        decimal fIloscMinimalna;
        [DisplayName("IloscMinimalna")]
        public decimal IloscMinimalna
        {
            get => fIloscMinimalna;
            set => SetPropertyValue(nameof(IloscMinimalna), ref fIloscMinimalna, value);
        }

        decimal fIloscMaksymalna;
        [DisplayName("IloscMaksymalna")]
        public decimal IloscMaksymalna
        {
            get => fIloscMaksymalna;
            set => SetPropertyValue(nameof(IloscMaksymalna), ref fIloscMaksymalna, value);
        }

        protected BDO_Sprawozdanie_Odpady_Odpad_Zakres(Session session) : base(session) { }
        protected BDO_Sprawozdanie_Odpady_Odpad_Zakres() : base() { }
    }
}
