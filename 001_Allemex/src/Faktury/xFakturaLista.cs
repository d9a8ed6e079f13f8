using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Faktury
{
    /// <summary>
    /// The tax (VAT) invoices as the bank transfers look them up: a row of the invoice table with
    /// its id and its buyer.
    /// </summary>
    [Persistent("dokumenty_faktura_vat")]
    public class xFakturaLista : XPLiteObject
    {
        public xFakturaLista(Session session) : base(session) { }

        int fID;
        [Key(true), Persistent("id")]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue("ID", ref fID, value); }
        }

        xKontrahent fNabywca;
        [Persistent("kontrahent_id_nabywca")]
        public xKontrahent Nabywca
        {
            get { return fNabywca; }
            set { SetPropertyValue("Nabywca", ref fNabywca, value); }
        }
    }

    /// <summary>
    /// The non-tax documents (accounting notes) as the bank transfers look them up: a row of the
    /// note table with its id and its contractor.
    /// </summary>
    [Persistent("NotaKsiegowa")]
    public class FakturaNPLista : XPLiteObject
    {
        public FakturaNPLista(Session session) : base(session) { }

        int fID;
        [Key(true), Persistent("Id")]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue("ID", ref fID, value); }
        }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }
    }
}
