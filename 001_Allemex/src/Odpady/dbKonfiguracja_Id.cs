using System.Collections.Generic;
using System.Threading;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A configuration row used as a lock around document numbering: WaitForUnlock takes the lock
    /// of the row's Id (waiting up to the given milliseconds), Unlock gives it back, so only one
    /// numbering reads and raises a series counter at a time.
    /// </summary>
    [OptimisticLocking(true)]
    public class dbKonfiguracja_Id : XPLiteObject
    {
        static readonly Dictionary<int, SemaphoreSlim> Blokady = new Dictionary<int, SemaphoreSlim>();

        public dbKonfiguracja_Id() { }
        public dbKonfiguracja_Id(Session session) : base(session) { }

        int fId;
        [Key]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        SemaphoreSlim Blokada
        {
            get
            {
                lock (Blokady)
                {
                    if (!Blokady.TryGetValue(Id, out SemaphoreSlim blokada))
                        Blokady[Id] = blokada = new SemaphoreSlim(1, 1);
                    return blokada;
                }
            }
        }

        /// <summary>True once the lock is taken; false when it stayed held for the whole timeout.</summary>
        public bool WaitForUnlock(int Timeout)
        {
            return Blokada.Wait(Timeout);
        }

        public void Unlock()
        {
            Blokada.Release();
        }
    }
}
