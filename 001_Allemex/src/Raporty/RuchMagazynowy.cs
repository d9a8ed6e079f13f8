using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>
    /// Who a warehouse movement was made with; the stock movement report lists the movements
    /// with contractors from the program's own register.
    /// </summary>
    public enum TypKontrahenta
    {
        Zesrodowiska = 0,
        Inny = 1
    }

    /// <summary>
    /// What a warehouse movement holds, a receipt or an issue: the goods, unit, net price and
    /// quantity as they stood when it was booked (the _Kosz fields).
    /// </summary>
    [NonPersistent]
    public class RuchMagazynowy : XPLiteObject
    {
        private int fId;
        private int fIdTowaru_Kosz;
        private int fTypKontrahenta_Kosz;
        private DateTime fDataOperacji_Kosz;
        private string fNumerDokumentu;
        private string fNazwaTowaru_Kosz;
        private string fKodOdpadu_Kosz;
        private string fJednostka_Kosz;
        private double fCenaNetto_Kosz;
        private double fIlosc;
        private int fMagazyn_Kosz;

        public RuchMagazynowy(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public int IdTowaru_Kosz { get => fIdTowaru_Kosz; set => SetPropertyValue(nameof(IdTowaru_Kosz), ref fIdTowaru_Kosz, value); }
        public int TypKontrahenta_Kosz { get => fTypKontrahenta_Kosz; set => SetPropertyValue(nameof(TypKontrahenta_Kosz), ref fTypKontrahenta_Kosz, value); }
        public DateTime DataOperacji_Kosz { get => fDataOperacji_Kosz; set => SetPropertyValue(nameof(DataOperacji_Kosz), ref fDataOperacji_Kosz, value); }
        /// <summary>
        /// The booking date under the name the report sorts on.
        /// </summary>
        [NonPersistent]
        public DateTime DataOperacji => DataOperacji_Kosz;
        public string NumerDokumentu { get => fNumerDokumentu; set => SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
        public string NazwaTowaru_Kosz { get => fNazwaTowaru_Kosz; set => SetPropertyValue(nameof(NazwaTowaru_Kosz), ref fNazwaTowaru_Kosz, value); }
        public string KodOdpadu_Kosz { get => fKodOdpadu_Kosz; set => SetPropertyValue(nameof(KodOdpadu_Kosz), ref fKodOdpadu_Kosz, value); }
        public string Jednostka_Kosz { get => fJednostka_Kosz; set => SetPropertyValue(nameof(Jednostka_Kosz), ref fJednostka_Kosz, value); }
        public double CenaNetto_Kosz { get => fCenaNetto_Kosz; set => SetPropertyValue(nameof(CenaNetto_Kosz), ref fCenaNetto_Kosz, value); }
        public double Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
        public int Magazyn_Kosz { get => fMagazyn_Kosz; set => SetPropertyValue(nameof(Magazyn_Kosz), ref fMagazyn_Kosz, value); }
    }

    /// <summary>
    /// A receipt of goods into the warehouse.
    /// </summary>
    [Persistent("Ruch")]
    public class Ruch : RuchMagazynowy
    {
        public Ruch(Session session) : base(session) { }
    }

    /// <summary>
    /// An issue of goods from the warehouse, which can be cancelled (Anulowany_Kosz not 0) and
    /// whose issued amount is its net weight when it has one.
    /// </summary>
    [Persistent("Wydanie")]
    public class Wydanie : RuchMagazynowy
    {
        private int fAnulowany_Kosz;
        private double fNetto;

        public Wydanie(Session session) : base(session) { }

        public int Anulowany_Kosz { get => fAnulowany_Kosz; set => SetPropertyValue(nameof(Anulowany_Kosz), ref fAnulowany_Kosz, value); }
        public double Netto { get => fNetto; set => SetPropertyValue(nameof(Netto), ref fNetto, value); }
    }

    /// <summary>
    /// The goods the stock movement report can be asked about: name and code.
    /// </summary>
    [Persistent("DaneTowary")]
    public class DaneTowary : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fKodS;

        public DaneTowary(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        public string KodS { get => fKodS; set => SetPropertyValue(nameof(KodS), ref fKodS, value); }
    }
}
