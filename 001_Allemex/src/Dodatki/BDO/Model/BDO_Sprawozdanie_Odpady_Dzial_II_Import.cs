/*
 * Persists one row of section II of a waste report, the imported waste, and converts it to the
 * register's form. Each row is linked through an XPO association to its parent
 * BDO_Sprawozdanie_Odpady, from which it also reads the waste stream. The row stores the
 * cross-border code and the register's waste code, the extended-code and reclassification flags,
 * three waste-stream flags, a tree of management-activity flags and the mass in Mg. Through the
 * BDO_Sprawozdanie_Odpady_Dzial_II interface, code handling section II rows sees this row as its
 * own waste and its own one-element list. ToBDO builds a new register object from these fields
 * each time it is called.
 */
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking makes a save fail when the row was changed by another session since
    /// loading. The interface's Odpad and Odpady members are implemented explicitly further down.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_II_Import : XPLiteObject, IdsObiekt, BDO_Sprawozdanie_Odpady_Dzial_II
    {
        /// <summary>
        /// Read live from the parent report; it is null while Sprawozdanie is unset, because the
        /// null-conditional stops before the lookup.
        /// </summary>
        [NonPersistent]
        public string StrumienOdpadow { get { return fSprawozdanie?.StrumienOdpadow; } }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        /// <summary>
        /// XPO pairs this reference with the collection on BDO_Sprawozdanie_Odpady by this exact
        /// association name, so renaming it on one side alone breaks the link.
        /// </summary>
        [DisplayName("Sprawozdanie")]
        [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_II_Import")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get => fSprawozdanie;
            set => SetPropertyValue(nameof(Sprawozdanie), ref fSprawozdanie, value);
        }
        BDO_Sprawozdanie_Odpady fSprawozdanie;

        [Size(255)]
        [DisplayName("KrajZrodlowy")]
        public string KrajZrodlowy { get => fKrajZrodlowy; set => SetPropertyValue<string>(nameof(KrajZrodlowy), ref fKrajZrodlowy, value); }
        string fKrajZrodlowy;

        /// <summary>
        /// Sent to the register as crossBorderWasteCode.
        /// </summary>
        [Size(255)]
        [DisplayName("KodOdpadu_Zagranica")]
        public string KodOdpadu_Zagranica { get => fKodOdpadu_Zagranica; set => SetPropertyValue<string>(nameof(KodOdpadu_Zagranica), ref fKodOdpadu_Zagranica, value); }
        string fKodOdpadu_Zagranica;

        /// <summary>
        /// Sent as wasteCodeId. KodOdpadu_Kod and KodOdpadu_Rodzaj below are stored but not sent;
        /// KodOdpadu_Kod serves only as the fallback value of the interface's Odpad.
        /// </summary>
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator { get => fKodOdpadu_Identyfikator; set => SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        int fKodOdpadu_Identyfikator;

        [Size(20)]
        [DisplayName("KodOdpadu_Kod")]
        public string KodOdpadu_Kod { get => fKodOdpadu_Kod; set => SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        string fKodOdpadu_Kod;

        [DisplayName("KodOdpadu_Rodzaj")]
        [Size(512)]
        public string KodOdpadu_Rodzaj { get => fKodOdpadu_Rodzaj; set => SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        string fKodOdpadu_Rodzaj;

        /// <summary>
        /// KodEx and KodEx_Opis are sent as wasteCodeExtended and wasteCodeExtendedDescription. The
        /// description is stored and sent even when the flag is false.
        /// </summary>
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }
        bool fKodEx;

        [Size(512)]
        [DisplayName("KodEx_Opis")]
        public string KodEx_Opis { get => fKodEx_Opis; set => SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        string fKodEx_Opis;

        /// <summary>
        /// Sent as hazardousWasteReclassification, and the kind of waste below as its description.
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }
        bool fZmianaNaBezpieczny;

        [Size(512)]
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        public string ZmianaNaBezpieczny_RodzajOdpadu { get => fZmianaNaBezpieczny_RodzajOdpadu; set => SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        string fZmianaNaBezpieczny_RodzajOdpadu;

        /// <summary>
        /// The three stream flags are stored and sent as separate booleans (municipalGroup20,
        /// municipalExceptGroup20, others); nothing in this class keeps them mutually exclusive.
        /// </summary>
        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value); }
        }
        bool fStrumien_Komunalne_Grupa20;

        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value); }
        }
        bool fStrumien_Komunalne_PozaGrupa20;

        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue<bool>(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value); }
        }
        bool fStrumien_Pozostale;

        /// <summary>
        /// Limited to 10 characters and not included in ToBDO's output.
        /// </summary>
        [DisplayName("Proces_Nazwa")]
        [Size(10)]
        public string Proces_Nazwa { get => fProces_Nazwa; set => SetPropertyValue<string>(nameof(Proces_Nazwa), ref fProces_Nazwa, value); }
        string fProces_Nazwa;

        /// <summary>
        /// The activity flags form two groups, recovery (Odzysk with reuse, recycling, groundworks
        /// and other recovery) and disposal (Unieszkodliwianie with storage and other disposal).
        /// Each flag maps to its own wasteManagementWay field, and setting a sub-flag does not set
        /// its group flag here.
        /// </summary>
        [DisplayName("Zbieranie")]
        public bool RodzajDzialalnosci_Zbieranie
        {
            get { return fRodzajDzialalnosci_Zbieranie; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Zbieranie), ref fRodzajDzialalnosci_Zbieranie, value); }
        }
        bool fRodzajDzialalnosci_Zbieranie;

        [DisplayName("RodzajDzialalnosci_Odzysk")]
        public bool RodzajDzialalnosci_Odzysk
        {
            get { return fRodzajDzialalnosci_Odzysk; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Odzysk), ref fRodzajDzialalnosci_Odzysk, value); }
        }
        bool fRodzajDzialalnosci_Odzysk;

        [DisplayName("Przygotowanie do ponownego użycia")]
        public bool RodzajDzialalnosci_Odzysk_PonowneUzycie
        {
            get { return fRodzajDzialalnosci_Odzysk_PonowneUzycie; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Odzysk_PonowneUzycie), ref fRodzajDzialalnosci_Odzysk_PonowneUzycie, value); }
        }
        bool fRodzajDzialalnosci_Odzysk_PonowneUzycie;

        [DisplayName("Recykling")]
        public bool RodzajDzialalnosci_Recykling
        {
            get { return fRodzajDzialalnosci_Recykling; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Recykling), ref fRodzajDzialalnosci_Recykling, value); }
        }
        bool fRodzajDzialalnosci_Recykling;

        [DisplayName("Prace ziemne")]
        public bool RodzajDzialalnosci_PraceZiemne
        {
            get { return fRodzajDzialalnosci_PraceZiemne; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PraceZiemne), ref fRodzajDzialalnosci_PraceZiemne, value); }
        }
        bool fRodzajDzialalnosci_PraceZiemne;

        [DisplayName("Pozostałe procesy odzysku")]
        public bool RodzajDzialalnosci_PozostalyOdzysk
        {
            get { return fRodzajDzialalnosci_PozostalyOdzysk; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PozostalyOdzysk), ref fRodzajDzialalnosci_PozostalyOdzysk, value); }
        }
        bool fRodzajDzialalnosci_PozostalyOdzysk;

        [DisplayName("RodzajDzialalnosci_Unieszkodliwianie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie
        {
            get { return fRodzajDzialalnosci_Unieszkodliwianie; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Unieszkodliwianie), ref fRodzajDzialalnosci_Unieszkodliwianie, value); }
        }
        bool fRodzajDzialalnosci_Unieszkodliwianie;

        [DisplayName("Składowanie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie_Skladowanie
        {
            get { return fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_Unieszkodliwianie_Skladowanie), ref fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie, value); }
        }
        bool fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;

        [DisplayName("Inny proces unieszkodliwiania")]
        public bool RodzajDzialalnosci_PozostaleUnieszkodliwianie
        {
            get { return fRodzajDzialalnosci_PozostaleUnieszkodliwianie; }
            set { SetPropertyValue<bool>(nameof(RodzajDzialalnosci_PozostaleUnieszkodliwianie), ref fRodzajDzialalnosci_PozostaleUnieszkodliwianie, value); }
        }
        bool fRodzajDzialalnosci_PozostaleUnieszkodliwianie;

        /// <summary>
        /// Sent unchanged as wasteMass; Ilosc reads and writes this same value.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow { get => fMasaOdpadow; set => SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        decimal fMasaOdpadow;

        /// <summary>
        /// The session constructor is the normal one; the parameterless one binds the object to
        /// XPO's default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_II_Import(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_II_Import() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// A plain reference with no association, so the waste record does not list these rows;
        /// ToBDO does not send it.
        /// </summary>
        [DisplayName("Odpad")]
        public BDO_Odpad Odpad { get => fOdpad; set => SetPropertyValue<BDO_Odpad>(nameof(Odpad), ref fOdpad, value); }
        BDO_Odpad fOdpad;

        /// <summary>
        /// The mass in Mg under the name the report's import gives it (MasaOdpadow).
        /// </summary>
        [NonPersistent]
        public decimal Ilosc { get => MasaOdpadow; set => MasaOdpadow = value; }

        /// <summary>
        /// The cast to object lets ?? pick between a BDO_Odpad and a string: with Odpad set the
        /// waste object is returned, otherwise the KodOdpadu_Kod text, or null when both are unset.
        /// </summary>
        object BDO_Sprawozdanie_Odpady_Dzial_II.Odpad => (object)Odpad ?? KodOdpadu_Kod;
        /// <summary>
        /// A row stands for a single waste, so its list of wastes is a one-element array holding
        /// just this row.
        /// </summary>
        System.Collections.IEnumerable BDO_Sprawozdanie_Odpady_Dzial_II.Odpady => new[] { this };

        /// <summary>
        /// Whether the row is approved for the next send to the register; a send clears it.
        /// </summary>
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony { get => fZatwierdzony; set => SetPropertyValue<bool>(nameof(Zatwierdzony), ref fZatwierdzony, value); }
        bool fZatwierdzony;

        /// <summary>
        /// The row in the register's form.
        /// </summary>
        public Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad ToBDO()
        {
            // Values are copied one to one, nulls included; KrajZrodlowy, KodOdpadu_Kod,
            // KodOdpadu_Rodzaj, Proces_Nazwa, Odpad and Zatwierdzony are not part of the result.
            return new Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe.SprawozdanieOdpadowe_Dzial_II_Przywiezione_Odpad
            {
                wasteImportedId = UUID,
                crossBorderWasteCode = KodOdpadu_Zagranica,
                wasteCodeId = KodOdpadu_Identyfikator,
                wasteCodeExtended = KodEx,
                wasteCodeExtendedDescription = KodEx_Opis,
                hazardousWasteReclassification = ZmianaNaBezpieczny,
                hazardousWasteReclassificationDescription = ZmianaNaBezpieczny_RodzajOdpadu,
                municipalGroup20 = Strumien_Komunalne_Grupa20,
                municipalExceptGroup20 = Strumien_Komunalne_PozaGrupa20,
                others = Strumien_Pozostale,
                wasteManagementWayCollecting = RodzajDzialalnosci_Zbieranie,
                wasteManagementWayRecovering = RodzajDzialalnosci_Odzysk,
                wasteManagementWayRecoveringPreparingToReuse = RodzajDzialalnosci_Odzysk_PonowneUzycie,
                wasteManagementWayRecoveringRecycling = RodzajDzialalnosci_Recykling,
                wasteManagementWayRecoveringGroundworks = RodzajDzialalnosci_PraceZiemne,
                wasteManagementWayRecoveringOtherRecoveringProcesses = RodzajDzialalnosci_PozostalyOdzysk,
                wasteManagementWayDisposal = RodzajDzialalnosci_Unieszkodliwianie,
                wasteManagementWayDisposalStorage = RodzajDzialalnosci_Unieszkodliwianie_Skladowanie,
                wasteManagementWayDisposalOtherDisposalProcess = RodzajDzialalnosci_PozostaleUnieszkodliwianie,
                wasteMass = MasaOdpadow
            };
        }
    }
}
