using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Odpady.Komunalne.Model;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>A row of section 4e of the municipality's waste management report: a waste sent to an installation, in report order (LpW4e).</summary>
    public class Sprawozdanie_Komunalne_GosPl_2016_4e : XPLiteObject
    {
        public Sprawozdanie_Komunalne_GosPl_2016_4e() : base() { }
        public Sprawozdanie_Komunalne_GosPl_2016_4e(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        [Size(50)]
        public string GUID { get; set; }
        public int LpW4e { get; set; }
        public Instalacja Instalacja { get; set; }
        public InstalacjaDocelowa InstalacjaDocelowa { get; set; }
        public string NazwaInstalacji { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public string SposobZagospodarowania { get; set; }
        public int Rok { get; set; }
        public int Polrocze { get; set; }
    }

    /// <summary>A row of section 7b of the municipality's waste management report, in report order (LpW7b).</summary>
    public class Sprawozdanie_Komunalne_GosPl_2016_7b : XPLiteObject
    {
        public Sprawozdanie_Komunalne_GosPl_2016_7b() : base() { }
        public Sprawozdanie_Komunalne_GosPl_2016_7b(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        [Size(50)]
        public string GUID { get; set; }
        public int LpW7b { get; set; }
        public Instalacja Instalacja { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal Masa { get; set; }
        public int Rok { get; set; }
        public int Polrocze { get; set; }
    }

    /// <summary>The main municipal report the supplements are made for.</summary>
    public static class Sprawozdanie_Komunalne_Glowny
    {
        /// <summary>The period a report is made for.</summary>
        public class Okres
        {
            public int Rok { get; set; }
            public int Polrocze { get; set; }
        }

        /// <summary>
        /// The period of the main report answered last: that of its newest section 4e row; the
        /// half-year before today's when there is none.
        /// </summary>
        public static Okres ZRPOGetResponseSignature()
        {
            var najnowszy = new XPCollection<Sprawozdanie_Komunalne_GosPl_2016_4e>(XpoDefault.Session).OrderByDescending(p => p.Rok * 10 + p.Polrocze).FirstOrDefault();
            if (najnowszy != null)
                return new Okres { Rok = najnowszy.Rok, Polrocze = najnowszy.Polrocze };
            DateTime dzis = DateTime.Today;
            return dzis.Month <= 6 ? new Okres { Rok = dzis.Year - 1, Polrocze = 2 } : new Okres { Rok = dzis.Year, Polrocze = 1 };
        }
    }
}

namespace Allemex.Odpady.Komunalne.Slowniki
{
    /// <summary>The waste handled by the municipal waste processing installations in the 2016 reports.</summary>
    public static class Instalacja_Przetwarzania_Odp_Komunalnych_2016
    {
        /// <summary>
        /// The waste codes of the main report's section 4e rows of the period answered last (or of
        /// all periods when yPoprzednieRoczne), without WykluczoneKody and, when AkceptowaneKody is
        /// given, only those among them.
        /// </summary>
        public static List<string> ListaKodow(bool yPoprzednieRoczne, List<string> WykluczoneKody, List<string> AkceptowaneKody)
        {
            var okres = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature();
            return new XPCollection<Sprawozdanie_Komunalne_GosPl_2016_4e>(XpoDefault.Session)
                .Where(p => yPoprzednieRoczne || (p.Rok == okres.Rok && p.Polrocze == okres.Polrocze))
                .Select(p => p.KodOdpadu).Where(k => k != null).Distinct()
                .Where(k => WykluczoneKody == null || !WykluczoneKody.Contains(k))
                .Where(k => AkceptowaneKody == null || AkceptowaneKody.Contains(k))
                .ToList();
        }
    }
}
