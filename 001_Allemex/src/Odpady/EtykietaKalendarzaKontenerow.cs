/*
 * Container calendar label with a name and a colour, kept through XPO. DeferredDeletion(false)
 * removes deleted rows at once instead of marking them, and OptimisticLocking detects concurrent
 * edits.
 */
using DevExpress.Xpo;
using System.Drawing;
using System.Runtime.CompilerServices;


namespace Allemex.Odpady
{
    [DeferredDeletion(false)]
    [OptimisticLocking(true)]
    public class EtykietaKalendarzaKontenerow : XPBaseObject
    {
        public EtykietaKalendarzaKontenerow(Session session) : base(session) { }
        public EtykietaKalendarzaKontenerow() : base() { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        /// <summary>The label's colour as ARGB, as GrupaTowaru keeps its colour.</summary>
        int fKolor;
        public int Kolor
        {
            get { return fKolor; }
            set { SetPropertyValue<int>("Kolor", ref fKolor, value); }
        }

        [NonPersistent]
        public System.Drawing.Color KolorRGB { get { return System.Drawing.Color.FromArgb(Kolor); } }
    }
}
