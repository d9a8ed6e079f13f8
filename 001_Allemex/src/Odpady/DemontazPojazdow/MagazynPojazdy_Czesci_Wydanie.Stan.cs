using DevExpress.Xpo;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// A release of parts as the parts issue window (WZCzesciOkno) reads it: a lot of pieces of a
    /// part from a supplier, with its sales-system id, sale document and warehouse cost; the pieces
    /// still held are its quantity (IloscWydana).
    /// </summary>
    public partial class MagazynPojazdy_Czesci_Wydanie
    {
        [NonPersistent]
        public int Ilosc { get => IloscWydana; set => IloscWydana = value; }
        [NonPersistent]
        public string Marka => Czesc?.Marka;
        [NonPersistent]
        public string Model => Czesc?.Model;
        [NonPersistent]
        public int RokProdukcji => Czesc?.RokProdukcji ?? 0;
        /// <summary>The supplier's code (of Odpady_KartotekaKontrahenci).</summary>
        [NonPersistent]
        public string Dostawca_Kod => Odpady_KartotekaKontrahenci?.Kod;

        Allemex.Kontrahenci.xKontrahent fOdpady_KartotekaKontrahenci;
        /// <summary>The supplier of the release (its contractor card).</summary>
        public Allemex.Kontrahenci.xKontrahent Odpady_KartotekaKontrahenci
        {
            get { return fOdpady_KartotekaKontrahenci; }
            set { SetPropertyValue(nameof(Odpady_KartotekaKontrahenci), ref fOdpady_KartotekaKontrahenci, value); }
        }

        int fSubiekt_id;
        /// <summary>The part's id in the sales system (Subiekt).</summary>
        public int Subiekt_id
        {
            get { return fSubiekt_id; }
            set { SetPropertyValue(nameof(Subiekt_id), ref fSubiekt_id, value); }
        }

        bool fIlosc_szczatkowa;
        /// <summary>A residual lot: its pieces are not counted against what is issued from it.</summary>
        public bool ilosc_szczatkowa
        {
            get { return fIlosc_szczatkowa; }
            set { SetPropertyValue(nameof(ilosc_szczatkowa), ref fIlosc_szczatkowa, value); }
        }

        string fDowodSprzedazyNumer;
        [Size(255)]
        public string DowodSprzedazyNumer
        {
            get { return fDowodSprzedazyNumer; }
            set { SetPropertyValue(nameof(DowodSprzedazyNumer), ref fDowodSprzedazyNumer, value); }
        }

        string fDowodSprzedazyInternetId;
        [Size(255)]
        public string DowodSprzedazyInternetId
        {
            get { return fDowodSprzedazyInternetId; }
            set { SetPropertyValue(nameof(DowodSprzedazyInternetId), ref fDowodSprzedazyInternetId, value); }
        }

        decimal fKosztMagazynowy;
        /// <summary>The warehouse cost of a piece; of several lots of a part the cheapest is issued first.</summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }

        string fNrKatalogowy;
        [Size(255)]
        public string NrKatalogowy
        {
            get { return fNrKatalogowy; }
            set { SetPropertyValue(nameof(NrKatalogowy), ref fNrKatalogowy, value); }
        }

        int fTyp_magazynu;
        /// <summary>The kind of warehouse the lot is in (0: the parts warehouse).</summary>
        public int typ_magazynu
        {
            get { return fTyp_magazynu; }
            set { SetPropertyValue(nameof(typ_magazynu), ref fTyp_magazynu, value); }
        }
    }
}
