/*
 * Maps equipment permits and their line items to the decyzje_sprzet and decyzje_sprzet_pozycje
 * tables through XPO. Each permit owns its items through a shared association name, and an item's
 * Typ decides whether it is read as a group or a kind. The two text helpers query the items of one
 * Typ from the permit's session and join their numbers for display. WybierzDecyzje loads every
 * active permit and returns the one with the newest issue date.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking(true) makes XPO keep a version column and refuse to save an object that
    /// another session changed in the meantime.
    /// </summary>
    [Persistent("decyzje_sprzet"), OptimisticLocking(true)]
    public class DecyzjaSprzet : XPLiteObject
    {
        private int fId;
        private bool fAktywna;
        private DateTime fDataWydania;
        private DateTime fTerminWaznosci;
        private string fNumerDecyzji;
        private string fRodzajDecyzji;
        private string fOrganWydajacy;
        private string fKomentarz;

        [Key(true)]
        public Int32 Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public Boolean Aktywna { get => fAktywna; set => SetPropertyValue(nameof(Aktywna), ref fAktywna, value); }

        [NonPersistent]
        public String AktywnaOpis => Aktywna ? "Tak" : "Nie";
        
        [Persistent("data_wydania")]
        public DateTime DataWydania { get => fDataWydania; set => SetPropertyValue(nameof(DataWydania), ref fDataWydania, value); }

        [Persistent("termin_waznosci")]
        public DateTime TerminWaznosci { get => fTerminWaznosci; set => SetPropertyValue(nameof(TerminWaznosci), ref fTerminWaznosci, value); }

        [Persistent("numer_decyzji"), Size(255)]
        public String NumerDecyzji { get => fNumerDecyzji; set => SetPropertyValue(nameof(NumerDecyzji), ref fNumerDecyzji, value); }

        [Size(255), Persistent("rodzaj_decyzji")]
        public String RodzajDecyzji { get => fRodzajDecyzji; set => SetPropertyValue(nameof(RodzajDecyzji), ref fRodzajDecyzji, value); }

        [Persistent("organ_wydajacy"), Size(512)]
        public String OrganWydajacy { get => fOrganWydajacy; set => SetPropertyValue(nameof(OrganWydajacy), ref fOrganWydajacy, value); }

        [Size(SizeAttribute.Unlimited)]
        public String Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }

        /// <summary>
        /// Aggregated makes the items part of the permit, so XPO deletes them along with it; the
        /// association name must match the one on PozycjaDecyzjiSprzet.Decyzja.
        /// </summary>
        [Association("DecyzjaSprzet-DecyzjaSprzetPozycja"), Aggregated]
        public XPCollection<PozycjaDecyzjiSprzet> Pozycje => GetCollection<PozycjaDecyzjiSprzet>(nameof(Pozycje));

        public DecyzjaSprzet()
        { }

        public DecyzjaSprzet(Session session) : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Reads items with Typ 0 straight from the session by permit Id rather than walking
        /// Pozycje, and joins their group numbers with ", ". No items give "". The IsNullOrEmpty
        /// test also drops a leading empty number: numbers "", "19", "20" give "19, 20", while
        /// "19", "", "20" give "19, , 20".
        /// </summary>
        public string DaneGrupSprzetu()
        {
            string wynik = "";
            var xpc = new XPCollection<PozycjaDecyzjiSprzet>(Pozycje.Session, CriteriaOperator.And(new BinaryOperator("Decyzja.Id", Id), new BinaryOperator("Typ", 0)));
            foreach (PozycjaDecyzjiSprzet pds in xpc)
                wynik = String.IsNullOrEmpty(wynik) ? pds.NumerGrupy : wynik + ", " + pds.NumerGrupy;
            return wynik;
        }

        /// <summary>
        /// Same join as DaneGrupSprzetu, for kind numbers, but it selects only Typ 1, whereas
        /// Typ_Opis labels every non-zero Typ as a kind.
        /// </summary>
        public string DaneRodzajowSprzetu()
        {
            string wynik = "";
            var xpc = new XPCollection<PozycjaDecyzjiSprzet>(Pozycje.Session, CriteriaOperator.And(new BinaryOperator("Decyzja.Id", Id), new BinaryOperator("Typ", 1)));
            foreach (PozycjaDecyzjiSprzet pds in xpc)
                wynik = String.IsNullOrEmpty(wynik) ? pds.NumerRodzaju : wynik + ", " + pds.NumerRodzaju;
            return wynik;
        }

        /// <summary>
        /// Picks the active equipment permit with the latest issue date (as Decyzja.WybierzDecyzje
        /// picks a waste one); null when there is none or it cannot be read.
        /// </summary>
        public static DecyzjaSprzet WybierzDecyzje(Session sesja)
        {
            // Active permits are loaded in full and sorted in memory; OrderByDescending is stable,
            // so on equal issue dates the first one loaded wins. Any exception is turned into
            // null, so callers cannot tell a read failure from having no active permit.
            try
            {
                return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OrderByDescending(
                    new XPCollection<DecyzjaSprzet>(sesja, new BinaryOperator(nameof(Aktywna), true)), p => p.DataWydania));
            }
            catch { return null; }
        }
    }

    [Persistent("decyzje_sprzet_pozycje"), OptimisticLocking(true)]
    public class PozycjaDecyzjiSprzet : XPLiteObject
    {
        private int fId;
        private DecyzjaSprzet fDecyzja;
        /// <summary>
        /// 0 marks a group item; DaneGrupSprzetu reads Typ 0 and DaneRodzajowSprzetu reads Typ 1.
        /// </summary>
        private int fTyp;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;

        [Key(true)]
        public Int32 Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        /// <summary>
        /// Holds the owning permit in column id_decyzji; the "Decyzja.Id" criteria in the text
        /// helpers filter through this reference.
        /// </summary>
        [Association("DecyzjaSprzet-DecyzjaSprzetPozycja"), Persistent("id_decyzji")]
        public DecyzjaSprzet Decyzja { get => fDecyzja; set => SetPropertyValue(nameof(Decyzja), ref fDecyzja, value); }
        public Int32 Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }

        [NonPersistent]
        public String Typ_Opis => Typ == 0 ? "Grupa" : "Rodzaj";

        [Persistent("numer_grupy"), Size(10)]
        public String NumerGrupy { get => fNumerGrupy; set => SetPropertyValue(nameof(NumerGrupy), ref fNumerGrupy, value); }

        [Size(512), Persistent("nazwa_grupy")]
        public String NazwaGrupy { get => fNazwaGrupy; set => SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value); }

        [Size(10), Persistent("numer_rodzaju")]
        public String NumerRodzaju { get => fNumerRodzaju; set => SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value); }

        [Size(512), Persistent("nazwa_rodzaju")]
        public String NazwaRodzaju { get => fNazwaRodzaju; set => SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }

        public PozycjaDecyzjiSprzet( )
        { }

        public PozycjaDecyzjiSprzet(Session session) : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
