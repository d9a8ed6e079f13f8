using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A row of the document register: a document (Dokument) of one kind (Nazwa) and the id
    /// (Identyfikator) of its record in that kind's table.
    /// </summary>
    [Persistent("DokumentyPHZ")]
    public class DokumentPHZ : XPObject
    {
        private int fDokument;
        private string fNazwa;
        private int fIdentyfikator;

        public DokumentPHZ() : base() { }
        public DokumentPHZ(Session session) : base(session) { }

        public int Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        public int Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue("Identyfikator", ref fIdentyfikator, value); }
        }
    }

    /// <summary>Collections of the document register that the warehouse windows list.</summary>
    public static class xmSesja
    {
        /// <summary>The register's documents that meet the criteria, read in a new session.</summary>
        public static XPCollection<DokumentPHZ> XPCollDocPHZ(string Kryterium)
        {
            return new XPCollection<DokumentPHZ>(new UnitOfWork(), CriteriaOperator.Parse(Kryterium));
        }
    }
}
