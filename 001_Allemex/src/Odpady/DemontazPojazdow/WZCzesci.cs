using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Data of a part issue document (WZ) of a warehouse variant: the issued lines point at it
    /// through MagazynPojazdy_Czesci_Wydanie.FkFaIdWz.
    /// </summary>
    [Persistent("WZCzesci_Dokumenty")]
    public class xWZCzesci : XPCustomObject
    {
        public xWZCzesci(Session session) : base(session) { }

        Guid fOID;
        [Key(true)]
        public Guid OID
        {
            get { return fOID; }
            set { SetPropertyValue(nameof(OID), ref fOID, value); }
        }

        /// <summary>The type id (Session.GetIdForObjectType) of the warehouse variant the document belongs to.</summary>
        int fIdVariantu;
        public int IdVariantu
        {
            get { return fIdVariantu; }
            set { SetPropertyValue(nameof(IdVariantu), ref fIdVariantu, value); }
        }

        string fNumer;
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }

        string fJednostkaMiary;
        public string JednostkaMiary
        {
            get { return fJednostkaMiary; }
            set { SetPropertyValue(nameof(JednostkaMiary), ref fJednostkaMiary, value); }
        }

        string fWaluta;
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); }
        }

        decimal fKursWaluty;
        public decimal KursWaluty
        {
            get { return fKursWaluty; }
            set { SetPropertyValue(nameof(KursWaluty), ref fKursWaluty, value); }
        }

        bool fZablokowana;
        public bool Zablokowana
        {
            get { return fZablokowana; }
            set { SetPropertyValue(nameof(Zablokowana), ref fZablokowana, value); }
        }

        string fKomentarz;
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }

        /// <summary>"Tak" when the flag buttons of the list have marked the document.</summary>
        string fWybrana_1;
        public string Wybrana_1
        {
            get { return fWybrana_1; }
            set { SetPropertyValue(nameof(Wybrana_1), ref fWybrana_1, value); }
        }

        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }

        /// <summary>The document's net, VAT and gross values: its lines' sums (WZCzesci_Okno sets them on OK).</summary>
        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

        decimal fWartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }
        }

        /// <summary>The dismantled vehicle the parts come from.</summary>
        xBOMMagazynu fFkBomIdPojazdu;
        public xBOMMagazynu FkBomIdPojazdu
        {
            get { return fFkBomIdPojazdu; }
            set { SetPropertyValue(nameof(FkBomIdPojazdu), ref fFkBomIdPojazdu, value); }
        }

        /// <summary>The supplier of the vehicle.</summary>
        xDostawcaPojazdu fFkSmlDostawca;
        public xDostawcaPojazdu FkSmlDostawca
        {
            get { return fFkSmlDostawca; }
            set { SetPropertyValue(nameof(FkSmlDostawca), ref fFkSmlDostawca, value); }
        }
    }

    /// <summary>
    /// A part issue document of a warehouse variant, with the invoices linked to it.
    /// </summary>
    public class WZCzesci : xWZCzesci
    {
        public WZCzesci(Session session) : base(session) { }

        /// <summary>The invoices linked to the document (FVAT.KomunikacjaFVAT.Powiaz), first linked first.</summary>
        [Association("WZCzesci-Faktury")]
        public XPCollection<Allemex.DemontazPojazdow.FVAT.Dokument> Dokumenty => GetCollection<Allemex.DemontazPojazdow.FVAT.Dokument>(nameof(Dokumenty));

        /// <summary>
        /// Sets the document's stock cost to the sum over its issued lines of the issued mass
        /// times the product's price, or, for a line of a part picked from the parts stock (no
        /// product), the pieces issued times the part's net price.
        /// </summary>
        public void PrzeliczKosztyPozycjiOgolem()
        {
            KosztMagazynowy = new XPCollection<MagazynPojazdy_Czesci_Wydanie>(Session, new DevExpress.Data.Filtering.BinaryOperator("FkFaIdWz", this))
                .Sum(pozycja => pozycja.FkBomIdProdukt != null ? pozycja.IloscWydana_Masa * pozycja.FkBomIdProdukt.Cena : pozycja.IloscWydana * (pozycja.Czesc?.CenaNetto ?? 0m));
        }
    }

    /// <summary>A product (part, or a whole vehicle) of the warehouse bill of materials.</summary>
    [Persistent("BOM_Magazynu")]
    public class xBOMMagazynu : XPCustomObject
    {
        public xBOMMagazynu(Session session) : base(session) { }

        Guid fOID;
        [Key(true)]
        public Guid OID
        {
            get { return fOID; }
            set { SetPropertyValue(nameof(OID), ref fOID, value); }
        }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        decimal fCena;
        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue(nameof(Cena), ref fCena, value); }
        }

        /// <summary>Dates the vehicle was with the cooperating firms (from, to).</summary>
        DateTime? fKooperanci;
        public DateTime? Kooperanci
        {
            get { return fKooperanci; }
            set { SetPropertyValue(nameof(Kooperanci), ref fKooperanci, value); }
        }

        DateTime? fKooperanci1;
        public DateTime? Kooperanci1
        {
            get { return fKooperanci1; }
            set { SetPropertyValue(nameof(Kooperanci1), ref fKooperanci1, value); }
        }
    }

    /// <summary>A line of a bill-of-materials document.</summary>
    [Persistent("BOM_Wiersze")]
    public class xBOMWiersz : XPCustomObject
    {
        public xBOMWiersz(Session session) : base(session) { }

        Guid fOID;
        [Key(true)]
        public Guid OID
        {
            get { return fOID; }
            set { SetPropertyValue(nameof(OID), ref fOID, value); }
        }

        string fSymbol;
        public string Symbol
        {
            get { return fSymbol; }
            set { SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
        }

        string fIdwlasny;
        public string Idwlasny
        {
            get { return fIdwlasny; }
            set { SetPropertyValue(nameof(Idwlasny), ref fIdwlasny, value); }
        }

        int fIloscPrzeliczeniowa_Licznik;
        public int IloscPrzeliczeniowa_Licznik
        {
            get { return fIloscPrzeliczeniowa_Licznik; }
            set { SetPropertyValue(nameof(IloscPrzeliczeniowa_Licznik), ref fIloscPrzeliczeniowa_Licznik, value); }
        }
    }

    /// <summary>The supplier of a vehicle: the car's owner.</summary>
    [Persistent("Dostawcy_Pojazdow")]
    public class xDostawcaPojazdu : XPObject
    {
        public xDostawcaPojazdu(Session session) : base(session) { }

        xWlascicielAuta fFkSmaWlascicielAuta;
        public xWlascicielAuta FkSmaWlascicielAuta
        {
            get { return fFkSmaWlascicielAuta; }
            set { SetPropertyValue(nameof(FkSmaWlascicielAuta), ref fFkSmaWlascicielAuta, value); }
        }
    }

    /// <summary>The owner of a car: a natural person.</summary>
    [Persistent("Wlasciciele_Aut")]
    public class xWlascicielAuta : XPObject
    {
        public xWlascicielAuta(Session session) : base(session) { }

        Allemex.DemontazPojazdow.Kontrahenci fFkSmfOsobaFizyczna;
        public Allemex.DemontazPojazdow.Kontrahenci FkSmfOsobaFizyczna
        {
            get { return fFkSmfOsobaFizyczna; }
            set { SetPropertyValue(nameof(FkSmfOsobaFizyczna), ref fFkSmfOsobaFizyczna, value); }
        }
    }
}
