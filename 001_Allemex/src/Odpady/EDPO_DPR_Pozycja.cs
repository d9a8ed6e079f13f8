/*
 * Maps one line item of an EDPO_DPR document to a database row through XPO. The row holds the
 * waste code and type, a household flag, the mass, the receiving and intermediary contractors, the
 * process and the quarter. Each item belongs to one document through the named association. Every
 * setter goes through SetPropertyValue so that XPO records the change, and with optimistic locking
 * on, a concurrent edit of the same row is detected when saving.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady  
{
    [OptimisticLocking(true)]
    public class EDPO_DPR_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// With Key(true) the database generates the value on first save, so a new, unsaved item
        /// has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        EDPO_DPR fDokument;
        /// <summary>
        /// The association name must match the one on the collection side in EDPO_DPR, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [DevExpress.Xpo.Association("EDPO_DPR-EDPO_DPR_Pozycja")]
        public EDPO_DPR Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<EDPO_DPR>("Dokument", ref fDokument, value); }
        }
        int fLp;
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>("Lp", ref fLp, value); }
        }
        string fKodOdpadu;
        /// <summary>
        /// Size sets the column length XPO uses when it creates or maps the table column.
        /// </summary>
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        bool fGospodarstwoDomowe;
        public bool GospodarstwoDomowe
        {
            get { return fGospodarstwoDomowe; }
            set { SetPropertyValue<bool>("GospodarstwoDomowe", ref fGospodarstwoDomowe, value); }
        }
        /// <summary>
        /// Computed from GospodarstwoDomowe and not stored, so it cannot be set or queried in the
        /// database; true gives "Tak" and false gives "Nie".
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string GospodarstwoDomowe_Tak
        {
            get { return GospodarstwoDomowe == true ? "Tak" : "Nie"; }
        }

        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        Kontrahenci.xKontrahent fPrzejmujacy;
        public Kontrahenci.xKontrahent Przejmujacy
        {
            get { return fPrzejmujacy; }
            set { SetPropertyValue<Kontrahenci.xKontrahent>("Przejmujacy", ref fPrzejmujacy, value); }
        }

        Kontrahenci.xKontrahent fPosrednik;
        [DevExpress.Xpo.DisplayName("Pośrednik")]
        public Kontrahenci.xKontrahent Posrednik
        {
            get { return fPosrednik; }
            set { SetPropertyValue<Kontrahenci.xKontrahent>("Posrednik", ref fPosrednik, value); }
        }
        string fProces;
        [Size(20)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }
        string fKwartal;
        [DevExpress.Xpo.DisplayName("Kwartał")]  
        [Size(20)]
        public string Kwartal
        {
            get { return fKwartal; }
            set { SetPropertyValue<string>("Kwartal", ref fKwartal, value); }
        }
        public EDPO_DPR_Pozycja(Session session)
            : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        /// <summary>
        /// Without a session argument XPO places the object in its default session.
        /// </summary>
        public EDPO_DPR_Pozycja()
            : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
