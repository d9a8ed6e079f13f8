/*
 * Persistent link row tying an internal VAT invoice to one xPZOdpady document it was made from.
 * Through the association named in Dokument it appears in the invoice's DokumentyZrodlowe
 * collection, which is aggregated, so these rows are deleted with their invoice.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    [OptimisticLocking(true)]
    public class FVAT_Wewnetrzna_DokumentZrodlowy : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        
        private FVAT_Wewnetrzna fDokument;
        /// <summary>
        /// The association name must match the one on FVAT_Wewnetrzna.DokumentyZrodlowe, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Association("FVAT_Wewnetrzna-FVAT_Wewnetrzna_DokumentZrodlowy")]
        public FVAT_Wewnetrzna Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<FVAT_Wewnetrzna>("Dokument", ref fDokument, value); }
        }
        
        private xPZOdpady fDokumentPZ;
        public xPZOdpady DokumentPZ
        {
            get { return fDokumentPZ; }
            set { SetPropertyValue<xPZOdpady>("DokumentPZ", ref fDokumentPZ, value); }
        }

        public FVAT_Wewnetrzna_DokumentZrodlowy() : base() { }
        public FVAT_Wewnetrzna_DokumentZrodlowy(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
