/*
 * Persistent XPO record that links one contractor to one goods group. Kontrahent is the many-side
 * of an association with xKontrahent, and Grupa is a plain reference. Sciezka is worked out on
 * read from the linked group and is never stored. Optimistic locking makes a save fail when
 * another session has changed the row since it was loaded.
 */
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    [OptimisticLocking(true)]
    public class Kontrahent_GrupaTowaru : XPLiteObject
    {
        int fId;
        xKontrahent fKontrahent;
        Allemex.Odpady.GrupaTowaru fGrupa;


        public Kontrahent_GrupaTowaru(Session session)
          : base(session)
        {
        }
        public Kontrahent_GrupaTowaru()
              : base()
        {
        }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        [Association("xKontrahent-Kontrahent_GrupaTowaru")]
        public xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); } }
        public Allemex.Odpady.GrupaTowaru Grupa { get { return fGrupa; } set { SetPropertyValue(nameof(Grupa), ref fGrupa, value); } }
        /// <summary>
        /// Sciezka is computed from the group on each read. The null-conditional makes it null when
        /// no group is set, so Grupa.PobierzSciezke is never called on a null reference.
        /// </summary>
        [Delayed, NonPersistent]
        public string Sciezka {  get {return Grupa?.PobierzSciezke(Grupa);  } }
    }
}
