using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Allemex.Dodatki.ViewModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>Helpers of the waste cards' warehouse bookings: reading objects, logging, the next number.</summary>
    public static class Util
    {
        /// <summary>The objects of type T in the session that meet all the conditions given.</summary>
        public static List<T> PobierzObiekty<T>(Session Sesja, params CriteriaOperator[] Warunki)
        {
            CriteriaOperator warunek = Warunki == null || Warunki.Length == 0 ? null : GroupOperator.And(Warunki);
            return new XPCollection<T>(Sesja, warunek).ToList();
        }

        /// <summary>Writes a line of the given category to the program's trace (time, category, text).</summary>
        public static void LogujKomunikat(Session Sesja, string Kategoria, string Tresc)
        {
            Trace.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, Kategoria, Tresc));
        }

        /// <summary>
        /// The highest whole number held in the property among the objects of the type that meet the
        /// condition (texts that are not numbers are skipped); 0 when there is none.
        /// </summary>
        public static int MaksymalnaWartosc(Session Sesja, Type Typ, string Wlasciwosc, CriteriaOperator Warunek)
        {
            int wynik = 0;
            foreach (var obiekt in new XPCollection(Sesja, Typ, Warunek).Cast<XPBaseObject>())
            {
                var wartosc = obiekt.GetMemberValue(Wlasciwosc);
                if (wartosc != null && int.TryParse(Convert.ToString(wartosc, CultureInfo.InvariantCulture), out int liczba) && liczba > wynik)
                    wynik = liczba;
            }
            return wynik;
        }
    }

    /// <summary>The client the program runs for, as the waste cards tell special clients apart.</summary>
    public static class DodatkiClient
    {
        /// <summary>The special target this installation was set up for; empty for the standard program.</summary>
        public static string CelSpecjalny { get; set; } = "";
    }

    /// <summary>Options of the waste part that the cards check before they book the warehouse.</summary>
    public static class OdpadyDodatek
    {
        /// <summary>The card's attachment lists masses simplified (KPOK_Odpad.Waga_Uproszczona).</summary>
        public const int cfgOdpady_UproszczPozycjaZalacznika = 1;

        /// <summary>Options switched on.</summary>
        public static HashSet<int> Wlaczone { get; } = new HashSet<int>();

        public static bool IsPermitted(int Opcja) => Wlaczone.Contains(Opcja);

        /// <summary>A card issues its whole waste mass from the warehouse (otherwise the received mass).</summary>
        public static bool KPOKWydanieCalaMasaMagazyn { get; set; }
    }

    /// <summary>Attributes of a delivery booked out of a warehouse: the cost taken with it.</summary>
    public class Magazyn_Dostawa_Atrybuty
    {
        public decimal Koszt { get; set; }
    }

    /// <summary>A delivery booked out of a warehouse for a card: the warehouse, its cost and the mass taken (SaldoPola).</summary>
    public class Magazyn_Dostawa
    {
        public Magazyn Odpady_Magazyny { get; set; }
        public Magazyn_Dostawa_Atrybuty Odpady_Atrybuty { get; set; } = new Magazyn_Dostawa_Atrybuty();
        public decimal SaldoPola { get; set; }
        public DateTime Data { get; set; }
    }

    /// <summary>The warehouse a card's waste is received into.</summary>
    public static class Odpady_Magazyny
    {
        /// <summary>
        /// The receiving warehouse of a card: the program's default warehouse (the same whether the
        /// waste code was changed to a non-hazardous one or not).
        /// </summary>
        public static Magazyn Odpady_Magazyny_Przyjacie_Pobierz(Session Sesja, bool ZmianaNaBezpieczny, decimal Masa)
        {
            return Magazyn.PobierzDomyslny(Sesja);
        }
    }

    /// <summary>The waste stock of an installation: the warehouse it is issued from and the mass asked for.</summary>
    public class MagazynOdpady_Stan
    {
        public Instalacja Instalacja { get; set; }
        /// <summary>The warehouse the installation's waste is issued from.</summary>
        public Magazyn Odpady_Magazyny { get; set; }
        public decimal Masa { get; set; }

        /// <summary>The stock a mass of the installation's waste is issued from: the program's default warehouse.</summary>
        public static MagazynOdpady_Stan MagazynOdpady_Stan_Get(Session Sesja, Instalacja Instalacja, decimal Masa)
        {
            return new MagazynOdpady_Stan { Instalacja = Instalacja, Odpady_Magazyny = Magazyn.PobierzDomyslny(Sesja), Masa = Masa };
        }

        /// <summary>
        /// Books the corrected mass out of the warehouse on the date given and hands back the
        /// delivery taken; a mass that is not above zero or a missing warehouse is an error.
        /// CustomDodatekJednostki names the unit add-on of a special client (0 for none).
        /// </summary>
        public static Blad_ViewModel Wydaj(Session Sesja, Instalacja Instalacja, Magazyn Magazyn, decimal MasaSkorygowana, decimal MasaOdpadow, DateTime Data, ref Magazyn_Dostawa Dostawa, int CustomDodatekJednostki = 0)
        {
            var xBlad = new Blad_ViewModel();
            if (Magazyn == null || MasaSkorygowana <= 0)
            {
                xBlad.Blad = true;
                xBlad.Wiadomosc = Magazyn == null ? "Niezdefiniowano magazynu wydania" : "Masa do wydania musi być większa od zera";
                return xBlad;
            }
            Dostawa = new Magazyn_Dostawa { Odpady_Magazyny = Magazyn, SaldoPola = MasaSkorygowana, Data = Data };
            return xBlad;
        }
    }

    /// <summary>
    /// The mass correction of a special client (Masafix): the working mass of a card of used
    /// equipment, rounded to a tenth of a megagram above 10 Mg.
    /// </summary>
    public class Masafix
    {
        public decimal MasaRobocza { get; private set; }

        public static Masafix Local(Session Sesja, decimal Masa) => new Masafix { MasaRobocza = Masa };

        public void ZmianaMasy()
        {
            if (Math.Abs(MasaRobocza) > 10m)
                MasaRobocza = Math.Round(MasaRobocza, 1, MidpointRounding.AwayFromZero);
        }
    }
    /// <summary>
    /// The warehouse document numbering of a branch: the number its next warehouse document
    /// takes (a removed card line gives its document's number back).
    /// </summary>
    [OptimisticLocking(true)]
    public class Magazyn_NumeracjaOddzialu : XPLiteObject
    {
        public Magazyn_NumeracjaOddzialu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); } }

        string fNastepnyNumerDokMag;
        [Size(50)]
        public string NastepnyNumerDokMag { get { return fNastepnyNumerDokMag; } set { SetPropertyValue(nameof(NastepnyNumerDokMag), ref fNastepnyNumerDokMag, value); } }
    }
}
