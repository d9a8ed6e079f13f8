using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// OptimisticLocking makes XPO check an extra lock column on save, so saving a copy that
    /// another session changed since loading fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Komunalne_TypSprawozdania : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        string fKod;
        /// <summary>
        /// Size(255) sets the database column length for Kod.
        /// </summary>
        [DisplayName("Kod"), Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        string fNazwa;
        [DisplayName("Nazwa"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        public BDO_Komunalne_TypSprawozdania(Session session) : base(session) { }
        public BDO_Komunalne_TypSprawozdania() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public static void UtworzDomyslne()
        {
        }
    }
}
