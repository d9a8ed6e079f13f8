using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The financial account of one kind of document (EnumTyp) in one cash register of one branch;
    /// cash documents and goods operations are booked on it by its Id.
    /// </summary>
    [OptimisticLocking(true)]
    public class KontoFinansowe : XPLiteObject
    {
        public KontoFinansowe() { }
        public KontoFinansowe(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        int fTypDokumentu;
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); }
        }
        int fKasa_Id;
        public int Kasa_Id
        {
            get { return fKasa_Id; }
            set { SetPropertyValue("Kasa_Id", ref fKasa_Id, value); }
        }
        int fOddzial_Id;
        public int Oddzial_Id
        {
            get { return fOddzial_Id; }
            set { SetPropertyValue("Oddzial_Id", ref fOddzial_Id, value); }
        }
        string fOddzial_Nazwa;
        [Size(255)]
        public string Oddzial_Nazwa
        {
            get { return fOddzial_Nazwa; }
            set { SetPropertyValue("Oddzial_Nazwa", ref fOddzial_Nazwa, value); }
        }

        /// <summary>
        /// The Id of the account for the document kind, register and branch, in the program's
        /// database; the account is opened there on first use.
        /// </summary>
        public static int Pobierz(int TypDokumentu, int Kasa_Id, int Oddzial_Id, string Oddzial_Nazwa)
        {
            Session Sesja = XpoDefault.Session;
            KontoFinansowe Konto = Sesja.FindObject<KontoFinansowe>(CriteriaOperator.Parse("TypDokumentu = ? AND Kasa_Id = ? AND Oddzial_Id = ?", TypDokumentu, Kasa_Id, Oddzial_Id));
            if (Konto == null)
            {
                Konto = new KontoFinansowe(Sesja) { TypDokumentu = TypDokumentu, Kasa_Id = Kasa_Id, Oddzial_Id = Oddzial_Id, Oddzial_Nazwa = Oddzial_Nazwa };
                Konto.Save();
            }
            return Konto.Id;
        }
    }
}
