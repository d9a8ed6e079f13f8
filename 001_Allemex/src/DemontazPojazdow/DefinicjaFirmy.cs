using System.Linq;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A company the parts warehouse works for: its name and the accounting index its parts
    /// warehouse numbers barcodes from (IndeksKsiegowyMagazyn, used when the warehouse has none).
    /// One row is the default (Domyslna).
    /// </summary>
    [Persistent("definicje_firm"), OptimisticLocking(true)]
    public class DefinicjaFirmy : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fIndeksKsiegowyMagazyn;
        private bool fDomyslna;

        public DefinicjaFirmy() : base() { }
        public DefinicjaFirmy(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Size(255)]
        public string IndeksKsiegowyMagazyn
        {
            get { return fIndeksKsiegowyMagazyn; }
            set { SetPropertyValue<string>("IndeksKsiegowyMagazyn", ref fIndeksKsiegowyMagazyn, value); }
        }

        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }

        /// <summary>The Id of the default company, or 0 when none is marked default.</summary>
        public static int ZnajdzDomyslny(Session sesja)
        {
            DefinicjaFirmy Firma = new XPQuery<DefinicjaFirmy>(sesja).Where(f => f.Domyslna).OrderBy(f => f.Id).FirstOrDefault();
            return Firma == null ? 0 : Firma.Id;
        }

        public override string ToString() { return Nazwa; }
    }
}
