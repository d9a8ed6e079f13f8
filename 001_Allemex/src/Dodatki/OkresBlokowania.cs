/*
 * Persists periods in which documents may not be dated, as XPO objects holding an active flag, a
 * from/to range, a comment, and creation and change stamps. SprawdzDate reads every stored period
 * through the given session and answers whether a date falls outside all active ones. The list and
 * editor forms in this namespace create, change and delete the rows it reads.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Optimistic locking makes a save fail when the same row was changed meanwhile in another
    /// session, instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class OkresBlokowania : XPLiteObject
    {
        public OkresBlokowania(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Without a session, the object is bound to XPO's default session.
        /// </summary>
        public OkresBlokowania()
        {

        }

        public override void AfterConstruction() { }

        /// <summary>Whether a document may bear the date: false when it falls within an active blocked period.</summary>
        public static bool SprawdzDate(Session Sesja, DateTime Data)
        {
            // Times are dropped on both sides, so the range is inclusive by whole days. With
            // DataOd at noon on the 1st and DataDo at 08:00 on the 3rd, 23:59 on the 3rd is still
            // blocked. Inactive periods are skipped, and with no periods stored the loop never
            // runs, so the date is allowed.
            foreach (OkresBlokowania okres in new XPCollection<OkresBlokowania>(Sesja))
                if (okres.Aktywny && Data.Date >= okres.DataOd.Date && Data.Date <= okres.DataDo.Date) return false;
            return true;
        }

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the value on the first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue("Id", ref fId, value);
        }

        private bool fAktywny;
        public bool Aktywny
        {
            get => fAktywny;
            set => SetPropertyValue("Aktywny", ref fAktywny, value);
        }

        private DateTime fDataOd;
        public DateTime DataOd
        {
            get => fDataOd;
            set => SetPropertyValue("DataOd", ref fDataOd, value);
        }

        private DateTime fDataDo;
        public DateTime DataDo
        {
            get => fDataDo;
            set => SetPropertyValue("DataDo", ref fDataDo, value);
        }

        private String fKomentarz;
        [Size(255)]
        public String Komentarz
        {
            get => fKomentarz;
            set => SetPropertyValue("Komentarz", ref fKomentarz, value);
        }

        private DateTime fDataUtworzenia;
        public DateTime DataUtworzenia
        {
            get => fDataUtworzenia;
            set => SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value);
        }

        private DateTime fDataModyfikacji;
        public DateTime DataModyfikacji
        {
            get => fDataModyfikacji;
            set => SetPropertyValue("DataModyfikacji", ref fDataModyfikacji, value);
        }

        private String fUtworzyl;
        [Size(255)]
        public String Utworzyl
        {
            get => fUtworzyl;
            set => SetPropertyValue("Utworzyl", ref fUtworzyl, value);
        }

        private String fZmodyfikowal;
        [Size(255)]
        public String Zmodyfikowal
        {
            get => fZmodyfikowal;
            set => SetPropertyValue("Zmodyfikowal", ref fZmodyfikowal, value);
        }
    }
}
