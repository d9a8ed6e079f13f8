using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// A packaging line of a PPS_2 protocol (the other end of PPS_2_Protokol.Opakowania); deleted with its protocol.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Protokol_Opakowanie : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        PPS_2_Protokol fDokument;
        [Association("PPS_2_Protokol-PPS_2_Protokol_Opakowanie")]
        public PPS_2_Protokol Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PPS_2_Protokol>("Dokument", ref fDokument, value); }
        }

        public PPS_2_Protokol_Opakowanie(Session session) : base(session) { }

        public PPS_2_Protokol_Opakowanie() : base() { }
    }
}
