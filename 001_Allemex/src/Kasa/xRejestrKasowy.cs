using System;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>
    /// Kinds of cash register: a register in euro converts its cash documents by its rate.
    /// </summary>
    public enum RodzajKasyEnum
    {
        rkZlotowa = 0,
        rkEurowa = 1
    }

    /// <summary>
    /// A cash register: the cash documents, cash reports and sales documents name the register they
    /// go through.
    /// </summary>
    [OptimisticLocking(true), Persistent("RejestrKasowy")]
    public class xRejestrKasowy : XPObject
    {
        public xRejestrKasowy() : base() { }
        public xRejestrKasowy(Session session) : base(session) { }

        /// <summary>The register's number, the same as its key.</summary>
        [NonPersistent]
        public int Id => Oid;

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        /// <summary>One of RodzajKasyEnum.</summary>
        int fTyp;
        public int Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }

        /// <summary>0 for a cash register, other values for the other kinds of register.</summary>
        int fRodzajRejestru;
        public int RodzajRejestru { get => fRodzajRejestru; set => SetPropertyValue(nameof(RodzajRejestru), ref fRodzajRejestru, value); }

        /// <summary>Currency code of the register's money.</summary>
        string fWaluta;
        [Size(3)]
        public string Waluta { get => fWaluta; set => SetPropertyValue(nameof(Waluta), ref fWaluta, value); }

        /// <summary>Exchange rate of a register in another currency.</summary>
        decimal fKurs;
        public decimal Kurs { get => fKurs; set => SetPropertyValue(nameof(Kurs), ref fKurs, value); }

        /// <summary>True: amounts in zloty are divided by the rate; false: multiplied.</summary>
        bool fWalutaPorownaj;
        [Persistent("WalutaPorownaj")]
        public bool WalutaPorównağ { get => fWalutaPorownaj; set => SetPropertyValue(nameof(WalutaPorównağ), ref fWalutaPorownaj, value); }

        /// <summary>Name of the cashier who keeps the register; empty when any user may use it.</summary>
        string fKasjer;
        [Size(255)]
        public string Kasjer { get => fKasjer; set => SetPropertyValue(nameof(Kasjer), ref fKasjer, value); }

        /// <summary>Number of the cash report the register was last moved from.</summary>
        string fOregnalnyNumerRaportuKasowego;
        [Size(100)]
        public string OregnalnyNumerRaportuKasowego { get => fOregnalnyNumerRaportuKasowego; set => SetPropertyValue(nameof(OregnalnyNumerRaportuKasowego), ref fOregnalnyNumerRaportuKasowego, value); }

        /// <summary>
        /// A register without a cashier is open to every user; one with a cashier only to that user.
        /// </summary>
        public bool CzyMaPrawoDostepu(object Uzytkownik)
        {
            return string.IsNullOrEmpty(Kasjer) || string.Equals(Kasjer, Uzytkownik?.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString() => Nazwa;
    }
}
