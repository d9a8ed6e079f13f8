// Stand-in for the annual waste reports of the communes (sprawozdania roczne) as the quarterly
// coefficients report (Raport_Kwartalne_Wspolczynniki) reads them: a report, its rows per commune
// (KOD_GMINY), and each row's residues (Pozostaloscdos2001, the mass UN_0200400); and the span of
// years a period covers (Allemex.Suma).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Rejestry_odpadow
{
    /// <summary>An annual report; the one of month Dat.Ostatni1904 is the report not tied to a month.</summary>
    public class xOdpady_SprawozdaniaRoczne : XPLiteObject
    {
        public xOdpady_SprawozdaniaRoczne(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        DateTime fMiesiac;
        public DateTime Miesiac { get { return fMiesiac; } set { SetPropertyValue<DateTime>("Miesiac", ref fMiesiac, value); } }

        [Association("Sprawozdanie-SprawozdaniaRoczneSzczegolowe"), Aggregated]
        public XPCollection<xOdpady_SprawozdaniaRoczneSzczegolowe> SprawozdaniaRoczneSzczegolowe { get { return GetCollection<xOdpady_SprawozdaniaRoczneSzczegolowe>("SprawozdaniaRoczneSzczegolowe"); } }

        /// <summary>The first report meeting the criteria, or null.</summary>
        public static xOdpady_SprawozdaniaRoczne Lookup(Session Sesja, CriteriaOperator Kryterium)
        {
            return Sesja.FindObject<xOdpady_SprawozdaniaRoczne>(Kryterium);
        }
    }

    /// <summary>A row of an annual report: one commune (its national code) in one month.</summary>
    public class xOdpady_SprawozdaniaRoczneSzczegolowe : XPLiteObject
    {
        public xOdpady_SprawozdaniaRoczneSzczegolowe(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        xOdpady_SprawozdaniaRoczne fSprawozdanie;
        [Association("Sprawozdanie-SprawozdaniaRoczneSzczegolowe")]
        public xOdpady_SprawozdaniaRoczne Sprawozdanie { get { return fSprawozdanie; } set { SetPropertyValue("Sprawozdanie", ref fSprawozdanie, value); } }

        string fKOD_GMINY;
        [Size(20)]
        public string KOD_GMINY { get { return fKOD_GMINY; } set { SetPropertyValue<string>("KOD_GMINY", ref fKOD_GMINY, value); } }

        DateTime fMiesiac;
        public DateTime Miesiac { get { return fMiesiac; } set { SetPropertyValue<DateTime>("Miesiac", ref fMiesiac, value); } }

        [Association("Szczegoly-Pozostaloscdos2001"), Aggregated]
        public XPCollection<xOdpady_Pozostaloscdos2001> Pozostaloscdos2001 { get { return GetCollection<xOdpady_Pozostaloscdos2001>("Pozostaloscdos2001"); } }
    }

    /// <summary>A residue of a report row: its mass UN_0200400 (Mg).</summary>
    public class xOdpady_Pozostaloscdos2001 : XPLiteObject
    {
        public xOdpady_Pozostaloscdos2001(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        xOdpady_SprawozdaniaRoczneSzczegolowe fSzczegoly;
        [Association("Szczegoly-Pozostaloscdos2001")]
        public xOdpady_SprawozdaniaRoczneSzczegolowe Szczegoly { get { return fSzczegoly; } set { SetPropertyValue("Szczegoly", ref fSzczegoly, value); } }

        decimal fUN_0200400;
        public decimal UN_0200400 { get { return fUN_0200400; } set { SetPropertyValue<decimal>("UN_0200400", ref fUN_0200400, value); } }
    }
}

namespace Allemex
{
    /// <summary>Sums over periods.</summary>
    public static class Suma
    {
        /// <summary>The years from Od to Do, both included (none when Do is before Od).</summary>
        public static List<int> Lata(int Od, int Do)
        {
            return Enumerable.Range(Od, Math.Max(0, Do - Od + 1)).ToList();
        }
    }
}
