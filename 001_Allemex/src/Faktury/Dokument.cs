using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>The invoice documents' print kinds and the data their printouts use.</summary>
    public static class Dokument
    {
        /// <summary>The kinds of invoice printout; the plain VAT invoice is 0.</summary>
        public enum WydrukFVAT
        {
            FakturaVAT = 0
        }

        /// <summary>A row of data the invoice printouts are filled with.</summary>
        [Persistent("dokumenty_dane_do_wydrukow")]
        public class DaneDoWydrukow : XPLiteObject
        {
            public DaneDoWydrukow() { }
            public DaneDoWydrukow(Session session) : base(session) { }

            private int fId;
            [Key(true)]
            public int Id
            {
                get { return fId; }
                set { SetPropertyValue(nameof(Id), ref fId, value); }
            }
        }
    }
}
