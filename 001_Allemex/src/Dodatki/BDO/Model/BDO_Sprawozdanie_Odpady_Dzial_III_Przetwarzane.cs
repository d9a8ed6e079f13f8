/*
 * Each instance is one persisted DevExpress XPO row that belongs to a parent
 * BDO_Sprawozdanie_Odpady_Dzial_III through Instalacja and can point to a BDO_Gmina and a
 * BDO_Odpad. It holds activity-type flags, a process name, a waste code and its description,
 * stream flags and three decimal masses. Every property writes its backing field through
 * SetPropertyValue, so the session sees each change and saves it on commit. Ilosc is an unsaved
 * alias that reads and writes MasaOdpadow.
 */
namespace Allemex.Dodatki.BDO.Model
{
    using DevExpress.Xpo;

    /// <summary>
    /// XPLiteObject switches optimistic locking off by default, and this attribute turns it back
    /// on. XPO then keeps a lock column and refuses a save if another session changed the row after
    /// this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// These fields only back the properties below. Setting a field directly skips
        /// SetPropertyValue, so the session will neither mark the object as modified nor raise a
        /// change notification.
        /// </summary>
        int fId;
        string fUUID;
        BDO_Sprawozdanie_Odpady_Dzial_III fInstalacja;
        bool fRodzajDzialalnosci_Wytwarzanie;
        bool fRodzajDzialalnosci_Zbieranie;
        bool fRodzajDzialalnosci_Odzysk;
        bool fRodzajDzialalnosci_Odzysk_PonowneUzycie;
        bool fRodzajDzialalnosci_Recykling;
        bool fRodzajDzialalnosci_PraceZiemne;
        bool fRodzajDzialalnosci_PozostalyOdzysk;
        bool fRodzajDzialalnosci_Unieszkodliwianie;
        bool fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
        bool fRodzajDzialalnosci_PozostaleUnieszkodliwianie;
        BDO_Gmina fGmina;
        string fProces_Nazwa;
        int fKodOdpadu_Identyfikator;
        string fKodOdpadu_Kod;
        string fKodOdpadu_Rodzaj;
        bool fUtrataStatusuOdpadu;
        bool fKodEx;
        string fKodEx_Opis;
        bool fStrumien_Komunalne_Grupa20;
        bool fStrumien_Komunalne_PozaGrupa20;
        bool fStrumien_Pozostale;
        decimal fMasaOdpadow;
        decimal fSuchaMasaOdpadow;
        decimal fZawartoscPCB;
        /// <summary>
        /// The object belongs to the session it is created in. XPO rejects a reference such as
        /// Instalacja, Gmina or Odpad that points to an object loaded in a different session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane(Session session) : base(session) { }
        /// <summary>
        /// Uses Session.DefaultSession, so objects made this way can't be linked with objects from
        /// an explicitly created session or unit of work.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane() : base(Session.DefaultSession) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects and not when it loads
        /// existing rows. Defaults for new records belong here, after the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) makes the database generate the identity, so Id stays 0 on a new object until
        /// it is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Size(40) sets the column width to 40 characters.
        /// </summary>
        [DisplayName(@"UUID")]
        [Size(40)]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value);
        }

        /// <summary>
        /// The association name must match exactly on the collection side of the parent. Assigning
        /// a parent here also adds this object to that parent's associated collection, and
        /// assigning null detaches it.
        /// </summary>
        [Association(@"BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane"), DisplayName(@"Instalacja")]
        public BDO_Sprawozdanie_Odpady_Dzial_III Instalacja
        {
            get => fInstalacja;
            set => SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_III>(nameof(Instalacja), ref fInstalacja, value);
        }

        /// <summary>
        /// The activity flags are independent booleans. Any combination can be stored, and this
        /// class does not tie a sub-flag such as Recykling or Skladowanie to Odzysk or
        /// Unieszkodliwianie.
        /// </summary>
        [DisplayName(@"Wytwarzanie")]
        public bool RodzajDzialalnosci_Wytwarzanie
        {
            get => fRodzajDzialalnosci_Wytwarzanie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Wytwarzanie), ref fRodzajDzialalnosci_Wytwarzanie, value);
        }

        [DisplayName(@"Zbieranie")]
        public bool RodzajDzialalnosci_Zbieranie
        {
            get => fRodzajDzialalnosci_Zbieranie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Zbieranie), ref fRodzajDzialalnosci_Zbieranie, value);
        }

        [DisplayName(@"RodzajDzialalnosci_Odzysk")]
        public bool RodzajDzialalnosci_Odzysk
        {
            get => fRodzajDzialalnosci_Odzysk;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Odzysk), ref fRodzajDzialalnosci_Odzysk, value);
        }

        [DisplayName(@"Przygotowanie do ponownego użycia")]
        public bool RodzajDzialalnosci_Odzysk_PonowneUzycie
        {
            get => fRodzajDzialalnosci_Odzysk_PonowneUzycie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Odzysk_PonowneUzycie), ref fRodzajDzialalnosci_Odzysk_PonowneUzycie, value);
        }

        [DisplayName(@"Recykling")]
        public bool RodzajDzialalnosci_Recykling
        {
            get => fRodzajDzialalnosci_Recykling;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Recykling), ref fRodzajDzialalnosci_Recykling, value);
        }
        [DisplayName(@"Prace ziemne")]
        public bool RodzajDzialalnosci_PraceZiemne
        {
            get => fRodzajDzialalnosci_PraceZiemne;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PraceZiemne), ref fRodzajDzialalnosci_PraceZiemne, value);
        }

        [DisplayName(@"Pozostałe procesy odzysku")]
        public bool RodzajDzialalnosci_PozostalyOdzysk
        {
            get => fRodzajDzialalnosci_PozostalyOdzysk;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PozostalyOdzysk), ref fRodzajDzialalnosci_PozostalyOdzysk, value);
        }

        [DisplayName(@"RodzajDzialalnosci_Unieszkodliwianie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie
        {
            get => fRodzajDzialalnosci_Unieszkodliwianie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Unieszkodliwianie), ref fRodzajDzialalnosci_Unieszkodliwianie, value);
        }

        [DisplayName(@"Składowanie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie_Skladowanie
        {
            get => fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Unieszkodliwianie_Skladowanie), ref fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie, value);
        }

        [DisplayName(@"Inny proces unieszkodliwiania")]
        public bool RodzajDzialalnosci_PozostaleUnieszkodliwianie
        {
            get => fRodzajDzialalnosci_PozostaleUnieszkodliwianie;
            set => SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PozostaleUnieszkodliwianie), ref fRodzajDzialalnosci_PozostaleUnieszkodliwianie, value);
        }

        /// <summary>
        /// A plain reference with no association. It is stored as a foreign key, and the
        /// municipality object gets no back-collection of these rows.
        /// </summary>
        [DisplayName(@"Gmina")]
        public BDO_Gmina Gmina
        {
            get => fGmina;
            set => SetPropertyValue<BDO_Gmina>(nameof(Gmina), ref fGmina, value);
        }

        /// <summary>
        /// Size(10) caps the stored column at 10 characters.
        /// </summary>
        [DisplayName(@"Proces_Nazwa"), Size(10)]
        public string Proces_Nazwa
        {
            get => fProces_Nazwa;
            set => SetPropertyValue<string>(nameof(Proces_Nazwa), ref fProces_Nazwa, value);
        }

        /// <summary>
        /// The identifier, code and description are stored as separate values beside the Odpad
        /// reference. This class never copies between them, so they can drift apart unless the
        /// caller keeps them in step. An unset identifier reads as 0.
        /// </summary>
        [DisplayName(@"KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get => fKodOdpadu_Identyfikator;
            set => SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value);
        }

        [DisplayName(@"KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get => fKodOdpadu_Kod;
            set => SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value);
        }

        [DisplayName(@"KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get => fKodOdpadu_Rodzaj;
            set => SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value);
        }

        [DisplayName(@"UtrataStatusuOdpadu")]
        public bool UtrataStatusuOdpadu
        {
            get => fUtrataStatusuOdpadu;
            set => SetPropertyValue<bool>(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value);
        }

        /// <summary>
        /// KodEx is a flag and KodEx_Opis is its free text, up to 512 characters. Nothing here
        /// clears or requires the text when the flag changes.
        /// </summary>
        [DisplayName(@"KodEx")]
        public bool KodEx
        {
            get => fKodEx;
            set => SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value);
        }

        [DisplayName(@"KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get => fKodEx_Opis;
            set => SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value);
        }

        /// <summary>
        /// The three stream flags are separate columns with no mutual exclusion. All three, or
        /// none, can be true at once.
        /// </summary>
        [DisplayName(@"Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get => fStrumien_Komunalne_Grupa20;
            set => SetPropertyValue<bool>(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value);
        }

        [DisplayName(@"Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get => fStrumien_Komunalne_PozaGrupa20;
            set => SetPropertyValue<bool>(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value);
        }

        [DisplayName(@"Pozostałe")]
        public bool Strumien_Pozostale
        {
            get => fStrumien_Pozostale;
            set => SetPropertyValue<bool>(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value);
        }

        /// <summary>
        /// The masses are plain decimals with no range check, so zero or negative values are stored
        /// as given. SetPropertyValue raises a change only when the new value differs from the
        /// current one.
        /// </summary>
        [DisplayName(@"Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get => fMasaOdpadow;
            set => SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value);
        }

        [DisplayName(@"Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get => fSuchaMasaOdpadow;
            set => SetPropertyValue<decimal>(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value);
        }

        /// <summary>
        /// Like the masses, this is stored unvalidated, and a new object starts at 0.
        /// </summary>
        [DisplayName(@"Zawartość PCB")]
        public decimal ZawartoscPCB
        {
            get => fZawartoscPCB;
            set => SetPropertyValue<decimal>(nameof(ZawartoscPCB), ref fZawartoscPCB, value);
        }

        /// <summary>
        /// The backing field sits next to its property rather than with the others. Like Gmina,
        /// this is a reference with no association, stored as a foreign key to the BDO_Odpad row.
        /// </summary>
        BDO_Odpad fOdpad;
        [DisplayName(@"Odpad")]
        public BDO_Odpad Odpad
        {
            get => fOdpad;
            set => SetPropertyValue<BDO_Odpad>(nameof(Odpad), ref fOdpad, value);
        }

        /// <summary>
        /// The mass under the name the report's import gives it (MasaOdpadow).
        /// </summary>
        [NonPersistent]
        public decimal Ilosc { get => MasaOdpadow; set => MasaOdpadow = value; }
    }
}
