using System;
using DevExpress.Xpo;

namespace Allemex.Dokumenty
{
    /// <summary>
    /// What a sale protocol (BS) holds besides its own fields: the class of its goods lines. The
    /// lines are declared here, so that the protocol can name its collection of them Towary too.
    /// </summary>
    [NonPersistent]
    public class PPS_1_BS_Baza : XPLiteObject
    {
        private int fID;

        public PPS_1_BS_Baza(Session session) : base(session) { }

        [Key(true)]
        public int ID { get => fID; set => SetPropertyValue(nameof(ID), ref fID, value); }

        /// <summary>
        /// A goods line of a sale protocol: the goods and warehouse, quantity, net price and
        /// weight, the waste and KPO numbers, and the incoming protocol (PPS_1_Przychodzace) the
        /// goods came with. Ilosc_Razem and Ilosc_Razem_Wartosc are the quantity and value the line
        /// totals.
        /// </summary>
        [Persistent("PPS_1_BS_Towary")]
        public class Towary : XPLiteObject
        {
            private int fID;
            private PPS_1_BS fPPS_1_BS;
            private PPS_1_BS_Towar fTowar;
            private PPS_1_BS_Magazyn fMagazyn;
            private string fOpisTowaru;
            private DateTime fData;
            private decimal fIlosc;
            private decimal fCenaNetto;
            private decimal fWaga;
            private decimal fIlosc_Razem;
            private decimal fIlosc_Razem_Wartosc;
            private string fNumerOdpadu;
            private string fNumerKPO;
            private PPS_1_BS fPPS_1_Przychodzace;

            public Towary(Session session) : base(session) { }

            [Key(true)]
            public int ID { get => fID; set => SetPropertyValue(nameof(ID), ref fID, value); }
            [Association("PPS_1_BS-Towary")]
            public PPS_1_BS PPS_1_BS { get => fPPS_1_BS; set => SetPropertyValue(nameof(PPS_1_BS), ref fPPS_1_BS, value); }
            public PPS_1_BS_Towar Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }
            public PPS_1_BS_Magazyn Magazyn { get => fMagazyn; set => SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
            public string OpisTowaru { get => fOpisTowaru; set => SetPropertyValue(nameof(OpisTowaru), ref fOpisTowaru, value); }
            public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }
            public decimal Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
            public decimal CenaNetto { get => fCenaNetto; set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
            public decimal Waga { get => fWaga; set => SetPropertyValue(nameof(Waga), ref fWaga, value); }
            public decimal Ilosc_Razem { get => fIlosc_Razem; set => SetPropertyValue(nameof(Ilosc_Razem), ref fIlosc_Razem, value); }
            public decimal Ilosc_Razem_Wartosc { get => fIlosc_Razem_Wartosc; set => SetPropertyValue(nameof(Ilosc_Razem_Wartosc), ref fIlosc_Razem_Wartosc, value); }
            public string NumerOdpadu { get => fNumerOdpadu; set => SetPropertyValue(nameof(NumerOdpadu), ref fNumerOdpadu, value); }
            public string NumerKPO { get => fNumerKPO; set => SetPropertyValue(nameof(NumerKPO), ref fNumerKPO, value); }
            public PPS_1_BS PPS_1_Przychodzace { get => fPPS_1_Przychodzace; set => SetPropertyValue(nameof(PPS_1_Przychodzace), ref fPPS_1_Przychodzace, value); }

            public string Nazwa => Towar?.Nazwa;
            public string NazwaMagazynu => Magazyn?.Nazwa;
            /// <summary>
            /// Net value of the line: quantity times net price, e.g. 4 × 12.50 = 50.
            /// </summary>
            public decimal Wartość_Towaru => Ilosc * CenaNetto;
            /// <summary>
            /// Whether the goods came with an incoming protocol; its ID, number and date follow.
            /// </summary>
            public bool Przychodzace => PPS_1_Przychodzace != null;
            public int PPS_1_PrzychodzaceID => PPS_1_Przychodzace?.ID ?? 0;
            public string DokumentyZwiazane => PPS_1_Przychodzace?.Numer_Dokumentu;
            public DateTime PPS_1_Przychodzace_Data_Dokumentu => PPS_1_Przychodzace?.Data ?? DateTime.MinValue;
        }
    }

    /// <summary>
    /// A sale protocol (BS): its kind (Dokument), number, date, whether it is in force, and its
    /// goods lines.
    /// </summary>
    [Persistent("PPS_1_BS")]
    public class PPS_1_BS : PPS_1_BS_Baza
    {
        private PPS_1_BS_RodzajDokumentu fDokument;
        private bool fAktywny;
        private DateTime fData;
        private string fNumer_Dokumentu;

        public PPS_1_BS(Session session) : base(session) { }

        public PPS_1_BS_RodzajDokumentu Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        public bool Aktywny { get => fAktywny; set => SetPropertyValue(nameof(Aktywny), ref fAktywny, value); }
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }
        public string Numer_Dokumentu { get => fNumer_Dokumentu; set => SetPropertyValue(nameof(Numer_Dokumentu), ref fNumer_Dokumentu, value); }

        [Association("PPS_1_BS-Towary")]
        public new XPCollection<PPS_1_BS_Baza.Towary> Towary => GetCollection<PPS_1_BS_Baza.Towary>(nameof(Towary));
    }

    /// <summary>
    /// A kind of document, known by its symbol (for example "PPS_1_BS").
    /// </summary>
    [Persistent("PPS_1_BS_RodzajDokumentu")]
    public class PPS_1_BS_RodzajDokumentu : XPLiteObject
    {
        private int fID;
        private string fSymbol;

        public PPS_1_BS_RodzajDokumentu(Session session) : base(session) { }

        [Key(true)]
        public int ID { get => fID; set => SetPropertyValue(nameof(ID), ref fID, value); }
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
    }

    /// <summary>
    /// Goods a sale protocol line names, with their code.
    /// </summary>
    [Persistent("PPS_1_BS_Towar")]
    public class PPS_1_BS_Towar : XPLiteObject
    {
        private int fID;
        private string fNazwa;
        private string fKodTowaru;

        public PPS_1_BS_Towar(Session session) : base(session) { }

        [Key(true)]
        public int ID { get => fID; set => SetPropertyValue(nameof(ID), ref fID, value); }
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        public string KodTowaru { get => fKodTowaru; set => SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }
    }

    /// <summary>
    /// A warehouse a sale protocol line takes its goods from: its symbol (number) and name.
    /// </summary>
    [Persistent("PPS_1_BS_Magazyn")]
    public class PPS_1_BS_Magazyn : XPLiteObject
    {
        private int fID;
        private string fSymbol;
        private string fNazwa;

        public PPS_1_BS_Magazyn(Session session) : base(session) { }

        [Key(true)]
        public int ID { get => fID; set => SetPropertyValue(nameof(ID), ref fID, value); }
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }
}
