using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// One waste issue (RW) operation: how much of a product was issued, at what price, and at what
    /// price it had been received. The operations window reads the stored values by their position,
    /// so the order of the properties below is part of the contract: 0 Id, 3 issued quantity,
    /// 5 product, 7 issue price, 8 receipt price.
    /// </summary>
    [OptimisticLocking(true)]
    public class OperacjaRWOdpady : XPLiteObject
    {
        int fId;
        DateTime fData;
        string fNumerDokumentu;
        decimal fIloscWydana;
        string fKodOdpadu;
        Towar fTowar;
        Magazyn fMagazyn;
        decimal fCenaWydania;
        decimal fCenaPrzyjecia;

        public OperacjaRWOdpady() : base() { }
        public OperacjaRWOdpady(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }

        [Size(100)]
        public string NumerDokumentu
        {
            get { return fNumerDokumentu; }
            set { SetPropertyValue<string>(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
        }

        public decimal IloscWydana
        {
            get { return fIloscWydana; }
            set { SetPropertyValue<decimal>(nameof(IloscWydana), ref fIloscWydana, value); }
        }

        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue<Towar>(nameof(Towar), ref fTowar, value); }
        }

        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
        }

        public decimal CenaWydania
        {
            get { return fCenaWydania; }
            set { SetPropertyValue<decimal>(nameof(CenaWydania), ref fCenaWydania, value); }
        }

        public decimal CenaPrzyjecia
        {
            get { return fCenaPrzyjecia; }
            set { SetPropertyValue<decimal>(nameof(CenaPrzyjecia), ref fCenaPrzyjecia, value); }
        }
    }
}
