/*
 * Holds one waste-balance row (date, waste code and kind, source equipment group, mass) as an XPO
 * persistent object linked to a parent KEZSEiE document. Each property setter goes through
 * SetPropertyValue, so XPO records the change for the next save.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO refuses to save this row when another session has changed it
    /// since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_BilansOdpadow : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) makes the database generate the Id on insert, so new rows start at 0 until
        /// they are saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value);}
        }
        DateTime fData;
        /// <summary>
        /// Stored in a column named "data" rather than under the property name.
        /// </summary>
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }
        string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
        string fZrodlowaGrupaSprzetu;
        [Size(50)]
        [DevExpress.Xpo.DisplayName("ZrodlowaGrupaSprzetu")]
        public string ZrodlowaGrupaSprzetu
        {
            get { return fZrodlowaGrupaSprzetu; }
            set { SetPropertyValue<string>(nameof(ZrodlowaGrupaSprzetu), ref fZrodlowaGrupaSprzetu, value); }
        }
        /// <summary>
        /// A plain public field rather than a property, so assigning it does not go through
        /// SetPropertyValue. XPO pairs this end with the document's collection by the association
        /// name.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("KEZSEiE-KEZSEiE_BilansOdpadow")]
        public KEZSEiE Dokument;
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }
        public KEZSEiE_BilansOdpadow() { }
        public KEZSEiE_BilansOdpadow(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
