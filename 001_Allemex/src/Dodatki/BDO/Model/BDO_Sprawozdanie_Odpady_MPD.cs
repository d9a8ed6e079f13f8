/*
 * Persists, through XPO, one place of business (MPD) listed in a waste report. It holds the
 * place's link to the parent report, its start date, a set of independent yes/no activity flags,
 * its register data and address, and two owned child lists of installations and PKD codes. Every
 * scalar and reference property sends its setter through SetPropertyValue, so XPO sees only real
 * value changes and marks the object as modified for the next commit. Because both child lists are
 * aggregated, they are saved and deleted together with this row. The station link and the decision
 * year and month tie the place to a dismantling station record.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Turns on XPO optimistic locking, which XPLiteObject leaves off by default, so a lock column
    /// is stored. Saving a row that another session changed in the meantime then fails with a
    /// locking exception instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_MPD : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) has the database generate the value on first save. Until then the int field
        /// holds 0 for every new object, so Id cannot tell unsaved rows apart.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        /// <summary>
        /// Column width is 40 characters, while XPO's default for a string without Size is 100.
        /// </summary>
        [DisplayName("UUID"),Size(40)]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// The association name must match the collection on BDO_Sprawozdanie_Odpady exactly.
        /// Setting this reference lets XPO move the row from the old report's collection to the new
        /// one's.
        /// </summary>
        [DisplayName("Sprawozdanie"),Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// This type is not nullable, so a row that was never given a date holds DateTime.MinValue.
        /// </summary>
        DateTime fDataRozpoczeciaDzialalnosci;
        [DisplayName("Data rozpoczęcia działalności")]
        public DateTime DataRozpoczeciaDzialalnosci
        {
            get { return fDataRozpoczeciaDzialalnosci; }
            set { SetPropertyValue(nameof(DataRozpoczeciaDzialalnosci), ref fDataRozpoczeciaDzialalnosci, value); }
        }

        /// <summary>
        /// Each activity flag is its own column and nothing here ties the flags together. For
        /// example, Recykling can be true while Odzysk is false, so any rule linking a main kind to
        /// its sub-kinds must be kept outside this class.
        /// </summary>
        bool fRodzajDzialalnosci_Wytwarzanie;
        [DisplayName("Wytwarzanie")]
        public bool RodzajDzialalnosci_Wytwarzanie
        {
            get { return fRodzajDzialalnosci_Wytwarzanie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Wytwarzanie), ref fRodzajDzialalnosci_Wytwarzanie, value); }
        }

        bool fRodzajDzialalnosci_Zbieranie;
        [DisplayName("Zbieranie")]
        public bool RodzajDzialalnosci_Zbieranie
        {
            get { return fRodzajDzialalnosci_Zbieranie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Zbieranie), ref fRodzajDzialalnosci_Zbieranie, value); }
        }

        bool fRodzajDzialalnosci_Odzysk;
        [DisplayName("RodzajDzialalnosci_Odzysk")]
        public bool RodzajDzialalnosci_Odzysk
        {
            get { return fRodzajDzialalnosci_Odzysk; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Odzysk), ref fRodzajDzialalnosci_Odzysk, value); }
        }

        bool fRodzajDzialalnosci_Odzysk_PonowneUzycie;
        [DisplayName("Przygotowanie do ponownego użycia")]
        public bool RodzajDzialalnosci_Odzysk_PonowneUzycie
        {
            get { return fRodzajDzialalnosci_Odzysk_PonowneUzycie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Odzysk_PonowneUzycie), ref fRodzajDzialalnosci_Odzysk_PonowneUzycie, value); }
        }

        bool fRodzajDzialalnosci_Recykling;
        [DisplayName("Recykling")]
        public bool RodzajDzialalnosci_Recykling
        {
            get { return fRodzajDzialalnosci_Recykling; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Recykling), ref fRodzajDzialalnosci_Recykling, value); }
        }

        bool fRodzajDzialalnosci_PraceZiemne;
        [DisplayName("Prace ziemne")]
        public bool RodzajDzialalnosci_PraceZiemne
        {
            get { return fRodzajDzialalnosci_PraceZiemne; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_PraceZiemne), ref fRodzajDzialalnosci_PraceZiemne, value); }
        }

        bool fRodzajDzialalnosci_PozostalyOdzysk;
        [DisplayName("Pozostałe procesy odzysku")]
        public bool RodzajDzialalnosci_PozostalyOdzysk
        {
            get { return fRodzajDzialalnosci_PozostalyOdzysk; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_PozostalyOdzysk), ref fRodzajDzialalnosci_PozostalyOdzysk, value); }
        }

        bool fRodzajDzialalnosci_Unieszkodliwianie;
        [DisplayName("RodzajDzialalnosci_Unieszkodliwianie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie
        {
            get { return fRodzajDzialalnosci_Unieszkodliwianie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Unieszkodliwianie), ref fRodzajDzialalnosci_Unieszkodliwianie, value); }
        }

        bool fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
        [DisplayName("Składowanie")]
        public bool RodzajDzialalnosci_Unieszkodliwianie_Skladowanie
        {
            get { return fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_Unieszkodliwianie_Skladowanie), ref fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie, value); }
        }

        bool fRodzajDzialalnosci_PozostaleUnieszkodliwianie;
        [DisplayName("Inny proces unieszkodliwiania")]
        public bool RodzajDzialalnosci_PozostaleUnieszkodliwianie
        {
            get { return fRodzajDzialalnosci_PozostaleUnieszkodliwianie; }
            set { SetPropertyValue(nameof(RodzajDzialalnosci_PozostaleUnieszkodliwianie), ref fRodzajDzialalnosci_PozostaleUnieszkodliwianie, value); }
        }

        /// <summary>
        /// The MPD_ fields describe the place itself and are separate from this row's own Id and
        /// UUID; MPD_UUID is also what ToString shows.
        /// </summary>
        string fMPD_UUID;
        [DisplayName("MPD_UUID"), Size(40)]
        public string MPD_UUID
        {
            get { return fMPD_UUID; }
            set { SetPropertyValue(nameof(MPD_UUID), ref fMPD_UUID, value); }
        }

        string fMPD_NumerRejestrowy;
        [DisplayName("MPD_NumerRejestrowy"), Size(255)]
        public string MPD_NumerRejestrowy
        {
            get { return fMPD_NumerRejestrowy; }
            set { SetPropertyValue(nameof(MPD_NumerRejestrowy), ref fMPD_NumerRejestrowy, value); }
        }

        string fMPD_Nazwa;
        [DisplayName("MPD_Nazwa"), Size(512)]
        public string MPD_Nazwa
        {
            get { return fMPD_Nazwa; }
            set { SetPropertyValue(nameof(MPD_Nazwa), ref fMPD_Nazwa, value); }
        }

        string fMPD_Adres;
        [DisplayName("Adres"), Size(512)]
        public string MPD_Adres
        {
            get { return fMPD_Adres; }
            set { SetPropertyValue(nameof(MPD_Adres), ref fMPD_Adres, value); }
        }

        /// <summary>
        /// Aggregated makes the installations part of this place, so deleting the place in a
        /// session deletes them too. The string passed to GetCollection must equal the property
        /// name, so renaming the property means changing the literal as well.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_MPD-BDO_Sprawozdanie_Odpady_MPD_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_MPD_Instalacja> Instalacje { get { return GetCollection<BDO_Sprawozdanie_Odpady_MPD_Instalacja>("Instalacje"); } }

        /// <summary>
        /// PKD rows are also linked to installations through a second association, and only this
        /// one is aggregated. Deleting an installation therefore leaves its PKD rows under the
        /// place, while deleting the place removes them.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_MPD-BDO_Sprawozdanie_Odpady_MPD_PKD"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_MPD_PKD> PKD { get { return GetCollection<BDO_Sprawozdanie_Odpady_MPD_PKD>("PKD"); } }


        /// <summary>
        /// XPO uses this constructor when it loads rows, and callers use it to create new rows
        /// inside a given session or unit of work.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_MPD(Session session) : base(session) { }

        /// <summary>
        /// Binds the object to XPO's default session instead of one passed in.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_MPD() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            // A null MPD_UUID interpolates to an empty string, so lists show a blank entry instead
            // of throwing.
            return $"{MPD_UUID}";
        }

        /// <summary>
        /// This is a plain reference with no association, so the station keeps no collection of its
        /// places and XPO syncs nothing back to it.
        /// </summary>
        BDO_StacjaDemontazu_Stacja fStacja;
        /// <summary>
        /// Stacja (firma) w BDO, do której należy miejsce działalności
        /// </summary>
        [DisplayName("Stacja")]
        public BDO_StacjaDemontazu_Stacja Stacja
        {
            get { return fStacja; }
            set { SetPropertyValue(nameof(Stacja), ref fStacja, value); }
        }

        /// <summary>
        /// Year and month are separate ints that default to 0, and nothing limits the month to
        /// 1–12. A place that never got a decision reads as year 0, month 0.
        /// </summary>
        int fOsobaDecyzyjnaRok;
        /// <summary>
        /// Rok i miesiąc, od którego obowiązuje decyzja dla miejsca działalności; przy imporcie działu
        /// VIII wybierane jest miejsce z najpóźniejszą decyzją sprzed dnia dzisiejszego
        /// </summary>
        [DisplayName("Decyzja - rok")]
        public int OsobaDecyzyjnaRok
        {
            get { return fOsobaDecyzyjnaRok; }
            set { SetPropertyValue(nameof(OsobaDecyzyjnaRok), ref fOsobaDecyzyjnaRok, value); }
        }

        int fOsobaDecyzyjnaMiesiac;
        [DisplayName("Decyzja - miesiąc")]
        public int OsobaDecyzyjnaMiesiac
        {
            get { return fOsobaDecyzyjnaMiesiac; }
            set { SetPropertyValue(nameof(OsobaDecyzyjnaMiesiac), ref fOsobaDecyzyjnaMiesiac, value); }
        }
    }
}
