using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A line of the register of receipts: the kind of waste received (its number and name), when
    /// and how much (Masa, in tonnes); Rozliczona once a PZ ticket was made from it.
    /// </summary>
    [OptimisticLocking(true)]
    public class RejestrPrzyjec_Pozycja : XPLiteObject
    {
        public RejestrPrzyjec_Pozycja(Session session) : base(session) { }

        public RejestrPrzyjec_Pozycja() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            DataPrzyjecia = DateTime.Now;
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        DateTime fDataPrzyjecia;
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }
        }

        string fNumerRodzaju;
        [Size(255)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value); }
        }

        string fNazwaRodzaju;
        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
        }

        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        bool fRozliczona;
        public bool Rozliczona
        {
            get { return fRozliczona; }
            set { SetPropertyValue(nameof(Rozliczona), ref fRozliczona, value); }
        }

        /// <summary>Reads the line again from the store.</summary>
        public void PobierzDane()
        {
            Reload();
        }
    }
}
