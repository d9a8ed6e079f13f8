using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A KPO release linked to an acceptance protocol by the protocol's number
    /// (<see cref="WUSC_Nr"/>), with the mass it hands over.
    /// </summary>
    public class LinkedDocument : XPLiteObject
    {
        int fId;
        string fWUSC_Nr;
        decimal fMasa;
        public LinkedDocument(Session session) : base(session) { }
        public LinkedDocument() : base() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public string WUSC_Nr
        {
            get { return fWUSC_Nr; }
            set { SetPropertyValue<string>(nameof(WUSC_Nr), ref fWUSC_Nr, value); }
        }

        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }
    }
}
