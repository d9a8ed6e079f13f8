namespace Allemex.Dokumenty {
    using DevExpress.Xpo;
    using Allemex.Ewidencja_KPO;

    /// <summary>
    /// The position as a KPO card fills it (WniosekDPR_Okno): its number, the card, the waste and
    /// the quantities (Ilosc is the waste quantity, MasaDoDPR the mass asked for).
    /// </summary>
    public partial class WniosekDPR_Pozycja {

        public decimal Ilosc { get => IloscOdpadu; set => IloscOdpadu = value; }

        public decimal MasaDoDPR { get => MasaWnioskowana; set => MasaWnioskowana = value; }

        private int fLP;
        public int LP { get => fLP; set { SetPropertyValue<int>("LP", ref fLP, value); } }

        private EwidencjaKPO fKOPDEP;
        /// <summary>The card the position comes from; setting it copies the card's number.</summary>
        public EwidencjaKPO KOPDEP {
            get => fKOPDEP;
            set {
                if (SetPropertyValue<EwidencjaKPO>("KOPDEP", ref fKOPDEP, value) && value != null) NumerKPO = value.Numer;
            }
        }

        private EwidencjaKPO_Towar fTowar;
        /// <summary>The card's waste; setting it copies its code and name.</summary>
        public EwidencjaKPO_Towar Towar {
            get => fTowar;
            set {
                if (SetPropertyValue<EwidencjaKPO_Towar>("Towar", ref fTowar, value) && value != null) { KodOdpadu = value.KodOdpadu; RodzajOdpadu = value.Nazwa; }
            }
        }
    }
}
