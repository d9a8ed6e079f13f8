/*
 * Defines one row of table A of section II in a municipal-waste collector's report, which XPO
 * persists. Each row points to its parent report through an association, and each persistent
 * setter goes through SetPropertyValue so XPO can track the change and raise property-change
 * notifications. Optimistic locking lets XPO detect a row that another session has changed since
 * it was loaded. Masa is a non-persistent alias that reads and writes the stored MasaOdpadow.
 * KodOdpadu turns an empty KodOdpadu_Kod into null, so both "" and null give null.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field and rejects a save if the row changed in the
    /// database after this object read it.
    /// </summary>
    [OptimisticLocking()]
    public class BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// These are backing fields for the persistent properties below. Each is written only
        /// through SetPropertyValue, so changes are recorded and not set silently.
        /// </summary>
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Komunalne_Odbierajacy fSprawozdanie;
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        private bool fKodEx;
        private string fKodEx_Opis;
        private decimal fMasaOdpadow;
        /// <summary>
        /// XPO uses this constructor to create or load the row within a given session.
        /// </summary>
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A(Session session)
            : base(session) { }
        /// <summary>
        /// The parameterless form binds the object to XPO's default session instead of one passed
        /// in.
        /// </summary>
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A()
            : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) makes the database generate Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        /// <summary>
        /// XPO pairs this reference with the collection end on the report by this exact name
        /// string, so both ends must keep the same text.
        /// </summary>
        [DisplayName("Sprawozdanie"), Association(@"BDO_Sprawozdanie_Komunalne_Odbierajacy-BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A")]
        public BDO_Sprawozdanie_Komunalne_Odbierajacy Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Komunalne_Odbierajacy>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }
        [DisplayName("KodOdpadu_Identyfikator")]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }
        /// <summary>
        /// Size limits the database column, so codes longer than 20 characters do not fit.
        /// </summary>
        [DisplayName("KodOdpadu_Kod"), Size(20)]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }
        [DisplayName("KodOdpadu_Rodzaj"), Size(512)]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }
        [DisplayName("KodEx")]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }
        [DisplayName("KodEx_Opis"), Size(512)]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }
        /// <summary>
        /// The mass is stored as decimal, which avoids binary rounding on fractional masses.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get => fMasaOdpadow;
            set { SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        private string fPytanie3;
        private BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_RodzajMasy fRodzajMasy;

        /// <summary>
        /// The answer to question 3 of the line ("p" when no waste was received: then the line
        /// is sent with mass 0 and code 025).
        /// </summary>
        [DisplayName("Pytanie3"), Size(10)]
        public string Pytanie3
        {
            get { return fPytanie3; }
            set { SetPropertyValue<string>(nameof(Pytanie3), ref fPytanie3, value); }
        }

        /// <summary>
        /// The unit the mass is entered in; kilograms are sent as megagrams.
        /// </summary>
        [DisplayName("RodzajMasy")]
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_Dzial_II_Tabela_A_RodzajMasy RodzajMasy
        {
            get { return fRodzajMasy; }
            set { SetPropertyValue(nameof(RodzajMasy), ref fRodzajMasy, value); }
        }

        /// <summary>
        /// The mass of the line as entered (in the unit of RodzajMasy).
        /// </summary>
        [NonPersistent]
        public decimal Masa
        {
            // Masa has no column of its own. Reading or writing it goes through MasaOdpadow, so
            // writing Masa = 1500 stores 1500 unchanged, with no unit conversion here.
            get => MasaOdpadow;
            set => MasaOdpadow = value;
        }

        /// <summary>
        /// The waste code of the line; null when none is chosen.
        /// </summary>
        [NonPersistent]
        public string KodOdpadu => string.IsNullOrEmpty(KodOdpadu_Kod) ? null : KodOdpadu_Kod;
    }
}
