/*
 * An XPO persistent class for one line of a PrzyjecieDepozytowe document, linked to it through an
 * association whose foreign key column is IdDokumentu. Each property stores its value through
 * SetPropertyValue, so XPO sees the change and saves it with the session. Quantity, net price and
 * VAT rate are inputs, and Przelicz derives the net and gross values from them. The other fields
 * hold text, content figures and protocol data that the class only stores.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field and rejects a save when the row was
    /// changed elsewhere after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieDepozytowe_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        PrzyjecieDepozytowe fDokument;
        /// <summary>
        /// The association name must match the collection end on PrzyjecieDepozytowe, and adding
        /// the item to that collection sets this property. Persistent maps it to the IdDokumentu
        /// column.
        /// </summary>
        [Association("PrzyjecieDepozytowe-PrzyjecieDepozytowe_Pozycja"), Persistent("IdDokumentu")]
        public PrzyjecieDepozytowe Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// Not set when the window creates a new item, so it keeps DateTime's default until
        /// something else assigns it.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        string fNazwaTowaru;
        /// <summary>
        /// Size(255) sets the column length for this string, as on the other text fields.
        /// </summary>
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        string fOpis;
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }

        /// <summary>
        /// One of the three inputs of Przelicz, together with IloscTowaru and StawkaVAT.
        /// </summary>
        decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        decimal fIloscTowaru;
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue("IloscTowaru", ref fIloscTowaru, value); }
        }

        /// <summary>
        /// Derived value, written by Przelicz as IloscTowaru × CenaNetto. It is not updated when
        /// either input changes on its own.
        /// </summary>
        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Held as a percentage: 23 means 23 %, and Przelicz divides it by 100.
        /// </summary>
        decimal fStawkaVAT;
        public decimal StawkaVAT
        {
            get { return fStawkaVAT; }
            set { SetPropertyValue("StawkaVAT", ref fStawkaVAT, value); }
        }

        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value); }
        }

        bool fRozliczona;
        public bool Rozliczona
        {
            get { return fRozliczona; }
            set { SetPropertyValue("Rozliczona", ref fRozliczona, value); }
        }

        /// <summary>
        /// The UzyskanaZawartosc_ and SzacowanaZawartosc_ fields are stored as given. No code here
        /// reads or derives them, and each DisplayName repeats its property name.
        /// </summary>
        decimal fUzyskanaZawartosc_AL;
        [DisplayName("UzyskanaZawartosc_AL")]
        public decimal UzyskanaZawartosc_AL
        {
            get { return fUzyskanaZawartosc_AL; }
            set { SetPropertyValue("UzyskanaZawartosc_AL", ref fUzyskanaZawartosc_AL, value); }
        }

        decimal fUzyskanaZawartosc_CU;
        [DisplayName("UzyskanaZawartosc_CU")]
        public decimal UzyskanaZawartosc_CU
        {
            get { return fUzyskanaZawartosc_CU; }
            set { SetPropertyValue("UzyskanaZawartosc_CU", ref fUzyskanaZawartosc_CU, value); }
        }

        decimal fUzyskanaZawartosc_Pb;
        [DisplayName("UzyskanaZawartosc_Pb")]
        public decimal UzyskanaZawartosc_Pb
        {
            get { return fUzyskanaZawartosc_Pb; }
            set { SetPropertyValue("UzyskanaZawartosc_Pb", ref fUzyskanaZawartosc_Pb, value); }
        }

        decimal fSzacowanaZawartosc_CU;
        [DisplayName("SzacowanaZawartosc_CU")]
        public decimal SzacowanaZawartosc_CU
        {
            get { return fSzacowanaZawartosc_CU; }
            set { SetPropertyValue("SzacowanaZawartosc_CU", ref fSzacowanaZawartosc_CU, value); }
        }

        decimal fSzacowanaZawartosc_AL;
        [DisplayName("SzacowanaZawartosc_AL")]
        public decimal SzacowanaZawartosc_AL
        {
            get { return fSzacowanaZawartosc_AL; }
            set { SetPropertyValue("SzacowanaZawartosc_AL", ref fSzacowanaZawartosc_AL, value); }
        }

        decimal fSzacowanaZawartosc_FE;
        [DisplayName("SzacowanaZawartosc_FE")]
        public decimal SzacowanaZawartosc_FE
        {
            get { return fSzacowanaZawartosc_FE; }
            set { SetPropertyValue("SzacowanaZawartosc_FE", ref fSzacowanaZawartosc_FE, value); }
        }

        decimal fSzacowanaZawartosc_PB;
        [DisplayName("SzacowanaZawartosc_PB")]
        public decimal SzacowanaZawartosc_PB
        {
            get { return fSzacowanaZawartosc_PB; }
            set { SetPropertyValue("SzacowanaZawartosc_PB", ref fSzacowanaZawartosc_PB, value); }
        }

        decimal fSzacowanaZawartosc_ZN;
        [DisplayName("SzacowanaZawartosc_ZN")]
        public decimal SzacowanaZawartosc_ZN
        {
            get { return fSzacowanaZawartosc_ZN; }
            set { SetPropertyValue("SzacowanaZawartosc_ZN", ref fSzacowanaZawartosc_ZN, value); }
        }

        decimal fSzacowanaZawartosc_SN;
        [DisplayName("SzacowanaZawartosc_SN")]
        public decimal SzacowanaZawartosc_SN
        {
            get { return fSzacowanaZawartosc_SN; }
            set { SetPropertyValue("SzacowanaZawartosc_SN", ref fSzacowanaZawartosc_SN, value); }
        }

        /// <summary>
        /// Protocol number, date and UUID are stored as entered, and the two strings are limited to
        /// 255 characters.
        /// </summary>
        string fProtokolPrzerobu_Numer;
        [DisplayName("ProtokolPrzerobu_Numer")]
        [Size(255)]
        public string ProtokolPrzerobu_Numer
        {
            get { return fProtokolPrzerobu_Numer; }
            set { SetPropertyValue("ProtokolPrzerobu_Numer", ref fProtokolPrzerobu_Numer, value); }
        }

        DateTime fProtokolPrzerobu_DataWystawienia;
        [DisplayName("ProtokolPrzerobu_DataWystawienia")]
        public DateTime ProtokolPrzerobu_DataWystawienia
        {
            get { return fProtokolPrzerobu_DataWystawienia; }
            set { SetPropertyValue("ProtokolPrzerobu_DataWystawienia", ref fProtokolPrzerobu_DataWystawienia, value); }
        }

        string fProtokolPrzerobu_UUID;
        [DisplayName("ProtokolPrzerobu_UUID")]
        [Size(255)]
        public string ProtokolPrzerobu_UUID
        {
            get { return fProtokolPrzerobu_UUID; }
            set { SetPropertyValue("ProtokolPrzerobu_UUID", ref fProtokolPrzerobu_UUID, value); }
        }

        /// <summary>
        /// Uses XPO's default session. The window always passes the document's session instead.
        /// </summary>
        public PrzyjecieDepozytowe_Pozycja() { }

        public PrzyjecieDepozytowe_Pozycja(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Lets XPO construct the object with explicit class metadata.
        /// </summary>
        protected PrzyjecieDepozytowe_Pozycja(DevExpress.Xpo.Session session, XPClassInfo classInfo) : base(session, classInfo) { }

        /// <summary>
        /// No defaults are set on construction. The window assigns quantity and VAT after it
        /// creates an item.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Net is computed first because gross is derived from it. Example: quantity 3 at 9.99
        /// gives net 29.97, and with StawkaVAT 23 the gross is 29.97 × 1.23 = 36.8631. No rounding
        /// is applied.
        /// </summary>
        public void Przelicz()
        {
            this.WartoscNetto = this.IloscTowaru * this.CenaNetto;
            this.WartoscBrutto = this.WartoscNetto * (1 + (this.StawkaVAT / 100));
        }
    }
}
