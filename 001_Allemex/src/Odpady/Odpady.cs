/*
 * Defines two XPO persistent classes, each mapping a table row linked to a Towar record through a
 * named association. One holds waste detail lines and the other holds a free-text description.
 * Every setter goes through SetPropertyValue, so XPO records the change and raises a notification
 * only when the value really differs. Nothing is written until the owning session commits.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.ViewModel;


namespace Allemex.Odpady
{
    /// <summary>
    /// Turns on optimistic locking for this class, so a commit fails with a lock exception if
    /// another session changed the same row after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Towar_Odpad : XPLiteObject
    {
        int fId;
        Towar fTowar;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fJednostka;
        decimal fIloscProcentowa;
        int fTyp;
        decimal fPrzekazanoDoRecyklera;
        string fProces;
        ViewModel.Przetwarzanie_TypPrzeznaczenia fPrzeznaczenie;
        ViewModel.RodzajFrakcji_ViewModel fRodzajFrakcji;
        Allemex.Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel fTypPrzetwarzania;
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session. Code that works
        /// in a specific unit of work must use the Session overload, which XPO also uses when
        /// loading rows.
        /// </summary>
        public Towar_Odpad() : base() { }
        public Towar_Odpad(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for objects newly created in code, not for rows loaded from the
        /// database, so defaults for new rows belong here.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The argument true makes the data store generate the key on first save, so Id stays 0
        /// until the object is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// The association name must match the one on the collection side in Towar. XPO keeps that
        /// collection in step when this reference changes.
        /// </summary>
        [Association("Towar-Towar_Odpad")]
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue<Towar>(nameof(Towar), ref fTowar, value); }
        }
        /// <summary>
        /// Size fixes the database column length, here 255 characters.
        /// </summary>
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }
        public decimal IloscProcentowa
        {
            get { return fIloscProcentowa; }
            set { SetPropertyValue<decimal>(nameof(IloscProcentowa), ref fIloscProcentowa, value); }
        }
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }
        [DisplayName("PrzekazanoDoRecyklera")]
        public decimal PrzekazanoDoRecyklera
        {
            get { return fPrzekazanoDoRecyklera; }
            set { SetPropertyValue<decimal>(nameof(PrzekazanoDoRecyklera), ref fPrzekazanoDoRecyklera, value); }
        }
        [DisplayName("Proces")]
        [Size(255)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue(nameof(Proces), ref fProces, value); }
        }
        [DisplayName("Przeznaczenie")]
        public ViewModel.Przetwarzanie_TypPrzeznaczenia Przeznaczenie
        {
            get { return fPrzeznaczenie; }
            set { SetPropertyValue(nameof(Przeznaczenie), ref fPrzeznaczenie, value); }
        }
        [DisplayName("RodzajFrakcji")]
        public ViewModel.RodzajFrakcji_ViewModel RodzajFrakcji
        {
            get { return fRodzajFrakcji; }
            set { SetPropertyValue(nameof(RodzajFrakcji), ref fRodzajFrakcji, value); }
        }

        /// <summary>
        /// Persistent maps this property to the column typ_przetwarzania instead of a column named
        /// after the property.
        /// </summary>
        [Persistent("typ_przetwarzania")]
        public Allemex.Dodatki.ViewModel.TypProcesuPrzetwarzania_ViewModel TypPrzetwarzania
        {
            get { return fTypPrzetwarzania; }
            set { SetPropertyValue(nameof(TypPrzetwarzania), ref fTypPrzetwarzania, value); }
        }
    }
    /// <summary>
    /// Uses the same optimistic locking and generated-key rules as Towar_Odpad, with its own
    /// association to Towar.
    /// </summary>
    [OptimisticLocking(true)]
    public class Towar_Opis : XPLiteObject
    {
        int fId;
        Towar fTowar;
        string fOpis;
        public Towar_Opis() : base() { }
        public Towar_Opis(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [Association("Towar-Towar_Opis")]
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue<Towar>(nameof(Towar), ref fTowar, value); }
        }
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        }
    }
}
