/*
 * Holds one substance entry of an emission source, which points back to its ZrodloPowstania
 * through Dokument and owns usage and yearly position entries that GenerujTabele filters by
 * RokRaportowania.
 */
using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    [OptimisticLocking(true)]
    public class ZrodloPowstania_Substancja : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private ZrodloPowstania fDokument;

        public ZrodloPowstania_Substancja()
        {
        }
        public ZrodloPowstania_Substancja(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }


        /// <summary>
        /// Other end of ZrodloPowstania.Pozycje: setting Dokument adds this entry to that
        /// collection, and the association names on both sides must be identical.
        /// </summary>
        [Association("ZrodloPowstania-ZrodloPowstania_Substancja")]
        public ZrodloPowstania Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }


        [Aggregated, Association("ZrodloPowstania_Substancja-ZrodloPowstania_Zuzycie")]
        public XPCollection<ZrodloPowstania_Zuzycie> PozycjeZuzycia
        {
            get { return GetCollection<ZrodloPowstania_Zuzycie>(nameof(PozycjeZuzycia)); }
        }

        /// <summary>
        /// Aggregated, so these positions are deleted with the substance; GenerujTabele sums their
        /// Ilosc less IloscUsunieta for the requested year.
        /// </summary>
        [Aggregated, Association("ZrodloPowstania_Substancja-ZrodloPowstania_Substancja_Pozycja")]
        public XPCollection<ZrodloPowstania_Substancja_Pozycja> PozycjeSubstancji
        {
            get { return GetCollection<ZrodloPowstania_Substancja_Pozycja>(nameof(PozycjeSubstancji)); }
        }
    }
}
