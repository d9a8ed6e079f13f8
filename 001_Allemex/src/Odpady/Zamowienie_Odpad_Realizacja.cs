using System;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking(true) makes XPO check a version field on save, so saving a stale copy of a
    /// row that was changed elsewhere throws instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_Odpad_Realizacja : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the key on the first save, so a new object has Id 0
        /// until it is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue changes the field and raises change notification only when the new
            // value differs, which lets the session track what to save.
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        private Zamowienie_Odpad fPozycjaZamowienia;
        /// <summary>
        /// The association name must match the one on the Zamowienie_Odpad side, which makes this
        /// the many-side reference of that one-to-many link.
        /// </summary>
        [Association("Zamowienie_Odpad-Zamowienie_Odpad_Realizacja")]
        public Zamowienie_Odpad PozycjaZamowienia
        {
            get { return fPozycjaZamowienia; }
            set { SetPropertyValue<Zamowienie_Odpad>("PozycjaZamowienia", ref fPozycjaZamowienia, value); }
        }
        /// <summary>
        /// The quantity, its kilogram form and its Mg form are stored independently: setting one
        /// does not recompute the others here.
        /// </summary>
        private decimal fIloscTowaru;
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }
        private decimal fIloscTowaru_kg;
        public decimal IloscTowaru_kg
        {
            get { return fIloscTowaru_kg; }
            set { SetPropertyValue(nameof(IloscTowaru_kg), ref fIloscTowaru_kg, value); }
        }
        private decimal fIloscTowaru_Mg;
        public decimal IloscTowaru_Mg
        {
            get { return fIloscTowaru_Mg; }
            set { SetPropertyValue(nameof(IloscTowaru_Mg), ref fIloscTowaru_Mg, value); }
        }
        private DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }
        private string fJednostka;
        /// <summary>
        /// The column is created with length 20, so the unit text must fit that.
        /// </summary>
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<String>("Jednostka", ref fJednostka, value); }
        }
        private decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<Decimal>("CenaNetto", ref fCenaNetto, value); }
        }
        /// <summary>
        /// The net value is stored as assigned and is not derived from CenaNetto and IloscTowaru in
        /// this class.
        /// </summary>
        private decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<Decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }
        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<String>("NazwaTowaru", ref fNazwaTowaru, value); }
        }
        private TypDokumentu fTyp;
        public TypDokumentu Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }
        private string fNumerDokumentu;
        [Size(255)]
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
        }
        private string fDokument;
        /// <summary>
        /// Without a Size attribute this string gets the XPO default column length.
        /// </summary>
        public string Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }
        private string fPozycjaDokumentu;
        [Size(255)]
        public string PozycjaDokumentu
        {
            get { return fPozycjaDokumentu; }
            set { SetPropertyValue(nameof(PozycjaDokumentu), ref fPozycjaDokumentu, value); }
        }
        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }
        public Zamowienie_Odpad_Realizacja(Session session)
            : base(session)
        {

        }

        /// <summary>
        /// The parameterless constructor binds the object to Session.DefaultSession rather than to
        /// a caller's unit of work.
        /// </summary>
        public Zamowienie_Odpad_Realizacja()
            : base(Session.DefaultSession)
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for rows loaded from the
        /// database, so defaults belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
