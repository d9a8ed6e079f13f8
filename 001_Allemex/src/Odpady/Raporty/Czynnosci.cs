using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Raporty
{
    /// <summary>Kinds of production activities (Czynnosci.TypCzynnosci, stored as its number).</summary>
    public enum TypCzynnosci
    {
        ProdukcjaOdpadow = 1
    }

    /// <summary>Which price a line of an activity carries (CzynnosciPozycja.RodzajCeny).</summary>
    public enum RodzajCeny
    {
        Wartosc_Przyjeta = 0,
        Wartosc_Rynkowa = 1
    }

    /// <summary>State of a product coming out of production (ProdukcjaOdpady_Zsyp.Status, stored as its number).</summary>
    public enum StatusTowaru
    {
        Aktywny = 0,
        Anulowany = 1
    }

    /// <summary>
    /// A production activity of the waste warehouse: a batch processed in a production store, from
    /// its arrival at the station to its end; its lines are the materials it took in.
    /// </summary>
    [OptimisticLocking(true)]
    public class Czynnosci : XPLiteObject
    {
        public Czynnosci(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNumerDokumentu;
        [Size(100)]
        public string NumerDokumentu { get { return fNumerDokumentu; } set { SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); } }

        int fTypCzynnosci;
        public int TypCzynnosci { get { return fTypCzynnosci; } set { SetPropertyValue(nameof(TypCzynnosci), ref fTypCzynnosci, value); } }

        Magazyn fMagazynProdukcyjny;
        public Magazyn MagazynProdukcyjny { get { return fMagazynProdukcyjny; } set { SetPropertyValue(nameof(MagazynProdukcyjny), ref fMagazynProdukcyjny, value); } }

        DateTime fDataWplywuDoStacji;
        public DateTime DataWplywuDoStacji { get { return fDataWplywuDoStacji; } set { SetPropertyValue(nameof(DataWplywuDoStacji), ref fDataWplywuDoStacji, value); } }

        DateTime fDataZakonczenia;
        public DateTime DataZakonczenia { get { return fDataZakonczenia; } set { SetPropertyValue(nameof(DataZakonczenia), ref fDataZakonczenia, value); } }

        bool fCzyUsunieta;
        public bool CzyUsunieta { get { return fCzyUsunieta; } set { SetPropertyValue(nameof(CzyUsunieta), ref fCzyUsunieta, value); } }

        bool fAnulowany;
        public bool Anulowany { get { return fAnulowany; } set { SetPropertyValue(nameof(Anulowany), ref fAnulowany, value); } }

        bool fCzyZatwierdzona;
        public bool CzyZatwierdzona { get { return fCzyZatwierdzona; } set { SetPropertyValue(nameof(CzyZatwierdzona), ref fCzyZatwierdzona, value); } }

        [Association("Czynnosci-CzynnosciPozycja"), Aggregated]
        public XPCollection<CzynnosciPozycja> Pozycje { get { return GetCollection<CzynnosciPozycja>(nameof(Pozycje)); } }

        /// <summary>The external document of the batch that went into this production (empty without one).</summary>
        [NonPersistent]
        public string Skojarzony_Wsad_DokumentZewnetrzny => ProdukcjaOdpady_Wsad.GetDaneWsadu(this)?.DokumentZewnetrzny;
    }

    /// <summary>A material line of a production activity: the product, its quantity in the recipe and in kilograms, and its price.</summary>
    [OptimisticLocking(true)]
    public class CzynnosciPozycja : XPLiteObject
    {
        public CzynnosciPozycja(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        Czynnosci fCzynnosc;
        [Association("Czynnosci-CzynnosciPozycja")]
        public Czynnosci Czynnosc { get { return fCzynnosc; } set { SetPropertyValue(nameof(Czynnosc), ref fCzynnosc, value); } }

        Towar fTowar;
        public Towar Towar { get { return fTowar; } set { SetPropertyValue(nameof(Towar), ref fTowar, value); } }

        /// <summary>Quantity in the recipe's own unit.</summary>
        decimal fIlosc;
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); } }

        decimal fIloscWKilogramach;
        public decimal IloscWKilogramach { get { return fIloscWKilogramach; } set { SetPropertyValue(nameof(IloscWKilogramach), ref fIloscWKilogramach, value); } }

        decimal fCena;
        public decimal Cena { get { return fCena; } set { SetPropertyValue(nameof(Cena), ref fCena, value); } }

        RodzajCeny fRodzajCeny;
        public RodzajCeny RodzajCeny { get { return fRodzajCeny; } set { SetPropertyValue(nameof(RodzajCeny), ref fRodzajCeny, value); } }

        bool fCzyUsunieta;
        public bool CzyUsunieta { get { return fCzyUsunieta; } set { SetPropertyValue(nameof(CzyUsunieta), ref fCzyUsunieta, value); } }
    }

    /// <summary>The batch (wsad) put into a production: the external document it came with and the quantity really put in.</summary>
    [OptimisticLocking(true)]
    public class ProdukcjaOdpady_Wsad : XPLiteObject
    {
        public ProdukcjaOdpady_Wsad(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        Czynnosci fProdukcja;
        public Czynnosci Produkcja { get { return fProdukcja; } set { SetPropertyValue(nameof(Produkcja), ref fProdukcja, value); } }

        string fDokumentZewnetrzny;
        [Size(100)]
        public string DokumentZewnetrzny { get { return fDokumentZewnetrzny; } set { SetPropertyValue(nameof(DokumentZewnetrzny), ref fDokumentZewnetrzny, value); } }

        decimal fRzeczywistaIlosc;
        public decimal RzeczywistaIlosc { get { return fRzeczywistaIlosc; } set { SetPropertyValue(nameof(RzeczywistaIlosc), ref fRzeczywistaIlosc, value); } }

        /// <summary>The batch of a production (the first one recorded), or null when none was recorded.</summary>
        public static ProdukcjaOdpady_Wsad GetDaneWsadu(Czynnosci Produkcja)
        {
            if (Produkcja == null) return null;
            return new XPCollection<ProdukcjaOdpady_Wsad>(Produkcja.Session, new BinaryOperator(nameof(Produkcja), Produkcja))
                .OrderBy(p => p.Id).FirstOrDefault();
        }
    }

    /// <summary>A product poured out (zsyp) of a production: its name, quantity and state.</summary>
    [OptimisticLocking(true)]
    public class ProdukcjaOdpady_Zsyp : XPLiteObject
    {
        public ProdukcjaOdpady_Zsyp(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        Czynnosci fProdukcja;
        public Czynnosci Produkcja { get { return fProdukcja; } set { SetPropertyValue(nameof(Produkcja), ref fProdukcja, value); } }

        string fNazwaZasypu;
        [Size(255)]
        public string NazwaZasypu { get { return fNazwaZasypu; } set { SetPropertyValue(nameof(NazwaZasypu), ref fNazwaZasypu, value); } }

        decimal fIlosc;
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); } }

        int fStatus;
        public int Status { get { return fStatus; } set { SetPropertyValue(nameof(Status), ref fStatus, value); } }

        bool fAnulowany;
        public bool Anulowany { get { return fAnulowany; } set { SetPropertyValue(nameof(Anulowany), ref fAnulowany, value); } }
    }
}
