// Stand-in for the waste register (rejestr odpadów) as the quarterly coefficients report
// (Raport_Kwartalne_Wspolczynniki) reads it: the record cards (xKEO) with the KPO lines entered in
// them (xKPO_Odpady.KEO), each line with the record of its waste's handling; and the codes of the
// recovery/disposal processes.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>The process codes (R/D) of a waste's handling, as numbers (the line's Proces text read by Z).</summary>
    public static class TypPrzekazaniaEnum
    {
        public const int Nieznany = 0;
        public const int R1 = 1;
        public const int R2 = 2;
        public const int R3 = 3;
        public const int R4 = 4;
        public const int R5 = 5;
        public const int R6 = 6;
        public const int R7 = 7;
        public const int R8 = 8;
        public const int R9 = 9;
        public const int R10 = 10;
        public const int R11 = 11;
        public const int R12 = 12;
        public const int R13 = 13;
        public const int R2b = 14;
        public const int R12b = 15;
        public const int R13a = 16;
        public const int R13d_R13b = 17;
        public const int D11_DPE = 18;
        public const int D13 = 19;
        public const int D15 = 20;

        /// <summary>The number of a process code ("R12", "r13a"); Nieznany for an empty or unknown one.</summary>
        public static int Z(string Proces)
        {
            if (string.IsNullOrWhiteSpace(Proces))
                return Nieznany;
            var Pole = typeof(TypPrzekazaniaEnum).GetFields().FirstOrDefault(f => string.Equals(f.Name, Proces.Trim(), StringComparison.OrdinalIgnoreCase));
            return Pole == null ? Nieznany : (int)Pole.GetValue(null);
        }
    }

    /// <summary>The kind of a register card: waste produced, or waste taken in and stored.</summary>
    public enum TypEwidencjiOdpadowEnum
    {
        Wyprodukowootpady,
        Magazynowaniaodpady
    }

    /// <summary>The addressee of a waste's handling: 0 the register's owner (MASZ), 1 others (INNI).</summary>
    public static class PrzenoszenieOdpadowUprEnum
    {
        public const int Masz = 0;
        public const int Inni = 1;
        public const int MasĘnierzeczytelne = 2;
    }

    /// <summary>The progress of the long report runs (the count of the steps done).</summary>
    public static class Odpady_Procesy
    {
        static int Krok;
        public static int Kroki => Krok;
        public static void UpdateProgress() { System.Threading.Interlocked.Increment(ref Krok); }
    }

    /// <summary>A register card: a record card (xKEO) with the KPO lines entered in it.</summary>
    public class xKEO_Rejestr
    {
        public xKEO Karta { get; }
        public string NumerKarty => Karta.Numer;
        /// <summary>The receiver of the card's waste (the taker of its first line's KPO), or null.</summary>
        public xKontrahent Odbiorca { get; }
        /// <summary>The receiver's share of the card's waste; the cards of this model keep none (0).</summary>
        public decimal UdzialProcentowy_ { get; }
        /// <summary>Produced-waste card when the card records production (DzialalnoscW), else stored waste.</summary>
        public TypEwidencjiOdpadowEnum TypEwidencji => Karta.DzialalnoscW ? TypEwidencjiOdpadowEnum.Wyprodukowootpady : TypEwidencjiOdpadowEnum.Magazynowaniaodpady;
        public List<Pozycja> KEOPozycje { get; } = new List<Pozycja>();

        xKEO_Rejestr(xKEO Karta, List<xKPO_Odpady> Linie)
        {
            this.Karta = Karta;
            Odbiorca = Linie.Select(l => l.Dokument?.Przejmujacy).FirstOrDefault(k => k != null);
            foreach (var Linia in Linie)
            {
                Linia.Karta = this;
                KEOPozycje.Add(new Pozycja(this, Linia));
            }
        }

        /// <summary>
        /// The cards with their lines dated (Data) from OdDaty up to (not including) DoDaty; an
        /// empty date leaves that side open. DaneMasowe: only the lines with a mass.
        /// </summary>
        public static List<xKEO_Rejestr> Dane(Session UoW, DateTime? OdDaty = null, DateTime? DoDaty = null, bool DaneMasowe = false)
        {
            var Linie = new XPCollection<xKPO_Odpady>(UoW).Where(l => l.KEO != null
                && (OdDaty == null || l.Data >= OdDaty.Value) && (DoDaty == null || l.Data < DoDaty.Value)
                && (!DaneMasowe || l.MasaOdpadow != 0));
            return Linie.GroupBy(l => l.KEO).Select(g => new xKEO_Rejestr(g.Key, g.ToList())).ToList();
        }

        /// <summary>A line of the card.</summary>
        public class Pozycja
        {
            public xKPO_Odpady Linia { get; }
            public int Id => Linia.Id;
            public string RodzajOdpadu => Linia.RodzajOdpadu;
            public decimal MasaOdpadowMg => Linia.MasaOdpadowMg;
            public TypEwidencjiOdpadowEnum TypEwidencji { get; }
            public Utylizacja UtylizacjaOdpadow { get; }

            public Pozycja(xKEO_Rejestr Karta, xKPO_Odpady Linia)
            {
                this.Linia = Linia;
                TypEwidencji = Karta.TypEwidencji;
                UtylizacjaOdpadow = new Utylizacja(Karta, Linia);
            }
        }

        /// <summary>The handling of a line's waste: its process, month, mass and origin commune.</summary>
        public class Utylizacja
        {
            readonly xKPO_Odpady Linia;
            public Utylizacja(xKEO_Rejestr Karta, xKPO_Odpady Linia)
            {
                this.Linia = Linia;
                var Wlasciciel = Allemex.Programy.Srodowisko.KontrahentAktywny;
                PrzenAdresat = Karta.Odbiorca == null || (Wlasciciel != null && Karta.Odbiorca.Id == Wlasciciel.Id) ? PrzenoszenieOdpadowUprEnum.Masz : PrzenoszenieOdpadowUprEnum.Inni;
            }
            public int SposobKodKreskowy => TypPrzekazaniaEnum.Z(Linia.Proces);
            public int PrzenAdresat { get; }
            public DateTime Miesiac => Linia.Data;
            public decimal MasaOdpadowMg => Linia.MasaOdpadowMg;
            /// <summary>
            /// The commune of the line's place of origin (Miejsce_Gmina) among the register's
            /// communes as contractors (Gmina.Pobierz_Gminy_db4), or null.
            /// </summary>
            public xKontrahent GminaMiejscaWytworzeniaOdpadow => Allemex.Programy.Srodowisko.KontrahentAktywny == null ? null
                : Allemex.Dodatki.Slowniki.Gmina.Pobierz_Gminy_db4(Allemex.Programy.Srodowisko.KontrahentAktywny).FirstOrDefault(k => k.NazwaGminy_ == Linia.Miejsce_Gmina);
            /// <summary>The lines settled by this handling: the line itself.</summary>
            public IEnumerable<xKPO_Odpady> RozliczeniaOdpady => new[] { Linia };
        }
    }
}
