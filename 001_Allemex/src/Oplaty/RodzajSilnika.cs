/*
 * Persistent engine kind, identified for lookups by its Lp number, that owns a one-to-many set of
 * yearly rates (RodzajSilnika_Stawka) through a shared association name. The instance
 * ZnajdzStawke(int) picks the rate that applies to a year. The static ZnajdzStawke first loads the
 * kind whose Lp matches, calls the instance version, then reads the column for the given fuel
 * code. DodajStawke writes one fuel column into the last rate of the first kind in a collection
 * the caller has already filtered, so that rate must already be in Stawki. Both lookups swallow
 * any exception and return null or 0.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Security.Cryptography;

namespace Allemex.Oplaty
{
    public class RodzajSilnika : XPObject
    {
        public RodzajSilnika() : base() { }
        public RodzajSilnika(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Used as the lookup key by the static ZnajdzStawke through an "Lp=?" criterion; nothing
        /// here keeps it unique.
        /// </summary>
        int fLp;
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>(nameof(Lp), ref fLp, value); }
        }

        string fNazwa;
        [Size(1024)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// An exact RokObowiazywania match wins and ends the search. Otherwise the rate with the
        /// latest earlier RokObowiazywania is returned. For example, rates for 2019 and 2020 asked for 2022 give the
        /// 2020 rate. Returns null for no rates, for rates all after Rok, or if anything throws.
        /// </summary>
        public RodzajSilnika_Stawka ZnajdzStawke(int Rok)
        {
            RodzajSilnika_Stawka Wynik = null;

            try
            {
                foreach (RodzajSilnika_Stawka stawka in Stawki)
                    if (Decimal.Compare(stawka.RokObowiazywania, Convert.ToDecimal(Rok)) == 0)
                    {
                        Wynik = stawka;
                        break;
                    }
                    else
                        // Only a strictly later year replaces the current candidate, so on a tie
                        // the first such rate in collection order is kept.
                        if ((Wynik == null || Decimal.Compare(stawka.RokObowiazywania, Wynik.RokObowiazywania) > 0) && Decimal.Compare(stawka.RokObowiazywania, Convert.ToDecimal(Rok)) == -1)
                            Wynik = stawka;
            }
            catch { }

            return Wynik;
        }

        /// <summary>
        /// Returns 0 for "BS" without querying, for any fuel code outside the switch, when no rate
        /// applies to the year, and when no kind has this Lp (sa[0] throws and the catch hides it).
        /// Example: Rodzaj "CNG" with CNG_Fabryczny false and a 2021 rate asked for 2021 gives that
        /// rate's Stawka_CNG_Przebudowane.
        /// </summary>
        public static decimal ZnajdzStawke(Session Sesja, int Lp, int Rok, String Rodzaj, bool CNG_Fabryczny)
        {
            decimal Wynik = 0;

            try
            {
                if (Rodzaj != "BS")
                {
                    // If several kinds share the Lp, only the first in the collection's order is
                    // used.
                    XPCollection<RodzajSilnika> sa = new XPCollection<RodzajSilnika>(Sesja, CriteriaOperator.Parse("Lp=?", Lp));
                    RodzajSilnika_Stawka rSA = sa[0].ZnajdzStawke(Rok);

                    switch (Rodzaj)
                    {
                        case "LPG": Wynik = rSA == null ? 0 : rSA.Stawka_LPG; break;
                        case "CNG":
                            if (CNG_Fabryczny)
                                Wynik = rSA == null ? 0 : rSA.Stawka_CNG_Fabryczne;
                            else
                                Wynik = rSA == null ? 0 : rSA.Stawka_CNG_Przebudowane;
                            break;
                        case "ON": Wynik = rSA == null ? 0 : rSA.Stawka_ON; break;
                        case "BD": Wynik = rSA == null ? 0 : rSA.Stawka_BD; break;
                    }
                }
            }
            catch { }

            return Wynik;
        }

        public RodzajSilnika_Stawka ZnajdzStawke(Session sesja, int Rok)
        {
            return null;
        }

        /// <summary>
        /// Only the column named by Rodzaj is written and the other rate arguments are ignored, so
        /// filling every column of one rate takes one call per fuel code. An empty rodzaje or an
        /// unknown code changes nothing, and Stawki being empty makes Count - 1 equal -1, so the
        /// indexer throws. Nothing is saved here.
        /// </summary>
        public static void DodajStawke(Session sesja, XPCollection<RodzajSilnika> rodzaje, int Lp, String Rodzaj, int RokObowiazywania, decimal Stawka_BS, decimal Stawka_LPG, decimal Stawka_CNG_Fabryczne, decimal Stawka_CNG_Przebudowane, decimal Stawka_ON, decimal Stawka_BD)
        {
            if (rodzaje.Count > 0)
            {
                switch (Rodzaj)
                {
                    case "BS": rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_BS = Stawka_BS; break;
                    case "LPG": rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_LPG = Stawka_LPG; break;
                    case "CNG":
                        rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_CNG_Fabryczne = Stawka_CNG_Fabryczne;
                        rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_CNG_Przebudowane = Stawka_CNG_Przebudowane;
                        break;
                    case "ON": rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_ON = Stawka_ON; break;
                    case "BD": rodzaje[0].Stawki[rodzaje[0].Stawki.Count - 1].Stawka_BD = Stawka_BD; break;
                }
            }
        }

        public static void UtworzRodzaje()
        {
            return;
        }

        /// <summary>
        /// XPO pairs this collection with RodzajSilnika_Stawka.RodzajSilnika through the identical
        /// association name, so renaming one side means renaming the other.
        /// </summary>
        [Association("RodzajSilnika-RodzajSilnika_Stawka")]
        public XPCollection<RodzajSilnika_Stawka> Stawki
        {
            get
            {
                return GetCollection<RodzajSilnika_Stawka>(nameof(Stawki));
            }
        }
    }
}
