using DevExpress.Xpo;
using System.Drawing;
using System.Runtime.CompilerServices;


namespace Allemex.Odpady
{
    /// <summary>
    /// Calendar label colour; deletions are immediate and edits use optimistic locking.
    /// </summary>
    [DeferredDeletion(false)]
    [OptimisticLocking(true)]
    public class EtykietaKalendarzaKontenerow : XPBaseObject
    {
        [NonPersistent]
        public System.Drawing.Color KolorRGB { get; }
    }
}
