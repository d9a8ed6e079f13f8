using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    public partial class xWZCzesciPozycja
    {
        /// <summary>The issued quantity, part name and catalogue number under the names the issue window (WZCzesciOkno) reads.</summary>
        [NonPersistent]
        public decimal Ilosc { get => IloscWydana; set => IloscWydana = value; }
        [NonPersistent]
        public string NazCzesci { get => NazwaCzesci; set => NazwaCzesci = value; }
        [NonPersistent]
        public string NrKatalogowy { get => NumerKatalogowyCzesci; set => NumerKatalogowyCzesci = value; }

        int fSubiekt_id;
        /// <summary>The part's id in the sales system (Subiekt); the window keeps one line per id.</summary>
        public int Subiekt_id
        {
            get { return fSubiekt_id; }
            set { SetPropertyValue(nameof(Subiekt_id), ref fSubiekt_id, value); }
        }

        Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie fWydanieCzesci;
        /// <summary>The release of parts the line is issued from.</summary>
        public Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie WydanieCzesci
        {
            get { return fWydanieCzesci; }
            set { SetPropertyValue(nameof(WydanieCzesci), ref fWydanieCzesci, value); }
        }

        string fNrDowodu;
        /// <summary>The number of the sale document of that release.</summary>
        [Size(255)]
        public string NrDowodu
        {
            get { return fNrDowodu; }
            set { SetPropertyValue(nameof(NrDowodu), ref fNrDowodu, value); }
        }

        string fSubiektNrInternet;
        /// <summary>The internet (shop) id of that sale document.</summary>
        [Size(255)]
        public string SubiektNrInternet
        {
            get { return fSubiektNrInternet; }
            set { SetPropertyValue(nameof(SubiektNrInternet), ref fSubiektNrInternet, value); }
        }
    }
}
