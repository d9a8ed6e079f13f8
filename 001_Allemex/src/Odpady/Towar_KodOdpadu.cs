/*
 * Maps one persistent XPO record that links a Towar to a KodOdpadu code and a RodzajOdpadu text
 * under an integer Id. Each setter goes through SetPropertyValue, so the owning Session sees every
 * change and can save it.
 */
namespace Allemex.Odpady
{
    using DevExpress.Xpo;
    
    
    /// <summary>
    /// OptimisticLocking(true) makes XPO check, when saving, that the row was not changed by
    /// someone else since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Towar_KodOdpadu : XPLiteObject
    {
        
        private int fId;
        
        private Towar fTowar;
        
        private string fKodOdpadu;
        
        private string fRodzajOdpadu;

        /// <summary>
        /// Pass the Session that should load and save this record.
        /// </summary>
        public Towar_KodOdpadu(Session session) : 
                base(session)
        {
        }
        
        public Towar_KodOdpadu()
        {
        }
        
        public override void AfterConstruction()
        {
        }
        
        public override string ToString()
        {
            return default;
        }
        
        /// <summary>
        /// Key(true) lets the database generate Id when the object is first saved.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        
        /// <summary>
        /// XPO links this reference to the Towar side through the association with this exact name,
        /// so a rename must be made on both ends.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("Towar-Towar_KodOdpadu")]
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue(nameof(Towar), ref fTowar, value); }
        }
        
        /// <summary>
        /// Size(50) limits the stored code to 50 characters, while RodzajOdpadu below allows 512.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        
        [DevExpress.Xpo.SizeAttribute(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
    }
}
