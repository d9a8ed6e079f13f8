using DevExpress.Xpo;

namespace Allemex.Ewidencja_KPO
{
    /// <summary>
    /// A waste transfer card (KPO) of the records, as the DPR request picks it: the card (xKPO), its
    /// number (also its unique code), the waste it carries and the mass that may go into a DPR.
    /// </summary>
    [OptimisticLocking(true)]
    public class EwidencjaKPO : XPLiteObject
    {
        public EwidencjaKPO(Session session) : base(session) { }
        public EwidencjaKPO() : base(Session.DefaultSession) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>("Id", ref fId, value); }

        string fNumer;
        [Size(255)]
        public string Numer { get => fNumer; set => SetPropertyValue<string>("Numer", ref fNumer, value); }

        /// <summary>The card's unique code: its number.</summary>
        public string Kod => Numer;

        EwidencjaKPO_Towar fTowar;
        public EwidencjaKPO_Towar Towar { get => fTowar; set => SetPropertyValue<EwidencjaKPO_Towar>("Towar", ref fTowar, value); }

        decimal fMasaDoDPR;
        public decimal MasaDoDPR { get => fMasaDoDPR; set => SetPropertyValue<decimal>("MasaDoDPR", ref fMasaDoDPR, value); }

        Allemex.Odpady.xKPO fKPO;
        public Allemex.Odpady.xKPO KPO { get => fKPO; set => SetPropertyValue<Allemex.Odpady.xKPO>("KPO", ref fKPO, value); }

        /// <summary>The entry of a stored KPO card (made on its first pick), with the card's number, waste code, kind and mass (kg), all of it for DPR.</summary>
        public static EwidencjaKPO Z(Allemex.Odpady.xKPO Karta)
        {
            var Wpis = Karta.Session.FindObject<EwidencjaKPO>(PersistentCriteriaEvaluationBehavior.InTransaction, DevExpress.Data.Filtering.CriteriaOperator.Parse("KPO = ?", Karta))
                ?? new EwidencjaKPO(Karta.Session) { KPO = Karta, Towar = new EwidencjaKPO_Towar(Karta.Session) };
            Wpis.Numer = Karta.Numer;
            Wpis.Towar.KodOdpadu = Karta.KodOdpadu;
            Wpis.Towar.Nazwa = Karta.RodzajOdpadu;
            Wpis.Towar.Masa = Wpis.MasaDoDPR = Karta.MasaOdpadow;
            return Wpis;
        }

        public override string ToString() => Numer + (Towar != null ? " - " + Towar.KodOdpadu + " " + Towar.Nazwa : "");
    }

    /// <summary>The waste a KPO card carries: its code, name and mass (kg).</summary>
    [OptimisticLocking(true)]
    public class EwidencjaKPO_Towar : XPLiteObject
    {
        public EwidencjaKPO_Towar(Session session) : base(session) { }
        public EwidencjaKPO_Towar() : base(Session.DefaultSession) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>("Id", ref fId, value); }

        string fKodOdpadu;
        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }

        /// <summary>The waste code, as the request's grid reads it.</summary>
        public string Kod => KodOdpadu;

        string fNazwa;
        [Size(512)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue<string>("Nazwa", ref fNazwa, value); }

        decimal fMasa;
        public decimal Masa { get => fMasa; set => SetPropertyValue<decimal>("Masa", ref fMasa, value); }
    }
}
