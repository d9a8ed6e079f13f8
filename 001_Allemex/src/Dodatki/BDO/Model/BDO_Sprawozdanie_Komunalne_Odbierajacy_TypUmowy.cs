using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// With optimistic locking, a concurrent edit from another session is detected when this row is
    /// saved.
    /// </summary>
    [OptimisticLocking()]
    public class BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private string fKod;
        private string fNazwa;
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy(Session session)
            : base(session) { }
        public BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy()
            : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        /// <summary>
        /// Kod and Nazwa have no Size attribute, so XPO gives them its default string column
        /// length.
        /// </summary>
        [DisplayName("Kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }
        [DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        public static void UtworzDomyslne()
        {
        }
        public override string ToString()
        {
            // The display text comes from the backing fields. For example, Kod "K1" and Nazwa
            // "Umowa" give "[K1] Umowa", and a null Kod gives "[] Umowa".
            return $"[{fKod}] {fNazwa}";
        }
    }
}
