using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The database as the payment-demand series see it: the program's session and the criteria
    /// that pick the series a document type may use.
    /// </summary>
    public static class BAZA
    {
        /// <summary>The session the start-up opened.</summary>
        public static Session Sesja => Allemex.Odpady.Sesja.Instancja;

        /// <summary>
        /// Criteria for the series of a document type. The demand-letter series carry no document
        /// type column (one table per document type), so every series of the table is allowed:
        /// null criteria.
        /// </summary>
        public static CriteriaOperator KryteriaDlaSeriiDokumentow(TypDokumentu Typ)
        {
            return null;
        }
    }
}
