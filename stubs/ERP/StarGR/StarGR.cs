// Stand-in for the ERP's warehouse library (its session XPGradedMagazyn, the helper Rozne that opens
// a unit of work for a folder, and the tables StarGR.TabelePomocnicze and StarGR.RozbiciePW): each
// session reads an ERP database of its own that holds no documents, as no ERP database is
// reachable here.
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

/// <summary>A session on the ERP's warehouse database.</summary>
public class XPGradedMagazyn : UnitOfWork
{
    public XPGradedMagazyn() : base(new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption.DatabaseAndSchema))) { }
}

/// <summary>The ERP's helpers.</summary>
public static class Rozne
{
    /// <summary>A unit of work on the ERP database of the folder IdPom.</summary>
    public static UnitOfWork UstalID(int IdPom, int Tryb)
    {
        return new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption.DatabaseAndSchema)));
    }
}

namespace StarGR
{
    /// <summary>An entry of the ERP's helper tables (of the kind RodzTabeli).</summary>
    public class TabelePomocnicze : XPLiteObject
    {
        public TabelePomocnicze(Session session) : base(session) { }

        [Key(true)]
        public int IdPom { get; set; }
        public string RodzTabeli { get; set; }
        public string KodTabeli { get; set; }
        public string OpisTabeli { get; set; }
    }

    /// <summary>A goods record of the ERP.</summary>
    public class Towar : XPLiteObject
    {
        public Towar(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string TwNazwa { get; set; }
    }

    /// <summary>A waste of the ERP's waste base: its code and name.</summary>
    public class BazaOdpady : XPLiteObject
    {
        public BazaOdpady(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string BoIdOdpady { get; set; }
        public string BoNazwa { get; set; }
    }

    /// <summary>An internal receipt (PW) document, kept in a folder of the warehouse.</summary>
    public class PW : XPLiteObject
    {
        public PW(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public TabelePomocnicze MagRodzFolder { get; set; }
    }

    /// <summary>A line of a PW document's breakdown into goods and waste.</summary>
    public class RozbiciePW : XPLiteObject
    {
        public RozbiciePW(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public Towar Towar { get; set; }
        public BazaOdpady BazaOdpady { get; set; }
        public PW PW { get; set; }
    }
}
