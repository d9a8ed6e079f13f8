/*
 * Persistent record, mapped through XPO, for one waste line attached to a ZlomowanieCzesci
 * document: it stores the waste's name, code, kind, unit, net price, quantity and net value, plus
 * the storage location, issue date, a BDO_UUID string and a link to an xKEO record. Each property
 * writes through SetPropertyValue, so XPO sees the change, marks the object modified and saves it
 * with the session. Nothing here computes one field from another, so WartoscNetto is stored as
 * given rather than derived from CenaNetto and IloscTowaru.
 */
using DevExpress.Xpo;
using System;
namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Optimistic locking makes XPO keep a version field and refuse to save a row that another
    /// session changed after this one loaded it.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZlomowanieCzesci_Odpad : XPLiteObject
    {
        private int fId;
        private ZlomowanieCzesci fDokument;
        private string fBDO_UUID;
        private DateTime fDataWystawienia;
        private Magazyn fMagazynOdpadow;
        private string fNazwaTowaru;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private string fJednostka;
        private decimal fCenaNetto;
        private decimal fIloscTowaru;
        private decimal fWartoscNetto;
        private xKEO fKartaEwidencji;

        /// <summary>
        /// Without a session argument XPO binds the object to its default session.
        /// </summary>
        public ZlomowanieCzesci_Odpad() : base() { }

        public ZlomowanieCzesci_Odpad(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate Id on first save, so a new object holds 0 until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        /// <summary>
        /// The association name pairs this reference with the collection on ZlomowanieCzesci;
        /// renaming it on one side alone breaks the link.
        /// </summary>
        [Association("ZlomowanieCzesci-ZlomowanieCzesci_Odpad")]
        public ZlomowanieCzesci Dokument
        {
            get => fDokument;
            set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
        }

        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get => fBDO_UUID;
            set => SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value);
        }

        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        public Magazyn MagazynOdpadow
        {
            get => fMagazynOdpadow;
            set => SetPropertyValue(nameof(MagazynOdpadow), ref fMagazynOdpadow, value);
        }

        [Size(255)]
        public string NazwaTowaru
        {
            get => fNazwaTowaru;
            set => SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value);
        }

        [Size(50)]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        [Size(512)]
        public string RodzajOdpadu
        {
            get => fRodzajOdpadu;
            set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
        }

        [Size(20)]
        public string Jednostka
        {
            get => fJednostka;
            set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value);
        }

        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value);
        }

        public decimal IloscTowaru
        {
            get => fIloscTowaru;
            set => SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value);
        }

        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
        }

        public xKEO KartaEwidencji
        {
            get => fKartaEwidencji;
            set => SetPropertyValue(nameof(KartaEwidencji), ref fKartaEwidencji, value);
        }
    }
}
