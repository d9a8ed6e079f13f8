using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>A warehouse as the equipment warehouse's reports pick it: the definitions of the warehouses, by number and name.</summary>
    [Persistent("definicje_magazynow")]
    public class DefinicjaMagazynu : XPLiteObject
    {
        public DefinicjaMagazynu() : base() { }
        public DefinicjaMagazynu(Session session) : base(session) { }

        int fId;
        [Key(true), Persistent("Id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNazwaMagazynu;
        [Persistent("nazwa_magazynu"), Size(255)]
        public string NazwaMagazynu { get => fNazwaMagazynu; set => SetPropertyValue(nameof(NazwaMagazynu), ref fNazwaMagazynu, value); }

        public override string ToString() => NazwaMagazynu;
    }

    /// <summary>The stock of the equipment warehouse (the receipts and what was issued from them).</summary>
    public class MagazynSprzet
    {
        public static MagazynSprzet Instancja { get; } = new MagazynSprzet();

        /// <summary>The warehouses to pick from.</summary>
        public object[] GetRepo_Magazyn()
        {
            return new XPCollection<DefinicjaMagazynu>(XpoDefault.Session).Cast<object>().ToArray();
        }

        /// <summary>
        /// The equipment of the warehouse Magazyn, per receipt, with its quantity and its value at
        /// the receipt's net price: with StanPoczatkowy the stock at the start of the day Od (what
        /// was received before it, less what was issued from it before it), else what was received
        /// from Od to the end of the day Do.
        /// </summary>
        public List<StanMagazynu> StanOdpadyZSEiE(DefinicjaMagazynu Magazyn, DateTime Od, DateTime Do, bool StanPoczatkowy)
        {
            CriteriaOperator Okres = StanPoczatkowy
                ? new BinaryOperator("DataPrzyjecia", Od.Date, BinaryOperatorType.Less)
                : CriteriaOperator.And(new BinaryOperator("DataPrzyjecia", Od.Date, BinaryOperatorType.GreaterOrEqual), new BinaryOperator("DataPrzyjecia", Do.Date.AddDays(1), BinaryOperatorType.Less));
            var Przyjecia = new XPCollection<MagazynSprzet_Przyjecie>(XpoDefault.Session, CriteriaOperator.And(new BinaryOperator("IdMagazynu", Magazyn.Id), Okres));

            return Przyjecia.Select(p =>
            {
                decimal Ilosc = p.Masa - (StanPoczatkowy ? p.Wydania.Where(w => w.DataWydania < Od.Date).Sum(w => w.WydanaMasa) : 0);
                return new StanMagazynu { IloscStanu = Ilosc, WartoscStanu = Ilosc * p.CenaNetto, Przyjecie = p };
            }).ToList();
        }

        /// <summary>A quantity of the stock and its value, and the receipt it is of.</summary>
        public class StanMagazynu
        {
            public decimal IloscStanu { get; set; }
            public decimal WartoscStanu { get; set; }
            public MagazynSprzet_Przyjecie Przyjecie { get; set; }
        }
    }
}
