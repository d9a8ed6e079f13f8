/*
 * Defines an XPO persistent object that records one part belonging to a vehicle. It stores the
 * part's name, its quantity in pieces and a dismantled flag, plus a reference to a MagazynCzesci
 * and an associated xMagazynSamochodow. Every property setter goes through SetPropertyValue, so
 * XPO tracks each change for saving.
 */
namespace Allemex.DemontazPojazdow
{
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Turns on XPO optimistic locking for this class; XPLiteObject does not enable it by default.
    /// </summary>
    [OptimisticLocking(true)]
    public class xMagazynPojazdow_Czesc : XPLiteObject
    {
        string fNazwaCzesci;
        [DevExpress.Xpo.DisplayName(@"Nazwa części")]
        [Size(255)]
        public string NazwaCzesci
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fNazwaCzesci; }
            // SetPropertyValue stores the value in the backing field and raises a change
            // notification. That notification is what marks the object modified for the session.
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(NazwaCzesci), ref fNazwaCzesci, value); }
        }
        int fIloscSztuk;
        [DevExpress.Xpo.DisplayName(@"Ilość [szt]")]
        public int IloscSztuk
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fIloscSztuk; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value); }
        }
        bool fZdemontowana;
        public bool Zdemontowana
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fZdemontowana; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zdemontowana), ref fZdemontowana, value); }
        }
        /// <summary>
        /// A plain reference with no Association attribute, so MagazynCzesci has no paired
        /// collection for it.
        /// </summary>
        MagazynCzesci fMagazyn;
        public MagazynCzesci Magazyn
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fMagazyn; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        int fId;
        /// <summary>
        /// The key is generated automatically when the object is saved, so callers leave Id unset
        /// on new objects.
        /// </summary>
        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        xMagazynSamochodow fSamochod;
        /// <summary>
        /// XPO pairs both ends of a one-to-many link by the association name. This string must
        /// therefore match the collection declared on xMagazynSamochodow.
        /// </summary>
        [Association(@"xMagazynPojazdow-xMagazynPojazdow_Czesc")]
        public xMagazynSamochodow Samochod
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fSamochod; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Samochod), ref fSamochod, value); }
        }

        /// <summary>
        /// This is the normal constructor; it ties the object to the given session for loading and
        /// saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xMagazynPojazdow_Czesc(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO binds this parameterless form to the default session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xMagazynPojazdow_Czesc()
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
        }
    }
}
