using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Number patterns of the document series. A pattern is text with wildcards in braces: {Nr} is
    /// the series' next number, {Rok} the current year, and each property of klong_indexes_layout
    /// (for example {UserName}, {DocumentCurrWeight}, {CarFrontNrReg}) the document's value.
    /// </summary>
    public static class KlongMapowyHelper
    {
        public enum KlongOttherPaternsEnum
        {
            KwitWagowy
        }

        /// <summary>The document's values a number pattern can carry.</summary>
        public class klong_indexes_layout
        {
            public string UserName { get; set; }
            public decimal DocumentCurrWeight { get; set; }
            public string CustomerManualNo { get; set; }
            public string CustomerName1 { get; set; }
            public string CustomerName2 { get; set; }
            public string CustomerNip { get; set; }
            public string CustomerCodeNo { get; set; }
            public string Comment { get; set; }
            public string CarFrontNrReg { get; set; }
            public string CarBackNrReg { get; set; }
            public string CarDriverAllData { get; set; }
            public string BDOCustomerCodeNo { get; set; }
        }

        /// <summary>
        /// The series of the given kind and Id, which holds its pattern and its next number, loaded
        /// in the given session.
        /// </summary>
        public static KwitWagowy_SeriaNumeracji GetOttherPatterns(Session session, KlongOttherPaternsEnum rodzaj, int seriaId)
        {
            return session.GetObjectByKey<KwitWagowy_SeriaNumeracji>(seriaId);
        }
    }
}
