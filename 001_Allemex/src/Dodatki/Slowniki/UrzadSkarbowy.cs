using DevExpress.Xpo;
using System.Linq;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    public class UrzadSkarbowy : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        string fNazwa;
        [Size(400)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        string fKod;
        [Size(15)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        public UrzadSkarbowy(Session session) : base(session) { }
        public UrzadSkarbowy() : base() { }
        public override void AfterConstruction() {}

        /// <summary>
        /// Walks Lista in order and stops at the first office whose Kod equals the argument. The
        /// comparison is ordinal and case-sensitive, and a null Kod matches offices with a null
        /// code.
        /// </summary>
        public static bool Sprawdz(XPCollection<UrzadSkarbowy> Lista, string Kod)
        {
            return Lista.FirstOrDefault(o => o.Kod == Kod) != null;
        }

        public static void UtworzDomyslne()
        {
            using (var uow = DB.NoweOkno())
            {
                // FindObject with null criteria returns the first office of any kind, so a single
                // existing row ends the method.
                if(uow.FindObject<UrzadSkarbowy>(null) != null)
                    return;

                uow.CommitTransaction();
            }
        }
    }
}
