/*
 * Maps one row of the WZCzesciPozycja table through XPO. Each row is a single issued part line:
 * vehicle make, model and year, quantity, prices, VAT and warehouse cost. It links to its parent
 * xWZCzesci document through the IdDokumentu column. Every property setter goes through
 * SetPropertyValue, so the session tracks changes, and optimistic locking makes XPO reject a save
 * made from a stale copy. Przelicz derives the net, VAT and gross amounts from price, quantity and
 * rate.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    [Persistent("WZCzesciPozycja")]
    public partial class xWZCzesciPozycja : XPLiteObject
    {
        int fId;
        DateTime fDataWystawienia;
        int fIdMagazynu;
        string fNazwaCzesci;
        string fMarka;
        string fModel;
        int fRokProdukcji;
        decimal fIloscWydana;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        string fStawkaVAT_Nazwa;
        decimal fStawkaVAT_Wartosc;
        decimal fWartoscVAT;
        decimal fWartoscBrutto;
        decimal fKosztMagazynowy;
        int fIdPozycjiPrzyjecia;
        xWZCzesci fDokument;

        /// <summary>
        /// Session-less constructor: XPO binds such an object to its default session, so code that
        /// works in a specific UnitOfWork should use the session overload instead.
        /// </summary>
        public xWZCzesciPozycja()
        {
        }

        public xWZCzesciPozycja(DevExpress.Xpo.Session session)
            : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the identifier be generated when the row is first inserted; until then it
        /// stays 0.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        public int IdMagazynu
        {
            get { return fIdMagazynu; }
            set { SetPropertyValue("IdMagazynu", ref fIdMagazynu, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string NazwaCzesci
        {
            get { return fNazwaCzesci; }
            set { SetPropertyValue("NazwaCzesci", ref fNazwaCzesci, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue("Marka", ref fMarka, value); }
        }
        [DevExpress.Xpo.Size(255)]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue("Model", ref fModel, value); }
        }
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue("RokProdukcji", ref fRokProdukcji, value); }
        }
        public decimal IloscWydana
        {
            get { return fIloscWydana; }
            set { SetPropertyValue("IloscWydana", ref fIloscWydana, value); }
        }
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }
        [DevExpress.Xpo.Size(10)]
        public string StawkaVAT_Nazwa
        {
            get { return fStawkaVAT_Nazwa; }
            set { SetPropertyValue("StawkaVAT_Nazwa", ref fStawkaVAT_Nazwa, value); }
        }
        public decimal StawkaVAT_Wartosc
        {
            get { return fStawkaVAT_Wartosc; }
            set { SetPropertyValue("StawkaVAT_Wartosc", ref fStawkaVAT_Wartosc, value); }
        }
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue("WartoscVAT", ref fWartoscVAT, value); }
        }
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value); }
        }
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }
        public int IdPozycjiPrzyjecia
        {
            get { return fIdPozycjiPrzyjecia; }
            set { SetPropertyValue("IdPozycjiPrzyjecia", ref fIdPozycjiPrzyjecia, value); }
        }

        string fNumerKatalogowyCzesci;
        /// <summary>The catalogue number of the issued part.</summary>
        [DevExpress.Xpo.Size(255)]
        public string NumerKatalogowyCzesci
        {
            get { return fNumerKatalogowyCzesci; }
            set { SetPropertyValue("NumerKatalogowyCzesci", ref fNumerKatalogowyCzesci, value); }
        }

        #region Relacje
        /// <summary>
        /// Stored in the IdDokumentu column. The association name must be identical on both ends of
        /// the relation, or XPO cannot pair the reference with the parent's collection.
        /// </summary>
        [DevExpress.Xpo.Persistent("IdDokumentu"), DevExpress.Xpo.Association("xWZCzesci-xWZCzesciPozycja")]
        public xWZCzesci Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }
        #endregion

        /// <summary>
        /// Recomputes the three derived amounts from CenaNetto, IloscWydana and StawkaVAT_Wartosc
        /// without any rounding. The rate is used as a multiplier, so it must be a fraction: price
        /// 10, quantity 3 and rate 0.23 give net 30, VAT 6.9 and gross 36.9.
        /// </summary>
        public void Przelicz()
        {
            // Assigns the backing fields rather than the properties, so no property-change
            // notification is raised for these three values.
            fWartoscNetto = CenaNetto * IloscWydana;
            fWartoscVAT = fWartoscNetto * StawkaVAT_Wartosc;
            // Gross is built from the net and VAT just computed above, so the three assignments
            // must stay in this order.
            fWartoscBrutto = fWartoscNetto + fWartoscVAT;
        }
    }
}
